using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Installation
{
    partial class TransmitterPickerControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components registered in the container are released here; child controls are
            // released by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            // Creazione' dei componenti
            components = new System.ComponentModel.Container();
            PageContainer = new PanelControl();
            dataPanel = new TitledPanel(components);
            transmitterView = new OpticalTransmitterView();
            confirmButton = new SimpleButton();
            viewButton = new SimpleButton();
            headerControl = new TitledPanel2();
            innerPanel = new PanelControl();
            filterPanel = new PanelControl();
            typeCombo = new ImageComboBoxEdit();
            typeLabel = new LabelControl();
            markCombo = new ImageComboBoxEdit();
            markLabel = new LabelControl();
            bottomMarginPanel = new TitledPanel(components);
            ((System.ComponentModel.ISupportInitialize)(disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PageContainer)).BeginInit();
            PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataPanel)).BeginInit();
            dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(innerPanel)).BeginInit();
            innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterPanel)).BeginInit();
            filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bottomMarginPanel)).BeginInit();
            bottomMarginPanel.SuspendLayout();
            SuspendLayout();
            // 
            // disabledStyle
            // 
            disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            disabledStyle.AppearanceDisabled.Options.UseBackColor = true;
            disabledStyle.AppearanceDisabled.Options.UseForeColor = true;
            disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            disabledStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // errorStyle
            // 
            errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            errorStyle.Appearance.Options.UseForeColor = true;
            // 
            // titleStyle
            // 
            titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            titleStyle.Appearance.Options.UseFont = true;
            titleStyle.Appearance.Options.UseForeColor = true;
            // 
            // labelStyle
            // 
            labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            labelStyle.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PageContainer.Controls.Add(innerPanel);
            PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            PageContainer.Location = new System.Drawing.Point(0, 26);
            PageContainer.Name = "PanelControl1";
            PageContainer.Size = new System.Drawing.Size(707, 401);
            PageContainer.TabIndex = 1;
            // 
            // dataPanel
            // 
            dataPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dataPanel.Controls.Add(transmitterView);
            dataPanel.Controls.Add(confirmButton);
            dataPanel.Controls.Add(viewButton);
            dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            dataPanel.Location = new System.Drawing.Point(2, 2);
            dataPanel.Name = "pnlDatiOrganizzazione";
            dataPanel.PanelLineStyleController = null;
            dataPanel.Size = new System.Drawing.Size(697, 341);
            dataPanel.TabIndex = 0;
            dataPanel.Title = "";
            dataPanel.TitleStyleController = null;
            dataPanel.UseDefaultStyle = true;
            // 
            // transmitterView
            // 
            transmitterView.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            transmitterView.Appearance.BackColor = System.Drawing.Color.White;
            transmitterView.Appearance.Options.UseBackColor = true;
            transmitterView.AutoScroll = false;
            transmitterView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            transmitterView.Location = new System.Drawing.Point(8, 8);
            transmitterView.Name = "ctrOrganizzazioni";
            transmitterView.Size = new System.Drawing.Size(680, 301);
            transmitterView.TabIndex = 0;
            // 
            // confirmButton
            // 
            confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            confirmButton.ImageOptions.Image = global::Installation.ToolbarImages.Check;
            confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            confirmButton.Location = new System.Drawing.Point(506, 314);
            confirmButton.Name = "btnSeleziona";
            confirmButton.Size = new System.Drawing.Size(90, 21);
            confirmButton.StyleController = disabledStyle;
            confirmButton.TabIndex = 1;
            confirmButton.ToolTip = "Conferma la selezione corrente";
            confirmButton.Click += OnConfirmClick;
            // 
            // viewButton
            // 
            viewButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            viewButton.ImageOptions.Image = global::Installation.ToolbarImages.Visualizza;
            viewButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            viewButton.Location = new System.Drawing.Point(8, 314);
            viewButton.Name = "btnVisualizzaSchedaCompleta";
            viewButton.Size = new System.Drawing.Size(90, 21);
            viewButton.StyleController = disabledStyle;
            viewButton.TabIndex = 2;
            viewButton.ToolTip = "Visualizza scheda completa";
            viewButton.Click += OnOpenClick;
            // 
            // headerControl
            // 
            headerControl.Appearance.BackColor = System.Drawing.Color.White;
            headerControl.Appearance.Options.UseBackColor = true;
            headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            headerControl.Location = new System.Drawing.Point(0, 0);
            headerControl.MinimumSize = new System.Drawing.Size(520, 26);
            headerControl.Name = "TitoloFinestra";
            headerControl.Size = new System.Drawing.Size(707, 26);
            headerControl.TabIndex = 0;
            headerControl.Titolo = "Organizzazione";
            // 
            // innerPanel
            // 
            innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            innerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            innerPanel.Controls.Add(dataPanel);
            innerPanel.Controls.Add(filterPanel);
            innerPanel.Controls.Add(bottomMarginPanel);
            innerPanel.Location = new System.Drawing.Point(0, 0);
            innerPanel.Name = "grpSelezione";
            innerPanel.Size = new System.Drawing.Size(707, 401);
            innerPanel.TabIndex = 0;
            // 
            // filterPanel
            // 
            filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            filterPanel.Controls.Add(typeCombo);
            filterPanel.Controls.Add(typeLabel);
            filterPanel.Controls.Add(markCombo);
            filterPanel.Controls.Add(markLabel);
            filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            filterPanel.Location = new System.Drawing.Point(2, 343);
            filterPanel.Name = "pnlTipoOrganizzazione";
            filterPanel.Size = new System.Drawing.Size(703, 56);
            filterPanel.TabIndex = 1;
            // 
            // typeCombo
            // 
            typeCombo.Location = new System.Drawing.Point(145, 4);
            typeCombo.Name = "cmbOrigineArchivi";
            typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            typeCombo.Size = new System.Drawing.Size(536, 22);
            typeCombo.StyleController = disabledStyle;
            typeCombo.TabIndex = 8;
            // 
            // typeLabel
            // 
            typeLabel.Appearance.Options.UseTextOptions = true;
            typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            typeLabel.Location = new System.Drawing.Point(4, 6);
            typeLabel.Name = "label3";
            typeLabel.Size = new System.Drawing.Size(140, 16);
            typeLabel.StyleController = errorStyle;
            typeLabel.TabIndex = 5;
            typeLabel.Text = "Origine Archivi:";
            // 
            // markCombo
            // 
            markCombo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            markCombo.Location = new System.Drawing.Point(145, 30);
            markCombo.Name = "cmbMarca";
            markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            markCombo.Size = new System.Drawing.Size(536, 22);
            markCombo.StyleController = disabledStyle;
            markCombo.TabIndex = 7;
            // 
            // markLabel
            // 
            markLabel.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            markLabel.Appearance.Options.UseTextOptions = true;
            markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            markLabel.Location = new System.Drawing.Point(14, 33);
            markLabel.Name = "label1";
            markLabel.Size = new System.Drawing.Size(127, 16);
            markLabel.StyleController = errorStyle;
            markLabel.TabIndex = 6;
            markLabel.Text = "Marca:";
            // 
            // bottomMarginPanel
            // 
            bottomMarginPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bottomMarginPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            bottomMarginPanel.Location = new System.Drawing.Point(2, 399);
            bottomMarginPanel.Name = "pnlBottomMargin";
            bottomMarginPanel.PanelLineStyleController = null;
            bottomMarginPanel.Size = new System.Drawing.Size(703, 0);
            bottomMarginPanel.TabIndex = 0;
            bottomMarginPanel.Title = "";
            bottomMarginPanel.TitleStyleController = null;
            bottomMarginPanel.UseDefaultStyle = false;
            // 
            // ctrPuntoTrasmissione
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(PageContainer);
            Controls.Add(headerControl);
            Name = "ctrPuntoTrasmissione";
            Size = new System.Drawing.Size(707, 427);
            ((System.ComponentModel.ISupportInitialize)(disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PageContainer)).EndInit();
            PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataPanel)).EndInit();
            dataPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(innerPanel)).EndInit();
            innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(filterPanel)).EndInit();
            filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bottomMarginPanel)).EndInit();
            bottomMarginPanel.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer fields; filterPanel and bottomMarginPanel are shown or hidden in the
        /// constructor depending on VersionInfo.IsCyvelia.
        /// </summary>
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel dataPanel;
        private SimpleButton confirmButton;
        private SimpleButton viewButton;
        private OpticalTransmitterView transmitterView;
        private PanelControl innerPanel;
        private PanelControl filterPanel;
        /// <summary>
        /// Despite its name, this combo selects the archive origin, and its SelectedIndex is cast
        /// directly to ArchiveEnums.ArchiveOrigin, so item order must follow the enum values.
        /// </summary>
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel bottomMarginPanel;
    }
}
