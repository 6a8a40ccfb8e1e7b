using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using System.ComponentModel;
using VectorDraw.Geometry;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
namespace Installation
{
    partial class AntennaSelectionPanel
    {
        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntennaSelectionPanel));
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.listPanel = new TitledPanel(this.components);
            this.deselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.antennaGrid = new ColumnGridPanel();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.viewButton = new DevExpress.XtraEditors.SimpleButton();
            this.bandCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.amplifierImages = new DevExpress.Utils.ImageCollection(this.components);
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.bandPanel = new DevExpress.XtraEditors.PanelControl();
            this.sourcePanel = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterTitlePanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bandCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bandPanel)).BeginInit();
            this.bandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourcePanel)).BeginInit();
            this.sourcePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "PageContainer";
            this.PageContainer.Size = new System.Drawing.Size(1129, 560);
            this.PageContainer.TabIndex = 2;
            // 
            // listPanel
            // 
            this.listPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listPanel.Controls.Add(this.deselectAllButton);
            this.listPanel.Controls.Add(this.antennaGrid);
            this.listPanel.Controls.Add(this.confirmButton);
            this.listPanel.Controls.Add(this.viewButton);
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanel.Location = new System.Drawing.Point(5, 45);
            this.listPanel.Name = "listPanel";
            this.listPanel.PanelLineStyleController = null;
            this.listPanel.Size = new System.Drawing.Size(1119, 510);
            this.listPanel.TabIndex = 3;
            this.listPanel.Title = "Elenco richieste di rilascio";
            this.listPanel.TitleStyleController = null;
            this.listPanel.UseDefaultStyle = false;
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deselectAllButton.ImageOptions.Image = ToolbarImages.DeselezionaTutto;
            this.deselectAllButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.deselectAllButton.Location = new System.Drawing.Point(395, 478);
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(294, 22);
            this.deselectAllButton.StyleController = this.FieldStyleController;
            this.deselectAllButton.TabIndex = 5;
            this.deselectAllButton.ToolTip = "Deseleziona tutto";
            this.deselectAllButton.Click += new System.EventHandler(this.OnDeselectAllClick);
            // 
            // antennaGrid
            // 
            this.antennaGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.antennaGrid.Appearance.BackColor = System.Drawing.Color.White;
            this.antennaGrid.Appearance.Options.UseBackColor = true;
            this.antennaGrid.AutoScroll = true;
            this.antennaGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.antennaGrid.Location = new System.Drawing.Point(0, 0);
            this.antennaGrid.Name = "antennaGrid";
            this.antennaGrid.Size = new System.Drawing.Size(1119, 478);
            this.antennaGrid.TabIndex = 0;
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.confirmButton.Location = new System.Drawing.Point(0, 478);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(189, 22);
            this.confirmButton.StyleController = this.FieldStyleController;
            this.confirmButton.TabIndex = 6;
            this.confirmButton.ToolTip = "Seleziona tutto";
            this.confirmButton.Click += new System.EventHandler(this.OnSelectClick);
            // 
            // viewButton
            // 
            this.viewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.viewButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.viewButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.viewButton.Location = new System.Drawing.Point(695, 478);
            this.viewButton.Name = "viewButton";
            this.viewButton.Size = new System.Drawing.Size(424, 22);
            this.viewButton.StyleController = this.FieldStyleController;
            this.viewButton.TabIndex = 7;
            this.viewButton.ToolTip = "Evidenzia le antenne sulla mappa";
            this.viewButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // bandCombo
            // 
            this.bandCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bandCombo.Location = new System.Drawing.Point(5, 25);
            this.bandCombo.Name = "bandCombo";
            this.bandCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bandCombo.Size = new System.Drawing.Size(1125, 20);
            this.bandCombo.StyleController = this.FieldStyleController;
            this.bandCombo.TabIndex = 2;
            this.bandCombo.EditValueChanged += new System.EventHandler(this.OnBandChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(5, 5);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(1125, 13);
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = 6;
            this.infoLabel.Text = "Profilo utente";
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("c5d521afb41fefee9584bc3e1ce59ea5a.ImageStream")));
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.headerControl.Location = new System.Drawing.Point(1129, 0);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new System.Drawing.Size(18, 560);
            this.headerControl.TabIndex = 5;
            this.headerControl.Titolo = "Richieste";
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.innerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.innerPanel.Controls.Add(this.listPanel);
            this.innerPanel.Controls.Add(this.bandPanel);
            this.innerPanel.Controls.Add(this.sourcePanel);
            this.innerPanel.Controls.Add(this.filterTitlePanel);
            this.innerPanel.Location = new System.Drawing.Point(0, 0);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(1129, 560);
            this.innerPanel.TabIndex = 2;
            // 
            // bandPanel
            // 
            this.bandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bandPanel.Controls.Add(this.infoLabel);
            this.bandPanel.Controls.Add(this.bandCombo);
            this.bandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bandPanel.Location = new System.Drawing.Point(5, 20);
            this.bandPanel.Name = "bandPanel";
            this.bandPanel.Size = new System.Drawing.Size(1119, 45);
            this.bandPanel.TabIndex = 8;
            // 
            // sourcePanel
            // 
            this.sourcePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sourcePanel.Controls.Add(this.typeCombo);
            this.sourcePanel.Controls.Add(this.typeLabel);
            this.sourcePanel.Controls.Add(this.markCombo);
            this.sourcePanel.Controls.Add(this.markLabel);
            this.sourcePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sourcePanel.Location = new System.Drawing.Point(5, 0);
            this.sourcePanel.Name = "sourcePanel";
            this.sourcePanel.Size = new System.Drawing.Size(1119, 20);
            this.sourcePanel.TabIndex = 7;
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(423, -1);
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(162, 20);
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = 9;
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(268, 0);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(149, 17);
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = 10;
            this.typeLabel.Text = "Aenti di rilascio:";
            // 
            // markCombo
            // 
            this.markCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.markCombo.Location = new System.Drawing.Point(883, -1);
            this.markCombo.Name = "markCombo";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Size = new System.Drawing.Size(241, 20);
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = 11;
            // 
            // markLabel
            // 
            this.markLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(691, 0);
            this.markLabel.Name = "markLabel";
            this.markLabel.Size = new System.Drawing.Size(189, 17);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 12;
            this.markLabel.Text = "Elementi selezionati:";
            // 
            // filterTitlePanel
            // 
            this.filterTitlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filterTitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.filterTitlePanel.Name = "filterTitlePanel";
            this.filterTitlePanel.PanelLineStyleController = null;
            this.filterTitlePanel.Size = new System.Drawing.Size(5, 560);
            this.filterTitlePanel.TabIndex = 3;
            this.filterTitlePanel.Title = "FILTRI";
            this.filterTitlePanel.TitleStyleController = null;
            this.filterTitlePanel.UseDefaultStyle = false;
            // 
            // AntennaSelectionPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = "AntennaSelectionPanel";
            this.Size = new System.Drawing.Size(1147, 560);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bandCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bandPanel)).EndInit();
            this.bandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourcePanel)).EndInit();
            this.sourcePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).EndInit();
            this.ResumeLayout(false);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Dichiarazioni
        private QuoteDocument CurrentDocument;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel listPanel;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton viewButton;
        private DevExpress.Utils.ImageCollection amplifierImages;
        private DevExpress.XtraEditors.ImageComboBoxEdit bandCombo;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private ColumnGridPanel antennaGrid;
        private DevExpress.XtraEditors.SimpleButton deselectAllButton;
        private List<Antenna> selectedAntennas = new List<Antenna>();
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl bandPanel;
        private DevExpress.XtraEditors.PanelControl sourcePanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private TitledPanel filterTitlePanel;
        private FilterState BrandSelection = new FilterState();
        private List<Antenna> antennas = new List<Antenna>();
        #endregion
    }
}
