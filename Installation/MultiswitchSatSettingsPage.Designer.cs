using System.Windows.Forms;
using DevExpress.Utils;

namespace Installation;

public partial class MultiswitchSatSettingsPage
{
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.PanelControl PageContainer;
	private TitledPanel switchPanel;
	private GridPanel2 switchGrid;
	private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
	private DevExpress.XtraEditors.LabelControl typeLabel;
	private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
	private DevExpress.XtraEditors.LabelControl markLabel;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		PageContainer = new DevExpress.XtraEditors.PanelControl();
		switchPanel = new TitledPanel(components);
		switchGrid = new GridPanel2();
		typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
		typeLabel = new DevExpress.XtraEditors.LabelControl();
		markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
		markLabel = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
		((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
		((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
		((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
		((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
		PageContainer.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)switchPanel).BeginInit();
		switchPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)typeCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)markCombo.Properties).BeginInit();
		SuspendLayout();
		// 
		// FieldStyleController
		// 
		FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
		FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(112, 112, 112);
		FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
		FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
		FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
		FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
		// 
		// FontStyleController
		// 
		FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(34, 54, 99);
		FontStyleController.Appearance.Options.UseFont = true;
		FontStyleController.Appearance.Options.UseForeColor = true;
		// 
		// ItemStyleController
		// 
		ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
		ItemStyleController.Appearance.Options.UseForeColor = true;
		// 
		// LabelStyleController2
		// 
		LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(34, 54, 99);
		LabelStyleController2.Appearance.Options.UseForeColor = true;
		// 
		// PageContainer
		// 
		PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		PageContainer.Controls.Add(switchPanel);
		PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		PageContainer.Location = new System.Drawing.Point(0, 0);
		PageContainer.Name = "panelControl1";
		PageContainer.Size = new System.Drawing.Size(1150, 108);
		PageContainer.TabIndex = 1;
		// 
		// switchPanel
		// 
		switchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
		switchPanel.Controls.Add(typeCombo);
		switchPanel.Controls.Add(typeLabel);
		switchPanel.Controls.Add(markCombo);
		switchPanel.Controls.Add(markLabel);
		switchPanel.Controls.Add(switchGrid);
		switchPanel.Location = new System.Drawing.Point(24, 3);
		switchPanel.Name = "panelControl11";
		switchPanel.PanelLineStyleController = null;
		switchPanel.Size = new System.Drawing.Size(1103, 99);
		switchPanel.TabIndex = 0;
		switchPanel.Title = "Multiswitch/cpn";
		switchPanel.TitleStyleController = null;
		switchPanel.UseDefaultStyle = false;
		// 
		// switchGrid
		// 
		switchGrid.Appearance.BackColor = System.Drawing.Color.White;
		switchGrid.Appearance.Font = new System.Drawing.Font("Tahoma", 8f);
		switchGrid.Appearance.Options.UseBackColor = true;
		switchGrid.Appearance.Options.UseFont = true;
		switchGrid.AutoScroll = true;
		switchGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		switchGrid.Location = new System.Drawing.Point(35, 32);
		switchGrid.Name = "cpnUtenze";
		switchGrid.Size = new System.Drawing.Size(1032, 60);
		switchGrid.TabIndex = 1;
		// 
		// typeCombo
		// 
		typeCombo.Anchor = System.Windows.Forms.AnchorStyles.Top;
		typeCombo.Location = new System.Drawing.Point(708, 8);
		typeCombo.Name = "cmbSelezioneTipoMultiswitch";
		typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		typeCombo.Size = new System.Drawing.Size(300, 20);
		typeCombo.StyleController = FieldStyleController;
		typeCombo.TabIndex = 5;
		// 
		// typeLabel
		// 
		typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
		typeLabel.Appearance.Options.UseTextOptions = true;
		typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		typeLabel.Location = new System.Drawing.Point(595, 11);
		typeLabel.Name = "label4";
		typeLabel.Size = new System.Drawing.Size(95, 13);
		typeLabel.StyleController = LabelStyleController2;
		typeLabel.TabIndex = 4;
		typeLabel.Text = "Selezione archivio";
		// 
		// markCombo
		// 
		markCombo.Location = new System.Drawing.Point(106, 8);
		markCombo.Name = "imageComboBoxEdit2";
		markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		markCombo.Size = new System.Drawing.Size(194, 20);
		markCombo.StyleController = FieldStyleController;
		markCombo.TabIndex = 3;
		// 
		// markLabel
		// 
		markLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
		markLabel.Appearance.Options.UseTextOptions = true;
		markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		markLabel.Location = new System.Drawing.Point(5, 11);
		markLabel.Name = "label2";
		markLabel.Size = new System.Drawing.Size(95, 13);
		markLabel.StyleController = LabelStyleController2;
		markLabel.TabIndex = 0;
		markLabel.Text = "Marca";
		// 
		// MultiswitchSatSettingsPage
		// 
		Appearance.BackColor = System.Drawing.Color.White;
		Appearance.Font = new System.Drawing.Font("Tahoma", 8f);
		Appearance.Options.UseBackColor = true;
		Appearance.Options.UseFont = true;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(PageContainer);
		Name = "CB_PopolaDatiMultiswitch";
		Size = new System.Drawing.Size(1150, 108);
		((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
		((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
		((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
		((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
		((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
		PageContainer.ResumeLayout(performLayout: false);
		((System.ComponentModel.ISupportInitialize)switchPanel).EndInit();
		switchPanel.ResumeLayout(performLayout: false);
		((System.ComponentModel.ISupportInitialize)typeCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)markCombo.Properties).EndInit();
		ResumeLayout(performLayout: false);
	}
}
