/*
 * Serves as the base for data-entry sections. Derived classes override the empty load, commit,
 * rollback, validate and close steps, and call OnModifiedData to raise ModifiedData. A help
 * request, hooked up in InitializeComponent, reaches ShowHelp, which opens helpFile only if a
 * derived class has set it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlBaseDataElement : DevExpress.XtraEditors.XtraUserControl, Applicazione.Archivi.UserControls.Arch.Elements.IDataElement
    {
        #region EVENTI

        public event EventHandler<ModifiedDataEventArgs> ModifiedData;
        protected void OnModifiedData(ModifiedDataEventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed.
            if (ModifiedData != null)
                ModifiedData(this, e);
        }
        #endregion

        #region PROPERTY
        protected string helpFile = String.Empty;
        protected bool readOnly = false;
        #endregion

        #region METODI PUBBLICI

        public CtrlBaseDataElement()
            : base()
        {
            // Builds the shared styles and hooks up HelpRequested, so it must run before any
            // derived section uses them.
            InitializeComponent();
        }

        public void ShowHelp()
        {
            // If helpFile is left empty, help requests do nothing.
            if (!String.IsNullOrEmpty(helpFile))
            {
                Applicazione.Archivi.Utils.Support.ShowHelp(helpFile);
            }
        }

        public virtual void LoadData()
        {
        }

        public virtual void Commit()
        {
        }
        public virtual void Rollback()
        {
        }

        public virtual bool ValidateData()
        {
            // By default the check passes, so a section without its own checks always reports
            // valid.
            return (true);
        }

        public virtual void CloseDown()
        {
        }


        /// <summary>
        /// Places a caption and its editor on one row of a panel; used by the item pages whose
        /// designer part lays out its editors in rows (CtrlAmplificatoreSAT, CtrlLNBOttico,
        /// CtrlRicevitoreOttico).
        /// </summary>
        protected static void AggiungiRiga(Control panel, int riga, LabelControl label, string testo, Control editor)
        {
            label.Text = testo;
            label.Location = new System.Drawing.Point(10, 33 + riga * 26);
            editor.Location = new System.Drawing.Point(220, 30 + riga * 26);
            editor.Size = new System.Drawing.Size(160, 20);
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
        }

        #endregion

        #region EVENTI
        private void CtrlBase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }
        #endregion

    }
}
