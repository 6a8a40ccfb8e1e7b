/*
 * Presents a wizard step where the user enters five cable distances for a TV installation, laid
 * out over a diagram. SetContext stores the Plant. OnPageShown then picks the hotel or standard
 * diagram layout, copies the five stored distances into the SpinEdit fields and sets the
 * EditValueChanged subscriptions. After that, each edit writes its field's value straight back
 * into plant.ImpiantoWizard. The header, caption and step name come from string resources through
 * the IWizardStep methods. The plant is shared state and must be set before the page is shown.
 */
namespace Installation
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CableLengthsPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Set only by SetContext. OnPageShown, the layout method and every change handler read or
        /// write it without a null check.
        /// </summary>
        private Plant plant;
        private IContainer components;
        private SpinEdit floorDistanceSpin;
        private SpinEdit centralToStairHeadSpin;
        private LabelControl distanceLabel3;
        private LabelControl diagramLabel;
        private LabelControl distanceLabel2;
        private SpinEdit sourceToCentralSpin;
        private LabelControl distanceLabel1;
        private LabelControl distanceLabel5;
        private LabelControl distanceLabel4;
        private SpinEdit splitterToOutletSpin;
        private SpinEdit tapToSplitterSpin;
        private PanelControl pageContainer;
        private PanelControl gridPanel;

        public CableLengthsPage()
        {
            // InitializeComponent builds the controls and subscribes each change handler once.
            // stepTitle is what GetControlName returns later.
            InitializeComponent(); 
            stepTitle = UiStrings.CtrlLunghezzeCaviTV;
        }
        
        /// <summary>
        /// Contexts that are not a Plant, including null, are ignored and leave any earlier plant
        /// in place.
        /// </summary>
        public override void SetContext(object context)
        {
            if (context is Plant)
            {
                plant = context as Plant;
            }
        }

        public override void OnPageShown()
        {
            // Both AttachEditHandlers calls take their flags from EmbeddedData2. Whether handlers
            // are attached while the five fields load decides whether these assignments also write
            // back into plant.ImpiantoWizard, so keep the loads between the two calls.
            AttachEditHandlers(EmbeddedData2.ReadInt32(32392) != 0);
            
            // The layout runs before the values load, so each field is already placed for the
            // chosen diagram when it receives its value.
            UpdateLayoutForBuildingType();
            sourceToCentralSpin.EditValue = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            centralToStairHeadSpin.EditValue = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            floorDistanceSpin.EditValue = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
            tapToSplitterSpin.EditValue = plant.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore;
            splitterToOutletSpin.EditValue = plant.ImpiantoWizard.TV_DistanzaDivisorePrese;    
            AttachEditHandlers(EmbeddedData2.ReadInt32(32396) != 0);
        }

        /// <summary>
        /// Both branches move the same five labels and five spin editors, and both rewrite the text
        /// of labels 3 to 5 only; labels 1 and 2 keep their text. The non-hotel branch uses the
        /// same image and the same three label strings that InitializeComponent sets. It therefore
        /// restores the standard texts when this page instance is shown again for a non-hotel
        /// building.
        /// </summary>
        private void UpdateLayoutForBuildingType()
        {
            if (plant.Edificio.IsHotel)
            {
                diagramLabel.Appearance.Image = ImageResources.ImpiantoTV_Hotel;
                distanceLabel1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32400), EmbeddedData2.ReadInt32(32404));
                distanceLabel2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32408), EmbeddedData2.ReadInt32(32412));
                distanceLabel3.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32416), EmbeddedData2.ReadInt32(32420));
                distanceLabel4.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32424), EmbeddedData2.ReadInt32(32428));
                distanceLabel5.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32432), EmbeddedData2.ReadInt32(32436));
                sourceToCentralSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32440), EmbeddedData2.ReadInt32(32444));
                centralToStairHeadSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32448), EmbeddedData2.ReadInt32(32452));
                floorDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32456), EmbeddedData2.ReadInt32(32460));
                tapToSplitterSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32464), EmbeddedData2.ReadInt32(32468));
                splitterToOutletSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32472), EmbeddedData2.ReadInt32(32476));
                distanceLabel3.Text = ResourceDataReader.ReadPackedString(44516);
                distanceLabel4.Text = ResourceDataReader.ReadPackedString(44565);
                distanceLabel5.Text = ResourceDataReader.ReadPackedString(44644);
            }
            else
            {
                diagramLabel.Appearance.Image = ImageResources.ImpiantoTV;
                distanceLabel1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32480), EmbeddedData2.ReadInt32(32484));
                distanceLabel2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32488), EmbeddedData2.ReadInt32(32492));
                distanceLabel3.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32496), EmbeddedData2.ReadInt32(32500));
                distanceLabel4.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32504), EmbeddedData2.ReadInt32(32508));
                distanceLabel5.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32512), EmbeddedData2.ReadInt32(32516));
                sourceToCentralSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32520), EmbeddedData2.ReadInt32(32524));
                centralToStairHeadSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32528), EmbeddedData2.ReadInt32(32532));
                floorDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32536), EmbeddedData2.ReadInt32(32540));
                tapToSplitterSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32544), EmbeddedData2.ReadInt32(32548));
                splitterToOutletSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(32552), EmbeddedData2.ReadInt32(32556));
                distanceLabel3.Text = ResourceDataReader.ReadPackedString(44727);
                distanceLabel4.Text = ResourceDataReader.ReadPackedString(44804);
                distanceLabel5.Text = ResourceDataReader.ReadPackedString(44887);
            }
        }

        /// <summary>
        /// Adds or removes all five EditValueChanged handlers together. Each += adds one more
        /// subscription on top of the one made in InitializeComponent, and each -= removes only a
        /// single one, so the net count depends on how the calls pair up.
        /// </summary>
        private void AttachEditHandlers(bool attach)
        {
            if (attach)
            {
                sourceToCentralSpin.EditValueChanged += new System.EventHandler(sourceToCentralSpin_EditValueChanged);
                centralToStairHeadSpin.EditValueChanged += new System.EventHandler(centralToStairHeadSpin_EditValueChanged);
                floorDistanceSpin.EditValueChanged += new System.EventHandler(floorDistanceSpin_EditValueChanged);
                tapToSplitterSpin.EditValueChanged += new System.EventHandler(tapToSplitterSpin_EditValueChanged);
                splitterToOutletSpin.EditValueChanged += new System.EventHandler(splitterToOutletSpin_EditValueChanged);
            }
            else
            {
                sourceToCentralSpin.EditValueChanged -= new System.EventHandler(sourceToCentralSpin_EditValueChanged);
                centralToStairHeadSpin.EditValueChanged -= new System.EventHandler(centralToStairHeadSpin_EditValueChanged);
                floorDistanceSpin.EditValueChanged -= new System.EventHandler(floorDistanceSpin_EditValueChanged);
                tapToSplitterSpin.EditValueChanged -= new System.EventHandler(tapToSplitterSpin_EditValueChanged);
                splitterToOutletSpin.EditValueChanged -= new System.EventHandler(splitterToOutletSpin_EditValueChanged);
            }
        }

        /// <summary>
        /// This handler and the four below each copy one field's decimal Value into its matching
        /// ImpiantoWizard property, cast to double.
        /// </summary>
        private void centralToStairHeadSpin_EditValueChanged(object sender, System.EventArgs e)
        {
            plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)centralToStairHeadSpin.Value;
        }

        private void sourceToCentralSpin_EditValueChanged(object sender, System.EventArgs e)
        {
            plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)sourceToCentralSpin.Value;
        }

        private void floorDistanceSpin_EditValueChanged(object sender, System.EventArgs e)
        {
            plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani = (double)floorDistanceSpin.Value;
        }

        private void tapToSplitterSpin_EditValueChanged(object sender, System.EventArgs e)
        {
            plant.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore = (double)tapToSplitterSpin.Value;
        }

        private void splitterToOutletSpin_EditValueChanged(object sender, System.EventArgs e)
        {
            plant.ImpiantoWizard.TV_DistanzaDivisorePrese = (double)splitterToOutletSpin.Value;
        }

        public string GetHeaderText()
        {
            return CaptionStrings.StepLunghezzeCaviIntestazione;
        }

        public string GetCaptionText()
        {
            return CaptionStrings.StepLunghezzeCaviDidascalia;
        }

        /// <summary>
        /// Returns the title set in the constructor from UiStrings, not a CaptionStrings entry like
        /// the two methods above.
        /// </summary>
        public string GetControlName()
        {
            return stepTitle;
        }
        
        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it
        /// exists; the base class handles the controls.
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
        /// Every size, position, colour, flag and enum value here is read from EmbeddedData2, and
        /// every name and text from ResourceDataReader. Each spin editor's EditValue and MaxValue
        /// are built with new decimal(int[]), which reads the array as the four-int binary form of
        /// a decimal (low, middle, high, flags). Each editor also gets one EditorButton. Each
        /// handler is subscribed after its EditValue is set, while plant is still null. BeginInit
        /// and SuspendLayout come first and the matching EndInit and ResumeLayout last, so the
        /// property changes are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageContainer = new PanelControl();
            this.gridPanel = new PanelControl();
            this.splitterToOutletSpin = new SpinEdit();
            this.tapToSplitterSpin = new SpinEdit();
            this.distanceLabel5 = new LabelControl();
            this.distanceLabel4 = new LabelControl();
            this.distanceLabel1 = new LabelControl();
            this.floorDistanceSpin = new SpinEdit();
            this.distanceLabel3 = new LabelControl();
            this.sourceToCentralSpin = new SpinEdit();
            this.centralToStairHeadSpin = new SpinEdit();
            this.distanceLabel2 = new LabelControl();
            this.diagramLabel = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pageContainer).BeginInit();
            this.pageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridPanel).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitterToOutletSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tapToSplitterSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.floorDistanceSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sourceToCentralSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.centralToStairHeadSpin.Properties).BeginInit();
            base.SuspendLayout();
            
            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(32560), EmbeddedData2.ReadInt32(32564), EmbeddedData2.ReadInt32(32568));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(32572), EmbeddedData2.ReadInt32(32576), EmbeddedData2.ReadInt32(32580));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(32584) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(32588) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(32592), EmbeddedData2.ReadInt32(32596), EmbeddedData2.ReadInt32(32600));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(32604) != 0;
            FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(32608), EmbeddedData2.ReadInt32(32612), EmbeddedData2.ReadInt32(32616));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(32620) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(32624) != 0;
            ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(32628), EmbeddedData2.ReadInt32(32632), EmbeddedData2.ReadInt32(32636));
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(32640) != 0;
            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(32644), EmbeddedData2.ReadInt32(32648), EmbeddedData2.ReadInt32(32652));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(32656) != 0;
            this.pageContainer.Appearance.BackColor = Color.Transparent;
            this.pageContainer.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(32660) != 0;
            this.pageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(32664);
            this.pageContainer.Controls.Add(this.gridPanel);
            this.pageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(32668);
            this.pageContainer.Location = new Point(EmbeddedData2.ReadInt32(32672), EmbeddedData2.ReadInt32(32676));
            this.pageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.pageContainer.Padding = new Padding(EmbeddedData2.ReadInt32(32680));
            this.pageContainer.Size = new Size(EmbeddedData2.ReadInt32(32684), EmbeddedData2.ReadInt32(32688));
            this.pageContainer.TabIndex = EmbeddedData2.ReadInt32(32692);
            this.gridPanel.Appearance.BackColor = Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(32696) != 0;
            this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(32700);
            this.gridPanel.Controls.Add(this.splitterToOutletSpin);
            this.gridPanel.Controls.Add(this.tapToSplitterSpin);
            this.gridPanel.Controls.Add(this.distanceLabel5);
            this.gridPanel.Controls.Add(this.distanceLabel4);
            this.gridPanel.Controls.Add(this.distanceLabel1);
            this.gridPanel.Controls.Add(this.floorDistanceSpin);
            this.gridPanel.Controls.Add(this.distanceLabel3);
            this.gridPanel.Controls.Add(this.sourceToCentralSpin);
            this.gridPanel.Controls.Add(this.centralToStairHeadSpin);
            this.gridPanel.Controls.Add(this.distanceLabel2);
            this.gridPanel.Controls.Add(this.diagramLabel);
            this.gridPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(32704);
            this.gridPanel.Location = new Point(EmbeddedData2.ReadInt32(32708), EmbeddedData2.ReadInt32(32712));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            this.gridPanel.Size = new Size(EmbeddedData2.ReadInt32(32716), EmbeddedData2.ReadInt32(32720));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(32724);
            this.splitterToOutletSpin.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32728);
            int[] splitterToOutletValue = new int[EmbeddedData2.ReadInt32(32732)];
            splitterToOutletValue[EmbeddedData2.ReadInt32(32736)] = EmbeddedData2.ReadInt32(32740);
            this.splitterToOutletSpin.EditValue = new decimal(splitterToOutletValue);
            this.splitterToOutletSpin.Location = new Point(EmbeddedData2.ReadInt32(32744), EmbeddedData2.ReadInt32(32748));
            this.splitterToOutletSpin.Name = ResourceDataReader.ReadPackedString(44946);
            this.splitterToOutletSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32752) != 0;
            this.splitterToOutletSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(32756);
            DevExpress.XtraEditors.Controls.EditorButton[] splitterToOutletButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(32760)];
            splitterToOutletButtons[EmbeddedData2.ReadInt32(32764)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.splitterToOutletSpin.Properties.Buttons.AddRange(splitterToOutletButtons);
            this.splitterToOutletSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.splitterToOutletSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(32768) != 0;
            int[] splitterToOutletMax = new int[EmbeddedData2.ReadInt32(32772)];
            splitterToOutletMax[EmbeddedData2.ReadInt32(32776)] = EmbeddedData2.ReadInt32(32780);
            this.splitterToOutletSpin.Properties.MaxValue = new decimal(splitterToOutletMax);
            this.splitterToOutletSpin.Size = new Size(EmbeddedData2.ReadInt32(32784), EmbeddedData2.ReadInt32(32788));
            this.splitterToOutletSpin.StyleController = FieldStyleController;
            this.splitterToOutletSpin.TabIndex = EmbeddedData2.ReadInt32(32792);
            this.splitterToOutletSpin.ToolTip = ResourceDataReader.ReadPackedString(44993);
            this.splitterToOutletSpin.EditValueChanged += new System.EventHandler(splitterToOutletSpin_EditValueChanged);
            this.tapToSplitterSpin.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32796);
            int[] tapToSplitterValue = new int[EmbeddedData2.ReadInt32(32800)];
            tapToSplitterValue[EmbeddedData2.ReadInt32(32804)] = EmbeddedData2.ReadInt32(32808);
            this.tapToSplitterSpin.EditValue = new decimal(tapToSplitterValue);
            this.tapToSplitterSpin.Location = new Point(EmbeddedData2.ReadInt32(32812), EmbeddedData2.ReadInt32(32816));
            this.tapToSplitterSpin.Name = ResourceDataReader.ReadPackedString(45098);
            this.tapToSplitterSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32820) != 0;
            this.tapToSplitterSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(32824);
            DevExpress.XtraEditors.Controls.EditorButton[] tapToSplitterButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(32828)];
            tapToSplitterButtons[EmbeddedData2.ReadInt32(32832)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.tapToSplitterSpin.Properties.Buttons.AddRange(tapToSplitterButtons);
            this.tapToSplitterSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.tapToSplitterSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(32836) != 0;
            int[] tapToSplitterMax = new int[EmbeddedData2.ReadInt32(32840)];
            tapToSplitterMax[EmbeddedData2.ReadInt32(32844)] = EmbeddedData2.ReadInt32(32848);
            this.tapToSplitterSpin.Properties.MaxValue = new decimal(tapToSplitterMax);
            this.tapToSplitterSpin.Size = new Size(EmbeddedData2.ReadInt32(32852), EmbeddedData2.ReadInt32(32856));
            this.tapToSplitterSpin.StyleController = FieldStyleController;
            this.tapToSplitterSpin.TabIndex = EmbeddedData2.ReadInt32(32860);
            this.tapToSplitterSpin.ToolTip = ResourceDataReader.ReadPackedString(44993);
            this.tapToSplitterSpin.EditValueChanged += new System.EventHandler(tapToSplitterSpin_EditValueChanged);
            this.distanceLabel5.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32864);
            this.distanceLabel5.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32868) != 0;
            this.distanceLabel5.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(32872);
            this.distanceLabel5.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(32876);
            this.distanceLabel5.Location = new Point(EmbeddedData2.ReadInt32(32880), EmbeddedData2.ReadInt32(32884));
            this.distanceLabel5.Name = ResourceDataReader.ReadPackedString(45155);
            this.distanceLabel5.Size = new Size(EmbeddedData2.ReadInt32(32888), EmbeddedData2.ReadInt32(32892));
            this.distanceLabel5.StyleController = LabelStyleController2;
            this.distanceLabel5.TabIndex = EmbeddedData2.ReadInt32(32896);
            this.distanceLabel5.Text = ResourceDataReader.ReadPackedString(44887);
            this.distanceLabel4.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32900);
            this.distanceLabel4.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32904) != 0;
            this.distanceLabel4.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(32908);
            this.distanceLabel4.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(32912);
            this.distanceLabel4.Location = new Point(EmbeddedData2.ReadInt32(32916), EmbeddedData2.ReadInt32(32920));
            this.distanceLabel4.Name = ResourceDataReader.ReadPackedString(45204);
            this.distanceLabel4.Size = new Size(EmbeddedData2.ReadInt32(32924), EmbeddedData2.ReadInt32(32928));
            this.distanceLabel4.StyleController = LabelStyleController2;
            this.distanceLabel4.TabIndex = EmbeddedData2.ReadInt32(32932);
            this.distanceLabel4.Text = ResourceDataReader.ReadPackedString(44804);
            this.distanceLabel1.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32936);
            this.distanceLabel1.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32940) != 0;
            this.distanceLabel1.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(32944);
            this.distanceLabel1.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(32948);
            this.distanceLabel1.Location = new Point(EmbeddedData2.ReadInt32(32952), EmbeddedData2.ReadInt32(32956));
            this.distanceLabel1.Name = ResourceDataReader.ReadPackedString(45263);
            this.distanceLabel1.Size = new Size(EmbeddedData2.ReadInt32(32960), EmbeddedData2.ReadInt32(32964));
            this.distanceLabel1.StyleController = LabelStyleController2;
            this.distanceLabel1.TabIndex = EmbeddedData2.ReadInt32(32968);
            this.distanceLabel1.Text = ResourceDataReader.ReadPackedString(45316);
            this.floorDistanceSpin.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(32972);
            int[] floorDistanceValue = new int[EmbeddedData2.ReadInt32(32976)];
            floorDistanceValue[EmbeddedData2.ReadInt32(32980)] = EmbeddedData2.ReadInt32(32984);
            this.floorDistanceSpin.EditValue = new decimal(floorDistanceValue);
            this.floorDistanceSpin.Location = new Point(EmbeddedData2.ReadInt32(32988), EmbeddedData2.ReadInt32(32992));
            this.floorDistanceSpin.Name = ResourceDataReader.ReadPackedString(45381);
            this.floorDistanceSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(32996) != 0;
            this.floorDistanceSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(33000);
            DevExpress.XtraEditors.Controls.EditorButton[] floorDistanceButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(33004)];
            floorDistanceButtons[EmbeddedData2.ReadInt32(33008)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.floorDistanceSpin.Properties.Buttons.AddRange(floorDistanceButtons);
            this.floorDistanceSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.floorDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(33012) != 0;
            int[] floorDistanceMax = new int[EmbeddedData2.ReadInt32(33016)];
            floorDistanceMax[EmbeddedData2.ReadInt32(33020)] = EmbeddedData2.ReadInt32(33024);
            this.floorDistanceSpin.Properties.MaxValue = new decimal(floorDistanceMax);
            this.floorDistanceSpin.Size = new Size(EmbeddedData2.ReadInt32(33028), EmbeddedData2.ReadInt32(33032));
            this.floorDistanceSpin.StyleController = FieldStyleController;
            this.floorDistanceSpin.TabIndex = EmbeddedData2.ReadInt32(33036);
            this.floorDistanceSpin.ToolTip = ResourceDataReader.ReadPackedString(44993);
            this.floorDistanceSpin.EditValueChanged += new System.EventHandler(floorDistanceSpin_EditValueChanged);
            this.distanceLabel3.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(33040);
            this.distanceLabel3.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(33044) != 0;
            this.distanceLabel3.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(33048);
            this.distanceLabel3.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(33052);
            this.distanceLabel3.Location = new Point(EmbeddedData2.ReadInt32(33056), EmbeddedData2.ReadInt32(33060));
            this.distanceLabel3.Name = ResourceDataReader.ReadPackedString(45418);
            this.distanceLabel3.Size = new Size(EmbeddedData2.ReadInt32(33064), EmbeddedData2.ReadInt32(33068));
            this.distanceLabel3.StyleController = LabelStyleController2;
            this.distanceLabel3.TabIndex = EmbeddedData2.ReadInt32(33072);
            this.distanceLabel3.Text = ResourceDataReader.ReadPackedString(44727);
            this.sourceToCentralSpin.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(33076);
            int[] sourceToCentralValue = new int[EmbeddedData2.ReadInt32(33080)];
            sourceToCentralValue[EmbeddedData2.ReadInt32(33084)] = EmbeddedData2.ReadInt32(33088);
            this.sourceToCentralSpin.EditValue = new decimal(sourceToCentralValue);
            this.sourceToCentralSpin.Location = new Point(EmbeddedData2.ReadInt32(33092), EmbeddedData2.ReadInt32(33096));
            this.sourceToCentralSpin.Name = ResourceDataReader.ReadPackedString(45461);
            this.sourceToCentralSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(33100) != 0;
            this.sourceToCentralSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(33104);
            DevExpress.XtraEditors.Controls.EditorButton[] sourceToCentralButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(33108)];
            sourceToCentralButtons[EmbeddedData2.ReadInt32(33112)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.sourceToCentralSpin.Properties.Buttons.AddRange(sourceToCentralButtons);
            this.sourceToCentralSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.sourceToCentralSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(33116) != 0;
            int[] sourceToCentralMax = new int[EmbeddedData2.ReadInt32(33120)];
            sourceToCentralMax[EmbeddedData2.ReadInt32(33124)] = EmbeddedData2.ReadInt32(33128);
            this.sourceToCentralSpin.Properties.MaxValue = new decimal(sourceToCentralMax);
            this.sourceToCentralSpin.Size = new Size(EmbeddedData2.ReadInt32(33132), EmbeddedData2.ReadInt32(33136));
            this.sourceToCentralSpin.StyleController = FieldStyleController;
            this.sourceToCentralSpin.TabIndex = EmbeddedData2.ReadInt32(33140);
            this.sourceToCentralSpin.ToolTip = ResourceDataReader.ReadPackedString(45514);
            this.sourceToCentralSpin.EditValueChanged += new System.EventHandler(sourceToCentralSpin_EditValueChanged);
            this.centralToStairHeadSpin.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(33144);
            int[] centralToStairHeadValue = new int[EmbeddedData2.ReadInt32(33148)];
            centralToStairHeadValue[EmbeddedData2.ReadInt32(33152)] = EmbeddedData2.ReadInt32(33156);
            this.centralToStairHeadSpin.EditValue = new decimal(centralToStairHeadValue);
            this.centralToStairHeadSpin.Location = new Point(EmbeddedData2.ReadInt32(33160), EmbeddedData2.ReadInt32(33164));
            this.centralToStairHeadSpin.Name = ResourceDataReader.ReadPackedString(45579);
            this.centralToStairHeadSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(33168) != 0;
            this.centralToStairHeadSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(33172);
            DevExpress.XtraEditors.Controls.EditorButton[] centralToStairHeadButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(33176)];
            centralToStairHeadButtons[EmbeddedData2.ReadInt32(33180)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.centralToStairHeadSpin.Properties.Buttons.AddRange(centralToStairHeadButtons);
            this.centralToStairHeadSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.centralToStairHeadSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(33184) != 0;
            int[] centralToStairHeadMax = new int[EmbeddedData2.ReadInt32(33188)];
            centralToStairHeadMax[EmbeddedData2.ReadInt32(33192)] = EmbeddedData2.ReadInt32(33196);
            this.centralToStairHeadSpin.Properties.MaxValue = new decimal(centralToStairHeadMax);
            this.centralToStairHeadSpin.Size = new Size(EmbeddedData2.ReadInt32(33200), EmbeddedData2.ReadInt32(33204));
            this.centralToStairHeadSpin.StyleController = FieldStyleController;
            this.centralToStairHeadSpin.TabIndex = EmbeddedData2.ReadInt32(33208);
            this.centralToStairHeadSpin.ToolTip = ResourceDataReader.ReadPackedString(45636);
            this.centralToStairHeadSpin.EditValueChanged += new System.EventHandler(centralToStairHeadSpin_EditValueChanged);
            this.distanceLabel2.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(33212);
            this.distanceLabel2.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(33216) != 0;
            this.distanceLabel2.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(33220);
            this.distanceLabel2.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(33224);
            this.distanceLabel2.Location = new Point(EmbeddedData2.ReadInt32(33228), EmbeddedData2.ReadInt32(33232));
            this.distanceLabel2.Name = ResourceDataReader.ReadPackedString(45721);
            this.distanceLabel2.Size = new Size(EmbeddedData2.ReadInt32(33236), EmbeddedData2.ReadInt32(33240));
            this.distanceLabel2.StyleController = LabelStyleController2;
            this.distanceLabel2.TabIndex = EmbeddedData2.ReadInt32(33244);
            this.distanceLabel2.Text = ResourceDataReader.ReadPackedString(45780);
            this.diagramLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(33248);
            this.diagramLabel.Appearance.Image = ImageResources.ImpiantoTV;
            this.diagramLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(33252) != 0;
            this.diagramLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(33256);
            this.diagramLabel.Location = new Point(EmbeddedData2.ReadInt32(33260), EmbeddedData2.ReadInt32(33264));
            this.diagramLabel.Name = ResourceDataReader.ReadPackedString(29139);
            this.diagramLabel.Size = new Size(EmbeddedData2.ReadInt32(33268), EmbeddedData2.ReadInt32(33272));
            this.diagramLabel.StyleController = LabelStyleController2;
            this.diagramLabel.TabIndex = EmbeddedData2.ReadInt32(33276);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(33280) != 0;
            base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(33284);
            base.Controls.Add(this.pageContainer);
            base.Name = ResourceDataReader.ReadPackedString(45851);
            base.Size = new Size(EmbeddedData2.ReadInt32(33288), EmbeddedData2.ReadInt32(33292));
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pageContainer).EndInit();
            this.pageContainer.ResumeLayout(EmbeddedData2.ReadInt32(33296) != 0);
            ((System.ComponentModel.ISupportInitialize)this.gridPanel).EndInit();
            this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(33300) != 0);
            ((System.ComponentModel.ISupportInitialize)this.splitterToOutletSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tapToSplitterSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.floorDistanceSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.sourceToCentralSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.centralToStairHeadSpin.Properties).EndInit(); 
            base.ResumeLayout(EmbeddedData2.ReadInt32(33304) != 0);
        }
    }
}
