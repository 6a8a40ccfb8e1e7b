/*
 * Lets the user search splitters and pick one. The constructor wires the grid and, under the
 * IsCyvelia flag, fills the archive combo. LoadData must run first: it seeds the controls from
 * the shared filtro with their handlers detached, then loads the list. Afterwards every control
 * change writes into filtro and calls LoadDivisori. LoadDivisori re-reads the data store, applies
 * the archive, brand, band, output-count and type filters, restores the previous selection and
 * rebinds the grid.
 */
using ADF;
using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public class CtrlCercaDivisore : CtrlBaseCerca
    {
        /// <summary>
        /// Container that owns the designer components created with it (the titled panels and the
        /// image collection), released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlHeader ctrlHeader;
        private PanelTitolo pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private PanelTitolo pnlParametriRicercaSSS;
        /// <summary>
        /// Spinner for the output count, limited to 1..100 by the designer. LoadData raises its
        /// minimum to the filter's starting value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumeroMinimoUscite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private GridDivisori gridDivisori;
        /// <summary>
        /// The position of each item is the CompareValue it stands for: 0 is Equals and 1 is
        /// Maggiore. The handlers read only SelectedIndex, never the item value.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCompare;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlBanda;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        /// <summary>
        /// The selected index is read back as an ArchiviWizard value, so this combo only works when
        /// it lists archives in enum order.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PanelTitolo pnlParametriRicerca;

        #region COSTRUTTORE

        /// <summary>
        /// Sets up the layout and the grid only. Nothing is loaded until LoadData runs, so the grid
        /// starts empty.
        /// </summary>
        public CtrlCercaDivisore() : base()
        {
            InitializeComponent();
            this.helpFile = Resources.HelpFiles.CtrlCerca;
            // Every later use of cmbArchivi and cmbMarca is guarded by the same flag, so without
            // it those combos are never filled or read.
            pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
            if (Global.Core.IsCyvelia)
            {
                // Filling the combo here fires no archive handler, because that handler is first
                // attached in LoadData.
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }

            // Selection happens only when the double click lands on a row.
            gridDivisori.GridControl.DoubleClick += gridCtrl_DoubleClick;
            // SELECT_MODE is set after the double-click handler is attached. Both stay in effect
            // for the life of the control.
            gridDivisori.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }

	    #endregion

        /// <summary>
        /// Returns the header's current title text, whatever the host last set on ctrlHeader.
        /// </summary>
        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }

	    /// <summary>
	    /// This is null when nothing is selected or the stored element is not a DeDivisore.
	    /// </summary>
	    public DeDivisore DivisoreSelezionato
        {
            get
            {
                return this.dataElementSelezionato as DeDivisore;
            }
        }

	    /// <summary>
	    /// When filtro exists but is not a FiltroDivisori, nothing is loaded and the grid keeps its
	    /// previous content.
	    /// </summary>
	    public override void LoadData()
        {
            //previene il NullReferenceException
            if (filtro == null)
                filtro = new FiltroDivisori();

            // A filtro of another type makes fd null, and the whole body is skipped. The grid
            // keeps whatever it showed before.
            FiltroDivisori fd = filtro as FiltroDivisori;
            if (fd != null)
            {
                //popola i valori e listeners dei controlli specifici della GI
                seNumeroMinimoUscite.EditValueChanged -= this.seNumeroMinimoUscite_EditValueChanged;
                // The filter's starting count becomes the floor, so the user can only raise it.
                // For example, a filter with 2 outputs stops the spinner from going down to 1.
                seNumeroMinimoUscite.Properties.MinValue = fd.NumeroUscite;
                // This assignment runs while the spinner's handler is detached, so it does not
                // call LoadDivisori. The single load happens at the end of LoadData.
                seNumeroMinimoUscite.EditValue = fd.NumeroUscite;
                seNumeroMinimoUscite.EditValueChanged += this.seNumeroMinimoUscite_EditValueChanged;

                // The compare handler is detached in the same way, so seeding the combo does not
                // trigger an extra reload.
                this.cmbCompare.SelectedIndexChanged -= this.cmbCompare_SelectedIndexChanged;
                // The combo index is cast straight to CompareValue: item 0 is Equals and item 1 is
                // Maggiore, so the item order must match the enum order.
                this.cmbCompare.SelectedIndex = (int)fd.CompareCriteriaNumeroUscite;
                this.cmbCompare.SelectedIndexChanged += this.cmbCompare_SelectedIndexChanged;

                if (Global.Core.IsCyvelia)
                {
                    // Setting the archive index here would otherwise call LoadDivisori through the
                    // handler, before the brand combo is filled.
                    this.cmbArchivi.SelectedIndexChanged -= this.cmbArchivi_SelectedIndexChanged;
                    // The index is the ArchiviWizard value itself, so the archive combo must list
                    // archives in enum order.
                    this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                    this.cmbArchivi.SelectedIndexChanged += this.cmbArchivi_SelectedIndexChanged;

                    // The brand list always comes from the Standard archive, whatever archive is
                    // selected, and each LoadData resets the brand to the "all" entry.
                    ComboFiller.FillComboMarca(
                        DataStoreManager.GetDivisori(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento),
                        this.cmbMarca,
                        ResCtrlCercaCommon.Tutte);
                    // LoadDivisori copies filtro.Marca back into cmbMarca. Setting it to the "all"
                    // text here makes the brand combo show that entry after the reload.
                    this.filtro.Marca = ResCtrlCercaCommon.Tutte;
                }
                // This is the only load LoadData performs, and it runs after every control is in
                // step with the filter.
                LoadDivisori();

            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every filter change. Nothing is cached, and the data
        /// store is queried on every call.
        /// </summary>
        private void LoadDivisori()
        {
            //recupero dei divisori filtrati per archivio e marca
            ArchiviWizard archivio = DataStoreManager.OrigineArchivi;
            // The combo index replaces the store's origin only under the flag. The store's own
            // OrigineArchivi setting is not changed.
            if (Global.Core.IsCyvelia)
            {
                // Under the flag, the archive comes from the combo. Otherwise
                // DataStoreManager.OrigineArchivi is used.
                archivio = (ArchiviWizard)this.cmbArchivi.SelectedIndex;
                this.cmbMarca.EditValueChanged -= this.cmbMarca_EditValueChanged;
                // Syncs the combo with the filter without firing cmbMarca_EditValueChanged, which
                // would call back into this method.
                this.cmbMarca.EditValue = this.filtro.Marca;
                // Reattaching the handler after the assignment means later user edits still reach
                // the filter and trigger a reload.
                this.cmbMarca.EditValueChanged += this.cmbMarca_EditValueChanged;
            }
            // Each call fetches a new list for the archive and the current documento. The filters
            // below never touch the store's own data.
            List<DeDivisore> divisoriList = DataStoreManager.GetDivisori(archivio, documento);
            if (Global.Core.IsCyvelia)
            {
                // A null, empty or "all" brand leaves the list unfiltered.
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        // The brand match is exact string equality, so it depends on the text the
                        // combo shows matching the Marca values stored on the items.
                        divisoriList = divisoriList.FindAll(x => x.Marca == this.filtro.Marca);
                    }
                }
            }

            //popolo il datasource della grid, filtrando per i valori del controlli
            IEnumerable<DeDivisore> divisoriFilteredEnumerable = divisoriList;
            // The title is reset on each call before a band suffix is added, so suffixes from
            // earlier calls never pile up.
            this.pnlElenco.Title = ResStringheCtrlCerca.ElencoDivisori;
            FiltroDivisori fd = this.filtro as FiltroDivisori;
            // When fd is null, only the archive and brand filters apply, and the title has no
            // suffix. When fd is present, the type filter on Tipo always applies, whatever the
            // flags and the compare mode.
            if (fd != null)
            {
                //filtro solo o per SAT o per TV
                if (fd.IsSAT && !fd.IsTV)
                {
                    // At most one of the three band branches can match. Example: IsSAT true and
                    // IsTV false keeps SAT and TV_SAT rows. With both flags false, no band filter
                    // is applied and no suffix is added.
                    divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                        x => x.TipoDivisore == DeDivisore.TipiDivisore.SAT || x.TipoDivisore == DeDivisore.TipiDivisore.TV_SAT);
                    this.pnlElenco.Title += ResStringheCtrlCerca.PerFrequenzeSAT;
                }

                if (fd.IsTV && !fd.IsSAT)
                {
                    // This mirrors the SAT case: TV-only keeps TV and TV_SAT rows.
                    divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                        x => x.TipoDivisore == DeDivisore.TipiDivisore.TV || x.TipoDivisore == DeDivisore.TipiDivisore.TV_SAT);
                    this.pnlElenco.Title += ResStringheCtrlCerca.PerFrequenzeTV;
                }

                if (fd.IsSAT && fd.IsTV)
                {
                    // With both bands requested, only combined TV_SAT rows remain. Pure SAT and
                    // pure TV splitters are dropped.
                    divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                        x => x.TipoDivisore == DeDivisore.TipiDivisore.TV_SAT);
                    this.pnlElenco.Title += ResStringheCtrlCerca.PerFrequenzeSATETV;
                }

                // filtro per Numero di uscite
                if (fd.CompareCriteriaNumeroUscite == FiltroDivisori.CompareValue.Equals)
                {
                    // The Where lambdas capture fd and run only at ToList, so they read the filter
                    // values as they are at that moment. Example: NumeroUscite 4 with Equals keeps
                    // only 4-output splitters.
                    divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                        x => x.NumeroUscite == fd.NumeroUscite);
                }
                else if (fd.CompareCriteriaNumeroUscite == FiltroDivisori.CompareValue.Maggiore)
                {
                    // Despite its name, Maggiore keeps counts greater than or equal to the value.
                    // With 4, splitters with 4, 6 or 8 outputs all pass.
                    divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                        x => x.NumeroUscite >= fd.NumeroUscite);
                }

                //filtra per il tipo di divisori (predefinito o preferito)
                divisoriFilteredEnumerable = divisoriFilteredEnumerable.Where(
                            x => x.Tipo == fd.TipoDivisore);
            }
            // Materialising the deferred Where chain once means the selection loop and the grid
            // share the same objects.
            divisoriList = divisoriFilteredEnumerable.ToList();
            //codice orribile, ma funzionale per riselezionare dopo il rebind, il divisore precederntemente selezionato
            DataElement selezionato = null;
            // Only the first item equal to the previous selection is flagged, and all others are
            // cleared. If the filters removed the previous selection, it becomes null, and
            // DivisoreSelezionato returns null until the user picks again.
            foreach (DeDivisore d in divisoriList)
            {
                if (d.Equals(dataElementSelezionato) && selezionato == null)
                {
                    // The flag is written onto the newly fetched objects. Earlier lists are not
                    // touched, because each call builds a new one.
                    d.Selezionato = true;
                    selezionato = d;
                }
                else
                    d.Selezionato = false;
            }
            // This can replace the stored selection with null when nothing in the filtered list
            // matches it.
            dataElementSelezionato = selezionato;

            // Clearing first makes the grid drop the old binding before the new list is bound.
            this.gridDivisori.GridControl.DataSource = null;
            // The newly built list becomes the grid's only data. Any previous list is dropped, not
            // merged.
            this.gridDivisori.GridControl.DataSource = divisoriList;
            this.gridDivisori.GridControl.Enabled = this.gridDivisori.GridControl.DataSource != null;
            // Both buttons are disabled when the filters leave no rows, so the focused-row
            // handlers are not reached with an empty grid.
            this.btnSeleziona.Enabled = divisoriList.Count > 0;
            this.btnVisualizzaDettagli.Enabled = divisoriList.Count > 0;
        }

        //metodi per la gestione degli eventi generati dai controlli specifici dell'interfaccia
        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            //aggiorna la popolazione
            this.LoadDivisori();
        }

        /// <summary>
        /// This handler is attached only inside LoadDivisori under the flag, so it never fires
        /// without the flag.
        /// </summary>
        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The filter stores the combo's displayed text, so the "all" entry reaches
            // LoadDivisori as text and is matched against ResCtrlCercaCommon.Tutte.
            this.filtro.Marca = this.cmbMarca.Text;
            // The new brand text is in filtro before the reload, and LoadDivisori writes it back
            // into the combo with the handler detached.
            LoadDivisori();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused or the row is not a DeDivisore, and that
            // null is passed on as is.
            DeDivisore dd = this.gridDivisori.GridView.GetFocusedRow() as DeDivisore;
            DivisoreHelper.Visualizza(this.documento, dd, true);
        }

	    private void btnSeleziona_Click(object sender, EventArgs e)
        {
            // The button and the row double click both go through the same base call on this grid.
            this.SelezionaFocusedRow(gridDivisori.GridControl);
        }

	    private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so the hit test can ignore
            // double clicks on headers, empty space or scrollbars.
            Point click = gridDivisori.GridControl.PointToClient(Control.MousePosition);
            // InRow is false for clicks on headers, blank space and scrollbars, so only clicks on
            // a row select.
            if (gridDivisori.GridView.CalcHitInfo(click).InRow)
            {
                SelezionaFocusedRow(gridDivisori.GridControl);
            }

        }

        /// <summary>
        /// The cast assumes filtro is a FiltroDivisori. The spinner's decimal value fits an int
        /// because its range is capped at 100.
        /// </summary>
        private void seNumeroMinimoUscite_EditValueChanged(object sender, EventArgs e)
        {
            ((FiltroDivisori)this.filtro).NumeroUscite = (int)this.seNumeroMinimoUscite.Value;
            this.LoadDivisori();
        }

        /// <summary>
        /// The combo index becomes the compare mode directly, and the grid is rebuilt at once with
        /// the new criterion.
        /// </summary>
        private void cmbCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((FiltroDivisori)this.filtro).CompareCriteriaNumeroUscite = (FiltroDivisori.CompareValue)this.cmbCompare.SelectedIndex;
            this.LoadDivisori();
        }

        /// <summary>
        /// Disposing the container releases the designer components it owns. The base class then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header is docked on top, and pnlMain holds pnlContenitore, whose
        /// panels stack top-down as title, archive and brand, output count, then the grid filling
        /// the rest. Only the compare and spinner handlers are attached here. The archive and brand
        /// handlers are first attached in LoadData and LoadDivisori, so they cannot fire earlier.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new PanelTitolo(this.components);
            this.gridDivisori = new GridDivisori();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.pnlParametriRicercaSSS = new PanelTitolo(this.components);
            this.cmbCompare = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroMinimoUscite = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new PanelTitolo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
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
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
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
            this.pnlMain.Controls.Add(this.pnlParametriRicercaSSS);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 40);
            this.pnlMain.Size = new System.Drawing.Size(600, 460);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridDivisori);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(0, 120);
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(590, 330);
            this.pnlElenco.TabIndex = 3;
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridDivisori
            // 
            this.gridDivisori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDivisori.Appearance.Options.UseBackColor = true;
            this.gridDivisori.AutoScroll = true;
            this.gridDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridDivisori.Location = new System.Drawing.Point(5, 25);
            this.gridDivisori.Size = new System.Drawing.Size(580, 265);
            this.gridDivisori.TabIndex = 0;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeleziona.Location = new System.Drawing.Point(555, 298);
            this.btnSeleziona.Size = new System.Drawing.Size(30, 26);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 2;
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(519, 298);
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(30, 26);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 1;
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // pnlParametriRicercaSSS
            // 
            this.pnlParametriRicercaSSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlParametriRicercaSSS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicercaSSS.Location = new System.Drawing.Point(5, 5);
            this.pnlParametriRicercaSSS.PanelLineStyleController = null;
            this.pnlParametriRicercaSSS.Size = new System.Drawing.Size(590, 0);
            this.pnlParametriRicercaSSS.TabIndex = 0;
            this.pnlParametriRicercaSSS.TitleStyleController = null;
            this.pnlParametriRicercaSSS.UseDefaultStyle = true;
            // 
            // cmbCompare
            // 
            this.cmbCompare.EditValue = 0;
            this.cmbCompare.Location = new System.Drawing.Point(380, 8);
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FiltroDivisori.CompareValue.Equals.ToString(), 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FiltroDivisori.CompareValue.Maggiore.ToString(), 1, -1)});
            this.cmbCompare.Size = new System.Drawing.Size(100, 20);
            this.cmbCompare.StyleController = this.styleEditStandard;
            this.cmbCompare.TabIndex = 1;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // seNumeroMinimoUscite
            // 
            this.seNumeroMinimoUscite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seNumeroMinimoUscite.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Location = new System.Drawing.Point(490, 8);
            this.seNumeroMinimoUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroMinimoUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroMinimoUscite.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroMinimoUscite.Size = new System.Drawing.Size(95, 20);
            this.seNumeroMinimoUscite.StyleController = this.styleEditStandard;
            this.seNumeroMinimoUscite.TabIndex = 2;
            this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(220, 11);
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 0;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Size = new System.Drawing.Size(600, 40);
            this.ctrlHeader.TabIndex = 0;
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
            this.pnlContenitore.Location = new System.Drawing.Point(5, 5);
            this.pnlContenitore.Size = new System.Drawing.Size(590, 450);
            this.pnlContenitore.TabIndex = 1;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Controls.Add(this.seNumeroMinimoUscite);
            this.pnlBanda.Controls.Add(this.cmbCompare);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanda.Location = new System.Drawing.Point(0, 84);
            this.pnlBanda.Size = new System.Drawing.Size(590, 36);
            this.pnlBanda.TabIndex = 2;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 24);
            this.pnlArchivioMarca.Size = new System.Drawing.Size(590, 60);
            this.pnlArchivioMarca.TabIndex = 1;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(100, 6);
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(5, 9);
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 0;
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(100, 32);
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(485, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(5, 35);
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 2;
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(590, 24);
            this.pnlParametriRicerca.TabIndex = 0;
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaDivisore
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Size = new System.Drawing.Size(600, 500);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroMinimoUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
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
