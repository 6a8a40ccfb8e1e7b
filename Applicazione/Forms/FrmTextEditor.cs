/*
 * Hosts an editor control that fills the form and opens a file passed through LoadFile. The
 * designer code hides every editor button, and the constructor then turns several of them back on.
 * On closing, the user is asked to save only when the editor reports changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Applicazione.Global.Core;
using Applicazione.Resources;
using A;
using RtfManager = DocumentEditor.HtmlColor;
using HelpManager = Applicazione.Archivi.Utils.Support;

namespace Applicazione.Forms
{
    internal sealed class FrmTextEditor : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private CtrlTextEditor ctrlTextEditor;

        internal FrmTextEditor()
        {
            // This must run first, because it creates ctrlTextEditor and turns every Show flag
            // off, which the lines below then override.
            InitializeComponent();
            //-- Editor form

            ctrlTextEditor.ReadOnly = false;
            ctrlTextEditor.ShowBtnSalva = true;
            ctrlTextEditor.ShowButtonStyleEditor = true;
            ctrlTextEditor.ShowBtnInserisciVariabile = true;
            ctrlTextEditor.ShowBtnEliminaDocumento = true;
            ctrlTextEditor.ShowBtnComponi = true;
            ctrlTextEditor.EnableImportaButton = false;
            ctrlTextEditor.PDFAuthor = ResManager.FullApplicationName;
            // carico l'icona
             Icon = ResourceContainer.GetIcona(ResourceContainer.ResExternal, "FrmTe.Ico");
        }
        public void LoadFile(string fileName)
        {
            // The path goes straight to the editor, and the form keeps no file name of its own.
            ctrlTextEditor.LoadFile(fileName);
        }

        private void FrmTextEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
           if (ctrlTextEditor.Modified)
            {
                // Answering No closes without saving, and the close is never cancelled because
                // e.Cancel is left unset.
                if(MessageBox.Show(AppCore.APP_7006,ResManager.DomandaSalvataggioModificheEditorTesti,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ctrlTextEditor.Save();
                }
            }
            // This is set on every close, saved or not, so a ShowDialog caller gets OK either way.
            DialogResult = DialogResult.OK;
        }

        private void FrmTextEditor_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpManager.ShowHelp(HelpFiles.FrmTextEditor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTextEditor));
            this.ctrlTextEditor = new CtrlTextEditor();
            this.SuspendLayout();
            // 
            // ctrlTextEditor
            // 
            this.ctrlTextEditor.BackColor = Color.White;
            this.ctrlTextEditor.ColorCellManager = null;
            this.ctrlTextEditor.Cursor = Cursors.Default;
            this.ctrlTextEditor.Dock = DockStyle.Fill;
            this.ctrlTextEditor.EditableStyleManager = true;
            this.ctrlTextEditor.EnableImportaButton = false;
            this.ctrlTextEditor.FileNameCorrente = "";
            this.ctrlTextEditor.FilePathVariabili = "";
            this.ctrlTextEditor.Location = new Point(0, 0);
            this.ctrlTextEditor.Modified = false;
            this.ctrlTextEditor.Name = "ctrlTextEditor";
            this.ctrlTextEditor.ReadOnly = false;
            this.ctrlTextEditor.RicaricaDopoComposizione = false;
            this.ctrlTextEditor.RTFManager = null;
            this.ctrlTextEditor.ShowBtnComponi = false;
            this.ctrlTextEditor.ShowBtnEliminaDocumento = false;
            this.ctrlTextEditor.ShowBtnEsportaVariabili = false;
            this.ctrlTextEditor.ShowBtnImporta = false;
            this.ctrlTextEditor.ShowBtnInserisciVariabile = false;
            this.ctrlTextEditor.ShowBtnNuovoDocumento = false;
            this.ctrlTextEditor.ShowBtnSalva = false;
            this.ctrlTextEditor.ShowButtonStyleEditor = false;
            this.ctrlTextEditor.ShowToolbar = true;
            this.ctrlTextEditor.Size = new Size(1024, 700);
            this.ctrlTextEditor.TabIndex = 0;
            this.ctrlTextEditor.TestoCorrente = resources.GetString("ctrlTextEditor.TestoCorrente");
            this.ctrlTextEditor.Titolo = "";
            // 
            // FrmTextEditor
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.ctrlTextEditor);
            this.MinimumSize = new Size(800, 600);
            this.Name = "FrmTextEditor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = resources.GetString("$this.Text");
            this.FormClosing += new FormClosingEventHandler(this.FrmTextEditor_FormClosing);
            this.HelpRequested += new HelpEventHandler(this.FrmTextEditor_HelpRequested);
            this.ResumeLayout(false);
        }
    }
}
