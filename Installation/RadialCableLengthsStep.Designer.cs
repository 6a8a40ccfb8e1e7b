using DevExpress.XtraEditors;

namespace Installation {
    partial class RadialCableLengthsStep {

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.verticalCableLabel = new DevExpress.XtraEditors.LabelControl();
            this.outletDistanceSpin = new DevExpress.XtraEditors.SpinEdit();
            this.sourceCentralLabel = new DevExpress.XtraEditors.LabelControl();
            this.sourceCentralSpin = new DevExpress.XtraEditors.SpinEdit();
            this.centralRiserSpin = new DevExpress.XtraEditors.SpinEdit();
            this.centralRiserLabel = new DevExpress.XtraEditors.LabelControl();
            this.diagramLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outletDistanceSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCentralSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centralRiserSpin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42512), EmbeddedData2.ReadInt32(42516), EmbeddedData2.ReadInt32(42520));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42524), EmbeddedData2.ReadInt32(42528), EmbeddedData2.ReadInt32(42532));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42544), EmbeddedData2.ReadInt32(42548), EmbeddedData2.ReadInt32(42552));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42560), EmbeddedData2.ReadInt32(42564), EmbeddedData2.ReadInt32(42568));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42576), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42580));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42584), EmbeddedData2.ReadInt32(42588), EmbeddedData2.ReadInt32(42592));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42604), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42608));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42616), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42620));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42628), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42632));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42640), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42644));
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(42652), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(42656));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(42664), EmbeddedData2.ReadInt32(42668), EmbeddedData2.ReadInt32(42672));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = true;
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(2, 2);
            this.PageContainer.Name = "PageContainer";
            this.PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(42700));
            this.PageContainer.Size = new System.Drawing.Size(619, 343);
            this.PageContainer.TabIndex = 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = true;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.verticalCableLabel);
            this.gridPanel.Controls.Add(this.outletDistanceSpin);
            this.gridPanel.Controls.Add(this.sourceCentralLabel);
            this.gridPanel.Controls.Add(this.sourceCentralSpin);
            this.gridPanel.Controls.Add(this.centralRiserSpin);
            this.gridPanel.Controls.Add(this.centralRiserLabel);
            this.gridPanel.Controls.Add(this.diagramLabel);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(10, 5);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(599, 333);
            this.gridPanel.TabIndex = 0;
            // 
            // verticalCableLabel
            // 
            this.verticalCableLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.verticalCableLabel.Appearance.Options.UseTextOptions = true;
            this.verticalCableLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.verticalCableLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.verticalCableLabel.Location = new System.Drawing.Point(233, 54);
            this.verticalCableLabel.Name = "verticalCableLabel";
            this.verticalCableLabel.Size = new System.Drawing.Size(140, 13);
            this.verticalCableLabel.StyleController = this.LabelStyleController2;
            this.verticalCableLabel.TabIndex = 8;
            this.verticalCableLabel.Text = "Distanza cavi verticali (1)";

            // 
            // outletDistanceSpin
            // 
            this.outletDistanceSpin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.outletDistanceSpin.EditValue = new decimal(new int[] {
            EmbeddedData2.ReadInt32(42796),
            0,
            0,
            0});
            this.outletDistanceSpin.Location = new System.Drawing.Point(233, 304);
            this.outletDistanceSpin.Name = "outletDistanceSpin";
            this.outletDistanceSpin.Properties.Appearance.Options.UseTextOptions = true;
            this.outletDistanceSpin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.outletDistanceSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.outletDistanceSpin.Properties.Mask.EditMask = "N0";
            this.outletDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.outletDistanceSpin.Properties.MaxValue = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.outletDistanceSpin.Size = new System.Drawing.Size(140, 20);
            this.outletDistanceSpin.StyleController = this.FieldStyleController;
            this.outletDistanceSpin.TabIndex = 15;
            this.outletDistanceSpin.ToolTip = "Distanza Presa 220V Impianto singolo(m, max 225 m)";

            // 
            // sourceCentralLabel
            // 
            this.sourceCentralLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sourceCentralLabel.Appearance.Options.UseTextOptions = true;
            this.sourceCentralLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sourceCentralLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sourceCentralLabel.Location = new System.Drawing.Point(143, 154);
            this.sourceCentralLabel.Name = "sourceCentralLabel";
            this.sourceCentralLabel.Size = new System.Drawing.Size(230, 13);
            this.sourceCentralLabel.StyleController = this.LabelStyleController2;
            this.sourceCentralLabel.TabIndex = 10;
            this.sourceCentralLabel.Text = "Distanza Verticale Sorgente/Centrale (2)";
            // 
            // sourceCentralSpin
            // 
            this.sourceCentralSpin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sourceCentralSpin.EditValue = new decimal(new int[] {
            EmbeddedData2.ReadInt32(42900),
            0,
            0,
            0});
            this.sourceCentralSpin.Location = new System.Drawing.Point(233, 204);
            this.sourceCentralSpin.Name = "sourceCentralSpin";
            this.sourceCentralSpin.Properties.Appearance.Options.UseTextOptions = true;
            this.sourceCentralSpin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sourceCentralSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sourceCentralSpin.Properties.Mask.EditMask = "N0";
            this.sourceCentralSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sourceCentralSpin.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.sourceCentralSpin.Size = new System.Drawing.Size(140, 20);
            this.sourceCentralSpin.StyleController = this.FieldStyleController;
            this.sourceCentralSpin.TabIndex = 12;
            this.sourceCentralSpin.ToolTip = "Distanza bidirezionale ufficio sorgente (m, max 200 m)\r\n";
            // 
            // centralRiserSpin
            // 
            this.centralRiserSpin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.centralRiserSpin.EditValue = new decimal(new int[] {
            EmbeddedData2.ReadInt32(42968),
            0,
            0,
            0});
            this.centralRiserSpin.Location = new System.Drawing.Point(233, 254);
            this.centralRiserSpin.Name = "centralRiserSpin";
            this.centralRiserSpin.Properties.Appearance.Options.UseTextOptions = true;
            this.centralRiserSpin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.centralRiserSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.centralRiserSpin.Properties.Mask.EditMask = "N0";
            this.centralRiserSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.centralRiserSpin.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.centralRiserSpin.Size = new System.Drawing.Size(140, 20);
            this.centralRiserSpin.StyleController = this.FieldStyleController;
            this.centralRiserSpin.TabIndex = 14;
            this.centralRiserSpin.ToolTip = "Distanza dalla centrale alla presa diffusore più vicina (m, max 200 m)";
            this.centralRiserSpin.EditValueChanged += new System.EventHandler(this.CentralRiserSpin_EditValueChanged);
            // 
            // centralRiserLabel
            // 
            this.centralRiserLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.centralRiserLabel.Appearance.Options.UseTextOptions = true;
            this.centralRiserLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.centralRiserLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.centralRiserLabel.Location = new System.Drawing.Point(221, 104);
            this.centralRiserLabel.Name = "centralRiserLabel";
            this.centralRiserLabel.Size = new System.Drawing.Size(152, 13);
            this.centralRiserLabel.StyleController = this.LabelStyleController2;
            this.centralRiserLabel.TabIndex = 11;
            this.centralRiserLabel.Text = "Distanza verticale Centrale / Prima Testa";

            // 
            // diagramLabel
            // 
            this.diagramLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.diagramLabel.Appearance.Image = global::Installation.ImageResources.LunghezzeRadialeSAT;
            this.diagramLabel.Appearance.Options.UseImage = true;
            this.diagramLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.diagramLabel.Location = new System.Drawing.Point(450, 0);
            this.diagramLabel.Name = "diagramLabel";
            this.diagramLabel.Size = new System.Drawing.Size(149, 333);
            this.diagramLabel.StyleController = this.LabelStyleController2;
            this.diagramLabel.TabIndex = 16;
            //
            // RadialCableLengthsStep
            //
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "StepLunghezzeCaviVerticali";
            this.Size = new System.Drawing.Size(623, 347);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outletDistanceSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCentralSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centralRiserSpin.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Variabili form
        private PanelControl PageContainer;
        private PanelControl gridPanel;
        private SpinEdit outletDistanceSpin;
        private SpinEdit centralRiserSpin;
        private LabelControl sourceCentralLabel;
        private LabelControl diagramLabel;
        private LabelControl centralRiserLabel;
        private SpinEdit sourceCentralSpin;
        private LabelControl verticalCableLabel;
        #endregion
    }
}
