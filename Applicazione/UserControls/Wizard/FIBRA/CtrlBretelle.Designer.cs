namespace Applicazione.UserControls.Wizard.FIBRA
{
	partial class CtrlBretelle
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.PanelControl PageContainer;
		private DevExpress.XtraEditors.StyleController FieldStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController FontStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController ItemStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController LabelStyleController2 = new DevExpress.XtraEditors.StyleController();
		private App.Styles.TitledPanel panelControlSelectFibreCircuit;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.PanelControl pnlMessage;
		private DevExpress.XtraEditors.LabelControl messageLabel;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbSerie;
		private DevExpress.XtraEditors.LabelControl typeLabel;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// The grid and pnlMessage share the same location and size, so the notice covers the grid
		/// while pnlMessage is visible.
		/// </summary>
		private Applicazione.Archivi.UserControls.GridExt.GridFibreOttiche gridFibreOttiche;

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
			this.panelControlSelectFibreCircuit = new App.Styles.TitledPanel(this.components);
			this.gridFibreOttiche = new Applicazione.Archivi.UserControls.GridExt.GridFibreOttiche();
			this.cmbSerie = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.typeLabel = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.pnlMessage = new DevExpress.XtraEditors.PanelControl();
			this.messageLabel = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
			this.PageContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlSelectFibreCircuit)).BeginInit();
			this.panelControlSelectFibreCircuit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).BeginInit();
			this.pnlMessage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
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
			this.panelControlSelectFibreCircuit.Controls.Add(this.gridFibreOttiche);
			this.panelControlSelectFibreCircuit.Controls.Add(this.cmbSerie);
			this.panelControlSelectFibreCircuit.Controls.Add(this.typeLabel);
			this.panelControlSelectFibreCircuit.Controls.Add(this.cmbMarca);
			this.panelControlSelectFibreCircuit.Controls.Add(this.labelControl3);
			this.panelControlSelectFibreCircuit.Controls.Add(this.pnlMessage);
			this.panelControlSelectFibreCircuit.Controls.Add(this.labelControl4);
			this.panelControlSelectFibreCircuit.Controls.Add(this.cmbArchivi);
			this.panelControlSelectFibreCircuit.Location = new System.Drawing.Point(0, 25);
			this.panelControlSelectFibreCircuit.Name = "panelControlSelectFibreCircuit";
			this.panelControlSelectFibreCircuit.PanelLineStyleController = null;
			this.panelControlSelectFibreCircuit.Size = new System.Drawing.Size(363, 204);
			this.panelControlSelectFibreCircuit.TabIndex = 1;
			this.panelControlSelectFibreCircuit.Title = "Collegamento attivo";
			this.panelControlSelectFibreCircuit.TitleStyleController = null;
			this.panelControlSelectFibreCircuit.UseDefaultStyle = false;
			// 
			// gridFibreOttiche
			// 
			this.gridFibreOttiche.Appearance.BackColor = System.Drawing.Color.White;
			this.gridFibreOttiche.Appearance.Options.UseBackColor = true;
			this.gridFibreOttiche.AutoScroll = false;
			this.gridFibreOttiche.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.gridFibreOttiche.Location = new System.Drawing.Point(1, 71);
			this.gridFibreOttiche.Name = "gridFibreOttiche";
			this.gridFibreOttiche.Size = new System.Drawing.Size(361, 130);
			this.gridFibreOttiche.TabIndex = 4;
			// 
			// cmbSerie
			// 
			this.cmbSerie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbSerie.Location = new System.Drawing.Point(131, 45);
			this.cmbSerie.Name = "cmbSerie";
			this.cmbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSerie.Size = new System.Drawing.Size(230, 20);
			this.cmbSerie.StyleController = this.FieldStyleController;
			this.cmbSerie.TabIndex = 1;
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
			// cmbMarca
			// 
			this.cmbMarca.Location = new System.Drawing.Point(131, 0);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Properties.DropDownRows = 12;
			this.cmbMarca.Size = new System.Drawing.Size(230, 20);
			this.cmbMarca.StyleController = this.FieldStyleController;
			this.cmbMarca.TabIndex = 6;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl3.Location = new System.Drawing.Point(19, 26);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(106, 13);
			this.labelControl3.StyleController = this.LabelStyleController2;
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "Archivi disponibili:";
			// 
			// pnlMessage
			// 
			this.pnlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMessage.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMessage.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.pnlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.pnlMessage.Appearance.Options.UseBackColor = true;
			this.pnlMessage.Appearance.Options.UseBorderColor = true;
			this.pnlMessage.Appearance.Options.UseFont = true;
			this.pnlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlMessage.Controls.Add(this.messageLabel);
			this.pnlMessage.Location = new System.Drawing.Point(1, 71);
			this.pnlMessage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.pnlMessage.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(361, 130);
			this.pnlMessage.TabIndex = 7;
			this.pnlMessage.Visible = false;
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
			// labelControl4
			// 
			this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl4.Location = new System.Drawing.Point(19, 4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(106, 13);
			this.labelControl4.StyleController = this.LabelStyleController2;
			this.labelControl4.TabIndex = 2;
			this.labelControl4.Text = "Marca ODF selezionata:";
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(131, 22);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Properties.DropDownRows = 12;
			this.cmbArchivi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 4)});
			this.cmbArchivi.Size = new System.Drawing.Size(100, 20);
			this.cmbArchivi.StyleController = this.FieldStyleController;
			this.cmbArchivi.TabIndex = 0;
			this.cmbArchivi.SelectedIndexChanged += new System.EventHandler(this.cmbArchivi_SelectedIndexChanged);
			// 
			// CtrlBretelle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.PageContainer);
			this.Name = "CtrlBretelle";
			this.Size = new System.Drawing.Size(363, 231);
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
			this.PageContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlSelectFibreCircuit)).EndInit();
			this.panelControlSelectFibreCircuit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).EndInit();
			this.pnlMessage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
