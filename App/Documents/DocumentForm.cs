/*
 * Wraps one DocumentView in a maximized form. The constructor builds the content panel, creates
 * the view inside it, hands it the loaders and sets the caption, then subscribes to the view's
 * selection, modified and control-changed events. Each public command and property is answered by
 * documentView; the two save methods also copy DocManager.DocTitle into the caption when they
 * succeed. The view's events become calls on the parent MainForm, when there is one, to update
 * command states or save activation. Closing asks the view's Closedown whether to cancel and, when
 * the close goes ahead, drops the selection and modified handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ModifiedEventArgs = Applicazione.ModifiedDataEventArgs;
using AppGlobals = Applicazione.Global.Core;
using DocumentManager = Applicazione.Common.DocManager;
using DocumentLoader = Applicazione.Biz.DocManager;
using GroupLabels = Applicazione.Language.ResStringhe;
using DocumentView = Applicazione.UserControls.CtrlDati;
using DocumentPage = Applicazione.CtrlBase;
using FileOpenOptions = Applicazione.Common.Impianto;
using TemplateInfo = Applicazione.Common.ButtonTag;
using ArchiveInfo = Applicazione.Biz.DataStoreManager;

namespace App.Documents
{
    /// <summary>
    /// Document window that hosts one DocumentView and forwards save, print, reload, close and
    /// refresh commands to it.
    /// </summary>
    public sealed class DocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These read-through properties query documentView on every call, so they reflect whatever
        /// the view holds at that moment; they rely on the constructor having created the view.
        /// </summary>
        public DocumentLoader DocManager { get { return documentView.DocManager; } }
        public DevExpress.XtraTreeList.Nodes.TreeListNode CurrentNode { get { return documentView.FocusedNode; } }
        public DocumentPage CurrentControl { get { return documentView.CurrentControl; } }

        public FileOpenOptions.TipiImpianto TipoImpianto { get { return documentView.TipoImpianto; } }
        public FileOpenOptions Impianto { get { return documentView.Impianto; } }

        /// <summary>
        /// promptForName goes straight to Salva, and Salva's result is returned unchanged; false
        /// leaves the caption as it was.
        /// </summary>
        public bool SaveAs(bool promptForName)
        {
            bool saved = documentView.Salva(promptForName);
            if (saved)
            {
                // The title is refreshed only after a successful save, since saving under a new
                // name can change it. The cast throws if DocManager is not a DocumentManager.
                this.Text = documentView.DocManager.DocTitle;
            }
            return saved;
        }

        /// <summary>
        /// Same shape as SaveAs, but delegating to SalvaConNome with no argument.
        /// </summary>
        public bool Save()
        {
            bool saved = documentView.SalvaConNome();
            if (saved)
            {
                this.Text = documentView.DocManager.DocTitle;
            }
            return saved;
        }

        /// <summary>
        /// Returns the view's ValidateAndCommit result unchanged; this method closes nothing
        /// itself.
        /// </summary>
        public bool CanCloseDocument()
        {
            return documentView.ValidateAndCommit();
        }

        public void ReloadContent()
        {
            documentView.UpdateControlByTagNode();
        }

        public void Print()
        {
            documentView.EseguiProgettazioneAssistita();
        }
        
        public void Preview()
        {
            documentView.ParametriImpianto();
        }

        public void Export()
        {
            documentView.DefaultWizard();
        }

        /// <summary>
        /// Closedown's result is discarded here, unlike in DocumentForm_Closing, where false keeps
        /// the form open; no event handlers are removed on this path.
        /// </summary>
        public void CloseDocument()
        {
            documentView.Closedown();
        }

        /// <summary>
        /// This hides Control.Refresh, so a call through a Control or Form reference refreshes only
        /// the form, not the view.
        /// </summary>
        public new void Refresh()
        {
            documentView.Refresh();
        }

        public void ShowControl(TemplateInfo template)
        {
            documentView.AggiungiOggetto(template);
        }

        /// <summary>
        /// Forwards to the view's Undo and does nothing else.
        /// </summary>
        public void ClearSelection()
        {
            documentView.Undo();
        }

        /// <summary>
        /// archiveLoader may be null, which is what the one-argument constructor passes.
        /// </summary>
        public DocumentForm(DocumentLoader loader, DocumentLoader archiveLoader)
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates contentPanel, and before
            // documentView.SetDocManager, which needs the view instance.
            InitializeDocumentView();

            documentView.SetDocManager(loader, archiveLoader);

            // With an archive loader the title is the archive header; the read-only marker applies
            // only to a regular document.
            if (archiveLoader != null)
            {
                Text = String.Format(GroupLabels.IntestazioneArchivio, ArchiveInfo.SoftwareNameArchivio, ArchiveInfo.VersioneArchivio);
            }
            else
            {
                Text = documentView.DocManager.DocTitle;
                if (documentView.DocManager.ReadOnly)
                {
                    Text += GroupLabels.IntestazioneFileReadOnly;
                }
            }

            // The handlers resolve ParentForm each time an event fires, so the form can be given
            // its MainForm parent after construction.
            documentView.SelectedNode += DocumentView_SelectionChanged;
            documentView.ModifiedData += DocumentView_ModifiedChanged;
            documentView.ControlChanged += DocumentView_ContentChanged;

            Icon = AppGlobals.ResourceContainer.GetIcona(AppGlobals.ResourceContainer.ResExternal, StringTable.ReadString(92));
        }

        /// <summary>
        /// Opens a regular document with no archive loader.
        /// </summary>
        public DocumentForm(DocumentLoader loader) : this(loader, null)
        {
        }

        private void DocumentForm_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The close is cancelled only when the view reports it must stay open; once it goes
            // ahead, selection and modified changes are no longer passed on to the main window.
            e.Cancel = (documentView.Closedown() == false);
            if (!e.Cancel)
            {
                documentView.SelectedNode -= DocumentView_SelectionChanged;
                documentView.ModifiedData -= DocumentView_ModifiedChanged;
            }
        }

        private void DocumentView_SelectionChanged(System.Object sender, Applicazione.SelectedNodeEventArgs e)
        {
            // A form with no MainForm parent ignores the change.
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm != null)
            {
                mainForm.UpdateCommandStates();
            }
        }

        /// <summary>
        /// e.DeveRicaricareTutto is passed straight through to MainForm.SetSaveActivationStatus.
        /// </summary>
        private void DocumentView_ModifiedChanged(System.Object sender, ModifiedEventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm != null)
            {
                mainForm.SetSaveActivationStatus(e.DeveRicaricareTutto);
            }
        }

        /// <summary>
        /// Like the selection handler, any control change only refreshes MainForm's command states.
        /// </summary>
        private void DocumentView_ContentChanged(System.Object sender, System.EventArgs e)
        {
            MainForm mainForm = ParentForm as MainForm;
            if (mainForm != null)
            {
                mainForm.UpdateCommandStates();
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel contentPanel;
        private DocumentView documentView;

        protected override void Dispose(bool disposing)
        {
            if ((disposing))
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// contentPanel is docked to the top at 835 by 54 inside an 835 by 699 client area, and the
        /// Closing handler is wired here, before InitializeDocumentView creates the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.contentPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(835, 54);
            this.contentPanel.TabIndex = 3;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(835, 699);
            this.Controls.Add(this.contentPanel);
            this.LookAndFeel.SkinName = "MS CAD";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DocumentForm";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += DocumentForm_Closing;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Dock, location, size and tab index come from 4-byte integers at offsets 100 through 120,
        /// which follow the slots 0 to 96 read by CustomLookAndFeel, so both readers depend on the
        /// same stored layout.
        /// </summary>
        private void InitializeDocumentView()
        {
            this.documentView = new DocumentView();
            if (this.contentPanel.Controls.Contains(this.documentView))
            {
                this.contentPanel.Controls.Remove(this.documentView);
            }
            this.contentPanel.Controls.Add(this.documentView);
            this.documentView.BackColor = System.Drawing.Color.White;
            this.documentView.Dock = (System.Windows.Forms.DockStyle)EmbeddedDataReader.ReadInt32(100);
            this.documentView.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt32(104), EmbeddedDataReader.ReadInt32(108));
            this.documentView.Name = "documentView";
            this.documentView.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt32(112), EmbeddedDataReader.ReadInt32(116));
            this.documentView.TabIndex = EmbeddedDataReader.ReadInt32(120);
        }
    }
}
