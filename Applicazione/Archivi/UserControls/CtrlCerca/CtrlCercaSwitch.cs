/*
 * Lists the switches of one equipment archive in a grid and narrows them with the criteria held in
 * the inherited filter object, rebuilding the list each time a criterion changes. LoadData creates
 * a FiltroSwitch when none exists, copies its values into the editors and calls LoadSwitch, which
 * reads the archive, applies brand and filter conditions, restores the earlier selection and
 * rebinds the grid. Each editor handler writes its new value back into the filter and calls
 * LoadSwitch again, so the filter object is the state shared between the controls and the query.
 * The archive and brand selectors appear only when Global.Core.IsCyvelia is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;
using Applicazione.Language;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// Relies on members inherited from CtrlBaseCerca: filtro, documento, dataElementSelezionato,
    /// helpFile, SelezionaFocusedRow and the style controllers that InitializeComponent configures.
    /// The filter object is the one read by every query and written by every editor handler.
    /// </summary>
    public class CtrlCercaSwitch : ADF.UserControls.CtrlBaseCerca
    {
        /// <summary>
        /// InitializeComponent has to run first because every later line uses controls it creates.
        /// The constructor loads no data, so the grid stays empty until a caller runs LoadData.
        /// </summary>
        public CtrlCercaSwitch() : base()
        {
            InitializeComponent();
            this.helpFile = Applicazione.Resources.HelpFiles.CtrlCerca;
            // The archive and brand panel and its archive combo are set up only in the Cyvelia
            // case, and every later use of cmbArchivi and cmbMarca is guarded by the same flag.
            this.pnlArchivioMarca.Visible = Applicazione.Global.Core.IsCyvelia;
            if( Applicazione.Global.Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi( this.cmbArchivi );
            }
            // The double-click handler is attached here rather than in InitializeComponent, which
            // wires only the two buttons and the count and compare editors.
            this.gridSwitches.GridControl.DoubleClick += new EventHandler(gridCtrlSwitch_DoubleClick);
            this.gridSwitches.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
            return;
        }

        /// <summary>
        /// Returns whatever the header's Titolo holds. Within this class only InitializeComponent
        /// assigns it, with its designer text.
        /// </summary>
        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }

        /// <summary>
        /// Null when nothing is selected or when the inherited selected element is not a DeSwitch,
        /// because of the "as" cast.
        /// </summary>
        public DeSwitch SwitchSelezionato
        {
            get
            {
                return this.dataElementSelezionato as DeSwitch;
            }
        }

        /// <summary>
        /// Sets the editors before querying, so that LoadSwitch reads a state that is consistent
        /// everywhere. If filtro already holds an object that is not a FiltroSwitch, the cast
        /// yields null and nothing else happens: the editors and the grid keep their previous
        /// contents.
        /// </summary>
        public override void LoadData()
        {
            // The filter is created only once, so criteria kept from an earlier call survive a
            // reload.
            if( this.filtro == null)
            {
                this.filtro = new FiltroSwitch();
            }

            FiltroSwitch filtroSw = this.filtro as FiltroSwitch;
            if( filtroSw != null)
            {
                // Each handler is detached while its editor is set from code and attached again
                // afterwards, so the assignment neither writes back into the filter nor starts a
                // reload before all editors hold their values.
                this.seNumeroMinimoUscite.EditValueChanged -= new EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
                // Raising the spinner's minimum to the filter's starting count stops the user from
                // going below it. The designer range is 0 to 999.
                this.seNumeroMinimoUscite.Properties.MinValue = filtroSw.NumeroUscite;
                this.seNumeroMinimoUscite.EditValue = filtroSw.NumeroUscite;
                this.seNumeroMinimoUscite.EditValueChanged += new EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
                this.cmbCompare.SelectedIndexChanged -= new EventHandler(this.cmbCompare_SelectedIndexChanged);
                // The combo index is cast to and from CompareValue, so the item order in the combo
                // must match the enum's numbering.
                this.cmbCompare.SelectedIndex = (int)filtroSw.CompareCriteriaNumeroUscite;
                this.cmbCompare.SelectedIndexChanged += new EventHandler(this.cmbCompare_SelectedIndexChanged);
                if( Applicazione.Global.Core.IsCyvelia )
                {
                    // The archive and brand handlers are attached only here. Removing an absent
                    // handler does nothing, so the first call simply subscribes them.
                    this.cmbArchivi.SelectedIndexChanged -= new EventHandler(this.cmbArchivi_SelectedIndexChanged);
                    // This assumes the combo items follow the ArchiviWizard numbering, because the
                    // enum value is used as an index.
                    this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                    this.cmbArchivi.SelectedIndexChanged += new EventHandler(this.cmbArchivi_SelectedIndexChanged);
                    // The brand list is built from the archive for ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA,
                    // and the brand filter is then reset to "all" on every LoadData.
                    ComboFiller.FillComboMarca<DeSwitch>( DataStoreManager.GetSwitches( ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, ResCtrlCercaCommon.Tutte);
                    this.filtro.Marca = ResCtrlCercaCommon.Tutte;
                }
                // Runs once with every editor already synced. In the Cyvelia case it copies the
                // brand that was just reset into cmbMarca with that combo's handler detached, so
                // no second reload is triggered.
                this.LoadSwitch();
            }
            return;
        }

        /// <summary>
        /// Called by LoadData and by every editor handler. Each call fetches the full list again
        /// and restarts the panel title from ResStringheCtrlCerca.ElencoSwitch, so no earlier
        /// filtering or title suffix carries over between calls.
        /// </summary>
        private void LoadSwitch()
        {
            ArchiviWizard origine = DataStoreManager.OrigineArchivi;
            if( Applicazione.Global.Core.IsCyvelia)
            {
                // In the Cyvelia case the archive chosen in the combo replaces the default origin
                // for this query.
                origine = (ArchiviWizard)this.cmbArchivi.SelectedIndex;
                // The brand combo is synced to the filter with its handler detached, because that
                // handler would call LoadSwitch again.
                this.cmbMarca.EditValueChanged -= new EventHandler(this.cmbMarca_EditValueChanged);
                this.cmbMarca.EditValue = this.filtro.Marca;
                this.cmbMarca.EditValueChanged += new EventHandler(this.cmbMarca_EditValueChanged);
            }
            // The brand restriction below runs on this freshly fetched list. FindAll builds its
            // result at once, while the conditions that follow are only queued until ToList.
            List<DeSwitch> lista = DataStoreManager.GetSwitches( origine, this.documento);

            if( Applicazione.Global.Core.IsCyvelia)
            {
                // An empty brand or the "all" entry leaves the list unfiltered, and any other text
                // must match DeSwitch.Marca exactly.
                if( !String.IsNullOrEmpty(this.filtro.Marca))
                {
                    if( this.filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        lista = lista.FindAll(x => { return x.Marca == this.filtro.Marca; });
                    }
                }
            }

            // The conditions below are chained as deferred Where clauses, which run only when
            // ToList materialises the list. The panel title gets one suffix for each active
            // condition, starting from the base caption.
            IEnumerable<DeSwitch> tmpList = lista;
            this.pnlElenco.Title = ResStringheCtrlCerca.ElencoSwitch;

            FiltroSwitch filtroSw = this.filtro as FiltroSwitch;
            if( filtroSw != null)
            {
                if( filtroSw.SoloPassanti)
                {
                    tmpList = tmpList.Where(x => { return !x.IsTerminale; });
                    this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.Passanti;
                }

                // No title suffix is added here. If SoloPassanti and SoloTerminali are both set,
                // an item would need IsTerminale both false and true, so the result is empty.
                if( filtroSw.SoloTerminali)
                {
                    tmpList = tmpList.Where(x => { return x.IsTerminale; });
                }

                if( filtroSw.FiltraPerTipo)
                {
                    tmpList = tmpList.Where(x => { return x.TipoUscita == filtroSw.TipoUscita; });
                    // A TipoUscita outside these three cases still filters the list but leaves the
                    // title unchanged.
                    switch( filtroSw.TipoUscita)
                    {
                        case DeSwitch.TipiUscita.SCR :
                            this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.SCR;
                            break;
                        case DeSwitch.TipiUscita.STANDARD:
                            this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.Standard;
                            break;
                        case DeSwitch.TipiUscita.IBRIDA:
                            this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.Ibridi;
                            break;
                    }
                }

                // WIDEBAND matches its own configuration only, like every other value; the
                // title gains a suffix only for RADIALE and
                // IN_CASCATA.
                if( filtroSw.Configurazione == DeSwitch.TipiConfigurazione.WIDEBAND)
                {
                    tmpList = tmpList.Where(x => { return x.TipoConfigurazione == filtroSw.Configurazione || x.TipoConfigurazione == DeSwitch.TipiConfigurazione.WIDEBAND; });
                }
                else
                {
                    tmpList = tmpList.Where(x => { return x.TipoConfigurazione == filtroSw.Configurazione; });
                }

                // The configuration condition above has no off case. Whatever Configurazione the
                // filter holds, only switches of that configuration remain.
                switch( filtroSw.Configurazione)
                {
                    case DeSwitch.TipiConfigurazione.RADIALE:
                        this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.ConfigurazioneRadiale;
                        break;
                    case DeSwitch.TipiConfigurazione.IN_CASCATA:
                        this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.ConfigurazioneCascata;
                        break;
                }

                if( filtroSw.SoloConTV)
                {
                    tmpList = tmpList.Where(x => { return x.IngressoTVPresente; });
                    this.pnlElenco.Title = this.pnlElenco.Title + ResStringheCtrlCerca.IngressoTV;
                }

                // A count of 0, the spinner's tooltip value, turns the output-count condition off.
                if( filtroSw.NumeroUscite > 0)
                {
                    // A CompareCriteriaNumeroUscite other than EQ or LT adds no condition, so the
                    // count is then ignored. For example, NumeroUscite 4 with EQ keeps only
                    // switches whose NumeroUsciteDerivate is 4. This condition adds no title
                    // suffix.
                    if( filtroSw.CompareCriteriaNumeroUscite == Filtri.Filtro.CompareValue.EQ)
                    {
                        tmpList = tmpList.Where(x => { return x.NumeroUsciteDerivate == filtroSw.NumeroUscite; });
                    }
                    else if( filtroSw.CompareCriteriaNumeroUscite == Filtri.Filtro.CompareValue.LT)
                    {
                        tmpList = tmpList.Where(x => { return x.NumeroUsciteDerivate >= filtroSw.NumeroUscite; });
                    }
                }

                // Only switches with at least the requested number of SCR frequencies are kept.
                // For example, a minimum of 4 keeps a switch with 8 and drops one with 2.
                if( filtroSw.FrequenzeMinimeSCR > 0)
                {
                    tmpList = tmpList.Where(x => {return x.NumeroFrequenzeSCR >= filtroSw.FrequenzeMinimeSCR;});
                    string lblElementi = String.Format(ResStringheCtrlCerca.NumeroSCR, filtroSw.FrequenzeMinimeSCR);
                    this.pnlElenco.Title = this.pnlElenco.Title + lblElementi;
                }
            }

            // Every queued lambda runs here, once for each item, reading filtroSw as it stands at
            // this moment.
            lista = tmpList.ToList();
            DeSwitch lastSelected = null;
            // Only the first item equal to the earlier selection is flagged, and every other item
            // is cleared. If the earlier selection was filtered out, the selection becomes null.
            foreach( DeSwitch deSw in lista)
            {
                if( deSw.Equals(this.dataElementSelezionato) && lastSelected == null)
                {
                    deSw.Selezionato = true;
                    lastSelected = deSw;
                }
                else
                {
                    deSw.Selezionato = false;
                }
            }

            // SwitchSelezionato reads this field. After a reload it therefore reports either the
            // matching item from the new list or null, never an object from the previous list.
            this.dataElementSelezionato = lastSelected;

            // Clearing DataSource before assigning the new list makes the grid rebind from
            // scratch.
            this.gridSwitches.GridControl.DataSource = null;
            this.gridSwitches.GridControl.DataSource = lista;
            // DataSource has just been set to a list, so this evaluates to true. The grid stays
            // enabled even when the list is empty, and only the buttons react to the count.
            this.gridSwitches.GridControl.Enabled = (this.gridSwitches.GridControl.DataSource != null);
            // Both buttons act on the focused row, so they are turned off when the filtered list
            // is empty.
            this.btnSeleziona.Enabled = (lista.Count > 0);
            this.btnVisualizzaDettagli.Enabled = (lista.Count > 0);
            return;
        }

        /// <summary>
        /// The archive choice is not copied into the filter. LoadSwitch reads
        /// cmbArchivi.SelectedIndex directly, and the brand combo keeps the entries that LoadData
        /// built.
        /// </summary>
        void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadSwitch();
            return;
        }

        /// <summary>
        /// Attached only through LoadSwitch's detach and reattach pair, so brand edits are seen
        /// only after the first LoadSwitch in the Cyvelia case. It stores the combo's Text, which
        /// LoadSwitch then compares exactly against DeSwitch.Marca and against
        /// ResCtrlCercaCommon.Tutte.
        /// </summary>
        void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            this.filtro.Marca = this.cmbMarca.Text;
            this.LoadSwitch();
            return;
        }

        /// <summary>
        /// Works on the row that has focus, not on dataElementSelezionato. The row can therefore
        /// differ from the flagged selection.
        /// </summary>
        void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // The "as" cast gives null when no row is focused or the row is not a DeSwitch, and
            // that value is passed on unchanged.
            var swBT = this.gridSwitches.GridView.GetFocusedRow() as DeSwitch;
            SwitchHelper.Visualizza(this.documento, swBT, true);
            return;
        }

        /// <summary>
        /// Does the same as a double-click on a row: the inherited SelezionaFocusedRow receives the
        /// grid control and acts on its focused row.
        /// </summary>
        void btnSeleziona_Click(object sender, EventArgs e)
        {
            this.SelezionaFocusedRow(this.gridSwitches.GridControl);
            return;
        }

        void gridCtrlSwitch_DoubleClick(object sender, EventArgs e)
        {
            // The screen mouse position is converted to grid coordinates for the hit test, so a
            // double-click selects only on a row and not on headers or empty space.
            var rettangoloView = this.gridSwitches.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            var hi = this.gridSwitches.GridView.CalcHitInfo(rettangoloView);
            // InRow is false for column headers, the group panel and empty space below the rows,
            // so those double-clicks are ignored.
            if( hi.InRow)
            {
                this.SelezionaFocusedRow(this.gridSwitches.GridControl);
            }
            return;
        }

        /// <summary>
        /// The spinner mask is "n0", so the decimal value is a whole number and the cast to int
        /// loses nothing.
        /// </summary>
        void seNumeroMinimoUscite_EditValueChanged(object sender, EventArgs e)
        {
            ((FiltroSwitch)this.filtro).NumeroUscite = (int)(this.seNumeroMinimoUscite.Value);
            this.LoadSwitch();
            return;
        }

        /// <summary>
        /// Attached in InitializeComponent and detached by LoadData while the index is set from the
        /// filter. A change made by the user therefore writes the filter and reloads at once.
        /// </summary>
        void cmbCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((FiltroSwitch)this.filtro).CompareCriteriaNumeroUscite = (Filtri.Filtro.CompareValue)this.cmbCompare.SelectedIndex;
            this.LoadSwitch();
            return;
        }

        /// <summary>
        /// Disposing the components container also releases the panels that InitializeComponent
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true. On the finalizer
            // path it is skipped and only the base class runs.
            if( disposing)
            {
                if( this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns the components built with it in InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Its Title is rebuilt by every LoadSwitch, so a caption set anywhere else is overwritten
        /// on the next reload.
        /// </summary>
        private TitledPanel pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        /// <summary>
        /// Bound to the filtered List&lt;DeSwitch&gt; that LoadSwitch produces. The constructor
        /// puts it in select mode and attaches the double-click handler.
        /// </summary>
        private GridExt.GridSwitches gridSwitches;
        /// <summary>
        /// Holds the compare choice for the output count. Its index is cast to CompareValue, and it
        /// sits on pnlBanda next to the spinner.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
        /// <summary>
        /// The count spinner. Its minimum is raised by LoadData, and its value is written into
        /// FiltroSwitch.NumeroUscite.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumeroMinimoUscite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlBanda;
        /// <summary>
        /// Contains the archive and brand combos. Its visibility follows Global.Core.IsCyvelia, set
        /// in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        /// <summary>
        /// Its SelectedIndex is cast straight to ArchiviWizard by LoadSwitch, so an index of -1
        /// would be passed on as that enum value.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Docked at the top with a height of 5 and the designer title. Nothing in this class adds
        /// controls to it or changes its title.
        /// </summary>
        private TitledPanel pnlParametriRicerca;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new TitledPanel(this.components);
            this.gridSwitches = new GridExt.GridSwitches();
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
            this.pnlParametriRicerca = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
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
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(83)))), ((int)(((byte)(26)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(83)))), ((int)(((byte)(26)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(83)))), ((int)(((byte)(26)))));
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
            this.pnlMain.Location = new System.Drawing.Point(0, 26);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(493, 341);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridSwitches);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(3, 58);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(483, 225);
            this.pnlElenco.TabIndex = 1;
            this.pnlElenco.Title = ResStringheCtrlCerca.ElencoSwitch ;
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridSwitches
            // 
            this.gridSwitches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSwitches.Appearance.BackColor = System.Drawing.Color.White;
            this.gridSwitches.Appearance.Options.UseBackColor = true;
            this.gridSwitches.AutoScroll = true;
            this.gridSwitches.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridSwitches.Location = new System.Drawing.Point(3, 0);
            this.gridSwitches.Name = "gridSwitches";
            this.gridSwitches.Size = new System.Drawing.Size(437, 217);
            this.gridSwitches.TabIndex = 0;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(446, 0);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(34, 217);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 2;
            this.btnSeleziona.ToolTip = ResStringheCtrlCerca.Seleziona;
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(446, 222);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(34, 16);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 3;
            this.btnVisualizzaDettagli.ToolTip = ResStringheCtrlCerca.VisualizzaDettagli;
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // cmbCompare
            // 
            this.cmbCompare.EditValue = "=";
            this.cmbCompare.Location = new System.Drawing.Point(399, 3);
            this.cmbCompare.Name = "cmbCompare";
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResStringheCtrlCerca.Maggiore, ""),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResStringheCtrlCerca.Uguale, "")});
            this.cmbCompare.Size = new System.Drawing.Size(30, 20);
            this.cmbCompare.StyleController = this.styleEditStandard;
            this.cmbCompare.TabIndex = 8;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // seNumeroMinimoUscite
            // 
            this.seNumeroMinimoUscite.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.seNumeroMinimoUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Location = new System.Drawing.Point(433, 3);
            this.seNumeroMinimoUscite.Name = "seNumeroMinimoUscite";
            this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroMinimoUscite.Properties.Mask.EditMask = "n0";
            this.seNumeroMinimoUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroMinimoUscite.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Size = new System.Drawing.Size(45, 20);
            this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
            this.seNumeroMinimoUscite.TabIndex = 9;
            this.seNumeroMinimoUscite.ToolTip = "0: non seleziona il filtro";
            this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(429, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(1, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = " ";
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlHeader.MinimumSize = new System.Drawing.Size(0, 26);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(493, 26);
            this.ctrlHeader.TabIndex = 5;
            this.ctrlHeader.Titolo = "CtrlHeader";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlBanda);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(493, 341);
            this.pnlContenitore.TabIndex = 2;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
            this.pnlBanda.Controls.Add(this.cmbCompare);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanda.Location = new System.Drawing.Point(3, 33);
            this.pnlBanda.Name = "pnlBanda";
            this.pnlBanda.Size = new System.Drawing.Size(483, 25);
            this.pnlBanda.TabIndex = 3;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(3, 3);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(483, 30);
            this.pnlArchivioMarca.TabIndex = 4;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(58, 5);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(169, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(4, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmbMarca.Location = new System.Drawing.Point(298, 5);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(180, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(253, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Marca";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(3, 28);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(483, 5);
            this.pnlParametriRicerca.TabIndex = 0;
            this.pnlParametriRicerca.Title = "xtraPanelText1";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaSwitch
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaSwitch";
            this.Size = new System.Drawing.Size(493, 367);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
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
    }
}
