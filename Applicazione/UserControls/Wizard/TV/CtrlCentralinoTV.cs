/*
 * Lets the user pick one head-end unit for the document's wizard plant from a grid, and shows the
 * chosen unit's data below the grid. The wizard host passes the Documento through SetData and then
 * calls LoadData. LoadData builds the candidate list into the shared centralini field, fills the
 * grid and refreshes the detail panel. Every later method reads documento, so SetData must come
 * first. The choice is stored in documento.Impianto.ImpiantoWizard.NodeCentralino, and the node's
 * Selezionato flag mirrors it. Changing the archive rebuilds the list, changing the brand only
 * re-filters it, and ValidateData blocks the step while nothing is chosen.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using PanelTitolo = App.Styles.TitledPanel;
using CtrlBaseComponenteWizardEx = Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.TV
{
    /// <summary>
    /// Acts as a wizard page through CtrlBaseComponenteWizard and supplies that page's header,
    /// caption and help file through IInfoWizard.
    /// </summary>
    public class CtrlCentralinoTV : CtrlBaseComponenteWizard
	{
        #region Campi Privati
        /// <summary>
        /// Documento caricato a wizard.
        /// </summary>
        private Documento documento;

        /// <summary>
        /// Raccoglie la lista dei nodi centralini.
        /// </summary>
        private readonly List<NodeCentralino> centralini = new List<NodeCentralino>();

        /// <summary>
        /// Tiene traccia della marca preselezionata, di tutte oppure di una specifica marca.
        /// </summary>
        private string marca = ResCtrlCercaCommon.Tutte;
        #endregion

        #region Costruttori
        public CtrlCentralinoTV()
        {
            // Must run before anything else in the constructor, because pnlRicerca, cmbArchivi,
            // riCmbArchivioOrigine and imageCollection1 are only created inside
            // InitializeComponent and would be null before it.
            InitializeComponent();

            // The archive and brand filter bar exists only when Core.IsCyvelia is true; otherwise
            // the list always comes from DataStoreManager.OrigineArchivi.
            pnlRicerca.Visible = Core.IsCyvelia;
            if (Core.IsCyvelia)
            {
                // The archive combo is filled once here, and CaricaCentralini later casts its
                // selected index to ArchiviWizard, so the fill order fixes which archive each
                // index picks.
                ComboFiller.FillComboArchivi(cmbArchivi);
            }

            // GetHelpFile returns this value, so the page reports this help file from construction
            // on, even before SetData.
            HelpFile = Resources.HelpFiles.CtrlCentralinoTv;
            // Fills the grid's archive-source column editor so each row shows an image from
            // imageCollection1 for its archive.
            ComboFiller.FillArchivioOrigine(riCmbArchivioOrigine, imageCollection1);
        }
        #endregion

        #region Metodi di CtrlBaseComponenteWizard
        public override void SetData(object obj)
        {
            // Any other object is ignored and the previous document is kept, so a wrong argument
            // does not clear the state.
            if (obj is Documento)
            {
                documento = obj as Documento;
            }
        }

        /// <summary>
        /// Relies on SetData having stored a Documento; with documento still null, the later reads
        /// of documento.Impianto throw a NullReferenceException.
        /// </summary>
        public override void LoadData()
        {
            CaricaTutto();
        }

        public override bool ValidateData()
        {
            // Starts as passing, so only a missing choice can fail the step.
            bool esito = true;
            // The step passes only when a unit has been stored on the document, either by
            // SelezionaCentralino or by an earlier visit.
            if (documento.Impianto.ImpiantoWizard.NodeCentralino == null)
            {
                esito = false;
                // The user sees the error before the wizard gets false, and the chosen node is not
                // checked against the current brand filter, so a chosen unit hidden by the filter
                // still passes.
                MessageManager.ShowErrorBox(ResErrorMessages.CentralinoErrMsg);
            }
            return esito;
        }
        #endregion

        #region Metodi Privati
        /// <summary>
        /// Carica le componenti della user control.
        /// </summary>
        private void CaricaTutto()
        {
            if (Core.IsCyvelia)
            {
                // The brand list is read from DataStoreManager.OrigineArchivi, not from the
                // archive chosen in cmbArchivi, and FillComboMarca runs only here, so a later
                // archive change does not rebuild the brand items.
                var list = DataStoreManager.GetCentralini(DataStoreManager.OrigineArchivi, documento);
                FillComboMarca(list);
                // Handlers are detached while the combos are set from code, so setting the index
                // and brand does not trigger a second list rebuild or re-filter before
                // CaricaCentralini runs below.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                cmbMarca.SelectedIndexChanged -= cmbMarca_SelectedIndexChanged;
                // Each reload puts the archive combo back on its first entry, unlike the brand,
                // which is restored from the marca field.
                cmbArchivi.SelectedIndex = 0;
                // Restores the brand filter kept in the marca field, so a reload keeps the user's
                // last brand choice.
                cmbMarca.EditValue = marca;
                // These handlers are attached only here and not in InitializeComponent, so the
                // combos react to the user only after the first LoadData in Cyvelia mode; removing
                // before adding keeps one subscription each across repeated loads, since removing
                // an unattached handler does nothing.
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                cmbMarca.SelectedIndexChanged += cmbMarca_SelectedIndexChanged;
            }
            // Runs before LoadCentralino because it may swap or clear the stored node, and the
            // detail panel must show the result.
            CaricaCentralini();
            LoadCentralino();
        }

        /// <summary>
        /// Riempie la combo con le marche disponibili.
        /// </summary>
        /// <param name="list">Lista delle marche disponibili.</param>
        private void FillComboMarca(List<Archivi.Common.DeCentralino> list)
        {
            // The "all" entry always comes first, and each brand is added once. For example,
            // brands A, B, A give the items all, A, B.
            var listMarche = new List<string> { ResCtrlCercaCommon.Tutte };
            // Brands are compared as exact strings, so two spellings that differ only in letter
            // case become two separate items.
            foreach (var item in list)
            {
                if (!listMarche.Contains(item.Marca))
                {
                    listMarche.Add(item.Marca);
                }
            }

            // Clearing first keeps repeated loads from piling up duplicate items.
            cmbMarca.Properties.Items.Clear();

            foreach (var item in listMarche)
            {
                // The same string is both the shown text and the value, with -1 meaning no image,
                // so EditValue set from marca and the Text read back in
                // cmbMarca_SelectedIndexChanged are the same string.
                cmbMarca.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item, item, -1));
            }
        }

        /// <summary>
        /// Permette di selezionare un centralino.
        /// </summary>
        private void SelezionaCentralino()
        {
            // Only the focused row counts. If no row is focused, nothing changes, but the detail
            // panel is still refreshed.
            var centralinoSelezionato = gridView.GetFocusedRow() as NodeCentralino;
            // GetFocusedRow returns null when the grid has no rows or no focused data row, which
            // is the case the check guards.
            if (centralinoSelezionato != null)
            {
                // The old node may come from an earlier list or be hidden by the brand filter; its
                // flag is cleared either way.
                if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
                {                        
                    // Clears the flag on the old node so that at most one row shows as selected.
                    documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                }
                documento.Impianto.ImpiantoWizard.NodeCentralino = centralinoSelezionato;
                // Set on the stored node, which is the same object as the grid row, so the check
                // column can show it after RefreshData.
                documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = true;
                // Redraws the grid so the check column shows the new flag.
                gridView.RefreshData();
            }
            LoadCentralino();
        }

        /// <summary>
        /// Carica le informazioni relative a un centralino.
        /// </summary>
        private void LoadCentralino()
        {
            Archivi.Common.DeCentralino centralino = null;
            if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                // The panel receives null when nothing is chosen or when the node's DataElement is
                // not a DeCentralino.
                centralino = documento.Impianto.ImpiantoWizard.NodeCentralino.DataElement as Archivi.Common.DeCentralino;
            }
            ctrlCentralino.SetData(documento, centralino);
        }
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Carica la lista dei nodi centralini.
        /// </summary>
        public void CaricaCentralini()
        {
            // A new manager is built on each call from the current documento.
            var managerFromWizard = new ManagerFromWizardTV(documento);

            // Outside Cyvelia mode the combo is hidden and never filled, so this default is the
            // only source used.
            var origine = DataStoreManager.OrigineArchivi;
            if (Core.IsCyvelia)
            {
                // The combo index is cast straight to ArchiviWizard, so the combo items must be in
                // the same order as that enum's values.
                origine = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)cmbArchivi.SelectedIndex;
            }

            // The shared centralini list is handed in to be filled; CaricaInGriglia and the button
            // state below read it afterwards.
            managerFromWizard.GeneraListaNodiCentraliniRegolati(origine, centralini, true);
            // The first fill shows the rows with the flags the manager produced; if the stored
            // choice is matched below, the grid is filled again so the newly flagged row sorts to
            // the top.
            CaricaInGriglia();
            // With no candidates there is nothing to select, so the button is disabled.
            btnSeleziona.Enabled = centralini.Count > 0;

            if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                var centralino = documento.Impianto.ImpiantoWizard.NodeCentralino.DataElement as Archivi.Common.DeCentralino;
                // The stored choice may be a node from an earlier list. It is matched to the new
                // list by brand and code, and that new node replaces it, so the grid check and the
                // stored choice refer to the same object.
                var tmp = centralini.Find(x => x.Marca == centralino.Marca && x.Codice == centralino.Codice);
                // No match means the chosen unit is not in the new archive, so the choice is
                // dropped and ValidateData blocks the step until the user picks again.
                if (tmp != null)
                {
                    documento.Impianto.ImpiantoWizard.NodeCentralino = tmp;
                    tmp.Selezionato = true;
                    CaricaInGriglia();
                }
                else
                {
                    // The flag is cleared before the reference is dropped, so the old node does
                    // not stay marked if it is shown again.
                    documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                    documento.Impianto.ImpiantoWizard.NodeCentralino = null;
                }
            }
        }

        /// <summary>
        /// Caria i dati in griglia.
        /// </summary>
        private void CaricaInGriglia()
        {
            // Unbinds the grid before rebinding it to a new list.
            gridCtrl.DataSource = null;

            // Filtro i centralini per la marca impostata.
            var centralini = this.centralini;
            // The local variable hides the field, so filtering and sorting never change the stored
            // full list.
            if (marca != ResCtrlCercaCommon.Tutte)
            {
                // FindAll returns a new list with exact, case-sensitive brand matches. The sort
                // below then orders selected rows first, then IsOK true before false, then brand,
                // then code; for example unselected rows (OK, B, 1), (not OK, A, 1), (OK, A, 2)
                // come out as A 2, B 1, A 1.
                centralini = centralini.FindAll(x => x.Marca == marca);
            }

            // Faccio l'ordinamento.
            centralini = centralini.OrderByDescending(nodeCentralino => nodeCentralino.Selezionato)
                                   .ThenByDescending(nodeCentralino => nodeCentralino.IsOK)
                                   .ThenBy(nodeCentralino => nodeCentralino.Marca)
                                   .ThenBy(nodeCentralino => nodeCentralino.Codice)
                                   .ToList();

            // Carico in griglia.
            gridCtrl.DataSource = centralini;
            // DataSource has just been set to a list, so the grid ends enabled even when that list
            // is empty; the empty case is handled by pnlMessage instead.
            gridCtrl.Enabled = gridCtrl.DataSource != null;

            // The message panel overlaps the grid and is shown when the filter leaves no rows.
            pnlMessage.Visible = centralini.Count == 0;
        }
        #endregion

        #region Gestione Eventi
        /// <summary>
        /// Attached only by CaricaTutto in Cyvelia mode, so it never fires outside that mode.
        /// </summary>
        private void cmbArchivi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new archive changes the candidate set, so the list is rebuilt and the detail panel
            // reloaded; a previously chosen unit stays chosen only if it is matched in the new
            // list.
            CaricaCentralini();
            // Runs after CaricaCentralini because that call may have replaced or cleared the
            // stored node.
            LoadCentralino();
        }

        /// <summary>
        /// Keeping the brand in the marca field lets CaricaTutto restore it on the next load; a
        /// chosen unit filtered out here stays stored on the document.
        /// </summary>
        private void cmbMarca_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A brand change only re-filters the existing list, without rebuilding it.
            marca = cmbMarca.Text;
            CaricaInGriglia();
        }

        private void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, and CalcHitInfo expects grid client
            // coordinates, hence the conversion.
            Point pt = gridCtrl.PointToClient(Control.MousePosition);
            // The hit test keeps double-clicks on headers or empty grid area from selecting a row.
            if (gridView.CalcHitInfo(pt).InRow)
                SelezionaCentralino();
        }

        private void btnSeleziona_Click(object sender, System.EventArgs e)
        {
            // Same path as a double-click on a row, so both ways of choosing keep the flag and the
            // detail panel in step.
            SelezionaCentralino();
        }
        #endregion

        #region Implementazione di IInfoWizard
        /// <summary>
        /// Header text for this wizard step, read from the wizard string resources.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.CentralinoIntestazione;
        }
        
        /// <summary>
        /// Caption text for this wizard step, from the same resources as the header.
        /// </summary>
        public string GetDidascalia()
        {
            return ResStringheWizard.CentralinoDidascalia;
        }

        public string GetHelpFile()
        {
            // Set in the constructor to the TV head-end help page.
            return HelpFile;
        }
        #endregion

        #region Codice generato da Progettazione componenti
        /// <summary>
        /// Designer controls. The components container owns the image collection and the titled
        /// panels created with it, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        /// <summary>
        /// Detail panel below the grid; LoadCentralino passes it the document and the chosen unit's
        /// data element, or null.
        /// </summary>
        private CtrlBaseComponenteWizardEx ctrlCentralino;
        private PanelTitolo pnlOggetto;
        private PanelTitolo pnlAmplificatoreTesta;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        /// <summary>
        /// Shows the node's Selezionato flag with the check and uncheck images from ResComuni.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        /// <summary>
        /// Filled in the constructor from imageCollection1, so each row's archive source appears as
        /// an icon.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbArchivioOrigine;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colRumore;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUscita;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
        private DevExpress.XtraGrid.Columns.GridColumn colTensioneAlimentazione;
        private DevExpress.XtraGrid.Columns.GridColumn colIngressi;
        /// <summary>
        /// Enabled only while CaricaCentralini finds at least one candidate.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private PanelTitolo pnlSwitch;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOK;
        /// <summary>
        /// Shows IsOK as an OK image when true and an error image when false.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoVHF;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoUHF;
        /// <summary>
        /// Placed at the same location and size as pnlContenitore, so when visible it covers the
        /// filter bar and grid.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.PanelControl pnlRicerca;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        /// <summary>
        /// Its selected index is cast straight to ArchiviWizard in CaricaCentralini.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Releases the container-owned components before the base control disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the image collection and the titled panels built with this container.
                components.Dispose();
            }
            // The base call then disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The style controllers are made by field initializers, so they already exist when
        /// InitializeComponent assigns them to editors, buttons and labels.
        /// </summary>
        private DevExpress.XtraEditors.StyleController scEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scSottotitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scTitolo = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Lays out a titled upper panel with the filter bar, the grid with its select button and
        /// the overlapping empty-list message, and below it ctrlCentralino for the chosen unit. The
        /// grid is not editable, so selection happens only by double-click or the button. The first
        /// three columns are fixed-width icons for the selected flag, source archive and IsOK
        /// state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCentralinoTV));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlSwitch = new PanelTitolo(this.components);
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbArchivioOrigine = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colIsOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuadagnoVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuadagnoUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRumore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxUscita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTensioneAlimentazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIngressi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRicerca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMessage = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.ctrlCentralino = new CtrlBaseComponenteWizardEx();
            this.pnlOggetto = new PanelTitolo(this.components);
            this.pnlAmplificatoreTesta = new PanelTitolo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scSottotitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).BeginInit();
            this.pnlSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).BeginInit();
            this.pnlRicerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.ctrlCentralino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).BeginInit();
            this.SuspendLayout();
            // 
            // scEdit
            // 
            this.scEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.scEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.scEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.scEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.scEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scTitolo
            // 
            this.scTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 130);
            this.scTitolo.Appearance.Options.UseFont = true;
            this.scTitolo.Appearance.Options.UseForeColor = true;
            // 
            // scSottotitolo
            // 
            this.scSottotitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 130);
            this.scSottotitolo.Appearance.Options.UseForeColor = true;
            // 
            // scLabel
            // 
            this.scLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.scLabel.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlSwitch);
            this.pnlMain.Controls.Add(this.ctrlCentralino);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(760, 520);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSwitch.Appearance.Options.UseBackColor = true;
            this.pnlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSwitch.Controls.Add(this.pnlContenitore);
            this.pnlSwitch.Controls.Add(this.pnlMessage);
            this.pnlSwitch.Location = new System.Drawing.Point(10, 10);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.PanelLineStyleController = null;
            this.pnlSwitch.Size = new System.Drawing.Size(740, 260);
            this.pnlSwitch.TabIndex = 0;
            this.pnlSwitch.Title = "Centralini";
            this.pnlSwitch.TitleStyleController = null;
            this.pnlSwitch.UseDefaultStyle = true;
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.panelControl1);
            this.pnlContenitore.Controls.Add(this.pnlRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(2, 24);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(736, 234);
            this.pnlContenitore.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridCtrl);
            this.panelControl1.Controls.Add(this.btnSeleziona);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(736, 204);
            this.panelControl1.TabIndex = 1;
            // 
            // gridCtrl
            // 
            this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.riCmbArchivioOrigine,
            this.repositoryItemCheckEdit1});
            this.gridCtrl.Size = new System.Drawing.Size(736, 172);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView.Appearance.DetailTip.Options.UseFont = true;
            this.gridView.Appearance.Empty.Options.UseFont = true;
            this.gridView.Appearance.EvenRow.Options.UseFont = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView.Appearance.FixedLine.Options.UseFont = true;
            this.gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupButton.Options.UseFont = true;
            this.gridView.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView.Appearance.HorzLine.Options.UseFont = true;
            this.gridView.Appearance.OddRow.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView.Appearance.VertLine.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelezionato,
            this.colArchivio,
            this.colIsOK,
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.gcGuadagnoVHF,
            this.gcGuadagnoUHF,
            this.gcTipo,
            this.colRumore,
            this.colMaxUscita,
            this.colCorrenteAssorbita,
            this.colTensioneAlimentazione,
            this.colIngressi});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = " ";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 25;
            this.colSelezionato.MinWidth = 25;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 25;
            // 
            // riChkSelezionato
            // 
            this.riChkSelezionato.AutoHeight = false;
            this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
            this.riChkSelezionato.Name = "riChkSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = " ";
            this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;
            this.colArchivio.FieldName = "ArchivioOrigine";
            this.colArchivio.MaxWidth = 25;
            this.colArchivio.MinWidth = 25;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colArchivio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArchivio.ToolTip = "Archivio di origine";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 25;
            // 
            // riCmbArchivioOrigine
            // 
            this.riCmbArchivioOrigine.AutoHeight = false;
            this.riCmbArchivioOrigine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbArchivioOrigine.Name = "riCmbArchivioOrigine";
            this.riCmbArchivioOrigine.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // colIsOK
            // 
            this.colIsOK.Caption = " ";
            this.colIsOK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsOK.FieldName = "IsOK";
            this.colIsOK.MaxWidth = 25;
            this.colIsOK.MinWidth = 25;
            this.colIsOK.Name = "colIsOK";
            this.colIsOK.Visible = true;
            this.colIsOK.VisibleIndex = 2;
            this.colIsOK.Width = 25;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ResComuni.VerificaOK;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ResComuni.Errore;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 60;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 3;
            this.colCodice.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 60;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Width = 100;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 100;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 200;
            // 
            // gcGuadagnoVHF
            // 
            this.gcGuadagnoVHF.AppearanceCell.Options.UseTextOptions = true;
            this.gcGuadagnoVHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGuadagnoVHF.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGuadagnoVHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGuadagnoVHF.Caption = "G VHF";
            this.gcGuadagnoVHF.FieldName = "GuadagnoVHF";
            this.gcGuadagnoVHF.MaxWidth = 70;
            this.gcGuadagnoVHF.MinWidth = 50;
            this.gcGuadagnoVHF.Name = "gcGuadagnoVHF";
            this.gcGuadagnoVHF.ToolTip = "Guadagno VHF";
            this.gcGuadagnoVHF.Visible = true;
            this.gcGuadagnoVHF.VisibleIndex = 5;
            this.gcGuadagnoVHF.Width = 60;
            // 
            // gcGuadagnoUHF
            // 
            this.gcGuadagnoUHF.AppearanceCell.Options.UseTextOptions = true;
            this.gcGuadagnoUHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGuadagnoUHF.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGuadagnoUHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGuadagnoUHF.Caption = "G UHF";
            this.gcGuadagnoUHF.FieldName = "GuadagnoUHF";
            this.gcGuadagnoUHF.MaxWidth = 70;
            this.gcGuadagnoUHF.MinWidth = 50;
            this.gcGuadagnoUHF.Name = "gcGuadagnoUHF";
            this.gcGuadagnoUHF.ToolTip = "Guadagno UHF";
            this.gcGuadagnoUHF.Visible = true;
            this.gcGuadagnoUHF.VisibleIndex = 6;
            this.gcGuadagnoUHF.Width = 60;
            // 
            // gcTipo
            // 
            this.gcTipo.AppearanceCell.Options.UseTextOptions = true;
            this.gcTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "Tipo";
            this.gcTipo.MaxWidth = 120;
            this.gcTipo.MinWidth = 60;
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.ToolTip = "Tipo";
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 7;
            this.gcTipo.Width = 80;
            // 
            // colRumore
            // 
            this.colRumore.AppearanceCell.Options.UseTextOptions = true;
            this.colRumore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRumore.Caption = "Rumore";
            this.colRumore.FieldName = "Rumore";
            this.colRumore.MaxWidth = 80;
            this.colRumore.MinWidth = 50;
            this.colRumore.Name = "colRumore";
            this.colRumore.ToolTip = "Figura di rumore";
            this.colRumore.Visible = true;
            this.colRumore.VisibleIndex = 8;
            this.colRumore.Width = 60;
            // 
            // colMaxUscita
            // 
            this.colMaxUscita.AppearanceCell.Options.UseTextOptions = true;
            this.colMaxUscita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaxUscita.Caption = "Max uscita";
            this.colMaxUscita.FieldName = "MaxUscita";
            this.colMaxUscita.MaxWidth = 90;
            this.colMaxUscita.MinWidth = 50;
            this.colMaxUscita.Name = "colMaxUscita";
            this.colMaxUscita.ToolTip = "Livello massimo di uscita";
            this.colMaxUscita.Visible = true;
            this.colMaxUscita.VisibleIndex = 9;
            this.colMaxUscita.Width = 70;
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.AppearanceCell.Options.UseTextOptions = true;
            this.colCorrenteAssorbita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCorrenteAssorbita.Caption = "Corrente";
            this.colCorrenteAssorbita.DisplayFormat.FormatString = "0.00";
            this.colCorrenteAssorbita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCorrenteAssorbita.FieldName = "CorrenteAssorbita";
            this.colCorrenteAssorbita.MaxWidth = 90;
            this.colCorrenteAssorbita.MinWidth = 50;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "Corrente assorbita";
            this.colCorrenteAssorbita.Visible = true;
            this.colCorrenteAssorbita.VisibleIndex = 10;
            this.colCorrenteAssorbita.Width = 70;
            // 
            // colTensioneAlimentazione
            // 
            this.colTensioneAlimentazione.AppearanceCell.Options.UseTextOptions = true;
            this.colTensioneAlimentazione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTensioneAlimentazione.Caption = "Tensione";
            this.colTensioneAlimentazione.DisplayFormat.FormatString = "0";
            this.colTensioneAlimentazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTensioneAlimentazione.FieldName = "TensioneAlimentazione";
            this.colTensioneAlimentazione.MaxWidth = 90;
            this.colTensioneAlimentazione.MinWidth = 50;
            this.colTensioneAlimentazione.Name = "colTensioneAlimentazione";
            this.colTensioneAlimentazione.ToolTip = "Tensione di alimentazione";
            this.colTensioneAlimentazione.Visible = true;
            this.colTensioneAlimentazione.VisibleIndex = 11;
            this.colTensioneAlimentazione.Width = 70;
            // 
            // colIngressi
            // 
            this.colIngressi.Caption = "Ingressi";
            this.colIngressi.FieldName = "Ingressi";
            this.colIngressi.MaxWidth = 200;
            this.colIngressi.MinWidth = 60;
            this.colIngressi.Name = "colIngressi";
            this.colIngressi.ToolTip = "Ingressi";
            this.colIngressi.Visible = true;
            this.colIngressi.VisibleIndex = 12;
            this.colIngressi.Width = 120;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeleziona.Location = new System.Drawing.Point(704, 176);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(32, 26);
            this.btnSeleziona.StyleController = this.scEdit;
            this.btnSeleziona.TabIndex = 1;
            this.btnSeleziona.ToolTip = "Seleziona il centralino";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // pnlRicerca
            // 
            this.pnlRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRicerca.Controls.Add(this.cmbArchivi);
            this.pnlRicerca.Controls.Add(this.labelControl4);
            this.pnlRicerca.Controls.Add(this.cmbMarca);
            this.pnlRicerca.Controls.Add(this.labelControl3);
            this.pnlRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlRicerca.Name = "pnlRicerca";
            this.pnlRicerca.Size = new System.Drawing.Size(736, 30);
            this.pnlRicerca.TabIndex = 0;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(70, 5);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
            this.cmbArchivi.StyleController = this.scEdit;
            this.cmbArchivi.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(5, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.StyleController = this.scLabel;
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(530, 5);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(200, 20);
            this.cmbMarca.StyleController = this.scEdit;
            this.cmbMarca.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(465, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.StyleController = this.scLabel;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Marca";
            // 
            // pnlMessage
            // 
            this.pnlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMessage.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMessage.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.pnlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnlMessage.Appearance.Options.UseBackColor = true;
            this.pnlMessage.Appearance.Options.UseBorderColor = true;
            this.pnlMessage.Appearance.Options.UseFont = true;
            this.pnlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Location = new System.Drawing.Point(2, 24);
            this.pnlMessage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(736, 234);
            this.pnlMessage.TabIndex = 1;
            this.pnlMessage.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(10, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(716, 214);
            this.lblMessage.StyleController = this.scEdit;
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Nessun centralino disponibile.";
            // 
            // ctrlCentralino
            // 
            this.ctrlCentralino.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralino.Appearance.Options.UseBackColor = true;
            this.ctrlCentralino.AutoScroll = true;
            this.ctrlCentralino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralino.Controls.Add(this.pnlOggetto);
            this.ctrlCentralino.Controls.Add(this.pnlAmplificatoreTesta);
            this.ctrlCentralino.Image = ResImageDataElement.Centralino;
            this.ctrlCentralino.Location = new System.Drawing.Point(10, 276);
            this.ctrlCentralino.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlCentralino.Name = "ctrlCentralino";
            this.ctrlCentralino.Size = new System.Drawing.Size(740, 234);
            this.ctrlCentralino.TabIndex = 1;
            this.ctrlCentralino.Title = "Centralino";
            // 
            // pnlOggetto
            // 
            this.pnlOggetto.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOggetto.Appearance.Options.UseBackColor = true;
            this.pnlOggetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOggetto.Location = new System.Drawing.Point(10, 40);
            this.pnlOggetto.Name = "pnlOggetto";
            this.pnlOggetto.PanelLineStyleController = null;
            this.pnlOggetto.Size = new System.Drawing.Size(350, 180);
            this.pnlOggetto.TabIndex = 0;
            this.pnlOggetto.Title = "Oggetto";
            this.pnlOggetto.TitleStyleController = null;
            this.pnlOggetto.UseDefaultStyle = true;
            // 
            // pnlAmplificatoreTesta
            // 
            this.pnlAmplificatoreTesta.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlAmplificatoreTesta.Appearance.Options.UseBackColor = true;
            this.pnlAmplificatoreTesta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAmplificatoreTesta.Location = new System.Drawing.Point(380, 40);
            this.pnlAmplificatoreTesta.Name = "pnlAmplificatoreTesta";
            this.pnlAmplificatoreTesta.PanelLineStyleController = null;
            this.pnlAmplificatoreTesta.Size = new System.Drawing.Size(350, 180);
            this.pnlAmplificatoreTesta.TabIndex = 1;
            this.pnlAmplificatoreTesta.Title = "Amplificatore di testa";
            this.pnlAmplificatoreTesta.TitleStyleController = null;
            this.pnlAmplificatoreTesta.UseDefaultStyle = true;
            // 
            // CtrlCentralinoTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlCentralinoTV";
            this.Size = new System.Drawing.Size(760, 520);
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scSottotitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).EndInit();
            this.pnlSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).EndInit();
            this.pnlRicerca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.ctrlCentralino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
