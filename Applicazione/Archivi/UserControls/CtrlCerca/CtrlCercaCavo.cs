/*
 * Lists cables from the archives so the user can pick one. When the Core.IsCyvelia flag is on,
 * LoadData sets the archive combo without firing its handler, refills the brand combo and resets
 * the brand filter. LoadCavi then fetches the cables for the chosen origin and document, narrows
 * them by brand and by single colour, keeps the earlier selection if it survives, and rebinds the
 * grid. Changing either combo reruns LoadCavi, and the brand handler first stores the combo text
 * into the shared filtro. The select button and a double-click on a row both hand the grid to
 * SelezionaFocusedRow.
 */
using ADF;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// Finestra di dialogo per la selezione dei cavi
    /// </summary>
    public class CtrlCercaCavo : ADF.UserControls.CtrlBaseCerca
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        private PanelTitolo pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private GridExt.GridCavi gridCavi;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private PanelTitolo pnlParametriRicerca;

        /// <summary>
        /// Costruttore dell'oggetto
        /// </summary>
        public CtrlCercaCavo()
        {
            InitializeComponent();

            helpFile = HelpFiles.CtrlCerca;

            //SCONTI CYVELIA: mostra il pannello dei parametri di ricerca e il pannello Archivio-Marca
            pnlParametriRicerca.Visible = Core.IsCyvelia;
            // The archive and brand combos are filled only when the flag is on; otherwise LoadCavi
            // never reads them and uses DataStoreManager.OrigineArchivi.
            pnlArchivioMarca.Visible = Core.IsCyvelia;
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }

            //Aggiungo il Doppio click per la scelta del cavo
            gridCavi.GridControl.DoubleClick += gridCtrl_DoubleClick;

            //Imposto lo Stato per la griglia
            gridCavi.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }

        /// <summary>
        /// Restituisce il titolo della finestra
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Restituisce il <see cref="DeCavo"/> selezionato
        /// </summary>
        public DeCavo CavoSelezionato
        {
            get
            {
                // Null when nothing is selected or when the selected element is not a DeCavo.
                return dataElementSelezionato as DeCavo;
            }
        }

        /// <summary>
        /// Carica i dati nel controllo
        /// </summary>
        public override void LoadData()
        {
            //SCONTI CYVELIA
            if (Core.IsCyvelia)
            {
                // Created here so the brand assignments below and in LoadCavi have a filter to
                // write to.
                if (filtro == null)
                {
                    filtro = new Filtro();
                }
                // The handler is detached so that setting the index does not run LoadCavi before
                // the brand combo is refilled; LoadCavi runs once at the end instead. The enum
                // cast assumes the combo entries follow the ArchiviWizard order.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                //Popolo il Combo della Marca
                ComboFiller.FillComboMarca(DataStoreManager.GetCavi(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                //Memorizzo il nuovo filtro senza scatenare gli eventi
                filtro.Marca = ResCtrlCercaCommon.Tutte;
            }
            // With the brand reset to Tutte, this first load shows every cable of the chosen
            // archive.
            LoadCavi();
        }

        /// <summary>
        /// Carica i cavi in base alle selezioni sui combo
        /// </summary>
        private void LoadCavi()
        {
            // Default origin, kept when the flag is off.
            ArchiviWizard Origine = DataStoreManager.OrigineArchivi;
            //SCONTI CYVELIA
            if (Core.IsCyvelia)
            {
                // The selected index maps back to ArchiviWizard by position, matching the cast in
                // LoadData.
                Origine = (ArchiviWizard)cmbArchivi.SelectedIndex;
                //Rinfresco il combo della marca
                cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                // Written back with the handler detached; otherwise EditValueChanged would call
                // LoadCavi again from inside LoadCavi.
                cmbMarca.EditValue = filtro.Marca;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }
            //Ricarico sempre in funzione della origine e del documento
            List<DeCavo> list = DataStoreManager.GetCavi(Origine, documento);
            //SCONTI CYVELIA: bisogna filtrare il risultato in base a marca, archivio
            if (Core.IsCyvelia)
            {

                //Faccio il filtro per la Marca
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    // An empty brand or Tutte means no brand filter; for brand "X" only cables
                    // whose Marca equals "X" exactly stay.
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        list = list.FindAll(new Predicate<DeCavo>(MarcaCorrisponde));
                    }
                }
            }
            //Faccio i filtri
            //Se c'è Filtro per colore singolo
            if (filtro is FiltroCavi)
            {
                // The single-colour filter does not depend on the flag; it applies whenever the
                // filter is a FiltroCavi with SoloColoreSingolo set.
                FiltroCavi f = filtro as FiltroCavi;
                if (f.SoloColoreSingolo)
                {
                    list = list.FindAll(x => x.TipoColore == DeCavo.TipiColore.SINGOLO);
                }
            }

            DataElement SelectedElem = null;
            // Only the first item equal to the previous selection is marked and all others are
            // cleared. If the previous cable was filtered out, the selection becomes null.
            foreach (DeCavo item in list)
            {
                if (item.Equals(this.dataElementSelezionato) && SelectedElem == null)
                {
                    item.Selezionato = true;
                    SelectedElem = item;
                }
                else
                {
                    item.Selezionato = false;
                }
            }
            this.dataElementSelezionato = SelectedElem;
            // The previous binding is cleared before the new list is attached.
            gridCavi.GridControl.DataSource = null;
            gridCavi.GridControl.DataSource = list;
            gridCavi.GridControl.Enabled = gridCavi.GridControl.DataSource != null;
            // Both buttons are disabled when the filters leave an empty list.
            btnSeleziona.Enabled = list.Count > 0;
            btnVisualizzaDettagli.Enabled = list.Count > 0;
        }

        #region Eventi che scatenano la riassegnazione del datasource
        /// <summary>
        /// Quando cambio l'archivio attivo ricarico i cavi
        /// </summary>
        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCavi();
        }
        #endregion

        /// <summary>
        /// Evento del click sul bottone per Vedere le informazioni del Cavo
        /// </summary>
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // F is null when no row has focus or the row is not a DeCavo.
            DeCavo F = gridCavi.GridView.GetFocusedRow() as DeCavo;
            CavoHelper.Visualizza(documento, F, true);
        }

        /// <summary>
        /// Evento del click sul bottone seleziona
        /// </summary>
        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridCavi.GridControl);
        }

        /// <summary>
        /// Evento del doppio click sulla griglia
        /// </summary>
        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {

            // The mouse position is converted to grid coordinates so that the hit test can ignore
            // double-clicks on headers, empty space or scrollbars.
            Point p = gridCavi.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridCavi.GridView.CalcHitInfo(p);
            if (info.InRow)
            {
                SelezionaFocusedRow(gridCavi.GridControl);
            }
        }

        /// <summary>
        /// Quando cambia la marca aggiorno il filtro
        /// </summary>
        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The displayed text is stored, so the filter compares brand captions, and choosing
            // the Tutte caption turns the filter off.
            filtro.Marca = cmbMarca.Text;
            LoadCavi();
        }

        /// <summary>
        /// Controlla se la marca dell'elemento corrisponde a quella del filtro
        /// </summary>
        private bool MarcaCorrisponde(DeCavo x)
        {
            bool Res = false;
            // Case-sensitive exact comparison with the current filter brand.
            Res = x.Marca == filtro.Marca;
            return Res;
        }

        /// <summary>
        /// Libera le risorse utilizzate
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the items created with it: pnlElenco, imageCollection1 and
            // pnlParametriRicerca.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each BeginInit and SuspendLayout is matched by an EndInit and
        /// ResumeLayout at the end. The style controllers come from the base class, and the button
        /// click handlers are attached here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            pnlElenco = new PanelTitolo(components);
            gridCavi = new GridExt.GridCavi();
            btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            ctrlHeader = new CtrlHeader();
            pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            pnlParametriRicerca = new PanelTitolo(components);
            ((ISupportInitialize)styleEditStandard).BeginInit();
            ((ISupportInitialize)styleLabelStandard).BeginInit();
            ((ISupportInitialize)styleLabelWarning).BeginInit();
            ((ISupportInitialize)styleCheckEditStandard).BeginInit();
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)pnlElenco).BeginInit();
            pnlElenco.SuspendLayout();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)pnlContenitore).BeginInit();
            pnlContenitore.SuspendLayout();
            ((ISupportInitialize)pnlArchivioMarca).BeginInit();
            pnlArchivioMarca.SuspendLayout();
            ((ISupportInitialize)cmbArchivi.Properties).BeginInit();
            ((ISupportInitialize)cmbMarca.Properties).BeginInit();
            ((ISupportInitialize)pnlParametriRicerca).BeginInit();
            SuspendLayout();
            //
            // styleCheckEditStandard
            //
            styleCheckEditStandard.Appearance.ForeColor = Color.Black;
            //
            // pnlMain
            //
            pnlMain.Controls.Add(pnlContenitore);
            //
            // pnlElenco
            //
            pnlElenco.Controls.Add(gridCavi);
            pnlElenco.Controls.Add(btnSeleziona);
            pnlElenco.Controls.Add(btnVisualizzaDettagli);
            pnlElenco.PanelLineStyleController = null;
            pnlElenco.TitleStyleController = null;
            //
            // gridCavi
            //
            gridCavi.Appearance.BackColor = Color.White;
            //
            // btnSeleziona
            //
            btnSeleziona.ImageOptions.Image = ResComuni.Check;
            btnSeleziona.StyleController = styleEditStandard;
            btnSeleziona.Click += btnSeleziona_Click;
            //
            // btnVisualizzaDettagli
            //
            btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            btnVisualizzaDettagli.StyleController = styleEditStandard;
            btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
            //
            // ctrlHeader
            //
            ctrlHeader.Appearance.BackColor = Color.White;
            //
            // pnlContenitore
            //
            pnlContenitore.Controls.Add(pnlElenco);
            pnlContenitore.Controls.Add(pnlArchivioMarca);
            pnlContenitore.Controls.Add(pnlParametriRicerca);
            //
            // pnlArchivioMarca
            //
            pnlArchivioMarca.Controls.Add(cmbArchivi);
            pnlArchivioMarca.Controls.Add(labelControl4);
            pnlArchivioMarca.Controls.Add(cmbMarca);
            pnlArchivioMarca.Controls.Add(labelControl3);
            //
            // cmbArchivi
            //
            cmbArchivi.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbArchivi.StyleController = styleEditStandard;
            //
            // labelControl4
            //
            labelControl4.StyleController = styleLabelStandard;
            //
            // cmbMarca
            //
            cmbMarca.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbMarca.StyleController = styleEditStandard;
            //
            // labelControl3
            //
            labelControl3.StyleController = styleLabelStandard;
            //
            // pnlParametriRicerca
            //
            pnlParametriRicerca.PanelLineStyleController = null;
            pnlParametriRicerca.TitleStyleController = null;
            //
            // CtrlCercaCavo
            //
            Appearance.BackColor = Color.White;
            Controls.Add(pnlMain);
            Controls.Add(ctrlHeader);
            ((ISupportInitialize)styleEditStandard).EndInit();
            ((ISupportInitialize)styleLabelStandard).EndInit();
            ((ISupportInitialize)styleLabelWarning).EndInit();
            ((ISupportInitialize)styleCheckEditStandard).EndInit();
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)pnlElenco).EndInit();
            pnlElenco.ResumeLayout(false);
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)pnlContenitore).EndInit();
            pnlContenitore.ResumeLayout(false);
            ((ISupportInitialize)pnlArchivioMarca).EndInit();
            pnlArchivioMarca.ResumeLayout(false);
            ((ISupportInitialize)cmbArchivi.Properties).EndInit();
            ((ISupportInitialize)cmbMarca.Properties).EndInit();
            ((ISupportInitialize)pnlParametriRicerca).EndInit();
            ResumeLayout(false);
        }
    }
}
