/*
 * Lists signal switches from the product archives in a grid and narrows them by archive, brand,
 * number of derived outputs and TV input. LoadData prepares the shared filter object and syncs the
 * combo boxes to it, then calls LoadSwitch, which fetches, filters and binds the list. Each filter
 * control's change handler writes its value into that same filter and calls LoadSwitch again.
 * While code sets a combo value, that combo's handler is detached, so the change does not start a
 * second reload. The chosen switch survives a reload when an equal record is still in the new
 * list.
 */
using ADF;
using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelControlStyle = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca {
    /// <summary>
    /// The archive and brand controls take part only when Core.IsCyvelia is true; otherwise the
    /// archive comes from DataStoreManager.OrigineArchivi.
    /// </summary>
    public class CtrlCercaSwitchRadiale : CtrlBaseCerca {
        #region  Variabili
        /// <summary>
        /// Container that the designer passes to the two PanelControlStyle panels. Dispose releases
        /// it, and with it every component added to it.
        /// </summary>
        private IContainer components;
        private PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Titled panel holding the grid and the two action buttons, which are anchored to its
        /// bottom edge.
        /// </summary>
        private PanelControlStyle pnlElenco;
        private SimpleButton btnSeleziona;
        private SimpleButton btnVisualizzaDettagli;
        /// <summary>
        /// Grid that shows the filtered list. LoadSwitch replaces its DataSource on each reload,
        /// and its DoubleClick handler selects the row under the mouse.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Check column bound to the Selezionato property, which LoadSwitch sets so that at most
        /// one row shows as checked.
        /// </summary>
        private GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkSelezionato;
        private GridColumn colArchivio;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbArchivio;
        private GridColumn colCodice;
        private GridColumn colMarca;
        private GridColumn colDescrizione;
        private GridColumn colNumeroIngressiSAT;
        private GridColumn colNumeroUsciteDerivate;
        private GridColumn colIngressoTVPresente;
        private GridColumn colTipoUscita;
        private GridColumn colControlloAutomaticoGuadagno;
        private GridColumn colAttenuazioneDerivazioneSAT;
        private GridColumn colAttenuazionePassaggioSAT;
        private GridColumn colGuadagnoDerivazioneTV;
        private GridColumn colAttenuazionePassaggioTV;
        /// <summary>
        /// Compare mode for the output count. Its item values 0 and 1 match the indices that the
        /// handler casts to Filtro.CompareValue.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
        /// <summary>
        /// Output count spinner. Its value is cut to an int and stored in
        /// FiltroSwitch.NumeroUscite, and LoadData raises its MinValue to the filter's starting
        /// count.
        /// </summary>
        private SpinEdit seNumeroMinimoUscite;
        private LabelControl labelControl2;
        private PanelControl pnlContenitore;
        private PanelControl pnlBanda;
        /// <summary>
        /// Holds the archive and brand combos. The constructor shows it only when Core.IsCyvelia is
        /// true.
        /// </summary>
        private PanelControl pnlArchivioMarca;
        /// <summary>
        /// Archive combo, filled in the constructor. Its SelectedIndex is read back as an
        /// ArchiviWizard value.
        /// </summary>
        private ImageComboBoxEdit cmbArchivi;
        private LabelControl labelControl4;
        /// <summary>
        /// Brand combo, refilled by LoadData. Its display text becomes filtro.Marca.
        /// </summary>
        private ImageComboBoxEdit cmbMarca;
        private LabelControl labelControl5;
        private PanelControlStyle pnlParametriRicerca;
        #endregion Variabili

        #region  Costruttori
        /// <summary>
        /// InitializeComponent must run first, because the lines after it use pnlArchivioMarca and
        /// cmbArchivi, which it creates.
        /// </summary>
        public CtrlCercaSwitchRadiale() {
            this.InitializeComponent();
            this.pnlArchivioMarca.Visible = Core.IsCyvelia;
            if (Core.IsCyvelia) {
                // The archive combo is filled only in this mode, which is also the only mode in
                // which LoadData and LoadSwitch read its index.
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            // Points this control's help at the shared CtrlCerca help entry.
            this.helpFile = HelpFiles.CtrlCerca;
        }
        #endregion

        #region  Proprietà
        /// <summary>
        /// Returns the header text, which InitializeComponent sets to "SWITCH".
        /// </summary>
        public string GetTitle() {
            return this.ctrlHeader.Titolo;
        }

        /// <summary>
        /// Null when nothing is selected, or when the selected element is not a DeSwitch.
        /// </summary>
        public DeSwitch SwitchSelezionato {
            get { return this.dataElementSelezionato as DeSwitch; }
        }
        #endregion

        #region  Metodi Privati
        public override void LoadData() {
            // A missing filter gets a fresh FiltroSwitch; a filter of any other type fails the
            // check below and nothing is loaded.
            if (this.filtro == null)
                this.filtro = new FiltroSwitch();
            // The pattern match binds filtroSwitch for the spinner and the compare combo. The
            // archive and brand steps work through the base filtro.
            if (this.filtro is FiltroSwitch filtroSwitch) {

                // The spinner's minimum becomes the filter's current output count, so the user
                // cannot go below the starting value.
                this.seNumeroMinimoUscite.Properties.MinValue = filtroSwitch.NumeroUscite;

                //Metto off per azzerare SelectedIndexChanged
                this.cmbCompare.SelectedIndexChanged -= this.cmbCompare_SelectedIndexChanged;
                // The combo index is the CompareValue's integer value, so the item order in the
                // combo must follow the enum's order.
                this.cmbCompare.SelectedIndex = (int)filtroSwitch.CompareCriteriaNumeroUscite;
                // Once the handler is reattached, later user picks in cmbCompare write to the
                // filter and reload again.
                this.cmbCompare.SelectedIndexChanged += this.cmbCompare_SelectedIndexChanged;
                if (Core.IsCyvelia) {
                    //Metto off per azzerare SelectedIndexChanged
                    this.cmbArchivi.SelectedIndexChanged -= this.cmbArchivi_SelectedIndexChanged;
                    // The index is cast back to ArchiviWizard in LoadSwitch, so the combo items
                    // must keep the enum's order.
                    this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;

                    // The designer never wires this handler, so archive changes cause a reload
                    // only after LoadData has run once.
                    this.cmbArchivi.SelectedIndexChanged += this.cmbArchivi_SelectedIndexChanged;
                    // The brand list is built from the DaImpianto switches, not from the archive
                    // chosen in cmbArchivi. Setting the brand to Tutte makes LoadSwitch show every
                    // brand.
                    ComboFiller.FillComboMarca<DeSwitch>(DataStoreManager.GetSwitches(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, ResCtrlCercaCommon.Tutte);
                    // Tutte is written to the filter after the combo is filled. LoadSwitch then
                    // copies it into cmbMarca with the handler detached, so each LoadData resets
                    // the brand filter to all brands.
                    this.filtro.Marca = ResCtrlCercaCommon.Tutte;
                }
                // A single reload runs at the end, after the combos and the filter agree, so the
                // grid is built once per LoadData.
                this.LoadSwitch();
            }
        }

        /// <summary>
        /// Steps run in this order: pick the archive source, filter by brand, keep radial switches
        /// that pass the TV rule, filter by output count, restore the selection, then bind. Every
        /// filter handler ends in this method.
        /// </summary>
        private void LoadSwitch() {
            // Default source, used as is unless Core.IsCyvelia is true.
            ArchiviWizard origine = DataStoreManager.OrigineArchivi;
            if (Core.IsCyvelia) {
                // In this mode the archive chosen in the combo replaces the default archive.
                origine = (ArchiviWizard)cmbArchivi.SelectedIndex;
                //Metto off per azzerare EditValueChanged
                this.cmbMarca.EditValueChanged -= this.cmbMarca_EditValueChanged;
                // This is the first place the brand handler is attached; the designer code never
                // wires it.
                this.cmbMarca.EditValue = this.filtro.Marca;
                // The detach, set and reattach pattern stops the assignment above from re-entering
                // LoadSwitch. Changes made by the user still reach the handler.
                this.cmbMarca.EditValueChanged += this.cmbMarca_EditValueChanged;
            }
            // The result is a list, because FindAll and Count are used on it. The variable is
            // later replaced by the filtered list.
            var switches = DataStoreManager.GetSwitches(origine, this.documento);

            // The brand filter is skipped when the brand is empty or Tutte.
            if (Core.IsCyvelia)
                if (!string.IsNullOrEmpty(this.filtro.Marca))
                    if (this.filtro.Marca != ResCtrlCercaCommon.Tutte)
                        switches = switches.FindAll(x => x.Marca == this.filtro.Marca);

            FiltroSwitch filtroSwitch;

            // This cast result drives the output count test below.
            filtroSwitch = this.filtro as FiltroSwitch;
            // Only plain switch configurations pass. A switch with a TV input always passes; one
            // without passes only when the installation is not TV. Example: IsTV true,
            // IngressoTVPresente false, so false == true gives false and the switch is excluded.
            var filtered = switches.Where(x => x.TipoConfigurazione == DeSwitch.TipiConfigurazione.RADIALE)
                .Where(x => { return x.IngressoTVPresente ? true : x.IngressoTVPresente == this.documento.Impianto.IsTV; });

            // An output count of zero turns off the output filter whatever the compare mode.
            if (filtroSwitch.NumeroUscite > 0) {
                // Only EqualTo and GreaterThanOrEqualTo are handled. Any other CompareValue leaves
                // the list unfiltered by count.
                if (filtroSwitch.CompareCriteriaNumeroUscite == Applicazione.Archivi.Filtri.Filtro.CompareValue.EqualTo) {
                    // Example: with n = 4, only switches with exactly 4 derived outputs stay.
                    filtered = filtered.Where(x => x.NumeroUsciteDerivate == filtroSwitch.NumeroUscite);
                } else if (filtroSwitch.CompareCriteriaNumeroUscite == Applicazione.Archivi.Filtri.Filtro.CompareValue.GreaterThanOrEqualTo) {
                    // "< n == false" means ">= n". Example: with n = 4, a switch with 6 derived
                    // outputs stays and one with 3 is dropped.
                    filtered = filtered.Where(x => x.NumeroUsciteDerivate < filtroSwitch.NumeroUscite == false);
                }
            }

            // ToList runs the deferred Where chain once, so the selection loop and the grid share
            // the same list.
            switches = filtered.ToList();

            // Stays null unless a record in the new list equals the previous selection.
            DataElement newDataElementSelezionato = null;

            // Only the first record equal to the previous selection is checked and every other
            // check is cleared. If the selection was filtered out, the selection becomes null.
            foreach (var swtch in switches) {
                // The match depends on DeSwitch.Equals. The null check keeps only the first of
                // several equal records.
                if (swtch.Equals(this.dataElementSelezionato) && newDataElementSelezionato == null) {
                    swtch.Selezionato = true;
                    newDataElementSelezionato = swtch;
                } else {
                    swtch.Selezionato = false; ;
                }
            }

            // Overwritten on every reload, so SwitchSelezionato returns only a selection that
            // survived the current filters.
            this.dataElementSelezionato = newDataElementSelezionato;

            this.gridCtrl.DataSource = null;
            this.gridCtrl.DataSource = switches;
            // DataSource is the list just built, so the grid stays enabled; the buttons follow
            // whether the list has rows.
            this.gridCtrl.Enabled = this.gridCtrl.DataSource != null;
            // With zero rows neither button can act, so the click handlers do not run while the
            // grid is empty.
            this.btnSeleziona.Enabled = switches.Count > 0;
            this.btnVisualizzaDettagli.Enabled = switches.Count > 0;
        }
        #endregion Metodi Privati

        #region Eventi Controlli
        /// <summary>
        /// LoadSwitch reads the archive straight from the combo's index, not from the filter, so no
        /// value is stored here.
        /// </summary>
        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e) {
            LoadSwitch();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e) {
            // The filter stores the combo's display text, which LoadSwitch compares with Marca and
            // with Tutte.
            this.filtro.Marca = this.cmbMarca.Text;
            LoadSwitch();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e) {
            // Both buttons are disabled on an empty list, so a focused row is normally present
            // here.
            var focusedSwitch = this.gridView.GetFocusedRow() as DeSwitch;
            // Shows the focused row, which can differ from the row checked as the selection.
            SwitchHelper.Visualizza(this.documento, focusedSwitch, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e) {
            // SelezionaFocusedRow is not defined in this class. The button and the double-click
            // both go through it with the same grid.
            this.SelezionaFocusedRow(gridCtrl);
        }

        private void gridCtrlSwitch_DoubleClick(object sender, EventArgs e) {
            // The screen mouse position is turned into grid coordinates, so a double-click on a
            // row selects it and one on the header or an empty area does nothing.
            Point p = this.gridCtrl.PointToClient(System.Windows.Forms.Control.MousePosition);
            // CalcHitInfo works in the grid's client coordinates, which is why the mouse position
            // is converted above.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridView.CalcHitInfo(p);
            if (info.InRow) { SelezionaFocusedRow(gridCtrl); }
        }
        /// <summary>
        /// The "0.00" mask allows fractions, but the cast to int drops them: 3.7 becomes 3.
        /// </summary>
        private void seNumeroMinimoUscite_EditValueChanged(object sender, EventArgs e) {
            ((FiltroSwitch)this.filtro).NumeroUscite = (int)seNumeroMinimoUscite.Value;
            // Every value change reloads the list, including each step made with the spin buttons.
            LoadSwitch();
        }

        /// <summary>
        /// The index is cast straight to CompareValue: 0 for "=", 1 for "&gt;=".
        /// </summary>
        private void cmbCompare_SelectedIndexChanged(object sender, EventArgs e) {
            ((FiltroSwitch)this.filtro).CompareCriteriaNumeroUscite = (Filtro.CompareValue)cmbCompare.SelectedIndex;
            // Example: picking ">=" gives index 1, stored as GreaterThanOrEqualTo, so LoadSwitch
            // keeps switches with at least NumeroUscite derived outputs.
            LoadSwitch();
        }

        #endregion Eventi Controlli

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Child components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing) {
                if (components != null) components.Dispose();
            }
            // The base class is disposed on both paths, after the child components.
            base.Dispose(disposing);
        }
        /// <summary>
        /// The column FieldNames bind to DeSwitch properties by name. cmbCompare starts at value 1
        /// and the spinner allows 0 to 99. The cmbArchivi and cmbMarca handlers are not wired here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new PanelControlStyle(this.components);
            this.gridCtrl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbArchivio = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroIngressiSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroUsciteDerivate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIngressoTVPresente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoUscita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlloAutomaticoGuadagno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazioneDerivazioneSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazionePassaggioSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuadagnoDerivazioneTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazionePassaggioTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCompare = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroMinimoUscite = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new PanelControlStyle(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).BeginInit();
            this.pnlBanda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(239)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.styleLabelWarning.Appearance.Options.UseFont = true;
            this.styleLabelWarning.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 52);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1276, 563);
            this.pnlMain.TabIndex = 10;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridCtrl);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(0, 0);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(1280, 559);
            this.pnlElenco.TabIndex = 5;
            this.pnlElenco.Title = "ELENCO SWITCH";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = false;
            // 
            // gridCtrl
            // 
            this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl.Location = new System.Drawing.Point(3, 8);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkSelezionato,
            this.repCmbArchivio});
            this.gridCtrl.Size = new System.Drawing.Size(1274, 500);
            this.gridCtrl.TabIndex = 9;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridCtrl.DoubleClick += new System.EventHandler(this.gridCtrlSwitch_DoubleClick);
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
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.colNumeroIngressiSAT,
            this.colNumeroUsciteDerivate,
            this.colIngressoTVPresente,
            this.colTipoUscita,
            this.colControlloAutomaticoGuadagno,
            this.colAttenuazioneDerivazioneSAT,
            this.colAttenuazionePassaggioSAT,
            this.colGuadagnoDerivazioneTV,
            this.colAttenuazionePassaggioTV});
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
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelezionato.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelezionato.Caption = "";
            this.colSelezionato.ColumnEdit = this.repChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle.Left | DevExpress.XtraGrid.Columns.FixedStyle.Far);
            this.colSelezionato.MaxWidth = 45;
            this.colSelezionato.MinWidth = 45;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 45;
            // 
            // repChkSelezionato
            // 
            this.repChkSelezionato.AutoHeight = false;
            this.repChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repChkSelezionato.ImageOptions.ImageChecked = global::Applicazione.ResComuni.Check;
            this.repChkSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Uncheck;
            this.repChkSelezionato.Name = "repChkSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.AppearanceHeader.Options.UseTextOptions = true;
            this.colArchivio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArchivio.Caption = "";
            this.colArchivio.ColumnEdit = this.repCmbArchivio;
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 20;
            this.colArchivio.MinWidth = 20;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 20;
            // 
            // repCmbArchivio
            // 
            this.repCmbArchivio.AutoHeight = false;
            this.repCmbArchivio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbArchivio.Name = "repCmbArchivio";
            // 
            // colCodice
            // 
            this.colCodice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 100;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.AppearanceHeader.Options.UseTextOptions = true;
            this.colMarca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 100;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 100;
            // 
            // colDescrizione
            // 
            this.colDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 230;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 230;
            // 
            // colNumeroIngressiSAT
            // 
            this.colNumeroIngressiSAT.AppearanceCell.Options.UseTextOptions = true;
            this.colNumeroIngressiSAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumeroIngressiSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumeroIngressiSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumeroIngressiSAT.Caption = "N°Ingr.SAT";
            this.colNumeroIngressiSAT.DisplayFormat.FormatString = "0.00";
            this.colNumeroIngressiSAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNumeroIngressiSAT.FieldName = "NumeroIngressiSAT";
            this.colNumeroIngressiSAT.MaxWidth = 100;
            this.colNumeroIngressiSAT.MinWidth = 55;
            this.colNumeroIngressiSAT.Name = "colNumeroIngressiSAT";
            this.colNumeroIngressiSAT.ToolTip = "Impostare il canale di quadro";
            this.colNumeroIngressiSAT.Visible = true;
            this.colNumeroIngressiSAT.VisibleIndex = 5;
            this.colNumeroIngressiSAT.Width = 60;
            // 
            // colNumeroUsciteDerivate
            // 
            this.colNumeroUsciteDerivate.AppearanceCell.Options.UseTextOptions = true;
            this.colNumeroUsciteDerivate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumeroUsciteDerivate.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumeroUsciteDerivate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumeroUsciteDerivate.Caption = "N°Uscite D.";
            this.colNumeroUsciteDerivate.DisplayFormat.FormatString = "0.00";
            this.colNumeroUsciteDerivate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNumeroUsciteDerivate.FieldName = "NumeroUsciteDerivate";
            this.colNumeroUsciteDerivate.MaxWidth = 100;
            this.colNumeroUsciteDerivate.MinWidth = 55;
            this.colNumeroUsciteDerivate.Name = "colNumeroUsciteDerivate";
            this.colNumeroUsciteDerivate.ToolTip = "Numero uscite derivate";
            this.colNumeroUsciteDerivate.Visible = true;
            this.colNumeroUsciteDerivate.VisibleIndex = 6;
            this.colNumeroUsciteDerivate.Width = 60;
            // 
            // colIngressoTVPresente
            // 
            this.colIngressoTVPresente.AppearanceCell.Options.UseTextOptions = true;
            this.colIngressoTVPresente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIngressoTVPresente.AppearanceHeader.Options.UseTextOptions = true;
            this.colIngressoTVPresente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIngressoTVPresente.Caption = "Ing.TV      ";
            this.colIngressoTVPresente.FieldName = "IngressoTVPresente";
            this.colIngressoTVPresente.MaxWidth = 80;
            this.colIngressoTVPresente.MinWidth = 80;
            this.colIngressoTVPresente.Name = "colIngressoTVPresente";
            this.colIngressoTVPresente.ToolTip = "Ingresso TV presente";
            this.colIngressoTVPresente.Visible = true;
            this.colIngressoTVPresente.VisibleIndex = 7;
            this.colIngressoTVPresente.Width = 80;
            // 
            // colTipoUscita
            // 
            this.colTipoUscita.AppearanceCell.Options.UseTextOptions = true;
            this.colTipoUscita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipoUscita.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipoUscita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipoUscita.Caption = "Tipo Uscita";
            this.colTipoUscita.FieldName = "TipoUscita";
            this.colTipoUscita.MaxWidth = 300;
            this.colTipoUscita.MinWidth = 130;
            this.colTipoUscita.Name = "colTipoUscita";
            this.colTipoUscita.ToolTip = "Tipo Uscita";
            this.colTipoUscita.Visible = true;
            this.colTipoUscita.VisibleIndex = 8;
            this.colTipoUscita.Width = 130;
            // 
            // colControlloAutomaticoGuadagno
            // 
            this.colControlloAutomaticoGuadagno.AppearanceCell.Options.UseTextOptions = true;
            this.colControlloAutomaticoGuadagno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colControlloAutomaticoGuadagno.AppearanceHeader.Options.UseTextOptions = true;
            this.colControlloAutomaticoGuadagno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colControlloAutomaticoGuadagno.Caption = "Contr Aut.G";
            this.colControlloAutomaticoGuadagno.FieldName = "ControlloAutomaticoGuadagnoPresente";
            this.colControlloAutomaticoGuadagno.MaxWidth = 100;
            this.colControlloAutomaticoGuadagno.MinWidth = 75;
            this.colControlloAutomaticoGuadagno.Name = "colControlloAutomaticoGuadagno";
            this.colControlloAutomaticoGuadagno.ToolTip = "Controllo automatico guadagno";
            this.colControlloAutomaticoGuadagno.Visible = true;
            this.colControlloAutomaticoGuadagno.VisibleIndex = 9;
            this.colControlloAutomaticoGuadagno.Width = 75;
            // 
            // colAttenuazioneDerivazioneSAT
            // 
            this.colAttenuazioneDerivazioneSAT.AppearanceCell.Options.UseTextOptions = true;
            this.colAttenuazioneDerivazioneSAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazioneDerivazioneSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuazioneDerivazioneSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazioneDerivazioneSAT.Caption = "Att.D.SAT";
            this.colAttenuazioneDerivazioneSAT.FieldName = "AttenuazioneDerivazioneSAT";
            this.colAttenuazioneDerivazioneSAT.MaxWidth = 80;
            this.colAttenuazioneDerivazioneSAT.MinWidth = 80;
            this.colAttenuazioneDerivazioneSAT.Name = "colAttenuazioneDerivazioneSAT";
            this.colAttenuazioneDerivazioneSAT.ToolTip = "Attenuazione derivazione SAT";
            this.colAttenuazioneDerivazioneSAT.Visible = true;
            this.colAttenuazioneDerivazioneSAT.VisibleIndex = 10;
            this.colAttenuazioneDerivazioneSAT.Width = 80;
            // 
            // colAttenuazionePassaggioSAT
            // 
            this.colAttenuazionePassaggioSAT.AppearanceCell.Options.UseTextOptions = true;
            this.colAttenuazionePassaggioSAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazionePassaggioSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuazionePassaggioSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazionePassaggioSAT.Caption = "Att.P.SAT";
            this.colAttenuazionePassaggioSAT.FieldName = "AttenuazionePassaggioSAT";
            this.colAttenuazionePassaggioSAT.MaxWidth = 80;
            this.colAttenuazionePassaggioSAT.MinWidth = 80;
            this.colAttenuazionePassaggioSAT.Name = "colAttenuazionePassaggioSAT";
            this.colAttenuazionePassaggioSAT.ToolTip = "Attenuazione passaggio SAT";
            this.colAttenuazionePassaggioSAT.Visible = true;
            this.colAttenuazionePassaggioSAT.VisibleIndex = 11;
            this.colAttenuazionePassaggioSAT.Width = 80;
            // 
            // colGuadagnoDerivazioneTV
            // 
            this.colGuadagnoDerivazioneTV.AppearanceCell.Options.UseTextOptions = true;
            this.colGuadagnoDerivazioneTV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGuadagnoDerivazioneTV.AppearanceHeader.Options.UseTextOptions = true;
            this.colGuadagnoDerivazioneTV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGuadagnoDerivazioneTV.Caption = "Guad.D.TV";
            this.colGuadagnoDerivazioneTV.FieldName = "GuadagnoDerivazioneTV";
            this.colGuadagnoDerivazioneTV.MaxWidth = 80;
            this.colGuadagnoDerivazioneTV.MinWidth = 80;
            this.colGuadagnoDerivazioneTV.Name = "colGuadagnoDerivazioneTV";
            this.colGuadagnoDerivazioneTV.ToolTip = "Guadagno derivazione TV";
            this.colGuadagnoDerivazioneTV.Visible = true;
            this.colGuadagnoDerivazioneTV.VisibleIndex = 12;
            this.colGuadagnoDerivazioneTV.Width = 80;
            // 
            // colAttenuazionePassaggioTV
            // 
            this.colAttenuazionePassaggioTV.AppearanceCell.Options.UseTextOptions = true;
            this.colAttenuazionePassaggioTV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazionePassaggioTV.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuazionePassaggioTV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuazionePassaggioTV.Caption = "Att.P.TV";
            this.colAttenuazionePassaggioTV.FieldName = "AttenuazionePassaggioTV";
            this.colAttenuazionePassaggioTV.MaxWidth = 80;
            this.colAttenuazionePassaggioTV.MinWidth = 80;
            this.colAttenuazionePassaggioTV.Name = "colAttenuazionePassaggioTV";
            this.colAttenuazionePassaggioTV.ToolTip = "Attenuazione passaggio TV";
            this.colAttenuazionePassaggioTV.Visible = true;
            this.colAttenuazionePassaggioTV.VisibleIndex = 13;
            this.colAttenuazionePassaggioTV.Width = 80;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(119, 519);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(154, 35);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 5;
            this.btnSeleziona.ToolTip = "Conferma selezione";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(1002, 519);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(154, 35);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 6;
            this.btnVisualizzaDettagli.ToolTip = "Visualizza dettagli";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // cmbCompare
            // 
            this.cmbCompare.EditValue = 1;
            this.cmbCompare.Location = new System.Drawing.Point(266, 17);
            this.cmbCompare.Name = "cmbCompare";
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("=", 0, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(">=", 1, 2)});
            this.cmbCompare.Size = new System.Drawing.Size(65, 20);
            this.cmbCompare.StyleController = this.styleEditStandard;
            this.cmbCompare.TabIndex = 3;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // seNumeroMinimoUscite
            // 
            this.seNumeroMinimoUscite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seNumeroMinimoUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Location = new System.Drawing.Point(197, 17);
            this.seNumeroMinimoUscite.Name = "seNumeroMinimoUscite";
            this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroMinimoUscite.Properties.Mask.EditMask = "0.00";
            this.seNumeroMinimoUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroMinimoUscite.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Size = new System.Drawing.Size(66, 20);
            this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
            this.seNumeroMinimoUscite.TabIndex = 2;
            this.seNumeroMinimoUscite.ToolTip = "Numero minimo uscite";
            this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(179, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Numero minimo di uscite derivate";
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.MinimumSize = new System.Drawing.Size(0, 52);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(1276, 52);
            this.ctrlHeader.TabIndex = 9;
            this.ctrlHeader.Titolo = "SWITCH";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlBanda);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(1280, 569);
            this.pnlContenitore.TabIndex = 10;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
            this.pnlBanda.Controls.Add(this.cmbCompare);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBanda.Location = new System.Drawing.Point(0, 559);
            this.pnlBanda.Name = "pnlBanda";
            this.pnlBanda.Size = new System.Drawing.Size(1280, 41);
            this.pnlBanda.TabIndex = 8;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 0);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(1280, 41);
            this.pnlArchivioMarca.TabIndex = 6;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(120, 8);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(80, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Tipologia Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMarca.Location = new System.Drawing.Point(334, 8);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(200, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(218, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Marca";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 600);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(1276, 559);
            this.pnlParametriRicerca.TabIndex = 8;
            this.pnlParametriRicerca.Title = "DATA ENTRY";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = false;
            // 
            // CtrlCercaSwitchRadiale
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaSwitchRadiale";
            this.Size = new System.Drawing.Size(1276, 615);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).EndInit();
            this.pnlBanda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
            this.pnlArchivioMarca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Codice generato da Progettazione Windows Form


	}
}
