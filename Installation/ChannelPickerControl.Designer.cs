namespace Installation {
    using System;

    public class ChannelPickerControl : EditorUserControl, IEditableView {
        
        /// <summary>
        ///Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraEditors.PanelControl pageContainer;
        
        private TitledPanel2 headerControl;
        
        private TitledPanel listPanel;
        
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        
        private DevExpress.XtraEditors.SimpleButton openButton;
        
        private DevExpress.Utils.ImageCollection amplifierImages;
        
        private AmplifierGridPanel amplifierGrid;
        
        private DevExpress.XtraEditors.PanelControl innerPanel;
        
        private DevExpress.XtraEditors.PanelControl filterPanel;
        
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        
        private DevExpress.XtraEditors.LabelControl typeLabel;
        
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        
        private DevExpress.XtraEditors.LabelControl markLabel;
        
        private TitledPanel filterTitle;
        
        public ChannelPickerControl() {
            InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            this.filterTitle.Visible = VersionInfo.IsCyvelia;
            this.filterPanel.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia) {
                ComboBinder.BindComboItems(this.typeCombo);
            }
            this.amplifierGrid.GridControl.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            this.amplifierGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(182703));
        }
        
        public string GetTitle() {
            return this.headerControl.Titolo;
        }
        
        public TvAmplifier AmplificatoreTVSelezionato {
            get {
                return this.SelectedRow as TvAmplifier;
            }
        }
        
        public override void ResetState() {
            if (VersionInfo.IsCyvelia) {
                if ((this.DetailContext == null)) {
                    this.DetailContext = new BrandFilter();
                }
                this.typeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnTypeComboSelectedIndexChanged);
                this.typeCombo.SelectedIndex = ((int)(ArchiveRegistry.OrigineArchivi));
                this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.OnTypeComboSelectedIndexChanged);
                ComboBinder.FillBrandCombo<TvAmplifier>(ArchiveRegistry.CollectTvAmplifiers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(182143), OwnerContext), this.markCombo, Constants2.Tutte);
                this.DetailContext.Marca = Constants2.Tutte;
            }
            this.LoadGrid();
        }
        
        private void LoadGrid() {
            ArchiveEnums.ArchiveOrigin origin = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia) {
                origin = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
                this.markCombo.EditValueChanged -= new System.EventHandler(this.OnMarkComboEditValueChanged);
                this.markCombo.EditValue = this.DetailContext.Marca;
                this.markCombo.EditValueChanged += new System.EventHandler(this.OnMarkComboEditValueChanged);
            }
            System.Collections.Generic.List<TvAmplifier> amplifiers = ArchiveRegistry.CollectTvAmplifiers(origin, OwnerContext);
            if (VersionInfo.IsCyvelia) {
                if (!string.IsNullOrEmpty(this.DetailContext.Marca)) {
                    if (this.DetailContext.Marca != Constants2.Tutte) {
                        amplifiers = amplifiers.FindAll(new System.Predicate<TvAmplifier>(this.MatchesSelectedBrand));
                    }
                }
            }
            CatalogItem2 selectedAmplifier = null;
            foreach (TvAmplifier amplifier in amplifiers) {
                if (amplifier.Equals(this.SelectedRow) && ((object)(selectedAmplifier) == null)) {
                    amplifier.Selezionato = (EmbeddedData2.ReadInt32(182147) != 0);
                    selectedAmplifier = amplifier;
                }
                else {
                    amplifier.Selezionato = (EmbeddedData2.ReadInt32(182151) != 0);
                }
            }
            this.SelectedRow = selectedAmplifier;
            this.amplifierGrid.GridControl.DataSource = null;
            this.amplifierGrid.GridControl.DataSource = amplifiers;
            this.amplifierGrid.GridControl.Enabled = (this.amplifierGrid.GridControl.DataSource != null);
            this.confirmButton.Enabled = (amplifiers.Count > EmbeddedData2.ReadInt32(182155));
            this.openButton.Enabled = (amplifiers.Count > EmbeddedData2.ReadInt32(182159));
        }
        
        private void OnTypeComboSelectedIndexChanged(object sender, System.EventArgs e) {
            this.LoadGrid();
        }
        
        private void OnConfirmClick(object sender, System.EventArgs e) {
            this.SelectFocusedRow(this.amplifierGrid.GridControl);
        }
        
        private void OnGridDoubleClick(object sender, System.EventArgs e) {
            System.Drawing.Point clientPoint = this.amplifierGrid.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            if (this.amplifierGrid.GridView.CalcHitInfo(clientPoint).InRow) {
                this.SelectFocusedRow(this.amplifierGrid.GridControl);
            }
        }
        
        private void OnOpenClick(object sender, System.EventArgs e) {
            TvAmplifier focusedAmplifier = (this.amplifierGrid.GridView.GetFocusedRow() as TvAmplifier);
            AmplifierTvDialogs.ShowAmplifierTv(OwnerContext, focusedAmplifier, (EmbeddedData2.ReadInt32(182163) != 0));
        }
        
        private void OnMarkComboEditValueChanged(object sender, System.EventArgs e) {
            this.DetailContext.Marca = this.markCombo.Text;
            this.LoadGrid();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ChannelPickerControl));
            this.amplifierImages = new DevExpress.Utils.ImageCollection(this.components);
            this.pageContainer = new DevExpress.XtraEditors.PanelControl();
            this.listPanel = new TitledPanel(this.components);
            this.amplifierGrid = new AmplifierGridPanel();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.openButton = new DevExpress.XtraEditors.SimpleButton();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterTitle = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).BeginInit();
            this.pageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(182167), EmbeddedData2.ReadInt32(182171), EmbeddedData2.ReadInt32(182175));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(182179), EmbeddedData2.ReadInt32(182183), EmbeddedData2.ReadInt32(182187));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(182191) != 0);
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(182195) != 0);
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(182199), EmbeddedData2.ReadInt32(182203), EmbeddedData2.ReadInt32(182207));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(182211) != 0);
            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(182215), EmbeddedData2.ReadInt32(182219), EmbeddedData2.ReadInt32(182223));
            this.errorStyle.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(182227) != 0);
            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(182231), EmbeddedData2.ReadInt32(182235), EmbeddedData2.ReadInt32(182239));
            this.titleStyle.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(182243) != 0);
            this.titleStyle.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(182247) != 0);
            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(182251) != 0);
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceDataReader.ReadPackedString(41550))));
            // 
            // pageContainer
            // 
            this.pageContainer.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(182255)));
            this.pageContainer.Controls.Add(this.innerPanel);
            this.pageContainer.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(182259)));
            this.pageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182263), EmbeddedData2.ReadInt32(182267));
            this.pageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.pageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182271), EmbeddedData2.ReadInt32(182275));
            this.pageContainer.TabIndex = EmbeddedData2.ReadInt32(182279);
            // 
            // listPanel
            // 
            this.listPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(182283)));
            this.listPanel.Controls.Add(this.amplifierGrid);
            this.listPanel.Controls.Add(this.confirmButton);
            this.listPanel.Controls.Add(this.openButton);
            this.listPanel.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(182287)));
            this.listPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182291), EmbeddedData2.ReadInt32(182295));
            this.listPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.listPanel.PanelLineStyleController = null;
            this.listPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182299), EmbeddedData2.ReadInt32(182303));
            this.listPanel.TabIndex = EmbeddedData2.ReadInt32(182307);
            this.listPanel.Title = ResourceDataReader.ReadPackedString(47567);
            this.listPanel.TitleStyleController = null;
            this.listPanel.UseDefaultStyle = (EmbeddedData2.ReadInt32(182311) != 0);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182315)));
            this.amplifierGrid.Appearance.BackColor = System.Drawing.Color.White;
            this.amplifierGrid.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(182319) != 0);
            this.amplifierGrid.AutoScroll = (EmbeddedData2.ReadInt32(182323) != 0);
            this.amplifierGrid.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(EmbeddedData2.ReadInt32(182327)));
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182331), EmbeddedData2.ReadInt32(182335));
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(162975);
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182339), EmbeddedData2.ReadInt32(182343));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(182347);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182351)));
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(EmbeddedData2.ReadInt32(182355)));
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182359), EmbeddedData2.ReadInt32(182363));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182367), EmbeddedData2.ReadInt32(182371));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(182375);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.OnConfirmClick);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182379)));
            this.openButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.openButton.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(EmbeddedData2.ReadInt32(182383)));
            this.openButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182387), EmbeddedData2.ReadInt32(182391));
            this.openButton.Name = ResourceDataReader.ReadPackedString(163780);
            this.openButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182395), EmbeddedData2.ReadInt32(182399));
            this.openButton.StyleController = this.disabledStyle;
            this.openButton.TabIndex = EmbeddedData2.ReadInt32(182403);
            this.openButton.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.openButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(182407) != 0);
            this.headerControl.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(182411)));
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182415), EmbeddedData2.ReadInt32(182419));
            this.headerControl.MinimumSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(182423), EmbeddedData2.ReadInt32(182427));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182431), EmbeddedData2.ReadInt32(182435));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(182439);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182632);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182443)));
            this.innerPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(182447)));
            this.innerPanel.Controls.Add(this.listPanel);
            this.innerPanel.Controls.Add(this.filterPanel);
            this.innerPanel.Controls.Add(this.filterTitle);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182451), EmbeddedData2.ReadInt32(182455));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182459), EmbeddedData2.ReadInt32(182463));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(182467);
            // 
            // filterPanel
            // 
            this.filterPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(182471)));
            this.filterPanel.Controls.Add(this.typeCombo);
            this.filterPanel.Controls.Add(this.typeLabel);
            this.filterPanel.Controls.Add(this.markCombo);
            this.filterPanel.Controls.Add(this.markLabel);
            this.filterPanel.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(182475)));
            this.filterPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182479), EmbeddedData2.ReadInt32(182483));
            this.filterPanel.Name = ResourceDataReader.ReadPackedString(182114);
            this.filterPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182487), EmbeddedData2.ReadInt32(182491));
            this.filterPanel.TabIndex = EmbeddedData2.ReadInt32(182495);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182499), EmbeddedData2.ReadInt32(182503));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            global::DevExpress.XtraEditors.Controls.EditorButtonCollection typeButtons = this.typeCombo.Properties.Buttons;
            global::DevExpress.XtraEditors.Controls.EditorButton[] typeButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(182507)];
            typeButtonArray[EmbeddedData2.ReadInt32(182511)] = new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(182515))));
            typeButtons.AddRange(typeButtonArray);
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182519), EmbeddedData2.ReadInt32(182523));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(182527);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(182531) != 0);
            this.typeLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(182535)));
            this.typeLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(182539)));
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182543), EmbeddedData2.ReadInt32(182547));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182551), EmbeddedData2.ReadInt32(182555));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(182559);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182563)));
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182567), EmbeddedData2.ReadInt32(182571));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            global::DevExpress.XtraEditors.Controls.EditorButtonCollection markButtons = this.markCombo.Properties.Buttons;
            global::DevExpress.XtraEditors.Controls.EditorButton[] markButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(182575)];
            markButtonArray[EmbeddedData2.ReadInt32(182579)] = new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(182583))));
            markButtons.AddRange(markButtonArray);
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182587), EmbeddedData2.ReadInt32(182591));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(182595);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(182599)));
            this.markLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(182603) != 0);
            this.markLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(182607)));
            this.markLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(182611)));
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182615), EmbeddedData2.ReadInt32(182619));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182623), EmbeddedData2.ReadInt32(182627));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(182631);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // filterTitle
            // 
            this.filterTitle.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(182635)));
            this.filterTitle.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(182639)));
            this.filterTitle.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182643), EmbeddedData2.ReadInt32(182647));
            this.filterTitle.Name = ResourceDataReader.ReadPackedString(182147);
            this.filterTitle.PanelLineStyleController = null;
            this.filterTitle.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182651), EmbeddedData2.ReadInt32(182655));
            this.filterTitle.TabIndex = EmbeddedData2.ReadInt32(182659);
            this.filterTitle.Title = ResourceDataReader.ReadPackedString(181830);
            this.filterTitle.TitleStyleController = null;
            this.filterTitle.UseDefaultStyle = (EmbeddedData2.ReadInt32(182663) != 0);
            // 
            // ChannelPickerControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(182667) != 0);
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(EmbeddedData2.ReadInt32(182671)));
            this.Controls.Add(this.pageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(182681);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(182675), EmbeddedData2.ReadInt32(182679));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).EndInit();
            this.pageContainer.ResumeLayout((EmbeddedData2.ReadInt32(182683) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout((EmbeddedData2.ReadInt32(182687) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout((EmbeddedData2.ReadInt32(182691) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout((EmbeddedData2.ReadInt32(182695) != 0));
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitle)).EndInit();
            this.ResumeLayout((EmbeddedData2.ReadInt32(182699) != 0));
        }
        
        private bool MatchesSelectedBrand(TvAmplifier amplifier) {
            return (amplifier.Marca == this.DetailContext.Marca);
        }
    }
}
