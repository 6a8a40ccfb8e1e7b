using System;
namespace Installation {
	
	using System.Drawing;
	
	public partial class ChannelSelectionPanel2 {
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			PageContainer = new DevExpress.XtraEditors.PanelControl();
			resultsPanel = new TitledPanel(components);
			documentGrid = new PermissionGridControl();
			confirmButton = new DevExpress.XtraEditors.SimpleButton();
			showButton = new DevExpress.XtraEditors.SimpleButton();
			headerControl = new TitledPanel2();
			innerPanel = new DevExpress.XtraEditors.PanelControl();
			filterPanel = new DevExpress.XtraEditors.PanelControl();
			typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			typeLabel = new DevExpress.XtraEditors.LabelControl();
			markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			markLabel = new DevExpress.XtraEditors.LabelControl();
			filterTitlePanel = new TitledPanel(components);
			((System.ComponentModel.ISupportInitialize)disabledStyle).BeginInit();
			((System.ComponentModel.ISupportInitialize)errorStyle).BeginInit();
			((System.ComponentModel.ISupportInitialize)titleStyle).BeginInit();
			((System.ComponentModel.ISupportInitialize)labelStyle).BeginInit();
			((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
			PageContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)resultsPanel).BeginInit();
			resultsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)innerPanel).BeginInit();
			innerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)filterPanel).BeginInit();
			filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)typeCombo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)markCombo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)filterTitlePanel).BeginInit();
			SuspendLayout();
			// 
			// disabledStyle
			// 
			disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(193359), EmbeddedData2.ReadInt32(193363), EmbeddedData2.ReadInt32(193367));
			disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(193371), EmbeddedData2.ReadInt32(193375), EmbeddedData2.ReadInt32(193379));
			disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(193383) != 0;
			disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(193387) != 0;
			disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(193391), EmbeddedData2.ReadInt32(193395), EmbeddedData2.ReadInt32(193399));
			disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(193403) != 0;
			// 
			// errorStyle
			// 
			errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(193407), EmbeddedData2.ReadInt32(193411), EmbeddedData2.ReadInt32(193415));
			errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(193419) != 0;
			// 
			// titleStyle
			// 
			titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(193423), EmbeddedData2.ReadInt32(193427), EmbeddedData2.ReadInt32(193431));
			titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(193435) != 0;
			titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(193439) != 0;
			// 
			// labelStyle
			// 
			labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
			labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(193443) != 0;
			// 
			// PageContainer
			// 
			PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193447);
			PageContainer.Controls.Add(innerPanel);
			PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193451);
			PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193455), EmbeddedData2.ReadInt32(193459));
			PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
			PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193463), EmbeddedData2.ReadInt32(193467));
			PageContainer.TabIndex = EmbeddedData2.ReadInt32(193471);
			// 
			// resultsPanel
			// 
			resultsPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193475);
			resultsPanel.Controls.Add(documentGrid);
			resultsPanel.Controls.Add(confirmButton);
			resultsPanel.Controls.Add(showButton);
			resultsPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193479);
			resultsPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193483), EmbeddedData2.ReadInt32(193487));
			resultsPanel.Name = ResourceDataReader.ReadPackedString(181949);
			resultsPanel.PanelLineStyleController = null;
			resultsPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193491), EmbeddedData2.ReadInt32(193495));
			resultsPanel.TabIndex = EmbeddedData2.ReadInt32(193499);
			resultsPanel.Title = ResourceDataReader.ReadPackedString(164887);
			resultsPanel.TitleStyleController = null;
			resultsPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(193503) != 0;
			// 
			// documentGrid
			// 
			documentGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193507);
			documentGrid.Appearance.BackColor = System.Drawing.Color.White;
			documentGrid.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(193511) != 0;
			documentGrid.AutoScroll = EmbeddedData2.ReadInt32(193515) != 0;
			documentGrid.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(EmbeddedData2.ReadInt32(193519)));
			documentGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193523), EmbeddedData2.ReadInt32(193527));
			documentGrid.Name = ResourceDataReader.ReadPackedString(164872);
			documentGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193531), EmbeddedData2.ReadInt32(193535));
			documentGrid.TabIndex = EmbeddedData2.ReadInt32(193539);
			// 
			// confirmButton
			// 
			confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193543);
			confirmButton.ImageOptions.Image = ToolbarImages.Check;
			confirmButton.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(EmbeddedData2.ReadInt32(193547)));
			confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193551), EmbeddedData2.ReadInt32(193555));
			confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
			confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193559), EmbeddedData2.ReadInt32(193563));
			confirmButton.StyleController = disabledStyle;
			confirmButton.TabIndex = EmbeddedData2.ReadInt32(193567);
			confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
			confirmButton.Click += new System.EventHandler(OnConfirmClick);
			// 
			// showButton
			// 
			showButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193571);
			showButton.ImageOptions.Image = ToolbarImages.Visualizza;
			showButton.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(EmbeddedData2.ReadInt32(193575)));
			showButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193579), EmbeddedData2.ReadInt32(193583));
			showButton.Name = ResourceDataReader.ReadPackedString(163780);
			showButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193587), EmbeddedData2.ReadInt32(193591));
			showButton.StyleController = disabledStyle;
			showButton.TabIndex = EmbeddedData2.ReadInt32(193595);
			showButton.ToolTip = ResourceDataReader.ReadPackedString(163823);
			showButton.Click += new System.EventHandler(OnOpenClick);
			// 
			// headerControl
			// 
			headerControl.Appearance.BackColor = System.Drawing.Color.White;
			headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(193599) != 0;
			headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193603);
			headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193607), EmbeddedData2.ReadInt32(193611));
			headerControl.MinimumSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(193615), EmbeddedData2.ReadInt32(193619));
			headerControl.Name = ResourceDataReader.ReadPackedString(16762);
			headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193623), EmbeddedData2.ReadInt32(193627));
			headerControl.TabIndex = EmbeddedData2.ReadInt32(193631);
			headerControl.Titolo = ResourceDataReader.ReadPackedString(185012);
			// 
			// innerPanel
			// 
			innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193635);
			innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193639);
			innerPanel.Controls.Add(resultsPanel);
			innerPanel.Controls.Add(filterPanel);
			innerPanel.Controls.Add(filterTitlePanel);
			innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193643), EmbeddedData2.ReadInt32(193647));
			innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
			innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193651), EmbeddedData2.ReadInt32(193655));
			innerPanel.TabIndex = EmbeddedData2.ReadInt32(193659);
			// 
			// filterPanel
			// 
			filterPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193663);
			filterPanel.Controls.Add(typeCombo);
			filterPanel.Controls.Add(typeLabel);
			filterPanel.Controls.Add(markCombo);
			filterPanel.Controls.Add(markLabel);
			filterPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193667);
			filterPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193671), EmbeddedData2.ReadInt32(193675));
			filterPanel.Name = ResourceDataReader.ReadPackedString(182114);
			filterPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193679), EmbeddedData2.ReadInt32(193683));
			filterPanel.TabIndex = EmbeddedData2.ReadInt32(193687);
			// 
			// typeCombo
			// 
			typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193691), EmbeddedData2.ReadInt32(193695));
			typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
			DevExpress.XtraEditors.Controls.EditorButton[] typeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(193699)];
			typeButtons[EmbeddedData2.ReadInt32(193703)] = new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(193707))));
			typeCombo.Properties.Buttons.AddRange(typeButtons);
			typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193711), EmbeddedData2.ReadInt32(193715));
			typeCombo.StyleController = disabledStyle;
			typeCombo.TabIndex = EmbeddedData2.ReadInt32(193719);
			// 
			// typeLabel
			// 
			typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(193723) != 0;
			typeLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(193727)));
			typeLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(193731)));
			typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193735), EmbeddedData2.ReadInt32(193739));
			typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
			typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193743), EmbeddedData2.ReadInt32(193747));
			typeLabel.StyleController = errorStyle;
			typeLabel.TabIndex = EmbeddedData2.ReadInt32(193751);
			typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
			// 
			// markCombo
			// 
			markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193755);
			markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193759), EmbeddedData2.ReadInt32(193763));
			markCombo.Name = ResourceDataReader.ReadPackedString(42698);
			DevExpress.XtraEditors.Controls.EditorButton[] markButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(193767)];
			markButtons[EmbeddedData2.ReadInt32(193771)] = new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(EmbeddedData2.ReadInt32(193775))));
			markCombo.Properties.Buttons.AddRange(markButtons);
			markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193779), EmbeddedData2.ReadInt32(193783));
			markCombo.StyleController = disabledStyle;
			markCombo.TabIndex = EmbeddedData2.ReadInt32(193787);
			// 
			// markLabel
			// 
			markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193791);
			markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(193795) != 0;
			markLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(193799)));
			markLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(193803)));
			markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193807), EmbeddedData2.ReadInt32(193811));
			markLabel.Name = ResourceDataReader.ReadPackedString(15617);
			markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193815), EmbeddedData2.ReadInt32(193819));
			markLabel.StyleController = errorStyle;
			markLabel.TabIndex = EmbeddedData2.ReadInt32(193823);
			markLabel.Text = ResourceDataReader.ReadPackedString(35716);
			// 
			// filterTitlePanel
			// 
			filterTitlePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193827);
			filterTitlePanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193831);
			filterTitlePanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193835), EmbeddedData2.ReadInt32(193839));
			filterTitlePanel.Name = ResourceDataReader.ReadPackedString(182147);
			filterTitlePanel.PanelLineStyleController = null;
			filterTitlePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193843), EmbeddedData2.ReadInt32(193847));
			filterTitlePanel.TabIndex = EmbeddedData2.ReadInt32(193851);
			filterTitlePanel.Title = ResourceDataReader.ReadPackedString(181830);
			filterTitlePanel.TitleStyleController = null;
			filterTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(193855) != 0;
			// 
			// ChannelSelectionPanel2
			// 
			Appearance.BackColor = System.Drawing.Color.White;
			Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(193859) != 0;
			AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(193863);
			Controls.Add(PageContainer);
			Controls.Add(headerControl);
			Name = ResourceDataReader.ReadPackedString(185035);
			Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193867), EmbeddedData2.ReadInt32(193871));
			((System.ComponentModel.ISupportInitialize)disabledStyle).EndInit();
			((System.ComponentModel.ISupportInitialize)errorStyle).EndInit();
			((System.ComponentModel.ISupportInitialize)titleStyle).EndInit();
			((System.ComponentModel.ISupportInitialize)labelStyle).EndInit();
			((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
			PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(193875) != 0);
			((System.ComponentModel.ISupportInitialize)resultsPanel).EndInit();
			resultsPanel.ResumeLayout(EmbeddedData2.ReadInt32(193879) != 0);
			((System.ComponentModel.ISupportInitialize)innerPanel).EndInit();
			innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(193883) != 0);
			((System.ComponentModel.ISupportInitialize)filterPanel).EndInit();
			filterPanel.ResumeLayout(EmbeddedData2.ReadInt32(193887) != 0);
			((System.ComponentModel.ISupportInitialize)typeCombo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)markCombo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)filterTitlePanel).EndInit();
			ResumeLayout(EmbeddedData2.ReadInt32(193891) != 0);
		}
		#endregion
	}
}
