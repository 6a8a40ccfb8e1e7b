namespace Installation
{
    partial class DocumentListControl7
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.tbElenco = new ProductGridPanel();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeColorStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AppearanceStyler
            // 
            this.AppearanceStyler.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153219), EmbeddedData2.ReadInt32(153223), EmbeddedData2.ReadInt32(153227));
            this.AppearanceStyler.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153231), EmbeddedData2.ReadInt32(153235), EmbeddedData2.ReadInt32(153239));
            this.AppearanceStyler.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(153243) != 0;
            this.AppearanceStyler.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(153247) != 0;
            this.AppearanceStyler.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153251), EmbeddedData2.ReadInt32(153255), EmbeddedData2.ReadInt32(153259));
            this.AppearanceStyler.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(153263) != 0;
            // 
            // DefaultStyleController
            // 
            this.DefaultStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153267), EmbeddedData2.ReadInt32(153271), EmbeddedData2.ReadInt32(153275));
            this.DefaultStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(153279) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153283), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153287));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153291), EmbeddedData2.ReadInt32(153295), EmbeddedData2.ReadInt32(153299));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(153303) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(153307) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153311), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153315));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(153319) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153323), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153327));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(153331) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153335), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153339));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(153343) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153347), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153351));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(153355) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(153359), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(153363));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(153367) != 0;
            // 
            // ForeColorStyleController
            // 
            this.ForeColorStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(153371), EmbeddedData2.ReadInt32(153375), EmbeddedData2.ReadInt32(153379));
            this.ForeColorStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(153383) != 0;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(153387);
            this.scrollPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(153391), EmbeddedData2.ReadInt32(153395));
            this.scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
            this.scrollPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153399), EmbeddedData2.ReadInt32(153403));
            this.scrollPanel.TabIndex = EmbeddedData2.ReadInt32(153407);
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(153411);
            this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(153415);
            this.gridPanel.Controls.Add(this.tbElenco);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(153419), EmbeddedData2.ReadInt32(153423));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153427), EmbeddedData2.ReadInt32(153431));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(153435);
            // 
            // tbElenco
            // 
            this.tbElenco.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(153439);
            this.tbElenco.Appearance.BackColor = System.Drawing.Color.White;
            this.tbElenco.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153443) != 0;
            this.tbElenco.AutoScroll = EmbeddedData2.ReadInt32(153447) != 0;
            this.tbElenco.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(153451);
            this.tbElenco.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(153455), EmbeddedData2.ReadInt32(153459));
            this.tbElenco.Name = ResourceDataReader.ReadPackedString(164443);
            this.tbElenco.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153463), EmbeddedData2.ReadInt32(153467));
            this.tbElenco.TabIndex = EmbeddedData2.ReadInt32(153471);
            // 
            // actionBar
            // 
            this.actionBar.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(153475);
            this.actionBar.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(153479), EmbeddedData2.ReadInt32(153483));
            this.actionBar.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(153487), EmbeddedData2.ReadInt32(153491), EmbeddedData2.ReadInt32(153495), EmbeddedData2.ReadInt32(153499));
            this.actionBar.Name = ResourceDataReader.ReadPackedString(162707);
            this.actionBar.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153503), EmbeddedData2.ReadInt32(153507));
            this.actionBar.TabIndex = EmbeddedData2.ReadInt32(153511);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153515) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(153519);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(153523), EmbeddedData2.ReadInt32(153527));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153531), EmbeddedData2.ReadInt32(153535));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(153539);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(164472);
            // 
            // DocumentListControl7
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(153543) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(153547);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(164507);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(153551), EmbeddedData2.ReadInt32(153555));
            ((System.ComponentModel.ISupportInitialize)(this.AppearanceStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeColorStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(153559) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(153563) != 0);
            this.ResumeLayout(EmbeddedData2.ReadInt32(153567) != 0);
        }

        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private ProductGridPanel tbElenco;
    }
}
