using System;

namespace DocumentEditor
{
    /// <summary>
    /// What CtrlStampa, the report panel that hosts this editor as its CtrlTextEditor, asks of it
    /// beside the editor's own members: composing the report with the RTFManager it was given,
    /// showing the toolbar, the report-editing switch and the events of the report's commands
    /// (delete the composed report, open it in the full editor, PDF progress).
    /// </summary>
    public partial class DocumentForm : DocumentEditor2
    {
        public event EventHandler EliminaDocumento;

        public event EventHandler ApriEditorDocumento;

        public event Applicazione.RTF.ProgressEventHandler PDFProgress;

        /// <summary>
        /// Whether the composed report may be opened in the full editor (ApriEditorDocumento).
        /// </summary>
        public bool EnableModificaRelazioneButton { get; set; }

        public void ShowToolbarPanel()
        {
            ShowToolbar = true;
        }

        /// <summary>
        /// Replaces the text with the report that RTFManager composes from its template.
        /// </summary>
        public void ComponiStampa()
        {
            TestoCorrente = ((Applicazione.RTF.GenericRTFManager)RTFManager).Componi();
        }
    }
}
