/*
 * Drives a wizard page where the user picks two cables for a quote document, one for the source
 * side and one for distribution. SetData stores the document, RefreshCableSelectors loads both
 * pickers from the document's wizard state, and each picker's Changed event writes its selection
 * back into that state. Validate reports which of the two cables is still unset. The side buttons
 * record which side was clicked and open a popup menu that copies the other side's cable onto it,
 * then reload the pickers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public class CableSelectionPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Null until SetData receives a QuoteDocument. The change handlers test for null, but
        /// RefreshCableSelectors, Validate and the copy paths dereference it directly, so SetData
        /// must run first.
        /// </summary>
        private QuoteDocument CurrentDocument;
        private enum CableSide
        {
            Source,
            Distribution
        }
        /// <summary>
        /// Set by the side-button handlers just before the copy menu opens. The copy handlers read
        /// it again before writing.
        /// </summary>
        private CableSide currentSide;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem copySourceToDistributionItem;
        private DevExpress.XtraBars.BarButtonItem copyDistributionToSourceItem;
        private DevExpress.XtraBars.PopupMenu copyMenu;
        private DevExpress.XtraEditors.SimpleButton sourceSideButton;
        private DevExpress.XtraEditors.SimpleButton distributionSideButton;
        private CablePicker sourceCablePicker;
        private CablePicker distributionCablePicker;

        public CableSelectionPage()
        {
            InitializeComponent();
            this.cableTypeName = UiStrings.FibraCtrlCavi;
            // Subscribing must follow InitializeComponent, which is where both pickers are
            // created.
            this.sourceCablePicker.Changed += this.OnSourceCableChanged;
            this.distributionCablePicker.Changed += this.OnDistributionCableChanged;
        }

        /// <summary>
        /// Any other argument type is ignored and the previously stored document stays in place.
        /// </summary>
        public override void SetData(object @as)
        {
            if (@as is QuoteDocument)
                this.CurrentDocument = @as as QuoteDocument;
        }
        /// <summary>
        /// The source picker receives null settings. The distribution picker receives settings with
        /// SoloColoreSingolo turned off. Each picker's item type is read from embedded data.
        /// </summary>
        public override void RefreshCableSelectors()
        {
            CableSettings cntr = new CableSettings();
            cntr.SoloColoreSingolo = false;
            this.sourceCablePicker.SetData(this.CurrentDocument, this.CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(43124), null);
            this.distributionCablePicker.SetData(this.CurrentDocument, this.CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(43128), cntr);
        }
        public override bool Validate()
        {
            bool isValid = true;
            // str is the separator. It is empty before the first message and a newline afterwards,
            // so when both cables are missing the notice shows two lines with no leading blank
            // line.
            string message = string.Empty;
            string str = string.Empty;
            var impiantoWizard = this.CurrentDocument.Impianto.ImpiantoWizard;
            if (impiantoWizard.CavoSorgenteCentrale == null)
            {
                isValid = false;
                message += str + ErrorMessages.CavoAntennaCentraleErrorMessage;
                str = Environment.NewLine;
            }
            if (impiantoWizard.CavoDistribuzione == null)
            {
                isValid = false;
                message += str + ErrorMessages.CavoDistribuzioneErrorMessage;
                str = Environment.NewLine;
            }
            if (message.Length > 0)
                Notifier.Show(message);
            return isValid;
        }
        /// <summary>
        /// Only the item that copies onto the clicked side is visible. It is enabled only when the
        /// opposite side already holds a cable. For example, clicking the distribution button shows
        /// the source-to-distribution item, enabled only if CavoSorgenteCentrale is not null.
        /// </summary>
        void ShowCopyMenu()
        {
            var impiantoWizard = this.CurrentDocument.Impianto.ImpiantoWizard;
            copySourceToDistributionItem.Visibility = (currentSide == CableSide.Distribution) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            copyDistributionToSourceItem.Visibility = (currentSide == CableSide.Source) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            copySourceToDistributionItem.Enabled = impiantoWizard.CavoSorgenteCentrale != null;
            copyDistributionToSourceItem.Enabled = impiantoWizard.CavoDistribuzione != null;
            this.copyMenu.ShowPopup(Control.MousePosition);
        }
        void OnDistributionSideButtonClick(object @as, EventArgs by)
        {
            currentSide = CableSide.Distribution;
            ShowCopyMenu();
        }

        void OnSourceSideButtonClick(object @as, EventArgs by)
        {
            currentSide = CableSide.Source;
            ShowCopyMenu();
        }

        /// <summary>
        /// The currentSide check limits the write to the side the menu was opened for. The refresh
        /// then pushes the updated document values back into both pickers.
        /// </summary>
        void OnCopySourceToDistributionClick(object @as, DevExpress.XtraBars.ItemClickEventArgs by) {
            if (currentSide == CableSide.Distribution)
                this.CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione = this.CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale;
            this.RefreshCableSelectors();
        }

        void OnCopyDistributionToSourceClick(object @as, DevExpress.XtraBars.ItemClickEventArgs by)
        {
            if (currentSide == CableSide.Source)
                this.CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale = this.CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione;
            this.RefreshCableSelectors();
        }

        /// <summary>
        /// The as cast turns a non-Cable selection into null, which Validate later reports as a
        /// missing cable.
        /// </summary>
        void OnDistributionCableChanged(object @as, ChangedEventArgs by)
        {
            if (this.CurrentDocument != null)
                this.CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione = this.distributionCablePicker.DataElement as Cable;
        }

        void OnSourceCableChanged(object @as, ChangedEventArgs by)
        {
            if (this.CurrentDocument != null)
                this.CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale = this.sourceCablePicker.DataElement as Cable;
        }
        public string GetCableHeader()
        {
            return CaptionStrings.CavoIntestazione;
        }

        public string GetCableCaption()
        {
            return CaptionStrings.CavoDidascalia;
        }

        public string GetCableTypeName()
        {
            return this.cableTypeName;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns barManager and copyMenu, so disposing it releases them
            // too.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from values read out of embedded data by offset. BeginInit and
        /// SuspendLayout come before all settings, and EndInit and ResumeLayout after them, so the
        /// controls apply the changes together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sourceSideButton = new DevExpress.XtraEditors.SimpleButton();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.distributionCablePicker = new CablePicker();
            this.distributionSideButton = new DevExpress.XtraEditors.SimpleButton();
            this.sourceCablePicker = new CablePicker();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.copySourceToDistributionItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyDistributionToSourceItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyMenu)).BeginInit();
            this.SuspendLayout();

            this.FieldStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43180), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43184), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(43188), (byte)EmbeddedData2.ReadInt32(43192));
            this.FieldStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43196) != 0;
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43200), EmbeddedData2.ReadInt32(43204), EmbeddedData2.ReadInt32(43208));
            this.FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43212));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43216), EmbeddedData2.ReadInt32(43220), EmbeddedData2.ReadInt32(43224));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(43228) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(43232) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(43236) != 0;
            this.FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43240));
            this.FieldStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(43244) != 0;
            this.FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43248));
            this.FieldStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(43252) != 0;
            this.FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43256));
            this.FieldStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(43260) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43264), EmbeddedData2.ReadInt32(43268), EmbeddedData2.ReadInt32(43272));
            this.FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43276));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(43280) != 0;
            this.FieldStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(43284) != 0;

            this.LabelStyleController2.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43288));
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43292), EmbeddedData2.ReadInt32(43296), EmbeddedData2.ReadInt32(43300));
            this.LabelStyleController2.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43304) != 0;
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(43308) != 0;
            this.LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43312));
            this.LabelStyleController2.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(43316) != 0;
            this.LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43320));
            this.LabelStyleController2.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(43324) != 0;
            this.LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43328));
            this.LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(43332) != 0;
            this.LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43336));
            this.LabelStyleController2.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(43340) != 0;
            this.LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43344));
            this.LabelStyleController2.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(43348) != 0;

            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43352), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43356));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43360), EmbeddedData2.ReadInt32(43364), EmbeddedData2.ReadInt32(43368));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43372) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(43376) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43380), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43384));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(43388) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43392), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43396));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(43400) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43404), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43408));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(43412) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43416), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43420));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(43424) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(43428), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(43432));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(43436) != 0;

            this.ItemStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43440));
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(43444), EmbeddedData2.ReadInt32(43448), EmbeddedData2.ReadInt32(43452));
            this.ItemStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43456) != 0;
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(43460) != 0;
            this.ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43464));
            this.ItemStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(43468) != 0;
            this.ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43472));
            this.ItemStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(43476) != 0;
            this.ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43480));
            this.ItemStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(43484) != 0;
            this.ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43488));
            this.ItemStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(43492) != 0;
            this.ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43496));
            this.ItemStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(43500) != 0;

            this.sourceSideButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(43504);
            this.sourceSideButton.Image = ToolbarImages.CopiaCavo;
            this.sourceSideButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(43508);
            this.sourceSideButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43512), EmbeddedData2.ReadInt32(43516));
            this.sourceSideButton.Name = ResourceDataReader.ReadPackedString(37096);
            this.sourceSideButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43520), EmbeddedData2.ReadInt32(43524));
            this.sourceSideButton.StyleController = this.FieldStyleController;
            this.sourceSideButton.TabIndex = EmbeddedData2.ReadInt32(43528);
            this.sourceSideButton.ToolTip = ResourceDataReader.ReadPackedString(37119);
            this.sourceSideButton.Click += new System.EventHandler(this.OnSourceSideButtonClick);

            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(43532);
            this.PageContainer.Controls.Add(this.sourceSideButton);
            this.PageContainer.Controls.Add(this.distributionCablePicker);
            this.PageContainer.Controls.Add(this.distributionSideButton);
            this.PageContainer.Controls.Add(this.sourceCablePicker);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(43536);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43540), EmbeddedData2.ReadInt32(43544));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43548), EmbeddedData2.ReadInt32(43552));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(43556);

            this.distributionCablePicker.Appearance.BackColor = System.Drawing.Color.White;
            this.distributionCablePicker.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43560));
            this.distributionCablePicker.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(43564) != 0;
            this.distributionCablePicker.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43568) != 0;
            this.distributionCablePicker.AutoScroll = EmbeddedData2.ReadInt32(43572) != 0;
            this.distributionCablePicker.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(43576);
            this.distributionCablePicker.Image = EquipmentImages.CavoCOAX;
            this.distributionCablePicker.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43580), EmbeddedData2.ReadInt32(43584));
            this.distributionCablePicker.MostraPulsanteScegli = EmbeddedData2.ReadInt32(43588) != 0;
            this.distributionCablePicker.Name = ResourceDataReader.ReadPackedString(37165);
            this.distributionCablePicker.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43592), EmbeddedData2.ReadInt32(43596));
            this.distributionCablePicker.TabIndex = EmbeddedData2.ReadInt32(43600);
            this.distributionCablePicker.Title = ResourceDataReader.ReadPackedString(37212);

            this.distributionSideButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(43604);
            this.distributionSideButton.Image = ToolbarImages.CopiaCavo;
            this.distributionSideButton.ImageLocation = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(43608);
            this.distributionSideButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43612), EmbeddedData2.ReadInt32(43616));
            this.distributionSideButton.Name = ResourceDataReader.ReadPackedString(37335);
            this.distributionSideButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43620), EmbeddedData2.ReadInt32(43624));
            this.distributionSideButton.StyleController = this.FieldStyleController;
            this.distributionSideButton.TabIndex = EmbeddedData2.ReadInt32(43628);
            this.distributionSideButton.ToolTip = ResourceDataReader.ReadPackedString(37119);
            this.distributionSideButton.Click += new System.EventHandler(this.OnDistributionSideButtonClick);

            this.sourceCablePicker.Appearance.BackColor = System.Drawing.Color.White;
            this.sourceCablePicker.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43632));
            this.sourceCablePicker.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(43636) != 0;
            this.sourceCablePicker.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43640) != 0;
            this.sourceCablePicker.AutoScroll = EmbeddedData2.ReadInt32(43644) != 0;
            this.sourceCablePicker.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(43648);
            this.sourceCablePicker.Image = EquipmentImages.CavoCOAX;
            this.sourceCablePicker.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43652), EmbeddedData2.ReadInt32(43656));
            this.sourceCablePicker.MostraPulsanteScegli = EmbeddedData2.ReadInt32(43660) != 0;
            this.sourceCablePicker.Name = ResourceDataReader.ReadPackedString(37358);
            this.sourceCablePicker.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43664), EmbeddedData2.ReadInt32(43668));
            this.sourceCablePicker.TabIndex = EmbeddedData2.ReadInt32(43672);
            this.sourceCablePicker.Title = ResourceDataReader.ReadPackedString(37405);

            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.copySourceToDistributionItem, this.copyDistributionToSourceItem });
            this.barManager.MaxItemId = EmbeddedData2.ReadInt32(43688);

            this.barDockControlTop.CausesValidation = EmbeddedData2.ReadInt32(43692) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(43696);
            this.barDockControlTop.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43700), EmbeddedData2.ReadInt32(43704));
            this.barDockControlTop.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43708), EmbeddedData2.ReadInt32(43712));

            this.barDockControlBottom.CausesValidation = EmbeddedData2.ReadInt32(43716) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(43720);
            this.barDockControlBottom.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43724), EmbeddedData2.ReadInt32(43728));
            this.barDockControlBottom.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43732), EmbeddedData2.ReadInt32(43736));

            this.barDockControlLeft.CausesValidation = EmbeddedData2.ReadInt32(43740) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(43744);
            this.barDockControlLeft.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43748), EmbeddedData2.ReadInt32(43752));
            this.barDockControlLeft.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43756), EmbeddedData2.ReadInt32(43760));

            this.barDockControlRight.CausesValidation = EmbeddedData2.ReadInt32(43764) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(43768);
            this.barDockControlRight.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(43772), EmbeddedData2.ReadInt32(43776));
            this.barDockControlRight.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43780), EmbeddedData2.ReadInt32(43784));

            this.copySourceToDistributionItem.Caption = ResourceDataReader.ReadPackedString(37452);
            this.copySourceToDistributionItem.Id = EmbeddedData2.ReadInt32(43788);
            this.copySourceToDistributionItem.Name = ResourceDataReader.ReadPackedString(37517);
            this.copySourceToDistributionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopySourceToDistributionClick);

            this.copyDistributionToSourceItem.Caption = ResourceDataReader.ReadPackedString(37678);
            this.copyDistributionToSourceItem.Id = EmbeddedData2.ReadInt32(43792);
            this.copyDistributionToSourceItem.Name = ResourceDataReader.ReadPackedString(37733);
            this.copyDistributionToSourceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopyDistributionToSourceClick);

            this.copyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.copySourceToDistributionItem),
                new DevExpress.XtraBars.LinkPersistInfo(this.copyDistributionToSourceItem)});
            this.copyMenu.Manager = this.barManager;
            this.copyMenu.Name = ResourceDataReader.ReadPackedString(37814);

            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(43808));
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(43812) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(43816) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(43820), EmbeddedData2.ReadSingle(43824));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(43828);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = ResourceDataReader.ReadPackedString(37833);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(43832), EmbeddedData2.ReadInt32(43836));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(43840) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyMenu)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(43844) != 0);
        }
    }
}
