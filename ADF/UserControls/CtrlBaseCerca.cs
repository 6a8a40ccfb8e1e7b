/*
 * Serves as the shared base for search panels that hand a chosen record back to their host through
 * the IEvPage members. The host calls SetData to supply the document, any record already chosen
 * and the filter. Subclasses fill their grid in LoadData and call SelezionaFocusedRow when the
 * user picks a row. ValidateData then refuses to continue until some record is held. Pressing F1
 * raises HelpRequested, which is routed to ShowHelp and opens helpFile when a subclass has set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


namespace ADF.UserControls
{
    public partial class CtrlBaseCerca : DevExpress.XtraEditors.XtraUserControl, IEvPage
    {
        /// <summary>
        /// Stored by SetData and never read here, so it is only for subclasses.
        /// </summary>
        protected Documento documento = null;
        /// <summary>
        /// The single current choice; it starts as whatever SetData passed and is replaced by
        /// SelezionaFocusedRow.
        /// </summary>
        protected DataElement dataElementSelezionato = null;
        protected Filtro filtro = null;

        protected DevExpress.XtraEditors.StyleController styleEditStandard;
        protected DevExpress.XtraEditors.StyleController styleLabelStandard;
        protected DevExpress.XtraEditors.StyleController styleLabelWarning;
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.StyleController styleCheckEditStandard;
        // The same four style controllers under the names CtrlCercaListaAntenne's designer gives them.
        protected DevExpress.XtraEditors.StyleController StyleDisabledEnabled => styleEditStandard;
        protected DevExpress.XtraEditors.StyleController StyleReadOnlyVisualizza => styleLabelStandard;
        protected DevExpress.XtraEditors.StyleController StyleDisabledVisualizza => styleLabelWarning;
        protected DevExpress.XtraEditors.StyleController StyleDisabledModifica => styleCheckEditStandard;
        /// <summary>
        /// Subclasses set this path; while it stays empty, help does nothing.
        /// </summary>
        protected string helpFile = string.Empty;

        public CtrlBaseCerca()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Call this before LoadData or ValidateData, because both rely on the fields it sets.
        /// </summary>
        public void SetData(Documento documento, DataElement dataElement, Filtro filtro)
        {
            this.documento = documento;
            this.dataElementSelezionato = dataElement;
            this.filtro = filtro;
        }

        public event EventHandler<ModifyEventArgs> ModifiedData;

        protected void OnModifiedData(ModifyEventArgs e)
        {
            if (ModifiedData != null)
                ModifiedData(this, e);
        }

        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Returns false and shows one message when no record is held, whether none was passed to
        /// SetData or none was picked since; otherwise it returns true silently.
        /// </summary>
        public virtual bool ValidateData()
        {
            bool esito = true;
            string msgErr = string.Empty;

            if (dataElementSelezionato == null)
            {
                esito = false;
                msgErr += Language.ValidateFormGenerici.NessunDatoSelezionato + System.Environment.NewLine;
            }

            if (msgErr.Length > 0)
            {
                Mediatore.MessageBox(msgErr);
            }

            return esito;
        }

        public virtual void Commit()
        {

        }

        public void Rollback()
        {
        }

        public void CloseDown()
        {
        }

        public void ShowHelp()
        {
            if (!String.IsNullOrEmpty(helpFile))
                Responses.WindowsExplorer(helpFile);
        }

        protected void SelezionaFocusedRow(GridControl gridCtrl)
        {
            // A focused row that is not a DataElement, or no focused row at all, gives null, and
            // the current selection is then left unchanged.
            DataElement row = ((GridView)gridCtrl.FocusedView).GetFocusedRow() as DataElement;
            if (row != null)
            {
                // The flag on the previous record is cleared first, so at most one record is
                // marked as Selezionato.
                if (dataElementSelezionato != null)
                    dataElementSelezionato.Selezionato = false;
                dataElementSelezionato = row;
                dataElementSelezionato.Selezionato = true;
                // The grid is refreshed so that its rows redraw with the changed Selezionato
                // flags.
                gridCtrl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Wired to HelpRequested in InitializeComponent.
        /// </summary>
        private void CtrlBase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.styleEditStandard = new DevExpress.XtraEditors.StyleController();
            this.styleLabelStandard = new DevExpress.XtraEditors.StyleController();
            this.styleLabelWarning = new DevExpress.XtraEditors.StyleController();
            this.styleCheckEditStandard = new DevExpress.XtraEditors.StyleController();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(225)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(181)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.styleLabelWarning.Appearance.Options.UseFont = true;
            this.styleLabelWarning.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // CtrlBase
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "CtrlBase";
            this.Size = new System.Drawing.Size(752, 592);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlBase_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
