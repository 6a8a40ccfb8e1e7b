/*
 * Drives a wizard page that keeps the document's fibre settings (archive origin, brand, series) in
 * step with three combos and shows the matching single-fibre patch cords in a read-only grid.
 * SetData must run before LoadData, because every later method reads the stored Documento.
 * LoadData rebuilds the combos from the cable list and ends in LoadBretelle, which rebinds the
 * grid. The archive and brand handlers write their choice into the document and rerun LoadData,
 * while the series handler only rebinds the grid. ValidateData stops the wizard while the grid's
 * list is missing or empty.
 */
using System;
using System.Collections.Generic;

using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;

using DevExpress.XtraEditors;

namespace Applicazione.UserControls.Wizard.FIBRA
{
    public partial class CtrlBretelle : CtrlBase
    {
        #region fields

        /// <summary>
        /// Set only by SetData and null until then; LoadData and the handlers dereference it
        /// without a check.
        /// </summary>
        private Documento documento = null;

        #endregion fields

        #region constructor

        public CtrlBretelle()
        {
            InitializeComponent();

            // The archive and brand selectors and their labels appear only when Core.IsCyvelia
            // holds; otherwise LoadData fixes archive and brand itself.
            this.labelControl3.Visible = Core.IsCyvelia;
            this.labelControl4.Visible = Core.IsCyvelia;
            this.cmbArchivi.Visible = Core.IsCyvelia;
            this.cmbMarca.Visible = Core.IsCyvelia;

            // se archivi cyvelia
            if (Core.IsCyvelia)
            {
                // fill archivi
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }

            HelpFile = Resources.HelpFiles.FibraCtrlBretelle;

            gridFibreOttiche.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.NORMAL_MODE);
        }

        #endregion constructor

        #region public event handlers

        public override void SetData(object obj)
        {
            // Any other object is ignored, so the previously stored document stays in place.
            if (obj is Documento)
                documento = (Documento)obj;
        }

        #endregion public event handlers

        #region public methods

        public override void LoadData()
        {
            // This cable list for the saved archive origin feeds both the brand and series combos
            // below.
            List<DeFibraOttica> deFibraOttica = DataStoreManager.GetCaviOttici(documento.Impianto.ImpiantoWizard.ArchiviOrigineFibra, documento);

            if (Core.IsCyvelia)
            {
                // scateno cmbArchivi.SelectedIndexChanged -> LoadData ricorsiva ->
                // evitare eventi ciclo inifinito
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                if (cmbArchivi.Properties.Items.Count > 0)
                {
                    // The saved enum value is used directly as the combo position, and the handler
                    // casts the position back, so combo order and ArchiviWizard values are treated
                    // as the same.
                    cmbArchivi.SelectedIndex = (int)documento.Impianto.ImpiantoWizard.ArchiviOrigineFibra;
                }
                cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);

                // controllo compatibilità versioni precedenti: se la precedente combo era vuota
                // la marca non era stata salvata in xml, ma l'impianto era sempre valido
                if (string.IsNullOrEmpty(this.documento.Impianto.ImpiantoWizard.MarcaFibra) || deFibraOttica.Count == 0)
                {
                    // With no saved brand or no cables, brand and series both fall back to the
                    // to-be-selected placeholder, which LoadBretelle then signals by showing
                    // pnlMessage.
                    this.documento.Impianto.ImpiantoWizard.MarcaFibra = ResCtrlCercaCommon.DaSelezionare;
                    this.documento.Impianto.ImpiantoWizard.SerieFibra = ResCtrlCercaCommon.DaSelezionare;
                }

                // fill marca
                cmbMarca.EditValueChanged -= new EventHandler(cmbMarca_EditValueChanged);
                ComboFiller.FillComboMarca<DeFibraOttica>(deFibraOttica, cmbMarca, ResCtrlCercaCommon.DaSelezionare);
                // The brand handler is detached here, so assigning the saved brand does not start
                // another LoadData.
                cmbMarca.EditValue = documento.Impianto.ImpiantoWizard.MarcaFibra;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }
            else
            {
                // se archivi ducts->cyvelia passo da cyvelia a solo appo (quide) - non eseguo evento
                documento.Impianto.ImpiantoWizard.ArchiviOrigineFibra = DataStoreManager.OrigineArchivi;
                documento.Impianto.ImpiantoWizard.MarcaFibra = Core.ApplicationInfo.MarcaDefault;
                deFibraOttica = DataStoreManager.GetCaviOttici(documento.Impianto.ImpiantoWizard.ArchiviOrigineFibra, documento);
            }

            // fill serie
            cmbSerie.EditValueChanged -= new EventHandler(cmbSerie_EditValueChanged);
            ComboFiller.FillComboSerie<DeFibraOttica>(deFibraOttica, cmbSerie, documento.Impianto.ImpiantoWizard.MarcaFibra, true);
            // An empty series, as left by the brand handler, or the placeholder is replaced by
            // whatever the freshly filled series combo holds, so a brand change picks a series on
            // its own.
            if (this.documento.Impianto.ImpiantoWizard.SerieFibra == string.Empty ||
                this.documento.Impianto.ImpiantoWizard.SerieFibra == ResCtrlCercaCommon.DaSelezionare)
            {
                this.documento.Impianto.ImpiantoWizard.SerieFibra = ComboFiller.ExtractComboValue(this.cmbSerie);
            }
            ComboFiller.SelectComboValue(this.cmbSerie, this.documento.Impianto.ImpiantoWizard.SerieFibra);
            cmbSerie.EditValueChanged += cmbSerie_EditValueChanged;

            LoadBretelle();
        }

        public override bool ValidateData()
        {
            bool retVal = true;

            // The as cast makes a data source of any other type count as empty, just like null.
            List<DeFibraOttica> listMonofibra = gridFibreOttiche.GridControl.DataSource as List<DeFibraOttica>;

            if (listMonofibra == null || listMonofibra.Count == 0)
            {
                MessageManager.ShowInfo(ResStringheWizard.BretellaObbligatoria);
                retVal = false;
            }

            return retVal;
        }

        private void LoadBretelle()
        {
            if (this.documento.Impianto.ImpiantoWizard.MarcaFibra == ResCtrlCercaCommon.DaSelezionare)
                this.pnlMessage.Visible = true;
            else
                this.pnlMessage.Visible = false;

            // Setting null first makes the grid drop its previous binding before the new list is
            // assigned.
            this.gridFibreOttiche.GridControl.DataSource = null;
            this.gridFibreOttiche.GridControl.DataSource = this.documento.Impianto.ImpiantoWizard.GetBretelleMonofibra();

            // A null list leaves the grid disabled; an empty list keeps it enabled but
            // ValidateData still refuses it.
            this.gridFibreOttiche.GridControl.Enabled = this.gridFibreOttiche.GridControl.DataSource != null;
        }

        #endregion public methods

        #region private methods

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // qualunque stia facendo, rLoadData
            this.documento.Impianto.ImpiantoWizard.ArchiviOrigineFibra = (ImpiantoWizard.ArchiviWizard)this.cmbArchivi.SelectedIndex;
            // LoadData reselects the archive with this handler detached, so this call does not
            // recurse.
            LoadData();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            this.documento.Impianto.ImpiantoWizard.MarcaFibra = cmbMarca.Text;
            // Clearing the series lets LoadData take the series the refilled combo shows for the
            // new brand.
            this.documento.Impianto.ImpiantoWizard.SerieFibra = String.Empty;
            LoadData();
        }

        private void cmbSerie_EditValueChanged(object sender, EventArgs e)
        {
            // A series change needs no combo refill, only a new grid binding.
            this.documento.Impianto.ImpiantoWizard.SerieFibra = ComboFiller.ExtractComboValue(cmbSerie);

            LoadBretelle();
        }

        #endregion private methods

        #region IPageWizard

        /// <summary>
        /// Header text the wizard shows for this page; GetDidascalia gives its caption.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.BretelleIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.BretelleDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        #endregion IPageWizard
    }
}
