/*
 * Lets the user search the optical transmitters of an archive and pick one. The constructor sets
 * up the archive and brand controls and the grid double-click. LoadData then prepares the filter
 * and, when Core.IsCyvelia is true, sets up the archive and brand combos. It then calls
 * LoadTrasmettitoriOttici, which fetches the list, filters it by brand and type, restores the
 * previous selection and binds the grid. The combo handlers rerun that load, and the buttons and
 * double-click act on the grid's focused row. All of them share filtro, documento and
 * dataElementSelezionato from CtrlBaseCerca.
 */
using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using Header = App.Config.TitledPanelControl;
using GroupPanel = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// Questo user control serve per la ricerca rapida dei trasmettitori ottici.
    /// </summary>
    public class CtrlCercaTrasmettitoreOttico : CtrlBaseCerca
    {
        /// <summary>
        /// Shows the optical transmitters of one archive in a grid, lets the user pick one, and
        /// keeps that pick in the base class's dataElementSelezionato. The constructor fills the
        /// archive combo before LoadData runs, because LoadData picks an item by index and
        /// LoadTrasmettitoriOttici reads that index back as the archive. Every reload, whether it
        /// comes from LoadData or from a combo handler, goes through LoadTrasmettitoriOttici. That
        /// method reads filtro and documento, rebinds the grid and works out the selection again.
        /// When the code sets the archive index or the brand value itself, it first detaches that
        /// combo's handler so the write does not start a nested reload.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private Header ctrlHeader;
        private GroupPanel pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        /// <summary>
        /// Wraps a grid control and its view. The buttons and the double-click read the view's
        /// focused row, while the reload writes the control's DataSource.
        /// </summary>
        private GridExt.GridTrasmettitoriOttici gridTrasmettitoriOttici;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        /// <summary>
        /// Its item index doubles as an ArchiviWizard value: LoadData writes it and
        /// LoadTrasmettitoriOttici reads it.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Its display text becomes filtro.Marca, so item texts must match the Marca values of the
        /// transmitters exactly for the brand filter to keep any row.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GroupPanel pnlParametriRicerca;
               
        public CtrlCercaTrasmettitoreOttico()
           : base()
        {
            InitializeComponent();    
                   
            helpFile = HelpFiles.CtrlCerca;
            //gestione modalità cyvelia
            pnlArchivioMarca.Visible = Core.IsCyvelia;
            // Outside Cyvelia mode both panels are hidden, and the grid shows the default archive
            // with only the type filter applied.
            pnlParametriRicerca.Visible = Core.IsCyvelia;
            
            if (Core.IsCyvelia)
            {
                // LoadData later sets this combo's index by casting an ArchiviWizard value to int,
                // so the item order must match that enum's integer values.
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            
            // The handler checks the hit position, so only double-clicks that land on a row select
            // anything.
            gridTrasmettitoriOttici.GridControl.DoubleClick += new EventHandler(gridCtrlTrasmettitore_DoubleClick);
            gridTrasmettitoriOttici.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }

        /// <summary>
        /// Fornisce un titolo allo user control
        /// </summary>
        /// <returns>Titolo controllo</returns>         
        public string GetTitle()
        {
            // Returns the header text, which InitializeComponent sets to Ricerca Trasmettitore
            // Ottico.
            return ctrlHeader.Titolo;
        }
        
        /// <summary>
        /// Propietà della classe TrasmettitoreOttico
        /// </summary>
        public DeTrasmettitoreOttico TrasmettitoreOtticoSelezionato
        {
            get 
            {
                // Returns null when nothing is selected or when the selected element is not a
                // DeTrasmettitoreOttico.
                return dataElementSelezionato as DeTrasmettitoreOttico;
            }
        }
        
        /// <summary>
        /// The grid data is fetched with documento on every reload, but the brand list only here. A
        /// change to documento therefore refreshes the brand choices only on the next LoadData.
        /// </summary>
        public override void LoadData()
        {
            // The filter is created only when missing, so a filter assigned before LoadData (for
            // example one filtering by type) is kept.
            if (this.filtro == null) this.filtro = new FiltroTrasmettitoriOttici();

            if (Core.IsCyvelia)
            {
                // The handler is detached while the index is set from code, so this change does
                // not start an extra reload before the brand combo is filled.
                cmbArchivi.SelectedIndexChanged -= new EventHandler(cmbArchivi_SelectedIndexChanged);
                // If OrigineArchivi has the integer value 2, the third item is chosen, and
                // LoadTrasmettitoriOttici later casts index 2 back to that same value.
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);
                
                // The brand list always comes from the ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA archive, whatever
                // archive is chosen. Resetting the filter to Tutte means each LoadData starts with
                // no brand filter.
                ComboFiller.FillComboMarca<DeTrasmettitoreOttico>(DataStoreManager.GetTrasmettitoriOttici(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                filtro.Marca = ResCtrlCercaCommon.Tutte;
            }

            // Runs in both modes. In Cyvelia mode it sees Marca set to Tutte, so the first load
            // has no brand filter.
            LoadTrasmettitoriOttici();
        }
        
        private void LoadTrasmettitoriOttici()
        {
            // Outside Cyvelia mode this default is the archive actually read.
            ArchiviWizard archivio = DataStoreManager.OrigineArchivi;
            
            if (Core.IsCyvelia)
            {
                // In this mode the combo's index, cast to ArchiviWizard, replaces the default
                // archive.
                archivio = (ArchiviWizard)cmbArchivi.SelectedIndex;

                // Writing filtro.Marca back into the combo would otherwise fire
                // cmbMarca_EditValueChanged, which calls this method again.
                cmbMarca.EditValueChanged -= new EventHandler(cmbMarca_EditValueChanged);
                // On the first load this is Tutte, set by LoadData. After a brand change it is the
                // text just read from the combo, so writing it back leaves the combo showing the
                // same choice.
                cmbMarca.EditValue = filtro.Marca;
                cmbMarca.EditValueChanged += new EventHandler(cmbMarca_EditValueChanged);
            }

            // The archive chosen above and documento pick the source list, and the filters below
            // only narrow it.
            List<DeTrasmettitoreOttico> trasmettitoriOttici = DataStoreManager.GetTrasmettitoriOttici(archivio, this.documento);

            if (Core.IsCyvelia)
            {
                // An empty brand or Tutte means no brand filter. With Marca "X", only items whose
                // Marca is exactly "X" are kept, using case-sensitive string equality.
                if (!string.IsNullOrEmpty(filtro.Marca) && filtro.Marca != ResCtrlCercaCommon.Tutte)
                {
                    trasmettitoriOttici = trasmettitoriOttici.FindAll(delegate(DeTrasmettitoreOttico trasm) { return trasm.Marca == filtro.Marca; });
                }
            }

            IEnumerable<DeTrasmettitoreOttico> trasmettitoriOtticiEnumerable = trasmettitoriOttici;

            // filtro is typed in the base class. If it holds another filter type, the cast yields
            // null and the type filter is skipped, while the brand filter above still used
            // filtro.Marca.
            FiltroTrasmettitoriOttici filtroTrasmettitori = filtro as FiltroTrasmettitoriOttici;

            // The type filter applies in both modes, but only when the filter is a
            // FiltroTrasmettitoriOttici with FiltraPerTipo set.
            if (filtroTrasmettitori != null && filtroTrasmettitori.FiltraPerTipo)
                trasmettitoriOtticiEnumerable = trasmettitoriOtticiEnumerable.Where(x => x.Tipo == filtroTrasmettitori.Tipo);

            // Built once, so the selection loop, the grid binding and the Count checks all work on
            // the same items.
            trasmettitoriOttici = trasmettitoriOtticiEnumerable.ToList();

            DataElement dataElementtoSeleziona = null;

            // Only the first element equal to the previous selection is marked, and all others are
            // cleared. If the filters drop it, dataElementSelezionato becomes null.
            foreach (DeTrasmettitoreOttico trasm in trasmettitoriOttici)
            {
                // When dataElementSelezionato is null, no item matches, so every item is cleared
                // and the selection stays null.
                if (trasm.Equals(dataElementSelezionato) && dataElementtoSeleziona == null)
                {
                    trasm.Selezionato = true;
                    dataElementtoSeleziona = trasm;
                }
                else
                {
                    trasm.Selezionato = false;
                }
            }

            // Set after the loop, so the base selection refers to an object in the list about to
            // be bound, not to an instance from an earlier fetch.
            this.dataElementSelezionato = dataElementtoSeleziona;

            gridTrasmettitoriOttici.GridControl.DataSource = null;
            gridTrasmettitoriOttici.GridControl.DataSource = trasmettitoriOttici;            
            // ToList never returns null, so this always enables the grid, even when it is empty.
            // Emptiness shows only through the buttons below.
            gridTrasmettitoriOttici.GridControl.Enabled = gridTrasmettitoriOttici.GridControl.DataSource != null;
            // An empty result disables both buttons, so neither acts on an empty grid.
            btnSeleziona.Enabled = (trasmettitoriOttici.Count > 0);
            btnVisualizzaDettagli.Enabled = (trasmettitoriOttici.Count > 0);
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand combo is not refilled here, so the current filtro.Marca carries over to
            // the new archive. A brand missing from that archive leaves the grid empty.
            LoadTrasmettitoriOttici();
        }
        
        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's display text is stored and later compared with each item's Marca and
            // with Tutte.
            this.filtro.Marca = cmbMarca.Text;
            // Choosing the Tutte item stores Tutte, which the reload treats as no brand filter.
            LoadTrasmettitoriOttici();
        }
        
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // This uses the focused row, not dataElementSelezionato. trasm is null when the
            // focused row is not a DeTrasmettitoreOttico.
            DeTrasmettitoreOttico trasm = gridTrasmettitoriOttici.GridView.GetFocusedRow() as DeTrasmettitoreOttico;
            TrasmettitoreOtticoHelper.Visualizza(this.documento, trasm, false);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            // Unlike the details button, this hands the grid control to the base class helper
            // rather than reading the focused row here.
            this.SelezionaFocusedRow(gridTrasmettitoriOttici.GridControl);
        }

        private void gridCtrlTrasmettitore_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. Converting it to grid client coordinates
            // lets CalcHitInfo tell a row hit from a header or an empty area.
            Point p = gridTrasmettitoriOttici.GridControl.PointToClient(Control.MousePosition);
            if (gridTrasmettitoriOttici.GridView.CalcHitInfo(p).InRow)
                SelezionaFocusedRow(gridTrasmettitoriOttici.GridControl);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer components are released only when disposing is true, and base.Dispose
            // runs in both cases.
            if( disposing )
            {
                // The container also holds the two GroupPanels created with it in
                // InitializeComponent, so disposing it releases them as well.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new GroupPanel(this.components);
            this.gridTrasmettitoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridTrasmettitoriOttici();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new Header();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new GroupPanel(this.components);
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
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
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
            this.pnlMain.Location = new System.Drawing.Point(62, 50);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(645, 308);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlElenco.Controls.Add(this.gridTrasmettitoriOttici);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(2, 54);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(639, 250);
            this.pnlElenco.TabIndex = 2;
            this.pnlElenco.Title = "Elenco apparati trovati";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = false;
            // 
            // gridTrasmettitoriOttici
            // 
            this.gridTrasmettitoriOttici.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gridTrasmettitoriOttici.Appearance.BackColor = System.Drawing.Color.White;
            this.gridTrasmettitoriOttici.Appearance.Options.UseBackColor = true;
            this.gridTrasmettitoriOttici.AutoScroll = true;
            this.gridTrasmettitoriOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridTrasmettitoriOttici.Location = new System.Drawing.Point(2, 19);
            this.gridTrasmettitoriOttici.Name = "gridTrasmettitoriOttici";
            this.gridTrasmettitoriOttici.Size = new System.Drawing.Size(632, 188);
            this.gridTrasmettitoriOttici.TabIndex = 1;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(270, 213);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(100, 32);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 6;
            this.btnSeleziona.ToolTip = "Seleziona il trasmettitore ottico";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(3, 213);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(115, 32);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 5;
            this.btnVisualizzaDettagli.ToolTip = "Visualizza i dettagli del trasmettitore ottico";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 50);
            this.ctrlHeader.MinimumSize = new System.Drawing.Size(62, 50);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(62, 308);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Ricerca Trasmettitore Ottico";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(643, 306);
            this.pnlContenitore.TabIndex = 0;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl3);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(2, 2);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(639, 27);
            this.pnlArchivioMarca.TabIndex = 6;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(260, 2);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(370, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(252, 20);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Archivi:";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(2, 22);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(631, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(252, 20);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Marca Trasmettitore Ottico:";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(2, 29);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(639, 25);
            this.pnlParametriRicerca.TabIndex = 7;
            this.pnlParametriRicerca.Title = "Parametri di ricerca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = false;
            // 
            // CtrlCercaTrasmettitoreOttico
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaTrasmettitoreOttico";
            this.Size = new System.Drawing.Size(707, 358);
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
    }
}
