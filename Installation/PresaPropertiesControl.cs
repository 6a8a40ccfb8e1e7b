/*
 * Shows and edits the properties of one outlet node in a DevExpress property grid bound to a
 * PresaViewModel. The constructor builds the rows and then replaces the editors of some of them,
 * and SetOwner must then receive an OutletNode before the grid, dialog or refresh methods are
 * used, since they all read the view model it creates. Choosing a connection port goes selector
 * button → InitializeDefaults → dialog → UpdatePresaInfo and RefreshGrid. A change in the
 * switch-output combo is posted to the view model and then reported through OnSettingChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    public partial class PresaPropertiesControl : GridSettingsControl
    {
        /// <summary>
        /// View model bound to the grid; it stays null until SetOwner receives an OutletNode.
        /// </summary>
        PresaViewModel _AggiuntaPresaUtility;
        /// <summary>
        /// Switch-output editor: built once in SetupRepositoryItems, with its items refilled on
        /// every SetOwner call.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox presaImageCombo;
        /// <summary>
        /// Node last given to SetOwner; it is passed on with setting-change notifications.
        /// </summary>
        OutletNode _Nodo;

        private System.ComponentModel.IContainer components;
        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private CategoryRow mainCategory;
        private EditorRow lnbModelRow;
        private EditorRow lnbPowerRow;
        private CategoryRow signalCategory;
        private EditorRow signal950Row;
        private CategoryRow deviceCategory;
        private EditorRow generalRow;
        private EditorRow GlobalElement;
        private EditorRow Etichetta;
        private EditorRow Numero;
        private EditorRow lnbSelectorRow;
        private EditorRow lnbButtonRow;
        private EditorRow signal1350Row;
        private EditorRow signal1750Row;
        private EditorRow signal2150Row;
        private EditorRow signalBand1Row;
        private EditorRow signalBand2Row;
        private EditorRow signalBand3Row;
        private EditorRow switchOutputRow;
        private CategoryRow levelCategory;
        private EditorRow levelBand1Row;
        private EditorRow levelBand2Row;
        private EditorRow levelBand3Row;
        private EditorRow level950Row;
        private EditorRow level1350Row;
        private EditorRow level1750Row;
        private EditorRow level2150Row;

        /// <summary>
        /// InitializeComponent must run first, because SetupRepositoryItems writes into the rows it
        /// creates.
        /// </summary>
        public PresaPropertiesControl()
        {
            InitializeComponent();

            SetupRepositoryItems();
        }

        /// <summary>
        /// Any other node type leaves the view model and node from the previous call in place.
        /// </summary>
        public override void SetOwner(object selectedNode)
        {
            base.SetOwner(selectedNode);

            if (selectedNode is OutletNode)
            {
                _Nodo = (OutletNode)selectedNode;

                // A new view model is built on each call, so the grid must be rebound afterwards,
                // as ApplyDefaults and RefreshGrid do.
                _AggiuntaPresaUtility = new PresaViewModel((OutletNode)selectedNode);

                _AggiuntaPresaUtility.Evt_AggiornaAutomaticamente += HandleChildChanged;

                // Row captions depend on whether the installation's building is a hotel.
                SetCaptions(_AggiuntaPresaUtility.NodePresa.Impianto.Edificio.IsHotel, GlobalElement, Etichetta, Numero);

                UpdatePresaInfo();
                // Clearing first keeps repeated SetOwner calls from piling up duplicate combo
                // entries.
                presaImageCombo.Items.Clear();
                presaImageCombo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50161), (object)EmbeddedData2.ReadInt32(78272), EmbeddedData2.ReadInt32(78276)));
                presaImageCombo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(50170), (object)EmbeddedData2.ReadInt32(78280), EmbeddedData2.ReadInt32(78284)));

                // If the node's switch output type differs from a stored value, a stored flag sets
                // the visibility. Otherwise the row shows when the match of the outlet type
                // against another stored value equals a further stored flag.
                switchOutputRow.Visible = (int)_AggiuntaPresaUtility.NodePresa.SegnaleOUT.TipoUscitaSwitch != EmbeddedData2.ReadInt32(78288)
                    ? EmbeddedData2.ReadInt32(78300) != 0
                    : ((((int)_Nodo.TipoPresa == EmbeddedData2.ReadInt32(78292)) ? 1 : 0) == EmbeddedData2.ReadInt32(78296));
                lnbLabel.Text = _AggiuntaPresaUtility.NodePresa.TipoPresaTxt;
            }
        }

        public override void ApplyDefaults()
        {
            // Clearing the selection first makes the next assignment a change even when the view
            // model is the same instance.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _AggiuntaPresaUtility;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)(lnbSelectorRow.Properties.RowEdit)).Items[EmbeddedData2.ReadInt32(78320)].Description = _AggiuntaPresaUtility.Codice;

            // This needs SetupRepositoryItems to have put an image combo on the selector row, and
            // SetOwner to have set the view model.
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Each of the three rows is enabled only when the flag, taken as 0 or 1, equals its own
        /// stored value.
        /// </summary>
        public override void SetEnabledState(bool enabled)
        {
            generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(78324);
            lnbSelectorRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(78328);
            switchOutputRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(78332);
        }

        /// <summary>
        /// The filter's usage kind follows the input signal in a fixed order: mixed first, then
        /// SAT, then TV. If none of these applies, the kind keeps its default.
        /// </summary>
        internal override void InitializeDefaults()
        {
            var toggleSevenLineSetting = _AggiuntaPresaUtility.NodePresa.SegnaleIN;
            UsageFilter fidEditor = new UsageFilter();

            if (toggleSevenLineSetting.IsMiscelato) fidEditor.TipoUso = UsageFilter.UsageKind.Miscelato;
            else if (toggleSevenLineSetting.IsSat) fidEditor.TipoUso = UsageFilter.UsageKind.SAT;
            else if (toggleSevenLineSetting.IsTv) fidEditor.TipoUso = UsageFilter.UsageKind.TV;

            // When the outlet has an outgoing edge, the choice is limited to pass-through sockets.
            if ((object)this._AggiuntaPresaUtility.NodePresa.EdgeOut != null)
            {
                fidEditor.TipoPrese = UsageFilter.SocketType.Passante;
                fidEditor.UsaFiltroTipoPrese = (EmbeddedData2.ReadInt32(78352)) != 0;
            }

            ConnectionPort assignedConfigElement = PresaDialogs.EditPresa(Owner,
                                                                          this._AggiuntaPresaUtility.DePresa,
                                                                          fidEditor,
                                                                          (EmbeddedData2.ReadInt32(78356)) != 0);

            // The comparison is by reference, so only a different port instance is stored. A null
            // result also counts as different from a non-null current port.
            if ((object)assignedConfigElement != (object)this._AggiuntaPresaUtility.DePresa)
            {
                this._AggiuntaPresaUtility.DePresa = assignedConfigElement;
                UpdatePresaInfo();

                // The view model's data has changed, so the grid is rebound to show the new port
                // and its code.
                RefreshGrid();
            }
        }

        /// <summary>
        /// Both device rows bind to the same field but get different editors: a searchable selector
        /// that opens the edit dialog, and an info combo that shows the chosen port.
        /// </summary>
        private void SetupRepositoryItems()
        {
            var rep = new EditorFactory();

            lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            lnbSelectorRow.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)rep.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SelectorButton_Pressed));

            lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            lnbButtonRow.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)rep.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(InfoButton_Pressed), ResourceDataReader.ReadPackedString(2456));

            var repExtPresa = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repExtPresa).AutoHeight = ((EmbeddedData2.ReadInt32(78360)) != 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)repExtPresa).CycleOnDblClick = ((EmbeddedData2.ReadInt32(78364)) != 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)repExtPresa).ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)(EmbeddedData2.ReadInt32(78368));
            // The image combo is kept in a field so SetOwner can refill its items later.
            this.presaImageCombo = repExtPresa;

            // The same font family is set for each appearance state (normal, disabled, drop-down,
            // focused, read-only), each with its own stored size, style, unit and charset.
            presaImageCombo.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78372), (FontStyle)(EmbeddedData2.ReadInt32(78376)), (GraphicsUnit)(EmbeddedData2.ReadInt32(78380)), ((byte)(EmbeddedData2.ReadInt32(78384))));
            presaImageCombo.Appearance.Options.UseFont = ((EmbeddedData2.ReadInt32(78388)) != 0);
            presaImageCombo.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78392), (FontStyle)(EmbeddedData2.ReadInt32(78396)), (GraphicsUnit)(EmbeddedData2.ReadInt32(78400)), ((byte)(EmbeddedData2.ReadInt32(78404))));
            presaImageCombo.AppearanceDisabled.Options.UseFont = ((EmbeddedData2.ReadInt32(78408)) != 0);
            presaImageCombo.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78412), (FontStyle)(EmbeddedData2.ReadInt32(78416)), (GraphicsUnit)(EmbeddedData2.ReadInt32(78420)), ((byte)(EmbeddedData2.ReadInt32(78424))));
            presaImageCombo.AppearanceDropDown.Options.UseFont = ((EmbeddedData2.ReadInt32(78428)) != 0);
            presaImageCombo.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78432), (FontStyle)(EmbeddedData2.ReadInt32(78436)), (GraphicsUnit)(EmbeddedData2.ReadInt32(78440)), ((byte)(EmbeddedData2.ReadInt32(78444))));
            presaImageCombo.AppearanceFocused.Options.UseFont = ((EmbeddedData2.ReadInt32(78448)) != 0);
            presaImageCombo.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78452), (FontStyle)(EmbeddedData2.ReadInt32(78456)), (GraphicsUnit)(EmbeddedData2.ReadInt32(78460)), ((byte)(EmbeddedData2.ReadInt32(78464))));
            presaImageCombo.AppearanceReadOnly.Options.UseFont = ((EmbeddedData2.ReadInt32(78468)) != 0);
            presaImageCombo.Appearance.Options.UseTextOptions = ((EmbeddedData2.ReadInt32(78472)) != 0);
            presaImageCombo.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(78476));
            // The default buttons are replaced by a stored-length array in which one slot gets a
            // predefined button.
            presaImageCombo.Buttons.Clear();
            var comboButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(78480)];
            comboButtons[EmbeddedData2.ReadInt32(78484)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(78488)));
            presaImageCombo.Buttons.AddRange(comboButtons);
            // Each value change in this combo updates the info label and raises a setting-change
            // notification.
            presaImageCombo.EditValueChanged += new System.EventHandler(SwitchOutputCombo_EditValueChanged);

            switchOutputRow.Properties.RowEdit = presaImageCombo;
        }

        /// <summary>
        /// Works the same as ApplyDefaults and is public, so callers outside the control can rebind
        /// the grid after editing the view model.
        /// </summary>
        public void RefreshGrid()
        {
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _AggiuntaPresaUtility;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)(lnbSelectorRow.Properties.RowEdit)).Items[EmbeddedData2.ReadInt32(78492)].Description = _AggiuntaPresaUtility.Codice;

            propertyGrid.Refresh();
        }

        /// <summary>
        /// This is the selector row's editor button; it opens the port dialog.
        /// </summary>
        private void SelectorButton_Pressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InitializeDefaults();
        }

        private void InfoButton_Pressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no port chosen yet, a message is shown instead of the detail dialog.
            if ((object)_AggiuntaPresaUtility.DePresa != null)
            {
                PresaDialogs.ShowPresa(Owner, _AggiuntaPresaUtility.DePresa, (EmbeddedData2.ReadInt32(78496)) != 0);
            }
            else
            {
                Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
            }
        }

        /// <summary>
        /// PostEditor commits the combo's pending value to the view model. That way UpdatePresaInfo
        /// and the listeners see the new value, not the old one.
        /// </summary>
        private void SwitchOutputCombo_EditValueChanged(object sender, EventArgs e)
        {
            propertyGrid.PostEditor();

            UpdatePresaInfo();
            // Listeners get the node together with a property name, so they know which setting
            // changed.
            OnSettingChanged(new PropertyValueEventArgs(_Nodo, ResourceDataReader.ReadPackedString(68291)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the designer's component container is disposed here. The base class handles
                // the child controls.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, the footer and the grid with four categories: main, device, signal and
        /// level. Each editor row is placed at a stored index in its category, and only the
        /// categories are added to the grid. BeginInit and SuspendLayout are paired with EndInit
        /// and ResumeLayout at the end, so the grid and the layout are not rebuilt while the
        /// properties are being set.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.mainCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.GlobalElement = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Etichetta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Numero = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.switchOutputRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.signalBand1Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalBand2Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalBand3Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.levelBand1Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelBand2Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelBand3Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(78500), EmbeddedData2.ReadInt32(78504), EmbeddedData2.ReadInt32(78508));
            this.lnbLabel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(78512));
            this.lnbLabel.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(78516), EmbeddedData2.ReadInt32(78520), EmbeddedData2.ReadInt32(78524));
            this.lnbLabel.Appearance.Image = ImageResources5.Presa24;
            this.lnbLabel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(78528) != 0;
            this.lnbLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(78532) != 0;
            this.lnbLabel.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(78536) != 0;
            this.lnbLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(78540) != 0;
            this.lnbLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(78544);
            this.lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(78548);
            this.lnbLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(78552);
            this.lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText)EmbeddedData2.ReadInt32(78556);
            this.lnbLabel.Location = new Point(EmbeddedData2.ReadInt32(78560), EmbeddedData2.ReadInt32(78564));
            this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            this.lnbLabel.Size = new Size(EmbeddedData2.ReadInt32(78568), EmbeddedData2.ReadInt32(78572));
            this.lnbLabel.TabIndex = EmbeddedData2.ReadInt32(78576);
            this.lnbLabel.Text = ResourceDataReader.ReadPackedString(2151);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(78580);
            this.footerLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(78584);
            this.footerLabel.Location = new Point(EmbeddedData2.ReadInt32(78588), EmbeddedData2.ReadInt32(78592));
            this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            this.footerLabel.Size = new Size(EmbeddedData2.ReadInt32(78596), EmbeddedData2.ReadInt32(78600));
            this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(78604);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = EmbeddedData2.ReadInt32(78608) != 0;
            this.propertyGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = EmbeddedData2.ReadInt32(78612) != 0;
            this.propertyGrid.Appearance.Category.Options.UseFont = EmbeddedData2.ReadInt32(78616) != 0;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(78620) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(78624) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(78628) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(78632) != 0;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(78636), EmbeddedData2.ReadInt32(78640), EmbeddedData2.ReadInt32(78644));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = EmbeddedData2.ReadInt32(78648) != 0;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = EmbeddedData2.ReadInt32(78652) != 0;
            this.propertyGrid.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(78656) != 0;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(78660) != 0;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(78664) != 0;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(78668) != 0;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = EmbeddedData2.ReadInt32(78672) != 0;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(78676) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = EmbeddedData2.ReadInt32(78680) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(78684) != 0;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(78688) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(78692) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(78696) != 0;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(78700), EmbeddedData2.ReadInt32(78704), EmbeddedData2.ReadInt32(78708));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = EmbeddedData2.ReadInt32(78712) != 0;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = EmbeddedData2.ReadInt32(78716) != 0;
            this.propertyGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = EmbeddedData2.ReadInt32(78720) != 0;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = EmbeddedData2.ReadInt32(78724) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(78728) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(78732) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(78736) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(78740), EmbeddedData2.ReadInt32(78744), EmbeddedData2.ReadInt32(78748));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = EmbeddedData2.ReadInt32(78752) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = EmbeddedData2.ReadInt32(78756) != 0;
            this.propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = EmbeddedData2.ReadInt32(78760) != 0;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(78764) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(78768), EmbeddedData2.ReadInt32(78772), EmbeddedData2.ReadInt32(78776));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(78780) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = EmbeddedData2.ReadInt32(78784) != 0;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(78788) != 0;
            this.propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(78792);
            this.propertyGrid.Cursor = Cursors.Default;
            this.propertyGrid.Dock = (DockStyle)EmbeddedData2.ReadInt32(78796);
            this.propertyGrid.Location = new Point(EmbeddedData2.ReadInt32(78800), EmbeddedData2.ReadInt32(78804));
            this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(78808);
            this.propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(78812);
            var gridRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78816)];
            gridRows[EmbeddedData2.ReadInt32(78820)] = this.mainCategory;
            gridRows[EmbeddedData2.ReadInt32(78824)] = this.deviceCategory;
            gridRows[EmbeddedData2.ReadInt32(78828)] = this.signalCategory;
            gridRows[EmbeddedData2.ReadInt32(78832)] = this.levelCategory;
            this.propertyGrid.Rows.AddRange(gridRows);
            this.propertyGrid.ShowButtonMode = (DevExpress.XtraVerticalGrid.ShowButtonModeEnum)EmbeddedData2.ReadInt32(78836);
            this.propertyGrid.Size = new Size(EmbeddedData2.ReadInt32(78840), EmbeddedData2.ReadInt32(78844));
            this.propertyGrid.TabIndex = EmbeddedData2.ReadInt32(78848);
            // 
            // mainCategory
            // 
            var mainRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78852)];
            mainRows[EmbeddedData2.ReadInt32(78856)] = this.generalRow;
            mainRows[EmbeddedData2.ReadInt32(78860)] = this.GlobalElement;
            mainRows[EmbeddedData2.ReadInt32(78864)] = this.Etichetta;
            mainRows[EmbeddedData2.ReadInt32(78868)] = this.Numero;
            mainRows[EmbeddedData2.ReadInt32(78872)] = this.switchOutputRow;
            this.mainCategory.ChildRows.AddRange(mainRows);
            this.mainCategory.Height = EmbeddedData2.ReadInt32(78876);
            this.mainCategory.Name = ResourceDataReader.ReadPackedString(61594);
            this.mainCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);
            // 
            // generalRow
            // 
            this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
            this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
            this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
            // 
            // GlobalElement
            // 
            this.GlobalElement.Name = ResourceDataReader.ReadPackedString(61623);
            this.GlobalElement.Properties.Caption = ResourceDataReader.ReadPackedString(8604);
            this.GlobalElement.Properties.FieldName = ResourceDataReader.ReadPackedString(8604);
            this.GlobalElement.Properties.ReadOnly = EmbeddedData2.ReadInt32(78880) != 0;
            // 
            // Etichetta
            // 
            this.Etichetta.Name = ResourceDataReader.ReadPackedString(61638);
            this.Etichetta.Properties.Caption = ResourceDataReader.ReadPackedString(8470);
            this.Etichetta.Properties.FieldName = ResourceDataReader.ReadPackedString(8470);
            this.Etichetta.Properties.ReadOnly = EmbeddedData2.ReadInt32(78884) != 0;
            // 
            // Numero
            // 
            this.Numero.Name = ResourceDataReader.ReadPackedString(64792);
            this.Numero.Properties.Caption = ResourceDataReader.ReadPackedString(12003);
            this.Numero.Properties.FieldName = ResourceDataReader.ReadPackedString(8628);
            this.Numero.Properties.ReadOnly = EmbeddedData2.ReadInt32(78888) != 0;
            // 
            // switchOutputRow
            // 
            this.switchOutputRow.Name = ResourceDataReader.ReadPackedString(68318);
            this.switchOutputRow.Properties.Caption = ResourceDataReader.ReadPackedString(68347);
            this.switchOutputRow.Properties.FieldName = ResourceDataReader.ReadPackedString(68368);
            // 
            // deviceCategory
            // 
            var deviceRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78892)];
            deviceRows[EmbeddedData2.ReadInt32(78896)] = this.lnbSelectorRow;
            deviceRows[EmbeddedData2.ReadInt32(78900)] = this.lnbModelRow;
            deviceRows[EmbeddedData2.ReadInt32(78904)] = this.lnbPowerRow;
            deviceRows[EmbeddedData2.ReadInt32(78908)] = this.lnbButtonRow;
            this.deviceCategory.ChildRows.AddRange(deviceRows);
            this.deviceCategory.Name = ResourceDataReader.ReadPackedString(61346);
            this.deviceCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61375);
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = ResourceDataReader.ReadPackedString(61402);
            this.lnbSelectorRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11808);
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = ResourceDataReader.ReadPackedString(61419);
            this.lnbModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.lnbModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(35716);
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = ResourceDataReader.ReadPackedString(61434);
            this.lnbPowerRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.lnbPowerRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11840);
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = ResourceDataReader.ReadPackedString(61461);
            this.lnbButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61486);
            // 
            // signalCategory
            // 
            var signalRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78912)];
            signalRows[EmbeddedData2.ReadInt32(78916)] = this.signalBand1Row;
            signalRows[EmbeddedData2.ReadInt32(78920)] = this.signalBand2Row;
            signalRows[EmbeddedData2.ReadInt32(78924)] = this.signalBand3Row;
            signalRows[EmbeddedData2.ReadInt32(78928)] = this.signal950Row;
            signalRows[EmbeddedData2.ReadInt32(78932)] = this.signal1350Row;
            signalRows[EmbeddedData2.ReadInt32(78936)] = this.signal1750Row;
            signalRows[EmbeddedData2.ReadInt32(78940)] = this.signal2150Row;
            this.signalCategory.ChildRows.AddRange(signalRows);
            this.signalCategory.Name = ResourceDataReader.ReadPackedString(64829);
            this.signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(68399);
            // 
            // signalBand1Row
            // 
            this.signalBand1Row.Name = ResourceDataReader.ReadPackedString(61946);
            this.signalBand1Row.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
            this.signalBand1Row.Properties.FieldName = ResourceDataReader.ReadPackedString(61759);
            this.signalBand1Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78944) != 0;
            // 
            // signalBand2Row
            // 
            this.signalBand2Row.Name = ResourceDataReader.ReadPackedString(61971);
            this.signalBand2Row.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
            this.signalBand2Row.Properties.FieldName = ResourceDataReader.ReadPackedString(61809);
            this.signalBand2Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78948) != 0;
            // 
            // signalBand3Row
            // 
            this.signalBand3Row.Name = ResourceDataReader.ReadPackedString(61996);
            this.signalBand3Row.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
            this.signalBand3Row.Properties.FieldName = ResourceDataReader.ReadPackedString(61859);
            this.signalBand3Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78952) != 0;
            // 
            // signal950Row
            // 
            this.signal950Row.Name = ResourceDataReader.ReadPackedString(63719);
            this.signal950Row.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
            this.signal950Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66781);
            this.signal950Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78956) != 0;
            // 
            // signal1350Row
            // 
            this.signal1350Row.Name = ResourceDataReader.ReadPackedString(63769);
            this.signal1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
            this.signal1350Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66802);
            this.signal1350Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78960) != 0;
            // 
            // signal1750Row
            // 
            this.signal1750Row.Name = ResourceDataReader.ReadPackedString(63823);
            this.signal1750Row.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
            this.signal1750Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66825);
            this.signal1750Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78964) != 0;
            // 
            // signal2150Row
            // 
            this.signal2150Row.Name = ResourceDataReader.ReadPackedString(63877);
            this.signal2150Row.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
            this.signal2150Row.Properties.FieldName = ResourceDataReader.ReadPackedString(66848);
            this.signal2150Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(78968) != 0;
            // 
            // levelCategory
            // 
            var levelRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78972)];
            levelRows[EmbeddedData2.ReadInt32(78976)] = this.levelBand1Row;
            levelRows[EmbeddedData2.ReadInt32(78980)] = this.levelBand2Row;
            levelRows[EmbeddedData2.ReadInt32(78984)] = this.levelBand3Row;
            levelRows[EmbeddedData2.ReadInt32(78988)] = this.level950Row;
            levelRows[EmbeddedData2.ReadInt32(78992)] = this.level1350Row;
            levelRows[EmbeddedData2.ReadInt32(78996)] = this.level1750Row;
            levelRows[EmbeddedData2.ReadInt32(79000)] = this.level2150Row;
            this.levelCategory.ChildRows.AddRange(levelRows);
            this.levelCategory.Name = ResourceDataReader.ReadPackedString(68454);
            this.levelCategory.Properties.Caption = ResourceDataReader.ReadPackedString(68489);
            // 
            // levelBand1Row
            // 
            this.levelBand1Row.Name = ResourceDataReader.ReadPackedString(63551);
            this.levelBand1Row.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
            this.levelBand1Row.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
            this.levelBand1Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79004) != 0;
            // 
            // levelBand2Row
            // 
            this.levelBand2Row.Name = ResourceDataReader.ReadPackedString(63582);
            this.levelBand2Row.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
            this.levelBand2Row.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
            this.levelBand2Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79008) != 0;
            // 
            // levelBand3Row
            // 
            this.levelBand3Row.Name = ResourceDataReader.ReadPackedString(63613);
            this.levelBand3Row.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
            this.levelBand3Row.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
            this.levelBand3Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79012) != 0;
            // 
            // level950Row
            // 
            this.level950Row.Name = ResourceDataReader.ReadPackedString(63421);
            this.level950Row.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
            this.level950Row.Properties.FieldName = ResourceDataReader.ReadPackedString(11139);
            this.level950Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79016) != 0;
            // 
            // level1350Row
            // 
            this.level1350Row.Name = ResourceDataReader.ReadPackedString(63452);
            this.level1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
            this.level1350Row.Properties.FieldName = ResourceDataReader.ReadPackedString(11287);
            this.level1350Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79020) != 0;
            // 
            // level1750Row
            // 
            this.level1750Row.Name = ResourceDataReader.ReadPackedString(63485);
            this.level1750Row.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
            this.level1750Row.Properties.FieldName = ResourceDataReader.ReadPackedString(11441);
            this.level1750Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79024) != 0;
            // 
            // level2150Row
            // 
            this.level2150Row.Name = ResourceDataReader.ReadPackedString(63518);
            this.level2150Row.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
            this.level2150Row.Properties.FieldName = ResourceDataReader.ReadPackedString(11595);
            this.level2150Row.Properties.ReadOnly = EmbeddedData2.ReadInt32(79028) != 0;
            // 
            // PresaPropertiesControl
            // 
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(79032);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = ResourceDataReader.ReadPackedString(68540);
            this.Size = new Size(EmbeddedData2.ReadInt32(79036), EmbeddedData2.ReadInt32(79040));
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(79044) != 0);
        }
    }
}
