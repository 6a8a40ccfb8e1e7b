namespace Installation {
    partial class CableLengthPage {
        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblDistanzaPrese = new DevExpress.XtraEditors.LabelControl();
            this.SAT_DistanzaPrese = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaSorgenteCentrale = new DevExpress.XtraEditors.LabelControl();
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala = new DevExpress.XtraEditors.SpinEdit();
            this.SAT_TV_FIBRA_DistanzaTraPiani = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaCentraleScala = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaTraPiani = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_DistanzaPrese.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaTraPiani.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(92)))), ((int)(((byte)(106)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(88)))), ((int)(((byte)(136)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(40064), EmbeddedData2.ReadInt32(40068), EmbeddedData2.ReadInt32(40072));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = true;
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "xtraScrollableControl1";
            this.PageContainer.Padding = new System.Windows.Forms.Padding(5);
            this.PageContainer.Size = new System.Drawing.Size(538, 306);
            this.PageContainer.TabIndex = 42;
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = true;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.lblDistanzaPrese);
            this.gridPanel.Controls.Add(this.SAT_DistanzaPrese);
            this.gridPanel.Controls.Add(this.lblDistanzaSorgenteCentrale);
            this.gridPanel.Controls.Add(this.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            this.gridPanel.Controls.Add(this.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
            this.gridPanel.Controls.Add(this.SAT_TV_FIBRA_DistanzaTraPiani);
            this.gridPanel.Controls.Add(this.lblDistanzaCentraleScala);
            this.gridPanel.Controls.Add(this.lblDistanzaTraPiani);
            this.gridPanel.Controls.Add(this.lblWelcome);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPanel.Location = new System.Drawing.Point(0, 0);
            this.gridPanel.Name = "pnlDistanzeTraPunti";
            this.gridPanel.Size = new System.Drawing.Size(538, 264);
            this.gridPanel.TabIndex = 0;
            // 
            // lblDistanzaPrese
            // 
            this.lblDistanzaPrese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaPrese.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaPrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaPrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaPrese.Location = new System.Drawing.Point(341, 121);
            this.lblDistanzaPrese.Name = "lblDistanzaPrese";
            this.lblDistanzaPrese.Size = new System.Drawing.Size(85, 24);
            this.lblDistanzaPrese.StyleController = this.LabelStyleController2;
            this.lblDistanzaPrese.TabIndex = 240;
            this.lblDistanzaPrese.Text = "Largh. scala";
            // 
            // SAT_DistanzaPrese
            // 
            this.SAT_DistanzaPrese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SAT_DistanzaPrese.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SAT_DistanzaPrese.Location = new System.Drawing.Point(432, 120);
            this.SAT_DistanzaPrese.Name = "SAT_DistanzaPrese";
            this.SAT_DistanzaPrese.Properties.Appearance.Options.UseTextOptions = true;
            this.SAT_DistanzaPrese.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SAT_DistanzaPrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SAT_DistanzaPrese.Properties.Mask.EditMask = "\\d*\\.?\\d?";
            this.SAT_DistanzaPrese.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SAT_DistanzaPrese.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SAT_DistanzaPrese.Size = new System.Drawing.Size(74, 20);
            this.SAT_DistanzaPrese.StyleController = this.FieldStyleController;
            this.SAT_DistanzaPrese.TabIndex = 4;
            this.SAT_DistanzaPrese.ToolTip = "Inserisci la distanza tra la centrale e la testa della scala";
            // 
            // lblDistanzaSorgenteCentrale
            // 
            this.lblDistanzaSorgenteCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaSorgenteCentrale.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaSorgenteCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaSorgenteCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaSorgenteCentrale.Location = new System.Drawing.Point(278, 28);
            this.lblDistanzaSorgenteCentrale.Name = "lblDistanzaSorgenteCentrale";
            this.lblDistanzaSorgenteCentrale.Size = new System.Drawing.Size(148, 36);
            this.lblDistanzaSorgenteCentrale.StyleController = this.LabelStyleController2;
            this.lblDistanzaSorgenteCentrale.TabIndex = 234;
            this.lblDistanzaSorgenteCentrale.Text = "Distanza tra punti di consegna e centrale";
            // 
            // SAT_TV_FIBRA_DistanzaSorgenteCentrale
            // 
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Location = new System.Drawing.Point(432, 32);
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Name = "SAT_TV_FIBRA_DistanzaSorgenteCentrale";
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.Mask.EditMask = "\\d*\\.?\\d?";
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Size = new System.Drawing.Size(74, 20);
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.StyleController = this.FieldStyleController;
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.TabIndex = 0;
            this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.ToolTip = "Inserisci la distanza tra punti di consegna e centrale";
            // 
            // SAT_TV_FIBRA_DistanzaCentraleTestaScala
            // 
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Location = new System.Drawing.Point(432, 76);
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Name = "SAT_TV_FIBRA_DistanzaCentraleTestaScala";
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.Appearance.Options.UseTextOptions = true;
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.Mask.EditMask = "\\d*\\.?\\d?";
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Size = new System.Drawing.Size(74, 20);
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.StyleController = this.FieldStyleController;
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.TabIndex = 2;
            this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.ToolTip = "Inserisci la distanza tra la centrale e la testa della scala";
            // 
            // SAT_TV_FIBRA_DistanzaTraPiani
            // 
            this.SAT_TV_FIBRA_DistanzaTraPiani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SAT_TV_FIBRA_DistanzaTraPiani.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaTraPiani.Location = new System.Drawing.Point(432, 164);
            this.SAT_TV_FIBRA_DistanzaTraPiani.Name = "SAT_TV_FIBRA_DistanzaTraPiani";
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.Appearance.Options.UseTextOptions = true;
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.Mask.EditMask = "\\d*\\.?\\d?";
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SAT_TV_FIBRA_DistanzaTraPiani.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SAT_TV_FIBRA_DistanzaTraPiani.Size = new System.Drawing.Size(74, 20);
            this.SAT_TV_FIBRA_DistanzaTraPiani.StyleController = this.FieldStyleController;
            this.SAT_TV_FIBRA_DistanzaTraPiani.TabIndex = 6;
            this.SAT_TV_FIBRA_DistanzaTraPiani.ToolTip = "Inserisci la distanza tra i piani";
            // 
            // lblDistanzaCentraleScala
            // 
            this.lblDistanzaCentraleScala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaCentraleScala.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaCentraleScala.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaCentraleScala.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaCentraleScala.Location = new System.Drawing.Point(278, 73);
            this.lblDistanzaCentraleScala.Name = "lblDistanzaCentraleScala";
            this.lblDistanzaCentraleScala.Size = new System.Drawing.Size(148, 24);
            this.lblDistanzaCentraleScala.StyleController = this.LabelStyleController2;
            this.lblDistanzaCentraleScala.TabIndex = 236;
            this.lblDistanzaCentraleScala.Text = "Distanza tra centrale e scala";
            // 
            // lblDistanzaTraPiani
            // 
            this.lblDistanzaTraPiani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaTraPiani.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaTraPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaTraPiani.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaTraPiani.Location = new System.Drawing.Point(278, 161);
            this.lblDistanzaTraPiani.Name = "lblDistanzaTraPiani";
            this.lblDistanzaTraPiani.Size = new System.Drawing.Size(148, 24);
            this.lblDistanzaTraPiani.StyleController = this.LabelStyleController2;
            this.lblDistanzaTraPiani.TabIndex = 238;
            this.lblDistanzaTraPiani.Text = "Distanza tra i piani";
            // 
            // lblWelcome
            // 
            this.lblWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWelcome.Appearance.Image = ImageResources.LunghezzeCascataSAT;
            this.lblWelcome.Appearance.Options.UseImage = true;
            this.lblWelcome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWelcome.Location = new System.Drawing.Point(13, 3);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(513, 178);
            this.lblWelcome.StyleController = this.LabelStyleController2;
            this.lblWelcome.TabIndex = 21;
            // 
            // CableLengthPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "CableLengthPage";
            this.Size = new System.Drawing.Size(538, 306);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SAT_DistanzaPrese.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaSorgenteCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaCentraleTestaScala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SAT_TV_FIBRA_DistanzaTraPiani.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        DevExpress.XtraEditors.PanelControl PageContainer;
        DevExpress.XtraEditors.PanelControl gridPanel;
        DevExpress.XtraEditors.SpinEdit SAT_DistanzaPrese;
        DevExpress.XtraEditors.SpinEdit SAT_TV_FIBRA_DistanzaTraPiani;
        DevExpress.XtraEditors.SpinEdit SAT_TV_FIBRA_DistanzaCentraleTestaScala;
        DevExpress.XtraEditors.SpinEdit SAT_TV_FIBRA_DistanzaSorgenteCentrale;
        DevExpress.XtraEditors.LabelControl lblDistanzaTraPiani;
        DevExpress.XtraEditors.LabelControl lblDistanzaCentraleScala;
        DevExpress.XtraEditors.LabelControl lblDistanzaSorgenteCentrale;
        DevExpress.XtraEditors.LabelControl lblDistanzaPrese;
        DevExpress.XtraEditors.LabelControl lblWelcome;
    }
}
