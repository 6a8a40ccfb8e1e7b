/*
 * Presents a wizard step with two spin editors for cable distances over a diagram, and copies each
 * edit into the bound Plant's wizard data. The host must call BindWizard with a Plant before
 * LoadValues, because UpdateDiagram, LoadValues and both change handlers read Installation2 with
 * no null check. LoadValues first picks the diagram image and control positions from the building
 * type and receiver position, then fills the spins between two SetEditHandlers calls. After that,
 * each EditValueChanged casts the spin's decimal to double and writes it straight into the model.
 */
namespace Installation {
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// A wizard step where the user edits the outlet spacing and the source-to-central distance,
    /// shown over a diagram.
    /// </summary>
    public class FibreTvCableLengthPage : WizardPageBase, IWizardStep {
        
        /// <summary>
        /// Set only by BindWizard. It is the single piece of state that the layout, loading and
        /// write-back code all share.
        /// </summary>
        private Plant Installation2;
        
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraEditors.PanelControl PageContainer;
        
        private DevExpress.XtraEditors.PanelControl gridPanel;
        
        private DevExpress.XtraEditors.SpinEdit outletDistanceSpin;
        
        private DevExpress.XtraEditors.LabelControl outletDistanceLabel;
        
        private DevExpress.XtraEditors.LabelControl sourceDistanceLabel;
        
        private DevExpress.XtraEditors.SpinEdit sourceDistanceSpin;
        
        private DevExpress.XtraEditors.LabelControl diagramLabel;
        
        public FibreTvCableLengthPage() {
            // The four style controllers used in InitializeComponent are not declared in this
            // class, so they come from WizardPageBase.
            InitializeComponent();
            // Set after InitializeComponent. GetControlName returns this value.
            stepTitle = UiStrings.FibraTVCtrlLunghezzaCavi;
        }
        
        /// <summary>
        /// Anything that is not a Plant is ignored and the previous binding is kept. If nothing was
        /// ever bound, Installation2 stays null and LoadValues will throw.
        /// </summary>
        public override void BindWizard(object data) {
            if ((data is Plant)) {
                this.Installation2 = ((Plant)(data));
            }
        }
        
        public override void LoadValues() {
            // The spin values below are assigned between the two SetEditHandlers calls. Whether
            // those assignments write back into ImpiantoWizard depends on the handler state at
            // that moment, so keep them between the two calls.
            this.SetEditHandlers((EmbeddedData2.ReadInt32(48536) != 0));
            // Runs before the values are loaded so the image and field positions match the current
            // building type and receiver position. It reads Installation2, so BindWizard must
            // already have supplied a Plant.
            this.UpdateDiagram();
            // The model values go in as they are. The handlers convert back the other way by
            // casting the spin's Value to double.
            this.outletDistanceSpin.EditValue = this.Installation2.ImpiantoWizard.SAT_DistanzaPrese;
            this.sourceDistanceSpin.EditValue = this.Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            // This second call decides whether later user edits flow back into ImpiantoWizard.
            this.SetEditHandlers((EmbeddedData2.ReadInt32(48540) != 0));
        }
        
        private void UpdateDiagram() {
            // The hotel and residential branches each pick an image by receiver position and move
            // both labels and both spins. A new branch must set all five, or controls keep the
            // previous layout.
            if (this.Installation2.Edificio.IsHotel) {
                // Only 0 selects the floor-level diagram. Every other value, not just 1, falls to
                // the apartment diagram.
                if ((this.Installation2.ImpiantoWizard.PosizioneRicevitoreOttico == 0)) {
                    this.diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_TV_RicevitorePianoHotel;
                }
                else {
                    this.diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_TV_RicevitoreAppartamentoHotel;
                }
                // Each Point is built from an (x, y) pair read from embedded data. The hotel and
                // non-hotel branches read different offsets, so the two layouts can be changed
                // independently.
                this.outletDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48544), EmbeddedData2.ReadInt32(48548));
                this.sourceDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48552), EmbeddedData2.ReadInt32(48556));
                this.sourceDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48560), EmbeddedData2.ReadInt32(48564));
                this.outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48568), EmbeddedData2.ReadInt32(48572));
            }
            else {
                if ((this.Installation2.ImpiantoWizard.PosizioneRicevitoreOttico == 0)) {
                    this.diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_DTT_RicevitorePiano;
                }
                else {
                    this.diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_DTT_RicevitoreAppartamenti;
                }
                this.outletDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48576), EmbeddedData2.ReadInt32(48580));
                this.sourceDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48584), EmbeddedData2.ReadInt32(48588));
                this.sourceDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48592), EmbeddedData2.ReadInt32(48596));
                this.outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48600), EmbeddedData2.ReadInt32(48604));
            }
        }
        
        /// <summary>
        /// Each true call adds another subscription and each false call removes one. Two attaches
        /// in a row would run each handler twice per edit, so calls should alternate.
        /// </summary>
        private void SetEditHandlers(bool attach) {
            // Removal works because delegates built from the same instance method on the same
            // object compare equal, so the -= in the else branch matches an earlier +=.
            if (attach) {
                this.sourceDistanceSpin.EditValueChanged += new System.EventHandler(this.OnSourceDistanceChanged);
                this.outletDistanceSpin.EditValueChanged += new System.EventHandler(this.OnOutletDistanceChanged);
            }
            else {
                this.sourceDistanceSpin.EditValueChanged -= new System.EventHandler(this.OnSourceDistanceChanged);
                this.outletDistanceSpin.EditValueChanged -= new System.EventHandler(this.OnOutletDistanceChanged);
            }
        }
        
        private void OnOutletDistanceChanged(object sender, System.EventArgs e) {
            // Casts the spin's decimal to double for the model. This runs on every
            // EditValueChanged while attached, so the model follows the editor with no separate
            // save step.
            this.Installation2.ImpiantoWizard.SAT_DistanzaPrese = ((double)(this.outletDistanceSpin.Value));
        }
        
        /// <summary>
        /// Mirrors OnOutletDistanceChanged for the source distance. For example, a spin Value of
        /// 12.5m is stored as 12.5.
        /// </summary>
        private void OnSourceDistanceChanged(object sender, System.EventArgs e) {
            this.Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = ((double)(this.sourceDistanceSpin.Value));
        }
        
        /// <summary>
        /// Returns a fixed resource string, so it does not depend on the bound Plant.
        /// </summary>
        public string GetHeaderText() {
            return CaptionStrings.StepLunghezzeCaviIntestazione;
        }
        
        /// <summary>
        /// Like the header text, this is a fixed resource string and is independent of
        /// Installation2.
        /// </summary>
        public string GetCaptionText() {
            return CaptionStrings.StepLunghezzeCaviDidascalia;
        }
        
        /// <summary>
        /// Returns the title set in the constructor.
        /// </summary>
        public string GetControlName() {
            return this.stepTitle;
        }
        
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit dispose. base.Dispose runs on
            // both paths.
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout so layout is
        /// not recalculated after every assignment. The spin values set here raise no model writes,
        /// because the handlers are not attached yet. decimal(int[]) needs a four-element array, so
        /// each array length read below must be 4 or the constructor throws. diagramLabel starts
        /// with the non-hotel apartment image until UpdateDiagram replaces it.
        /// </summary>
        private void InitializeComponent() {
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.sourceDistanceSpin = new DevExpress.XtraEditors.SpinEdit();
            this.sourceDistanceLabel = new DevExpress.XtraEditors.LabelControl();
            this.outletDistanceSpin = new DevExpress.XtraEditors.SpinEdit();
            this.outletDistanceLabel = new DevExpress.XtraEditors.LabelControl();
            this.diagramLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceDistanceSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outletDistanceSpin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48608), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48612))), ((System.Drawing.GraphicsUnit)(EmbeddedData2.ReadInt32(48616))), ((byte)(EmbeddedData2.ReadInt32(48620))));
            this.FieldStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(48624) != 0);
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48628), EmbeddedData2.ReadInt32(48632), EmbeddedData2.ReadInt32(48636));
            this.FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48640));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48644), EmbeddedData2.ReadInt32(48648), EmbeddedData2.ReadInt32(48652));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(48656) != 0);
            this.FieldStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(48660) != 0);
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(48664) != 0);
            this.FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48668));
            this.FieldStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(48672) != 0);
            this.FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48676));
            this.FieldStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(48680) != 0);
            this.FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48684));
            this.FieldStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(48688) != 0);
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48692), EmbeddedData2.ReadInt32(48696), EmbeddedData2.ReadInt32(48700));
            this.FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48704));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(48708) != 0);
            this.FieldStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(48712) != 0);
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48716));
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48720), EmbeddedData2.ReadInt32(48724), EmbeddedData2.ReadInt32(48728));
            this.LabelStyleController2.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(48732) != 0);
            this.LabelStyleController2.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(48736) != 0);
            this.LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48740));
            this.LabelStyleController2.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(48744) != 0);
            this.LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48748));
            this.LabelStyleController2.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(48752) != 0);
            this.LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48756));
            this.LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(48760) != 0);
            this.LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48764));
            this.LabelStyleController2.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(48768) != 0);
            this.LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48772));
            this.LabelStyleController2.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(48776) != 0);
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48780), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48784))));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48788), EmbeddedData2.ReadInt32(48792), EmbeddedData2.ReadInt32(48796));
            this.FontStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(48800) != 0);
            this.FontStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(48804) != 0);
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48808), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48812))));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(48816) != 0);
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48820), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48824))));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(48828) != 0);
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48832), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48836))));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(48840) != 0);
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48844), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48848))));
            this.FontStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(48852) != 0);
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48856), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(48860))));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(48864) != 0);
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48868));
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(48872), EmbeddedData2.ReadInt32(48876), EmbeddedData2.ReadInt32(48880));
            this.ItemStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(48884) != 0);
            this.ItemStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(48888) != 0);
            this.ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48892));
            this.ItemStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(48896) != 0);
            this.ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48900));
            this.ItemStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(48904) != 0);
            this.ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48908));
            this.ItemStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(48912) != 0);
            this.ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48916));
            this.ItemStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(48920) != 0);
            this.ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48924));
            this.ItemStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(48928) != 0);
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(48932) != 0);
            this.PageContainer.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(48936)));
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(48940)));
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48944), EmbeddedData2.ReadInt32(48948));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(48952));
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(48956), EmbeddedData2.ReadInt32(48960));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(48964);
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(48968) != 0);
            this.gridPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(48972)));
            this.gridPanel.Controls.Add(this.sourceDistanceSpin);
            this.gridPanel.Controls.Add(this.sourceDistanceLabel);
            this.gridPanel.Controls.Add(this.outletDistanceSpin);
            this.gridPanel.Controls.Add(this.outletDistanceLabel);
            this.gridPanel.Controls.Add(this.diagramLabel);
            this.gridPanel.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(48976)));
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(48980), EmbeddedData2.ReadInt32(48984));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(48988), EmbeddedData2.ReadInt32(48992));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(48996);
            // 
            // sourceDistanceSpin
            // 
            this.sourceDistanceSpin.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(49000)));
            int[] sourceDistanceBits = new int[EmbeddedData2.ReadInt32(49004)];
            sourceDistanceBits[EmbeddedData2.ReadInt32(49008)] = EmbeddedData2.ReadInt32(49012);
            this.sourceDistanceSpin.EditValue = new decimal(sourceDistanceBits);
            this.sourceDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(49016), EmbeddedData2.ReadInt32(49020));
            this.sourceDistanceSpin.Name = ResourceDataReader.ReadPackedString(52778);
            this.sourceDistanceSpin.Properties.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(49024) != 0);
            this.sourceDistanceSpin.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(49028)));
            DevExpress.XtraEditors.Controls.EditorButton[] sourceDistanceButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(49032)];
            sourceDistanceButtons[EmbeddedData2.ReadInt32(49036)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.sourceDistanceSpin.Properties.Buttons.AddRange(sourceDistanceButtons);
            this.sourceDistanceSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.sourceDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(49040) != 0);
            int[] sourceDistanceMaxBits = new int[EmbeddedData2.ReadInt32(49044)];
            sourceDistanceMaxBits[EmbeddedData2.ReadInt32(49048)] = EmbeddedData2.ReadInt32(49052);
            this.sourceDistanceSpin.Properties.MaxValue = new decimal(sourceDistanceMaxBits);
            this.sourceDistanceSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49056), EmbeddedData2.ReadInt32(49060));
            this.sourceDistanceSpin.StyleController = this.FieldStyleController;
            this.sourceDistanceSpin.TabIndex = EmbeddedData2.ReadInt32(49064);
            this.sourceDistanceSpin.ToolTip = ResourceDataReader.ReadPackedString(52829);
            // 
            // sourceDistanceLabel
            // 
            this.sourceDistanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(49068)));
            this.sourceDistanceLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(49072)));
            this.sourceDistanceLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(49076)));
            this.sourceDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(49080), EmbeddedData2.ReadInt32(49084));
            this.sourceDistanceLabel.Name = ResourceDataReader.ReadPackedString(52912);
            this.sourceDistanceLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49088), EmbeddedData2.ReadInt32(49092));
            this.sourceDistanceLabel.StyleController = this.LabelStyleController2;
            this.sourceDistanceLabel.TabIndex = EmbeddedData2.ReadInt32(49096);
            this.sourceDistanceLabel.Text = ResourceDataReader.ReadPackedString(52965);
            // 
            // outletDistanceSpin
            // 
            this.outletDistanceSpin.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(49100)));
            int[] outletDistanceBits = new int[EmbeddedData2.ReadInt32(49104)];
            outletDistanceBits[EmbeddedData2.ReadInt32(49108)] = EmbeddedData2.ReadInt32(49112);
            this.outletDistanceSpin.EditValue = new decimal(outletDistanceBits);
            this.outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(49116), EmbeddedData2.ReadInt32(49120));
            this.outletDistanceSpin.Name = ResourceDataReader.ReadPackedString(53028);
            this.outletDistanceSpin.Properties.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(49124) != 0);
            this.outletDistanceSpin.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(49128)));
            DevExpress.XtraEditors.Controls.EditorButton[] outletDistanceButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(49132)];
            outletDistanceButtons[EmbeddedData2.ReadInt32(49136)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.outletDistanceSpin.Properties.Buttons.AddRange(outletDistanceButtons);
            this.outletDistanceSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.outletDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(49140) != 0);
            int[] outletDistanceMaxBits = new int[EmbeddedData2.ReadInt32(49144)];
            outletDistanceMaxBits[EmbeddedData2.ReadInt32(49148)] = EmbeddedData2.ReadInt32(49152);
            this.outletDistanceSpin.Properties.MaxValue = new decimal(outletDistanceMaxBits);
            this.outletDistanceSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49156), EmbeddedData2.ReadInt32(49160));
            this.outletDistanceSpin.StyleController = this.FieldStyleController;
            this.outletDistanceSpin.TabIndex = EmbeddedData2.ReadInt32(49164);
            this.outletDistanceSpin.ToolTip = ResourceDataReader.ReadPackedString(53079);
            // 
            // outletDistanceLabel
            // 
            this.outletDistanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(49168)));
            this.outletDistanceLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(49172)));
            this.outletDistanceLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(49176)));
            this.outletDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(49180), EmbeddedData2.ReadInt32(49184));
            this.outletDistanceLabel.Name = ResourceDataReader.ReadPackedString(45263);
            this.outletDistanceLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49188), EmbeddedData2.ReadInt32(49192));
            this.outletDistanceLabel.StyleController = this.LabelStyleController2;
            this.outletDistanceLabel.TabIndex = EmbeddedData2.ReadInt32(49196);
            this.outletDistanceLabel.Text = ResourceDataReader.ReadPackedString(49495);
            // 
            // diagramLabel
            // 
            this.diagramLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(49200)));
            this.diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_DTT_RicevitoreAppartamenti;
            this.diagramLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(49204)));
            this.diagramLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(49208), EmbeddedData2.ReadInt32(49212));
            this.diagramLabel.Name = ResourceDataReader.ReadPackedString(53198);
            this.diagramLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49216), EmbeddedData2.ReadInt32(49220));
            this.diagramLabel.StyleController = this.LabelStyleController2;
            this.diagramLabel.TabIndex = EmbeddedData2.ReadInt32(49224);
            // 
            // FibreTvCableLengthPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(49228));
            this.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(49232) != 0);
            this.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(49236) != 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(49240), EmbeddedData2.ReadSingle(49244));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(EmbeddedData2.ReadInt32(49248)));
            this.Controls.Add(this.PageContainer);
            this.Name = ResourceDataReader.ReadPackedString(53229);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49252), EmbeddedData2.ReadInt32(49256));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout((EmbeddedData2.ReadInt32(49260) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout((EmbeddedData2.ReadInt32(49264) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.sourceDistanceSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outletDistanceSpin.Properties)).EndInit();
            this.ResumeLayout((EmbeddedData2.ReadInt32(49268) != 0));
        }
    }
}
