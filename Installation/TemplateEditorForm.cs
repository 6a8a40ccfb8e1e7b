/*
 * Shows an RtfEditor that fills a resizable XtraForm, configured from EditorController.ViewConfig
 * when the form is constructed. Callers pass text in through LoadText. On closing, a modified
 * document brings up an OK/Cancel prompt, and OK asks the editor to save. The dialog result is set
 * to Cancel in either case. F1 help opens the text editor guide.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
#endregion

namespace Installation {
    internal class TemplateEditorForm : XtraForm {
		private System.ComponentModel.IContainer components;
		private RtfEditor EditorRTF;

		internal TemplateEditorForm() {
			InitializeComponent();

			// This runs after InitializeComponent, so these values replace the designer defaults.
			// The editor is read-only only for the Light app type.
			this.EditorRTF.ReadOnly = EditorController.ViewConfig.AppType == AppType.Light;

			// Each ViewConfig flag is read through Convert.ToBoolean, so it must hold a value that
			// method accepts.
			this.EditorRTF.ShowBtnSalva                  = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.ShowBtnSalva);
			this.EditorRTF.ShowButtonStyleEditor         = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.ShowButtonStyleEditor);
			this.EditorRTF.ShowBtnInserisciVariabile     = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.ShowBtnInserisciVariabile);
			this.EditorRTF.ShowBtnEliminaDocumento       = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.ShowBtnEliminaDocumento);
			this.EditorRTF.ShowBtnComponi                = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.ShowBtnComponi);
			this.EditorRTF.EnableImportaButton           = Convert.ToBoolean(EditorController.ViewConfig.RtfEditor.EnableImportaButton);

			this.EditorRTF.PDFAuthor                     = EditorController.GetLabel(Label.Editor_Rtf_PdfAuthor);

			this.Icon = AppMode.ImageResources.GetApplicationIcon(AppMode.ImageResources.ApplicationIconType.BelrotraLight, EditorController.GetLabel(Label.ToolTip_Application_Icon));
		}

		public void LoadText(string testo) {
			this.EditorRTF.CaricaDocumento(testo);
		}

		/// <summary>
		/// Choosing Cancel in the prompt does not stop the form from closing. It only skips the
		/// save request.
		/// </summary>
		private void renderControl_FormClosing(object sender, FormClosingEventArgs e) {
			if (this.EditorRTF.Modified) {
				DialogResult result = MessageBox.Show(EditorController.GetLabel(Label.Rtf_DevExp_DocumentoModificato) +
					Environment.NewLine + EditorController.GetLabel(Label.Rtf_DevExp_VuoiSweldeNixeModifiche), EditorController.GetLabel(Label.PopupBoxTitleConfirm),
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (result == DialogResult.OK) {
					this.EditorRTF.InviaMessaggioSalvataggioDocumento();
				}
			}
			// This is set whether or not a save was requested, so the dialog result cannot show
			// that a save happened.
			this.DialogResult = DialogResult.Cancel;
		}

		private void DocContainerForm_HelpRequested(object sender, HelpEventArgs hlpevent) {
			HelpService.GetGuida(UiStrings.FrmTextEditor);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateEditorForm));
			this.EditorRTF = new RtfEditor();
			this.SuspendLayout();
			// 
			// EditorRTF
			// 
			this.EditorRTF.BackColor = System.Drawing.Color.White;
			this.EditorRTF.ColorCellManager = null;
			this.EditorRTF.Cursor = System.Windows.Forms.Cursors.Default;
			this.EditorRTF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EditorRTF.EditableStyleManager = false;
			this.EditorRTF.EnableImportaButton = false;
			this.EditorRTF.FileNameCorrente = "";
			this.EditorRTF.FilePathVariabili = "";
			this.EditorRTF.Location = new System.Drawing.Point(0, 0);
			this.EditorRTF.Modified = false;
			this.EditorRTF.Name = "EditorRTF";
			this.EditorRTF.ReadOnly = false;
			this.EditorRTF.RicaricaDopoComposizione = false;
			this.EditorRTF.RTFManager = null;
			this.EditorRTF.ShowBtnComponi = false;
			this.EditorRTF.ShowBtnEliminaDocumento = false;
			this.EditorRTF.ShowBtnEsportaVariabili = false;
			this.EditorRTF.ShowBtnImporta = false;
			this.EditorRTF.ShowBtnInserisciVariabile = false;
			this.EditorRTF.ShowBtnNuovoDocumento = false;
			this.EditorRTF.ShowBtnSalva = true;
			this.EditorRTF.ShowButtonStyleEditor = false;
			this.EditorRTF.ShowToolbar = true;
			this.EditorRTF.Size = new System.Drawing.Size(784, 561);
			this.EditorRTF.TabIndex = 0;
			this.EditorRTF.TestoCorrente = resources.GetString("EditorRTF.TestoCorrente");
			this.EditorRTF.Titolo = "";
			// 
			// TemplateEditorForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.EditorRTF);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "TemplateEditorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.renderControl_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DocContainerForm_HelpRequested);
			this.ResumeLayout(false);
		}
	}
}
