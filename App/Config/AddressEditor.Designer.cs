namespace App.Config {
    partial class AddressEditor {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.addressLabel = new DevExpress.XtraEditors.LabelControl();
            this.municipalityLabel = new DevExpress.XtraEditors.LabelControl();
            this.provinceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.postalCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.addressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.provinceLabel = new DevExpress.XtraEditors.LabelControl();
            this.postalCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.municipalityComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.supportPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.controlsPanelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DisabledStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipalityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportPanelControl)).BeginInit();
            this.supportPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlsPanelControl)).BeginInit();
            this.controlsPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisabledStyler
            // 
            this.DisabledStyler.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(240)))));
            this.DisabledStyler.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DisabledStyler.AppearanceDisabled.Options.UseBackColor = true;
            this.DisabledStyler.AppearanceDisabled.Options.UseForeColor = true;
            this.DisabledStyler.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DisabledStyler.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyler
            // 
            this.RedStyler.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(17)))), ((int)(((byte)(22)))));
            this.RedStyler.Appearance.Options.UseForeColor = true;
            // 
            // TextStyler
            // 
            this.TextStyler.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TextStyler.Appearance.Options.UseFont = true;
            this.TextStyler.Appearance.Options.UseForeColor = true;
            this.TextStyler.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.AppearanceDisabled.Options.UseFont = true;
            this.TextStyler.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.AppearanceDropDown.Options.UseFont = true;
            this.TextStyler.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.AppearanceDropDownHeader.Options.UseFont = true;
            this.TextStyler.AppearanceFocused.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.AppearanceFocused.Options.UseFont = true;
            this.TextStyler.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.TextStyler.AppearanceReadOnly.Options.UseFont = true;
            // 
            // BlackStyler
            // 
            this.BlackStyler.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BlackStyler.Appearance.Options.UseForeColor = true;
            // 
            // addressLabel
            // 
            this.addressLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.addressLabel.Appearance.Options.UseTextOptions = true;
            this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.addressLabel.Location = new System.Drawing.Point(15, 16);
            this.addressLabel.Name = "InfoAddressLabelControl";
            this.addressLabel.Size = new System.Drawing.Size(114, 21);
            this.addressLabel.StyleController = this.RedStyler;
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = "LO0114:";
            // 
            // municipalityLabel
            // 
            this.municipalityLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.municipalityLabel.Appearance.Options.UseTextOptions = true;
            this.municipalityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.municipalityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.municipalityLabel.Location = new System.Drawing.Point(140, 38);
            this.municipalityLabel.Name = "InfoAddressTownLabelControl";
            this.municipalityLabel.Size = new System.Drawing.Size(114, 21);
            this.municipalityLabel.StyleController = this.RedStyler;
            this.municipalityLabel.TabIndex = 2;
            this.municipalityLabel.Text = "Com:";
            // 
            // provinceTextEdit
            // 
            this.provinceTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.provinceTextEdit.EditValue = "";
            this.provinceTextEdit.Location = new System.Drawing.Point(260, 60);
            this.provinceTextEdit.Name = "TextAddressProvinceTextEdit";
            this.provinceTextEdit.Properties.AutoHeight = false;
            this.provinceTextEdit.Properties.MaxLength = 26;
            this.provinceTextEdit.Size = new System.Drawing.Size(251, 21);
            this.provinceTextEdit.StyleController = this.DisabledStyler;
            this.provinceTextEdit.TabIndex = 5;
            this.provinceTextEdit.ToolTip = "Provincia";
            // 
            // postalCodeLabel
            // 
            this.postalCodeLabel.Appearance.Options.UseTextOptions = true;
            this.postalCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.postalCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.postalCodeLabel.Location = new System.Drawing.Point(386, 38);
            this.postalCodeLabel.Name = "InfoAddressCapLabelControl";
            this.postalCodeLabel.Size = new System.Drawing.Size(114, 21);
            this.postalCodeLabel.StyleController = this.RedStyler;
            this.postalCodeLabel.TabIndex = 8;
            this.postalCodeLabel.Text = "Cap:";
            // 
            // addressTextEdit
            // 
            this.addressTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addressTextEdit.EditValue = "";
            this.addressTextEdit.Location = new System.Drawing.Point(140, 16);
            this.addressTextEdit.Name = "TextAddressAddressTextBox";
            this.addressTextEdit.Properties.AutoHeight = false;
            this.addressTextEdit.Properties.MaxLength = 75;
            this.addressTextEdit.Size = new System.Drawing.Size(371, 21);
            this.addressTextEdit.StyleController = this.DisabledStyler;
            this.addressTextEdit.TabIndex = 1;
            this.addressTextEdit.ToolTip = "Indirizzo";
            this.addressTextEdit.EditValueChanged += new System.EventHandler(this.OnAddressChanged);
            // 
            // provinceLabel
            // 
            this.provinceLabel.Appearance.Options.UseTextOptions = true;
            this.provinceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.provinceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.provinceLabel.Location = new System.Drawing.Point(140, 60);
            this.provinceLabel.Name = "InfoAddressProvinceLabelControl";
            this.provinceLabel.Size = new System.Drawing.Size(114, 21);
            this.provinceLabel.StyleController = this.RedStyler;
            this.provinceLabel.TabIndex = 4;
            this.provinceLabel.Text = "Pro:";
            // 
            // postalCodeTextEdit
            // 
            this.postalCodeTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.postalCodeTextEdit.EditValue = "";
            this.postalCodeTextEdit.Location = new System.Drawing.Point(500, 38);
            this.postalCodeTextEdit.Name = "TextAddressCapTextBox";
            this.postalCodeTextEdit.Properties.AutoHeight = false;
            this.postalCodeTextEdit.Properties.MaxLength = 5;
            this.postalCodeTextEdit.Size = new System.Drawing.Size(72, 21);
            this.postalCodeTextEdit.StyleController = this.DisabledStyler;
            this.postalCodeTextEdit.TabIndex = 9;
            this.postalCodeTextEdit.ToolTip = "Cap";
            this.postalCodeTextEdit.EditValueChanged += new System.EventHandler(this.OnPostalCodeChanged);
            // 
            // municipalityComboBoxEdit
            // 
            this.municipalityComboBoxEdit.Location = new System.Drawing.Point(260, 38);
            this.municipalityComboBoxEdit.Name = "ComboBoxEdit1";
            this.municipalityComboBoxEdit.Properties.AutoHeight = false;
            this.municipalityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.municipalityComboBoxEdit.Size = new System.Drawing.Size(114, 21);
            this.municipalityComboBoxEdit.StyleController = this.DisabledStyler;
            this.municipalityComboBoxEdit.TabIndex = 3;
            this.municipalityComboBoxEdit.ToolTip = "Comune";
            this.municipalityComboBoxEdit.EditValueChanged += new System.EventHandler(this.OnMunicipalityChanged);
            // 
            // supportPanelControl
            // 
            this.supportPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.supportPanelControl.Controls.Add(this.controlsPanelControl);
            this.supportPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supportPanelControl.Location = new System.Drawing.Point(0, 0);
            this.supportPanelControl.Name = "SupportPanelControl";
            this.supportPanelControl.Size = new System.Drawing.Size(588, 82);
            this.supportPanelControl.TabIndex = 0;
            // 
            // controlsPanelControl
            // 
            this.controlsPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlsPanelControl.Controls.Add(this.municipalityComboBoxEdit);
            this.controlsPanelControl.Controls.Add(this.addressLabel);
            this.controlsPanelControl.Controls.Add(this.municipalityLabel);
            this.controlsPanelControl.Controls.Add(this.provinceTextEdit);
            this.controlsPanelControl.Controls.Add(this.postalCodeLabel);
            this.controlsPanelControl.Controls.Add(this.addressTextEdit);
            this.controlsPanelControl.Controls.Add(this.provinceLabel);
            this.controlsPanelControl.Controls.Add(this.postalCodeTextEdit);
            this.controlsPanelControl.Location = new System.Drawing.Point(8, 8);
            this.controlsPanelControl.Name = "ControlsPanelControl";
            this.controlsPanelControl.Size = new System.Drawing.Size(572, 85);
            this.controlsPanelControl.TabIndex = 0;
            // 
            // AddressEditor
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.supportPanelControl);
            this.Name = "ProfileAddressControl";
            this.Size = new System.Drawing.Size(588, 82);
            ((System.ComponentModel.ISupportInitialize)(this.DisabledStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipalityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportPanelControl)).EndInit();
            this.supportPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlsPanelControl)).EndInit();
            this.controlsPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl addressLabel;
        private DevExpress.XtraEditors.LabelControl municipalityLabel;
        private DevExpress.XtraEditors.TextEdit provinceTextEdit;
        private DevExpress.XtraEditors.LabelControl postalCodeLabel;
        private DevExpress.XtraEditors.TextEdit addressTextEdit;
        private DevExpress.XtraEditors.LabelControl provinceLabel;
        private DevExpress.XtraEditors.TextEdit postalCodeTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit municipalityComboBoxEdit;
        private DevExpress.XtraEditors.PanelControl supportPanelControl;
        private DevExpress.XtraEditors.PanelControl controlsPanelControl;
    }
}
