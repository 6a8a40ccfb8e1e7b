using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Archivi.UserControls.GridExt;

namespace Applicazione.UserControls.Wizard.FIBRA
{
    partial class CtrlSplitter
    {
        private global::System.ComponentModel.IContainer components;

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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FieldStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.FontStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.ItemStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.LabelStyleController2 = new DevExpress.XtraEditors.StyleController(this.components);
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new TitledPanel(this.components);
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoPanel = new DevExpress.XtraEditors.PanelControl();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.gridPanel = new GridDivisoriOttici();
            this.cboxSerie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)this.FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PageContainer).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl5).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.markCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.infoPanel).BeginInit();
            this.infoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboxSerie.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(177)))), ((int)(((byte)(188)))));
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
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.panelControl5);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "panelControl1";
            this.PageContainer.Size = new System.Drawing.Size(376, 249);
            this.PageContainer.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Controls.Add(this.typeCombo);
            this.panelControl5.Controls.Add(this.typeLabel);
            this.panelControl5.Controls.Add(this.markCombo);
            this.panelControl5.Controls.Add(this.markLabel);
            this.panelControl5.Controls.Add(this.infoPanel);
            this.panelControl5.Controls.Add(this.infoLabel);
            this.panelControl5.Controls.Add(this.gridPanel);
            this.panelControl5.Controls.Add(this.cboxSerie);
            this.panelControl5.Location = new System.Drawing.Point(68, 16);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.PanelLineStyleController = null;
            this.panelControl5.Size = new System.Drawing.Size(308, 231);
            this.panelControl5.TabIndex = 52;
            this.panelControl5.Title = "Divisori Ottici di Testa";
            this.panelControl5.TitleStyleController = null;
            this.panelControl5.UseDefaultStyle = false;
            // 
            // typeCombo
            // 
            this.typeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeCombo.Location = new System.Drawing.Point(148, 8);
            this.typeCombo.Name = "cbDerFibraOttica";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(132, 20);
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = 49;
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(6, 11);
            this.typeLabel.Name = "labelControl6";
            this.typeLabel.Size = new System.Drawing.Size(132, 13);
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = 45;
            this.typeLabel.Text = "Archivio Derivatori/Divisori:";
            // 
            // markCombo
            // 
            this.markCombo.Location = new System.Drawing.Point(92, 34);
            this.markCombo.Name = "cbDisOttici";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Properties.DropDownRows = 15;
            this.markCombo.Size = new System.Drawing.Size(188, 20);
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = 47;
            // 
            // markLabel
            // 
            this.markLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(6, 37);
            this.markLabel.Name = "labelControl1";
            this.markLabel.Size = new System.Drawing.Size(80, 13);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 45;
            this.markLabel.Text = "Marca Divisore:";
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.infoPanel.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.infoPanel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.infoPanel.Appearance.Options.UseBackColor = true;
            this.infoPanel.Appearance.Options.UseBorderColor = true;
            this.infoPanel.Appearance.Options.UseFont = true;
            this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.infoPanel.Controls.Add(this.messageLabel);
            this.infoPanel.Location = new System.Drawing.Point(6, 142);
            this.infoPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.infoPanel.Name = "panelControl4";
            this.infoPanel.Size = new System.Drawing.Size(379, 82);
            this.infoPanel.TabIndex = 46;
            this.infoPanel.Visible = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.Options.UseTextOptions = true;
            this.messageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.messageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.messageLabel.Location = new System.Drawing.Point(3, 3);
            this.messageLabel.Name = "labelControl4";
            this.messageLabel.Size = new System.Drawing.Size(373, 75);
            this.messageLabel.StyleController = this.FieldStyleController;
            this.messageLabel.TabIndex = 42;
            this.messageLabel.Text = "Si consiglia di non erogare piani di testa contemporaneamente con la stessa marca" +
    " di divisori ottici!";
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(6, 63);
            this.infoLabel.Name = "labelControl7";
            this.infoLabel.Size = new System.Drawing.Size(34, 13);
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = 46;
            this.infoLabel.Text = "Serie: ";
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.gridPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridPanel.Appearance.Options.UseBackColor = true;
            this.gridPanel.Appearance.Options.UseFont = true;
            this.gridPanel.AutoScroll = true;
            this.gridPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridPanel.Location = new System.Drawing.Point(6, 87);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(246, 135);
            this.gridPanel.TabIndex = 26;
            // 
            // cboxSerie
            // 
            this.cboxSerie.Location = new System.Drawing.Point(92, 60);
            this.cboxSerie.Name = "cboxSerie";
            this.cboxSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxSerie.Properties.DropDownRows = 15;
            this.cboxSerie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.cboxSerie.Size = new System.Drawing.Size(188, 20);
            this.cboxSerie.StyleController = this.FieldStyleController;
            this.cboxSerie.TabIndex = 48;
            this.cboxSerie.EditValueChanged += new System.EventHandler(this.cboxSerie_EditValueChanged);
            // 
            // SplitterSettingsPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "PannelloDivisoriTestaVisualizzaListino";
            this.Size = new System.Drawing.Size(376, 249);
            ((System.ComponentModel.ISupportInitialize)this.FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PageContainer).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl5).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.markCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.infoPanel).EndInit();
            this.infoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cboxSerie.Properties).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelControl PageContainer;
        private TitledPanel panelControl5;
        private GridDivisoriOttici gridPanel;
        private LabelControl infoLabel;
        private PanelControl infoPanel;
        private LabelControl messageLabel;
        private ImageComboBoxEdit cboxSerie;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private StyleController FieldStyleController;
        private StyleController FontStyleController;
        private StyleController ItemStyleController;
        private StyleController LabelStyleController2;

    }
}
