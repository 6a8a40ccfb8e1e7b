/*
 * Shows optical receivers from a chosen archive in a grid and lets the user pick one. LoadData
 * creates the filter if none was set and primes the archive and brand combos when Core.IsCyvelia
 * is true. It then hands off to LoadRicevitori, which each combo change also calls. LoadRicevitori
 * narrows the list by brand and by whichever filter type filtro holds, restores the earlier
 * selection if it survives, and rebinds the grid. The button or a double-click on a row selects
 * through SelezionaFocusedRow, and dataElementSelezionato backs RicevitoreOtticoSelezionato.
 */
namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    using ADF.UserControls;
    using Applicazione.Archivi.Biz;
    using Applicazione.Archivi.Common;
    using Applicazione.Archivi.Filtri;
    using Applicazione.Archivi.UserControls.GridExt;
    using Applicazione.Biz;
    using Applicazione.Common;
    using static Applicazione.Common.ImpiantoWizard;
    using Applicazione.Global;
    using Applicazione.Language.Archivi.UserControls.CtrlCerca;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DataStoreManager = Applicazione.Biz.DataStoreManager;
    using CtrlHeader = App.Config.TitledPanelControl;
    using App.Styles;

    /// <summary>
    /// The filtro, documento and dataElementSelezionato fields used here come from CtrlBaseCerca.
    /// </summary>
    public class CtrlCercaRicevitoreOttico : CtrlBaseCerca
    {
        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        private TitledPanel pnlElenco;
        private CtrlHeader ctrlHeader;
        private SimpleButton btnSeleziona;
        private SimpleButton btnVisualizzaDettagli;
        private GridRicevitoriOttici gridRicevitoriOttici;
        private PanelControl pnlContenitore;
        private PanelControl pnlArchivioMarca;
        private ImageComboBoxEdit cmbArchivi;
        private LabelControl labelControl4;
        private ImageComboBoxEdit cmbMarca;
        private LabelControl labelControl3;
        private TitledPanel pnlParametriRicerca;

        /// <summary>
        /// The archive/brand and search-parameter panels are shown, and the archive combo filled,
        /// only when Core.IsCyvelia is true, so every later use of the combos is guarded by the
        /// same flag.
        /// </summary>
        public CtrlCercaRicevitoreOttico()
        {
            this.InitializeComponent();
            this.helpFile = Applicazione.Resources.HelpFiles.CtrlCerca;

            this.pnlArchivioMarca.Visible
                = this.pnlParametriRicerca.Visible = Core.IsCyvelia;

            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }

            // The handler hit-tests the click, so double-clicks outside a row do nothing.
            this.gridRicevitoriOttici.GridControl.DoubleClick += new EventHandler(this.gridCtrl_DoubleClick);
            this.gridRicevitoriOttici.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }

        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }

        /// <summary>
        /// Null when nothing is selected or the selected element is not a DeRicevitoreOttico.
        /// </summary>
        public DeRicevitoreOttico RicevitoreOtticoSelezionato
        {
            get
            {
                return this.dataElementSelezionato as DeRicevitoreOttico;
            }
        }

        public override void LoadData()
        {
            // A filter supplied beforehand, for example one with type flags set, is kept; a
            // default is created only when none exists.
            if (this.filtro == null)
            {
                this.filtro = new FiltroRicevitoriOttici();
            }

            if (Core.IsCyvelia)
            {
                // The handler is detached while the index is set, so this assignment does not
                // trigger an extra LoadRicevitori; the cast relies on the combo items following
                // ArchiviWizard order.
                this.cmbArchivi.SelectedIndexChanged -= this.cmbArchivi_SelectedIndexChanged;
                this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                this.cmbArchivi.SelectedIndexChanged += this.cmbArchivi_SelectedIndexChanged;

                // Brand choices are drawn from the ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA archive, with
                // ResCtrlCercaCommon.Tutte as the catch-all entry.
                ComboFiller.FillComboMarca<DeRicevitoreOttico>(
                    DataStoreManager.GetRicevitoriOttici(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento),
                    this.cmbMarca,
                    ResCtrlCercaCommon.Tutte);

                // Starting from the catch-all means the first load is not narrowed by brand.
                this.filtro.Marca = ResCtrlCercaCommon.Tutte;
            }

            this.LoadRicevitori();
        }

        private void LoadRicevitori()
        {
            // Defaults to the stored origin; when the combos exist, the selected index is cast
            // back to ArchiviWizard instead.
            ArchiviWizard origineArchivio = DataStoreManager.OrigineArchivi;

            if (Core.IsCyvelia)
            {
                origineArchivio = (ArchiviWizard)this.cmbArchivi.SelectedIndex;
                // Setting EditValue would fire cmbMarca_EditValueChanged, which calls this method
                // again, so the handler is detached around the assignment.
                this.cmbMarca.EditValueChanged -= this.cmbMarca_EditValueChanged;
                this.cmbMarca.EditValue = this.filtro.Marca;
                this.cmbMarca.EditValueChanged += this.cmbMarca_EditValueChanged;
            }

            var listaTemp = DataStoreManager.GetRicevitoriOttici(origineArchivio, this.documento);

            if (Core.IsCyvelia)
            {
                // An empty brand or the catch-all keeps the whole list; any other value keeps only
                // exact Marca matches.
                if (!string.IsNullOrEmpty(this.filtro.Marca))
                {
                    if (this.filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        listaTemp = listaTemp.FindAll(x => x.Marca == this.filtro.Marca);
                    }
                }
            }

            IEnumerable<DeRicevitoreOttico> query = listaTemp;

            // Filtri usati nel composer 
            if (this.filtro is FiltroRicevitoriOtticiOld)
            {
                var f = this.filtro as FiltroRicevitoriOtticiOld;
                // se il filtro è attivo
                if (f.FiltroAttivo)
                {
                    // Only one old-style flag applies, in the order SATWideband, SATNoWideband,
                    // SoloTV; with FiltroAttivo false none applies.
                    if (f.SATWideband)
                    {
                        // dal filtro è applicabile solo a RicevitoriSAT
                        query = query.Where(x => x.IsWideband);
                    }
                    // se il filtro è attivo, ma non è settato SatWideband, per i RicevitoriSAT si considerano 
                    // anche quelli SATNoWideband
                    else if (f.SATNoWideband)
                    {
                        query = query.Where(x => x.SATNoWideband);
                    }
                    // se il filtro è attivo la ricerca dà anche i ricevitori solo TV (devono essere caricati
                    // sia nel caso di ricevitore SAT che TV)
                    else if (f.SoloTV)
                    {
                        query = query.Where(x => x.IsTvOnly);
                    }
                }
            }

            // Filtri usati nella passaggiata Marca -> Modello
            if (this.filtro is FiltroRicevitoriOttici)
            {
                var f = this.filtro as FiltroRicevitoriOttici;

                // IsSatTV drops TV-only receivers and IsTvOnly keeps only TV-only ones.
                if (f.IsSatTV)
                {
                    query = query.Where(x => x.IsTvOnly == false);
                }

                if (f.IsTvOnly)
                {
                    query = query.Where(x => x.IsTvOnly);
                }
            }

            // Materialises the deferred Where chain once, so the selection loop and the grid work
            // on the same list.
            listaTemp = query.ToList();

            DataElement vecchioElementTemp = null;

            // Only the first receiver equal to the previous selection is flagged and every other
            // one is cleared. For example, with A, B, C listed and B selected, filtering to a
            // brand only A has leaves nothing flagged and the selection becomes null.
            foreach (DeRicevitoreOttico ricevitore in listaTemp)
            {
                if (ricevitore.Equals(this.dataElementSelezionato) && vecchioElementTemp == null)
                {
                    ricevitore.Selezionato = true;
                    vecchioElementTemp = ricevitore;
                }
                else
                {
                    ricevitore.Selezionato = false;
                }
            }

            this.dataElementSelezionato = vecchioElementTemp;

            // The old binding is dropped before the new list is attached.
            this.gridRicevitoriOttici.GridControl.DataSource = null;
            this.gridRicevitoriOttici.GridControl.DataSource = listaTemp;

            this.gridRicevitoriOttici.GridControl.Enabled = (this.gridRicevitoriOttici.GridControl.DataSource != null);

            // With an empty result both buttons are disabled, so they act only when at least one
            // row exists.
            this.btnSeleziona.Enabled = listaTemp.Count > 0;
            this.btnVisualizzaDettagli.Enabled = listaTemp.Count > 0;
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadRicevitori();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The displayed text is what LoadRicevitori compares against Marca and
            // ResCtrlCercaCommon.Tutte.
            this.filtro.Marca = this.cmbMarca.Text;
            this.LoadRicevitori();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // Uses the focused row, not the one flagged Selezionato, so the details follow the
            // cursor; with no rows the button is disabled.
            DeRicevitoreOttico ricevitore = this.gridRicevitoriOttici.GridView.GetFocusedRow() as DeRicevitoreOttico;

            RicevitoreOtticoHelper.Visualizza(this.documento, ricevitore, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            // The base class performs the selection from the grid's focused row.
            this.SelezionaFocusedRow(this.gridRicevitoriOttici.GridControl);
        }

        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before the hit test; clicks on headers or empty space are ignored.
            var point = this.gridRicevitoriOttici.GridControl.PointToClient(MousePosition);

            if (this.gridRicevitoriOttici.GridView.CalcHitInfo(point).InRow)
            {
                this.SelezionaFocusedRow(this.gridRicevitoriOttici.GridControl);
            }
        }

        #region CODICE GENERATO DAL PROGETTAZIONE WINDOWS FORM

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal; it also owns pnlElenco and
            // pnlParametriRicerca, which were created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new TitledPanel(this.components);
            this.gridRicevitoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridRicevitoriOttici();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(24)))), ((int)(((byte)(0)))));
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
            this.pnlMain.Location = new System.Drawing.Point(0, 28);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(680, 376);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlElenco.Controls.Add(this.gridRicevitoriOttici);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(119, 2);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(559, 350);
            this.pnlElenco.TabIndex = 11;
            this.pnlElenco.Title = "Elenco Ricevitori Ottici";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridRicevitoriOttici
            // 
            this.gridRicevitoriOttici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRicevitoriOttici.Appearance.BackColor = System.Drawing.Color.White;
            this.gridRicevitoriOttici.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRicevitoriOttici.Appearance.Options.UseBackColor = true;
            this.gridRicevitoriOttici.Appearance.Options.UseFont = true;
            this.gridRicevitoriOttici.AutoScroll = false;
            this.gridRicevitoriOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridRicevitoriOttici.Location = new System.Drawing.Point(2, 2);
            this.gridRicevitoriOttici.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridRicevitoriOttici.Name = "gridRicevitoriOttici";
            this.gridRicevitoriOttici.Size = new System.Drawing.Size(555, 281);
            this.gridRicevitoriOttici.TabIndex = 10;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(2, 313);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(128, 32);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 10;
            this.btnSeleziona.ToolTip = "Seleziona il Ricevitore Ottico nella riga in cui è posizionato il cursore...";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(133, 313);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(172, 32);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 7;
            this.btnVisualizzaDettagli.ToolTip = "Visualizza i dettagli del Ricevitore Ottico nella riga in cui è posizionato il cur" +
    "sore...";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Appearance.Options.UseFont = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(680, 28);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Ricerca elemento Impianto";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(680, 376);
            this.pnlContenitore.TabIndex = 1;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl3);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(2, 2);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(117, 350);
            this.pnlArchivioMarca.TabIndex = 12;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(10, 23);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(98, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(46, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbMarca.Location = new System.Drawing.Point(10, 73);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(98, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(48, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Marca";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(2, 352);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(676, 22);
            this.pnlParametriRicerca.TabIndex = 13;
            this.pnlParametriRicerca.Title = "Parametri di ricerca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaRicevitoreOttico
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaRicevitoreOttico";
            this.Size = new System.Drawing.Size(680, 404);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
            this.pnlArchivioMarca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
