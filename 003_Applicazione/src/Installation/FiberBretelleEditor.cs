namespace Installation
{
	partial class FiberBretelleEditor
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.PanelControl PageContainer;
		private TitledPanel panelControlSelectFibreCircuit;
		private DevExpress.XtraEditors.LabelControl infoLabel;
		private DevExpress.XtraEditors.PanelControl infoPanel;
		private DevExpress.XtraEditors.LabelControl messageLabel;
		private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxArchivio;
		private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
		private DevExpress.XtraEditors.LabelControl typeLabel;
		private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
		private DevExpress.XtraEditors.LabelControl markLabel;
		/// <summary>
		/// The grid and infoPanel share the same location and size, so the notice covers the grid
		/// while infoPanel is visible.
		/// </summary>
		private GridPanelControl fibreCircuitSelection1;

		/// <summary> 
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only container-owned components are released here; child controls are disposed by
			// the base call.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PageContainer = new DevExpress.XtraEditors.PanelControl();
			this.panelControlSelectFibreCircuit = new TitledPanel(this.components);
			this.fibreCircuitSelection1 = new GridPanelControl();
			this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.typeLabel = new DevExpress.XtraEditors.LabelControl();
			this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.markLabel = new DevExpress.XtraEditors.LabelControl();
			this.infoPanel = new DevExpress.XtraEditors.PanelControl();
			this.messageLabel = new DevExpress.XtraEditors.LabelControl();
			this.infoLabel = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxArchivio = new DevExpress.XtraEditors.ImageComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
			this.PageContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlSelectFibreCircuit)).BeginInit();
			this.panelControlSelectFibreCircuit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPanel)).BeginInit();
			this.infoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxArchivio.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// FieldStyleController
			// 
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// FontStyleController
			// 
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.FontStyleController.Appearance.Options.UseFont = true;
			this.FontStyleController.Appearance.Options.UseForeColor = true;
			// 
			// ItemStyleController
			// 
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ItemStyleController.Appearance.Options.UseForeColor = true;
			// 
			// LabelStyleController2
			// 
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.LabelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// PageContainer
			// 
			this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PageContainer.Controls.Add(this.panelControlSelectFibreCircuit);
			this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageContainer.Location = new System.Drawing.Point(0, 0);
			this.PageContainer.Name = "PageContainer";
			this.PageContainer.Size = new System.Drawing.Size(363, 231);
			this.PageContainer.TabIndex = 0;
			// 
			// panelControlSelectFibreCircuit
			// 
			this.panelControlSelectFibreCircuit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.panelControlSelectFibreCircuit.Controls.Add(this.fibreCircuitSelection1);
			this.panelControlSelectFibreCircuit.Controls.Add(this.typeCombo);
			this.panelControlSelectFibreCircuit.Controls.Add(this.typeLabel);
			this.panelControlSelectFibreCircuit.Controls.Add(this.markCombo);
			this.panelControlSelectFibreCircuit.Controls.Add(this.markLabel);
			this.panelControlSelectFibreCircuit.Controls.Add(this.infoPanel);
			this.panelControlSelectFibreCircuit.Controls.Add(this.infoLabel);
			this.panelControlSelectFibreCircuit.Controls.Add(this.comboBoxArchivio);
			this.panelControlSelectFibreCircuit.Location = new System.Drawing.Point(0, 25);
			this.panelControlSelectFibreCircuit.Name = "panelControlSelectFibreCircuit";
			this.panelControlSelectFibreCircuit.PanelLineStyleController = null;
			this.panelControlSelectFibreCircuit.Size = new System.Drawing.Size(363, 204);
			this.panelControlSelectFibreCircuit.TabIndex = 1;
			this.panelControlSelectFibreCircuit.Title = "Collegamento attivo";
			this.panelControlSelectFibreCircuit.TitleStyleController = null;
			this.panelControlSelectFibreCircuit.UseDefaultStyle = false;
			// 
			// fibreCircuitSelection1
			// 
			this.fibreCircuitSelection1.Appearance.BackColor = System.Drawing.Color.White;
			this.fibreCircuitSelection1.Appearance.Options.UseBackColor = true;
			this.fibreCircuitSelection1.AutoScroll = false;
			this.fibreCircuitSelection1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fibreCircuitSelection1.Location = new System.Drawing.Point(1, 71);
			this.fibreCircuitSelection1.Name = "fibreCircuitSelection1";
			this.fibreCircuitSelection1.Size = new System.Drawing.Size(361, 130);
			this.fibreCircuitSelection1.TabIndex = 4;
			// 
			// typeCombo
			// 
			this.typeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.typeCombo.Location = new System.Drawing.Point(131, 45);
			this.typeCombo.Name = "typeCombo";
			this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.typeCombo.Size = new System.Drawing.Size(230, 20);
			this.typeCombo.StyleController = this.FieldStyleController;
			this.typeCombo.TabIndex = 1;
			// 
			// typeLabel
			// 
			this.typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.typeLabel.Appearance.Options.UseTextOptions = true;
			this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.typeLabel.Location = new System.Drawing.Point(19, 49);
			this.typeLabel.Name = "typeLabel";
			this.typeLabel.Size = new System.Drawing.Size(106, 13);
			this.typeLabel.StyleController = this.LabelStyleController2;
			this.typeLabel.TabIndex = 5;
			this.typeLabel.Text = "Archivi disponibili per: ";
			// 
			// markCombo
			// 
			this.markCombo.Location = new System.Drawing.Point(131, 0);
			this.markCombo.Name = "markCombo";
			this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.markCombo.Properties.DropDownRows = 12;
			this.markCombo.Size = new System.Drawing.Size(230, 20);
			this.markCombo.StyleController = this.FieldStyleController;
			this.markCombo.TabIndex = 6;
			// 
			// markLabel
			// 
			this.markLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.markLabel.Appearance.Options.UseTextOptions = true;
			this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.markLabel.Location = new System.Drawing.Point(19, 26);
			this.markLabel.Name = "markLabel";
			this.markLabel.Size = new System.Drawing.Size(106, 13);
			this.markLabel.StyleController = this.LabelStyleController2;
			this.markLabel.TabIndex = 3;
			this.markLabel.Text = "Archivi disponibili:";
			// 
			// infoPanel
			// 
			this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.infoPanel.Appearance.BackColor = System.Drawing.Color.White;
			this.infoPanel.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.infoPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.infoPanel.Appearance.Options.UseBackColor = true;
			this.infoPanel.Appearance.Options.UseBorderColor = true;
			this.infoPanel.Appearance.Options.UseFont = true;
			this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.infoPanel.Controls.Add(this.messageLabel);
			this.infoPanel.Location = new System.Drawing.Point(1, 71);
			this.infoPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.infoPanel.Name = "infoPanel";
			this.infoPanel.Size = new System.Drawing.Size(361, 130);
			this.infoPanel.TabIndex = 7;
			this.infoPanel.Visible = false;
			// 
			// messageLabel
			// 
			this.messageLabel.Appearance.Options.UseTextOptions = true;
			this.messageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.messageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.messageLabel.Location = new System.Drawing.Point(10, 10);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(341, 110);
			this.messageLabel.StyleController = this.FieldStyleController;
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = "Selezionare la marca ODF.";
			// 
			// infoLabel
			// 
			this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.infoLabel.Appearance.Options.UseTextOptions = true;
			this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.infoLabel.Location = new System.Drawing.Point(19, 4);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(106, 13);
			this.infoLabel.StyleController = this.LabelStyleController2;
			this.infoLabel.TabIndex = 2;
			this.infoLabel.Text = "Marca ODF selezionata:";
			// 
			// comboBoxArchivio
			// 
			this.comboBoxArchivio.Location = new System.Drawing.Point(131, 22);
			this.comboBoxArchivio.Name = "comboBoxArchivio";
			this.comboBoxArchivio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxArchivio.Properties.DropDownRows = 12;
			this.comboBoxArchivio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 4)});
			this.comboBoxArchivio.Size = new System.Drawing.Size(100, 20);
			this.comboBoxArchivio.StyleController = this.FieldStyleController;
			this.comboBoxArchivio.TabIndex = 0;
			this.comboBoxArchivio.EditValueChanged += new System.EventHandler(this.comboBoxArchivio__EditValueChanged);
			// 
			// FiberBretelleEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.PageContainer);
			this.Name = "FiberBretelleEditor";
			this.Size = new System.Drawing.Size(363, 231);
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
			this.PageContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlSelectFibreCircuit)).EndInit();
			this.panelControlSelectFibreCircuit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPanel)).EndInit();
			this.infoPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxArchivio.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
