/*
 * Lets the user pick a ConnectionPort from a grid of outlets that ArchiveRegistry.CollectOutlets
 * returns, narrowed by the UsageFilter that DetailContext supplies, by the usage-type combo and,
 * when VersionInfo.IsCyvelia is set, by archive origin and brand. ResetState rebuilds the usage
 * combo through ImpostaFiltriCombo, sets each combo value with its change handler detached, and
 * then calls AggiornaFiltriPrese once. Every filter handler also ends in AggiornaFiltriPrese,
 * which queries the outlets again, filters them, restores the previous selection and rebinds the
 * grid. The fields preseaereo and ValoreFiltroTipoUsoPrese are shared state: the usage-type
 * handler and ImpostaFiltriCombo write them, and AggiornaFiltriPrese reads them. The confirm
 * button or a double-click on a row selects through SelectFocusedRow, and the view button opens
 * the focused outlet with PresaDialogs.ShowPresa.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Installation
{

    public class OutletPickerControl : EditorUserControl, IEditableView
    {
        /// <summary>
        /// When true, AggiornaFiltriPrese skips the filter on ValoreFiltroTipoUsoPrese. ResetState
        /// also reads it to choose which value the usage-type combo shows.
        /// </summary>
        private bool preseaereo = EmbeddedData2.ReadInt32(194743) != 0;

        // Dichiaro la mia variabile globale di tipo Tipo Uso Prese
        private ConnectionPort.UsageType ValoreFiltroTipoUsoPrese;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel listPanel;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton visualizza;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboFiltriTipologie;
        private DevExpress.XtraEditors.LabelControl labelTipologie;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboFiltriRifacimento;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private GridEditorPanel2 grid2;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.PanelControl panelPosaCavo;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private TitledPanel filterTitlePanel;

        public OutletPickerControl()
        {
            // The starting usage type is set before InitializeComponent, so it is already in place
            // when ResetState later shows it in comboFiltriTipologie.
            this.ValoreFiltroTipoUsoPrese = (ConnectionPort.UsageType)EmbeddedData2.ReadInt32(194739);
            this.InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            // Controlli Specifici per la Modalità "Cyvelia"
            this.panelPosaCavo.Visible = VersionInfo.IsCyvelia;
            // typeCombo gets its items only in this mode, because panelPosaCavo, which holds it,
            // is hidden otherwise.
            if(VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(this.typeCombo);
            }
            // Inserisco il filtro sui tipi di prese disponibili
            this.comboFiltriRifacimento.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185060), EmbeddedData2.ReadInt32(194747), EmbeddedData2.ReadInt32(194751)));
            this.comboFiltriRifacimento.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103126), EmbeddedData2.ReadInt32(194755), EmbeddedData2.ReadInt32(194759)));
            this.comboFiltriRifacimento.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103187), EmbeddedData2.ReadInt32(194763), EmbeddedData2.ReadInt32(194767)));
            // The double-click handler is attached here and not in InitializeComponent. It selects
            // only when the click lands on a row.
            this.grid2.GridControl.DoubleClick += new EventHandler(this.GridControlPrese_DoubleClicked);
            this.grid2.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(194771));
        }

        public string GetTitle() => this.headerControl.Titolo;

        /// <summary>
        /// Null when nothing is selected or when SelectedRow is not a ConnectionPort, because of
        /// the as cast.
        /// </summary>
        public ConnectionPort PresaSelezionata
        {
            get
            {
                return this.SelectedRow as ConnectionPort;
            }
        }


        /// <summary>
        /// FiltroPresa is dereferenced here without a null check, so DetailContext must be a
        /// UsageFilter before ResetState runs. ImpostaFiltriCombo runs first so that the usage
        /// combo has its items before an EditValue is assigned to it.
        /// </summary>
        public override void ResetState()
        {
            ImpostaFiltriCombo();

            // The handlers are detached while values are assigned. Otherwise each assignment would
            // trigger a separate refilter, and the usage-type handler would overwrite preseaereo
            // and ValoreFiltroTipoUsoPrese. The single AggiornaFiltriPrese call at the end does
            // the refiltering instead.
            this.comboFiltriTipologie.EditValueChanged -= new System.EventHandler(this.comboFiltriTipologie_EditValueChanged);
            this.comboFiltriRifacimento.EditValueChanged -= new System.EventHandler(this.comboFiltriRifacimento_EditValueChanged);

            // Imposto la visualizzazione combo in base al filtro rifacimento
            this.comboFiltriRifacimento.EditValue = (int)this.FiltroPresa.TipoPrese;

            // Imposto la visualizzazione della combo a seconda del filtro corrente
            if (preseaereo && this.comboFiltriTipologie.Properties.Items.Count > EmbeddedData2.ReadInt32(193899))
            {
                // A fixed item value is shown only when preseaereo is set and the combo holds more
                // items than the threshold. Otherwise the combo shows the stored usage type.
                this.comboFiltriTipologie.EditValue = EmbeddedData2.ReadInt32(193903);
            }
            else
            {
                this.comboFiltriTipologie.EditValue = (int)ValoreFiltroTipoUsoPrese;
            }

            // Imposto la visualizzazione della combo in base al filtro rifacimento per le prese disabilitate
            if (FiltroPresa.UsaFiltroTipoPrese)
            {
                // ReadOnly is assigned only when UsaFiltroTipoPrese is true. When it is false, the
                // combo keeps whatever ReadOnly state it already had.
                this.comboFiltriRifacimento.Properties.ReadOnly = EmbeddedData2.ReadInt32(193907) != 0;
            }

            this.comboFiltriTipologie.EditValueChanged += new System.EventHandler(this.comboFiltriTipologie_EditValueChanged);
            this.comboFiltriRifacimento.EditValueChanged += new System.EventHandler(this.comboFiltriRifacimento_EditValueChanged);

            if(VersionInfo.IsCyvelia)
            {
                this.typeCombo.SelectedIndexChanged -= new System.EventHandler(this.canalizzazioni_SelectedIndexChanged);
                // AggiornaFiltriPrese casts this index back to ArchiveEnums.ArchiveOrigin, so the
                // items in typeCombo must follow the enum's order. The handler is detached so this
                // assignment does not refilter early.
                this.typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.canalizzazioni_SelectedIndexChanged);

                // Riempio la combo delle marche con le prese dell'archivio
                ComboBinder.FillCombo<ConnectionPort>(ArchiveRegistry.CollectOutlets((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(193911), this.OwnerContext), this.markCombo, Constants2.Tutte);

                // The brand is reset on every ResetState. The brand combo itself is filled from
                // CollectOutlets with a fixed origin rather than from typeCombo's index, so the
                // brand list does not follow the origin combo.
                this.DetailContext.Marca = Constants2.Tutte;
            }

            // Applico il filtro ai risultati della ricerca
            AggiornaFiltriPrese();
        }

        /// <summary>
        /// Metodo che applica il filtro sul tipo di presa selezionato
        /// nella comboFiltriRifacimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboFiltriRifacimento_EditValueChanged(object sender, EventArgs e)
        {
            // Applico i filtri selezionati per il comboRifacimento
            this.FiltroPresa.TipoPrese = (UsageFilter.SocketType)this.comboFiltriRifacimento.EditValue;

            // FiltroPresa.TipoPrese is written before refiltering, because AggiornaFiltriPrese
            // reads the socket type from FiltroPresa and not from the combo.
            AggiornaFiltriPrese();

        }

        /// <summary>
        /// Evento che intercetta il cambio del tipo di utilizzo
        /// e comanda direttamente il filtro sul grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboFiltriTipologie_EditValueChanged(object sender, EventArgs e)
        {
            // When the item's text matches this resource string, only preseaereo changes and
            // ValoreFiltroTipoUsoPrese keeps its old value. For any other item the value goes
            // through int.Parse, so those item values must be integer text, or int.Parse throws a
            // FormatException.
            if (this.comboFiltriTipologie.EditValue.ToString() == ResourceDataReader.ReadPackedString(185127))
            {
                preseaereo = EmbeddedData2.ReadInt32(194031) != 0;
            }
            else
            {
                preseaereo = EmbeddedData2.ReadInt32(194035) != 0;
                ValoreFiltroTipoUsoPrese = (ConnectionPort.UsageType)int.Parse(this.comboFiltriTipologie.EditValue.ToString());
            }

            AggiornaFiltriPrese();
        }

        /// <summary>
        /// No value is stored here, because AggiornaFiltriPrese reads typeCombo.SelectedIndex
        /// directly.
        /// </summary>
        private void canalizzazioni_SelectedIndexChanged(object sender, EventArgs e)
        {
            AggiornaFiltriPrese();
        }

        private void markCombo_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's display text is stored, not its EditValue. AggiornaFiltriPrese compares
            // this text with each ConnectionPort.Marca.
            this.DetailContext.Marca = this.markCombo.Text;
            AggiornaFiltriPrese();
        }

        /// <summary>
        /// Runs the whole pipeline: choose the origin, collect outlets, filter by brand, apply the
        /// FiltroPresa usage and socket filters, apply the usage-type filter, restore the
        /// selection, rebind the grid and enable the buttons.
        /// </summary>
        private void AggiornaFiltriPrese()
        {
            // Origine Archivi
            ArchiveEnums.ArchiveOrigin objOrigine = ArchiveRegistry.OrigineArchivi;

            if (VersionInfo.IsCyvelia)
            {
                // In this mode the origin comes from typeCombo's index. Otherwise
                // ArchiveRegistry.OrigineArchivi is used.
                objOrigine = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;

                // The handler is detached because markCombo_EditValueChanged itself calls this
                // method. Setting EditValue with the handler attached would re-enter this method
                // again and again.
                this.markCombo.EditValueChanged -= new System.EventHandler(this.markCombo_EditValueChanged);
                this.markCombo.EditValue = this.DetailContext.Marca;
                this.markCombo.EditValueChanged += new System.EventHandler(this.markCombo_EditValueChanged);
            }

            List<ConnectionPort> objListaPrese = ArchiveRegistry.CollectOutlets(objOrigine, this.OwnerContext);

            if (VersionInfo.IsCyvelia)
            {
                if (!string.IsNullOrEmpty(this.DetailContext.Marca))
                {
                    if (this.DetailContext.Marca != Constants2.Tutte)
                    {
                        // Brand filtering applies only when Marca is neither empty nor
                        // Constants2.Tutte. FindAll builds a new list and leaves the collected
                        // list untouched.
                        objListaPrese = objListaPrese.FindAll(Predicato => Predicato.Marca == this.DetailContext.Marca);
                    }
                }
            }
            // Enumerator dai dati
            IEnumerable<ConnectionPort> objLista = objListaPrese;

            #region Filtra Per Tipo Utilizzo
            // Both switches are skipped when DetailContext is not a UsageFilter, so only the brand
            // and usage-type filters apply in that case.
            if (FiltroPresa != null)
            {
                switch (FiltroPresa.TipoUso)
                {
                    case UsageFilter.UsageKind.Satellite:
                        // A Usage of 0 is kept or dropped as a block, depending on one flag. Any
                        // other Usage is kept only when it equals a single value.
                        objLista = objLista.Where(Predicato => (int)Predicato.Usage == 0 ? EmbeddedData2.ReadInt32(200415) != 0 : (int)Predicato.Usage == EmbeddedData2.ReadInt32(200411));
                        break;
                    case UsageFilter.UsageKind.Terrestrial:
                        // Same shape as the Satellite case, but the test value that decides the
                        // block is read rather than fixed at 0.
                        objLista = objLista.Where(Predicato => (int)Predicato.Usage == EmbeddedData2.ReadInt32(200419) ? EmbeddedData2.ReadInt32(200427) != 0 : (int)Predicato.Usage == EmbeddedData2.ReadInt32(200423));
                        break;
                    case UsageFilter.UsageKind.Cable:
                        // Keeps only the outlets whose Usage equals one value.
                        objLista = objLista.Where(Predicato => (int)Predicato.Usage == EmbeddedData2.ReadInt32(200431));
                        break;
                    case UsageFilter.UsageKind.None:
                        break;
                }

                switch (FiltroPresa.TipoPrese)
                {
                    case UsageFilter.SocketType.None:
                        break;
                    case UsageFilter.SocketType.Single:
                        // Single keeps the outlets where IsPassante is true. Double maps
                        // IsPassante to 1 or 0 and compares that number with a stored value.
                        objLista = objLista.Where(Predicato => Predicato.IsPassante);
                        break;
                    case UsageFilter.SocketType.Double:
                        objLista = objLista.Where(Predicato => (Predicato.IsPassante ? 1 : 0) == EmbeddedData2.ReadInt32(200435));
                        break;
                    default:
                        break;
                }
            }
            #endregion

            // The Where chain runs lazily and is evaluated at the ToList call below. At that point
            // this predicate reads the current ValoreFiltroTipoUsoPrese.
            if (!preseaereo)
            {
                objLista = objLista.Where(Predicato => Predicato.Usage == ValoreFiltroTipoUsoPrese);
            }          

            List<ConnectionPort> objListaFiltrato = objLista.ToList();

            // Ciclo che decora la lista con le selezioni effettuate precedentemente
            CatalogItem2 objPresaDecorazione = null;

            foreach (ConnectionPort objPresa in objListaFiltrato)
            {
                // Only the first outlet that Equals the previous SelectedRow gets marked, and
                // every other outlet is reset. If the earlier choice is filtered out, SelectedRow
                // becomes null. For example, switching the socket type to Double after choosing an
                // IsPassante outlet clears the selection.
                if (objPresa.Equals(this.SelectedRow) && objPresaDecorazione == null)
                {
                    objPresa.Selezionato = EmbeddedData2.ReadInt32(193915) != 0;         // Imposto gli oggetti precedendetemente selezionati
                    objPresaDecorazione = objPresa;
                }
                else
                {
                    objPresa.Selezionato = EmbeddedData2.ReadInt32(193919) != 0;       // resetto la selezione al minimo vitale
                }
            }

            this.SelectedRow = objPresaDecorazione;

            this.grid2.GridControl.DataSource = null;
            this.grid2.GridControl.DataSource = objListaFiltrato;

            // Imposto gli stati in relazione
            this.grid2.GridControl.Enabled = this.grid2.GridControl.DataSource != null;

            // Both buttons depend only on the filtered count exceeding a threshold. The focused
            // row is not checked.
            this.confirmButton.Enabled = objListaFiltrato.Count > EmbeddedData2.ReadInt32(193923);
            this.visualizza.Enabled = objListaFiltrato.Count > EmbeddedData2.ReadInt32(193927);
        }

        // Riempio la combo dei filtri a seconda del tipo di utilizzo
        private void ImpostaFiltriCombo()
        {
            this.comboFiltriTipologie.Properties.Items.Clear();

            // The item list is cleared first, so any TipoUso that no case handles leaves the combo
            // empty.
            switch (FiltroPresa.TipoUso)
            {
                default:
                    return;
                case UsageFilter.UsageKind.None:
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185060), EmbeddedData2.ReadInt32(193931), EmbeddedData2.ReadInt32(193935)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), EmbeddedData2.ReadInt32(193939), EmbeddedData2.ReadInt32(193943)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadInt32(193947), EmbeddedData2.ReadInt32(193951)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153335), EmbeddedData2.ReadInt32(193955), EmbeddedData2.ReadInt32(193959)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185071), EmbeddedData2.ReadInt32(193963), EmbeddedData2.ReadInt32(193967)));
                    return;
                case UsageFilter.UsageKind.Satellite:
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185088), EmbeddedData2.ReadInt32(193971), EmbeddedData2.ReadInt32(193975)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(93440), EmbeddedData2.ReadInt32(193979), EmbeddedData2.ReadInt32(193983)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153335), EmbeddedData2.ReadInt32(193987), EmbeddedData2.ReadInt32(193991)));
                    return;
                case UsageFilter.UsageKind.Terrestrial:
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185088), EmbeddedData2.ReadInt32(193995), EmbeddedData2.ReadInt32(193999)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadInt32(194003), EmbeddedData2.ReadInt32(194007)));
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(153335), EmbeddedData2.ReadInt32(194011), EmbeddedData2.ReadInt32(194015)));
                    return;
                case UsageFilter.UsageKind.Cable:
                    this.comboFiltriTipologie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(185071), EmbeddedData2.ReadInt32(194019), EmbeddedData2.ReadInt32(194023)));
                    // For Cable the usage type is forced as well. ResetState then shows this value
                    // through ValoreFiltroTipoUsoPrese in a combo that holds a single item.
                    ValoreFiltroTipoUsoPrese = (ConnectionPort.UsageType)EmbeddedData2.ReadInt32(194027);
                    return;
            }
        }

        /// <summary>
        /// Null when DetailContext is not a UsageFilter. AggiornaFiltriPrese guards against that
        /// case, but ResetState and ImpostaFiltriCombo do not.
        /// </summary>
        public UsageFilter FiltroPresa
        {
            get
            {
                return this.DetailContext as UsageFilter;
            }
        }

        /// <summary>
        /// Evento che apre la presa attualmente selezionata nel grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOpenClick(object sender, EventArgs e)
        {
            // The focused row, not the decorated SelectedRow, is opened. If that row is not a
            // ConnectionPort, null is passed on.
            ConnectionPort objPresaCorrente = this.grid2.GridView.GetFocusedRow() as ConnectionPort;

            PresaDialogs.ShowPresa(this.OwnerContext, objPresaCorrente, EmbeddedData2.ReadInt32(194039) != 0);
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            // Selection goes through SelectFocusedRow, which this class calls but does not define,
            // with the grid control as its argument.
            SelectFocusedRow(this.grid2.GridControl);
        }

        // Creata ad hoc per controllo della presa selezionata
        private void GridControlPrese_DoubleClicked(object sender, EventArgs e)
        {
            // Prendo la posizione del mouse
            Point objPosizioneMouse = this.grid2.GridControl.PointToClient(Control.MousePosition);

            // Eseguo quello che accadrebbe alla pressione del bottone di selezione
            if (this.grid2.GridView.CalcHitInfo(objPosizioneMouse).InRow)
            {
                // The screen mouse position is converted to grid coordinates for the hit test, so
                // double-clicks on headers or empty space select nothing.
                SelectFocusedRow(this.grid2.GridControl);
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, and then always defers to
        /// the base class.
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
        /// Builds the layout and attaches handlers to the confirm button, the view button and the
        /// two filter combos. The handlers for typeCombo and markCombo are attached in ResetState
        /// and AggiornaFiltriPrese instead. disabledStyle, errorStyle, titleStyle and labelStyle
        /// are only configured here, not created, so they must already exist when this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.listPanel = new TitledPanel(this.components);
            this.grid2 = new GridEditorPanel2();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.visualizza = new DevExpress.XtraEditors.SimpleButton();
            this.comboFiltriRifacimento = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.comboFiltriTipologie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelTipologie = new DevExpress.XtraEditors.LabelControl();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelPosaCavo = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterTitlePanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltriRifacimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltriTipologie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPosaCavo)).BeginInit();
            this.panelPosaCavo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(194043), EmbeddedData2.ReadInt32(194047), EmbeddedData2.ReadInt32(194051));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(194055), EmbeddedData2.ReadInt32(194059), EmbeddedData2.ReadInt32(194063));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(194067) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(194071) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(194075), EmbeddedData2.ReadInt32(194079), EmbeddedData2.ReadInt32(194083));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(194087) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(194091), EmbeddedData2.ReadInt32(194095), EmbeddedData2.ReadInt32(194099));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(194103) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(194107), EmbeddedData2.ReadInt32(194111), EmbeddedData2.ReadInt32(194115));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(194119) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(194123) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(194127) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194131);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194135);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194139), EmbeddedData2.ReadInt32(194143));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194147), EmbeddedData2.ReadInt32(194151));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(194155);
            // 
            // listPanel
            // 
            this.listPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194159);
            this.listPanel.Controls.Add(this.grid2);
            this.listPanel.Controls.Add(this.confirmButton);
            this.listPanel.Controls.Add(this.visualizza);
            this.listPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194163);
            this.listPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194167), EmbeddedData2.ReadInt32(194171));
            this.listPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.listPanel.PanelLineStyleController = null;
            this.listPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194175), EmbeddedData2.ReadInt32(194179));
            this.listPanel.TabIndex = EmbeddedData2.ReadInt32(194183);
            this.listPanel.Title = ResourceDataReader.ReadPackedString(164567);
            this.listPanel.TitleStyleController = null;
            this.listPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(194187) != 0;
            // 
            // grid2
            // 
            this.grid2.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194191);
            this.grid2.Appearance.BackColor = System.Drawing.Color.White;
            this.grid2.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(194195) != 0;
            this.grid2.AutoScroll = EmbeddedData2.ReadInt32(194199) != 0;
            this.grid2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(194203);
            this.grid2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194207), EmbeddedData2.ReadInt32(194211));
            this.grid2.Name = ResourceDataReader.ReadPackedString(164548);
            this.grid2.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194215), EmbeddedData2.ReadInt32(194219));
            this.grid2.TabIndex = EmbeddedData2.ReadInt32(194223);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194227);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(194231);
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194235), EmbeddedData2.ReadInt32(194239));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194243), EmbeddedData2.ReadInt32(194247));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(194251);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // visualizza
            // 
            this.visualizza.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194255);
            this.visualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            this.visualizza.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(194259);
            this.visualizza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194263), EmbeddedData2.ReadInt32(194267));
            this.visualizza.Name = ResourceDataReader.ReadPackedString(163780);
            this.visualizza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194271), EmbeddedData2.ReadInt32(194275));
            this.visualizza.StyleController = this.disabledStyle;
            this.visualizza.TabIndex = EmbeddedData2.ReadInt32(194279);
            this.visualizza.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.visualizza.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // comboFiltriRifacimento
            // 
            this.comboFiltriRifacimento.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194283);
            this.comboFiltriRifacimento.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194287), EmbeddedData2.ReadInt32(194291));
            this.comboFiltriRifacimento.Name = ResourceDataReader.ReadPackedString(185132);
            DevExpress.XtraEditors.Controls.EditorButton[] rifacimentoButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(194295)];
            rifacimentoButtons[EmbeddedData2.ReadInt32(194299)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(194303));
            this.comboFiltriRifacimento.Properties.Buttons.AddRange(rifacimentoButtons);
            this.comboFiltriRifacimento.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194307), EmbeddedData2.ReadInt32(194311));
            this.comboFiltriRifacimento.StyleController = this.disabledStyle;
            this.comboFiltriRifacimento.TabIndex = EmbeddedData2.ReadInt32(194315);
            this.comboFiltriRifacimento.EditValueChanged += new System.EventHandler(this.comboFiltriRifacimento_EditValueChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194319);
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(194323) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(194327);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(194331);
            this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194335), EmbeddedData2.ReadInt32(194339));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194343), EmbeddedData2.ReadInt32(194347));
            this.infoLabel.StyleController = this.errorStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(194351);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(41900);
            // 
            // comboFiltriTipologie
            // 
            this.comboFiltriTipologie.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194355), EmbeddedData2.ReadInt32(194359));
            this.comboFiltriTipologie.Name = ResourceDataReader.ReadPackedString(185157);
            DevExpress.XtraEditors.Controls.EditorButton[] tipologieButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(194363)];
            tipologieButtons[EmbeddedData2.ReadInt32(194367)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(194371));
            this.comboFiltriTipologie.Properties.Buttons.AddRange(tipologieButtons);
            this.comboFiltriTipologie.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194375), EmbeddedData2.ReadInt32(194379));
            this.comboFiltriTipologie.StyleController = this.disabledStyle;
            this.comboFiltriTipologie.TabIndex = EmbeddedData2.ReadInt32(194383);
            this.comboFiltriTipologie.EditValueChanged += new System.EventHandler(this.comboFiltriTipologie_EditValueChanged);
            // 
            // labelTipologie
            // 
            this.labelTipologie.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(194387) != 0;
            this.labelTipologie.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(194391);
            this.labelTipologie.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(194395);
            this.labelTipologie.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194399), EmbeddedData2.ReadInt32(194403));
            this.labelTipologie.Name = ResourceDataReader.ReadPackedString(12153);
            this.labelTipologie.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194407), EmbeddedData2.ReadInt32(194411));
            this.labelTipologie.StyleController = this.errorStyle;
            this.labelTipologie.TabIndex = EmbeddedData2.ReadInt32(194415);
            this.labelTipologie.Text = ResourceDataReader.ReadPackedString(153270);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(194419) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194423);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194427), EmbeddedData2.ReadInt32(194431));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194435), EmbeddedData2.ReadInt32(194439));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(194443);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(185178);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194447);
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194451);
            this.innerPanel.Controls.Add(this.listPanel);
            this.innerPanel.Controls.Add(this.filterPanel);
            this.innerPanel.Controls.Add(this.panelPosaCavo);
            this.innerPanel.Controls.Add(this.filterTitlePanel);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194455), EmbeddedData2.ReadInt32(194459));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194463), EmbeddedData2.ReadInt32(194467));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(194471);
            // 
            // filterPanel
            // 
            this.filterPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194475);
            this.filterPanel.Controls.Add(this.comboFiltriRifacimento);
            this.filterPanel.Controls.Add(this.infoLabel);
            this.filterPanel.Controls.Add(this.comboFiltriTipologie);
            this.filterPanel.Controls.Add(this.labelTipologie);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194479);
            this.filterPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194483), EmbeddedData2.ReadInt32(194487));
            this.filterPanel.Name = ResourceDataReader.ReadPackedString(182097);
            this.filterPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194491), EmbeddedData2.ReadInt32(194495));
            this.filterPanel.TabIndex = EmbeddedData2.ReadInt32(194499);
            // 
            // panelPosaCavo
            // 
            this.panelPosaCavo.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194503);
            this.panelPosaCavo.Controls.Add(this.typeCombo);
            this.panelPosaCavo.Controls.Add(this.typeLabel);
            this.panelPosaCavo.Controls.Add(this.markCombo);
            this.panelPosaCavo.Controls.Add(this.markLabel);
            this.panelPosaCavo.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194507);
            this.panelPosaCavo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194511), EmbeddedData2.ReadInt32(194515));
            this.panelPosaCavo.Name = ResourceDataReader.ReadPackedString(182114);
            this.panelPosaCavo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194519), EmbeddedData2.ReadInt32(194523));
            this.panelPosaCavo.TabIndex = EmbeddedData2.ReadInt32(194527);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194531), EmbeddedData2.ReadInt32(194535));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            DevExpress.XtraEditors.Controls.EditorButton[] typeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(194539)];
            typeButtons[EmbeddedData2.ReadInt32(194543)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(194547));
            this.typeCombo.Properties.Buttons.AddRange(typeButtons);
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194551), EmbeddedData2.ReadInt32(194555));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(194559);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(194563) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(194567);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(194571);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194575), EmbeddedData2.ReadInt32(194579));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194583), EmbeddedData2.ReadInt32(194587));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(194591);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194595);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194599), EmbeddedData2.ReadInt32(194603));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            DevExpress.XtraEditors.Controls.EditorButton[] markButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(194607)];
            markButtons[EmbeddedData2.ReadInt32(194611)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(194615));
            this.markCombo.Properties.Buttons.AddRange(markButtons);
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194619), EmbeddedData2.ReadInt32(194623));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(194627);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(194631);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(194635) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(194639);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(194643);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194647), EmbeddedData2.ReadInt32(194651));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(23046);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194655), EmbeddedData2.ReadInt32(194659));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(194663);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // filterTitlePanel
            // 
            this.filterTitlePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(194667);
            this.filterTitlePanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(194671);
            this.filterTitlePanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(194675), EmbeddedData2.ReadInt32(194679));
            this.filterTitlePanel.Name = ResourceDataReader.ReadPackedString(182147);
            this.filterTitlePanel.PanelLineStyleController = null;
            this.filterTitlePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194683), EmbeddedData2.ReadInt32(194687));
            this.filterTitlePanel.TabIndex = EmbeddedData2.ReadInt32(194691);
            this.filterTitlePanel.Title = ResourceDataReader.ReadPackedString(181830);
            this.filterTitlePanel.TitleStyleController = null;
            this.filterTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(194695) != 0;
            // 
            // OutletPickerControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(194699) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(194703);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(185205);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(194707), EmbeddedData2.ReadInt32(194711));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(194715) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout(EmbeddedData2.ReadInt32(194719) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltriRifacimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltriTipologie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(194723) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(EmbeddedData2.ReadInt32(194727) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelPosaCavo)).EndInit();
            this.panelPosaCavo.ResumeLayout(EmbeddedData2.ReadInt32(194731) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(194735) != 0);
        }
    }
}
