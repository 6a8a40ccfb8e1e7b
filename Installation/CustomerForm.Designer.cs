namespace Installation
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class CustomerForm : BaseListControl
    {
        
        /// <summary>
        /// Builds the layout; BeginInit/SuspendLayout calls must stay paired with
        /// EndInit/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.personCityLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.companyCityLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.roleComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.companyVatText = new DevExpress.XtraEditors.TextEdit();
            this.companyPostalCodeText = new DevExpress.XtraEditors.TextEdit();
            this.companyNameText = new DevExpress.XtraEditors.TextEdit();
            this.companyAddressText = new DevExpress.XtraEditors.TextEdit();
            this.personPanel = new DevExpress.XtraEditors.PanelControl();
            this.captionLabel19 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel20 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel01 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel21 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel02 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel22 = new DevExpress.XtraEditors.LabelControl();
            this.companyProvinceText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel03 = new DevExpress.XtraEditors.LabelControl();
            this.companyEmailText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel04 = new DevExpress.XtraEditors.LabelControl();
            this.companyPhoneText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel05 = new DevExpress.XtraEditors.LabelControl();
            this.companyFaxText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel06 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel07 = new DevExpress.XtraEditors.LabelControl();
            this.companyTaxCodeText = new DevExpress.XtraEditors.TextEdit();
            this.companyCityText = new DevExpress.XtraEditors.TextEdit();
            this.taxCodeText = new DevExpress.XtraEditors.TextEdit();
            this.personTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.postalCodeText = new DevExpress.XtraEditors.TextEdit();
            this.firstNameText = new DevExpress.XtraEditors.TextEdit();
            this.lastNameText = new DevExpress.XtraEditors.TextEdit();
            this.addressText = new DevExpress.XtraEditors.TextEdit();
            this.phoneText = new DevExpress.XtraEditors.TextEdit();
            this.faxText = new DevExpress.XtraEditors.TextEdit();
            this.emailText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel23 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel08 = new DevExpress.XtraEditors.LabelControl();
            this.vatText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel09 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel10 = new DevExpress.XtraEditors.LabelControl();
            this.provinceText = new DevExpress.XtraEditors.TextEdit();
            this.captionLabel11 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel12 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel13 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel14 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel15 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel16 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel17 = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel18 = new DevExpress.XtraEditors.LabelControl();
            this.hostControl = new TitledPanel(this.components);
            this.cyveliaNoticeLabel = new DevExpress.XtraEditors.LabelControl();
            this.birthDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.birthPlaceComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.subtitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.personCityText = new DevExpress.XtraEditors.TextEdit();
            this.serviceContext = new TitledPanel2();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCityLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyCityLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVatText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyPostalCodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyAddressText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personPanel)).BeginInit();
            this.personPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyProvinceText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyEmailText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyPhoneText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyFaxText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyTaxCodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyCityText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostControl)).BeginInit();
            this.hostControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.birthDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthPlaceComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCityText.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // personCityLookUp
            // 
            this.personCityLookUp.Location = new System.Drawing.Point(0, 0);
            this.personCityLookUp.Name = "personCityLookUp";
            this.personCityLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.personCityLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("S", "", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Des_test", "Des_test", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cod_test", "Cod_test", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.personCityLookUp.Properties.DisplayMember = "S";
            this.personCityLookUp.Properties.NullText = "";
            this.personCityLookUp.Properties.PopupWidth = 200;
            this.personCityLookUp.Properties.ValueMember = "Cod_test";
            this.personCityLookUp.Size = new System.Drawing.Size(267, 20);
            this.personCityLookUp.StyleController = this.FieldStyleController;
            this.personCityLookUp.TabIndex = 3;
            this.personCityLookUp.ToolTip = "S";
            this.personCityLookUp.EditValueChanged += new System.EventHandler(this.personCityLookUp_EditValueChanged);
            // 
            // companyCityLookUp
            // 
            this.companyCityLookUp.Location = new System.Drawing.Point(0, 178);
            this.companyCityLookUp.Name = "companyCityLookUp";
            this.companyCityLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.companyCityLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("S", "", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Des_test", "Des_test", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cod_test", "Cod_test", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.companyCityLookUp.Properties.DisplayMember = "S";
            this.companyCityLookUp.Properties.NullText = "";
            this.companyCityLookUp.Properties.PopupWidth = 200;
            this.companyCityLookUp.Properties.ValueMember = "Cod_test";
            this.companyCityLookUp.Size = new System.Drawing.Size(267, 20);
            this.companyCityLookUp.StyleController = this.FieldStyleController;
            this.companyCityLookUp.TabIndex = 3;
            this.companyCityLookUp.ToolTip = "S";
            this.companyCityLookUp.EditValueChanged += new System.EventHandler(this.companyCityLookUp_EditValueChanged);
            // 
            // roleComboBox
            // 
            this.roleComboBox.Location = new System.Drawing.Point(0, 246);
            this.roleComboBox.Name = "roleComboBox";
            this.roleComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roleComboBox.Properties.Items.AddRange(new object[] {
            "COMBO_LIST",
            "COMBO_TEXT"});
            this.roleComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.roleComboBox.Size = new System.Drawing.Size(267, 20);
            this.roleComboBox.StyleController = this.FieldStyleController;
            this.roleComboBox.TabIndex = 3;
            this.roleComboBox.ToolTip = "O=COMBO_LIST    1 = COMBO_TEXT";
            this.roleComboBox.EditValueChanged += new System.EventHandler(this.roleComboBox_EditValueChanged);
            this.roleComboBox.TextChanged += new System.EventHandler(this.roleComboBox_EditValueChanged);
            // 
            // companyVatText
            // 
            this.companyVatText.EditValue = "";
            this.companyVatText.Location = new System.Drawing.Point(0, 1098);
            this.companyVatText.Name = "companyVatText";
            this.companyVatText.Properties.MaxLength = 50;
            this.companyVatText.Size = new System.Drawing.Size(231, 20);
            this.companyVatText.StyleController = this.FieldStyleController;
            this.companyVatText.TabIndex = 3;
            this.companyVatText.ToolTip = "Valore immesso dall\'abilitato o presente nei parametri in cartella, dopodichè di d" +
"efault.";
            this.companyVatText.EditValueChanged += new System.EventHandler(this.companyVatText_EditValueChanged);
            // 
            // companyPostalCodeText
            // 
            this.companyPostalCodeText.EditValue = "";
            this.companyPostalCodeText.Location = new System.Drawing.Point(0, 1194);
            this.companyPostalCodeText.Name = "companyPostalCodeText";
            this.companyPostalCodeText.Properties.MaxLength = 1;
            this.companyPostalCodeText.Size = new System.Drawing.Size(231, 20);
            this.companyPostalCodeText.StyleController = this.FieldStyleController;
            this.companyPostalCodeText.TabIndex = 3;
            this.companyPostalCodeText.ToolTip = "1=SI, 0 o vuoto o di default a NO.";
            this.companyPostalCodeText.EditValueChanged += new System.EventHandler(this.companyPostalCodeText_EditValueChanged);
            // 
            // companyNameText
            // 
            this.companyNameText.EditValue = "";
            this.companyNameText.Location = new System.Drawing.Point(0, 1290);
            this.companyNameText.Name = "companyNameText";
            this.companyNameText.Properties.MaxLength = 120;
            this.companyNameText.Size = new System.Drawing.Size(231, 20);
            this.companyNameText.StyleController = this.FieldStyleController;
            this.companyNameText.TabIndex = 3;
            this.companyNameText.ToolTip = "Executable system chiamato quando il test diventa attivo";
            this.companyNameText.EditValueChanged += new System.EventHandler(this.companyNameText_EditValueChanged);
            // 
            // companyAddressText
            // 
            this.companyAddressText.EditValue = "";
            this.companyAddressText.Location = new System.Drawing.Point(0, 1386);
            this.companyAddressText.Name = "companyAddressText";
            this.companyAddressText.Properties.MaxLength = 10;
            this.companyAddressText.Size = new System.Drawing.Size(96, 20);
            this.companyAddressText.StyleController = this.FieldStyleController;
            this.companyAddressText.TabIndex = 3;
            this.companyAddressText.ToolTip = "Pagamento dazio";
            this.companyAddressText.EditValueChanged += new System.EventHandler(this.companyAddressText_EditValueChanged);
            // 
            // personPanel
            // 
            this.personPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.personPanel.Appearance.Options.UseBackColor = true;
            this.personPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.personPanel.Controls.Add(this.captionLabel19);
            this.personPanel.Controls.Add(this.captionLabel20);
            this.personPanel.Controls.Add(this.captionLabel01);
            this.personPanel.Controls.Add(this.captionLabel21);
            this.personPanel.Controls.Add(this.captionLabel02);
            this.personPanel.Controls.Add(this.captionLabel22);
            this.personPanel.Controls.Add(this.companyProvinceText);
            this.personPanel.Controls.Add(this.captionLabel03);
            this.personPanel.Controls.Add(this.companyEmailText);
            this.personPanel.Controls.Add(this.captionLabel04);
            this.personPanel.Controls.Add(this.companyPhoneText);
            this.personPanel.Controls.Add(this.captionLabel05);
            this.personPanel.Controls.Add(this.companyFaxText);
            this.personPanel.Controls.Add(this.captionLabel06);
            this.personPanel.Controls.Add(this.captionLabel07);
            this.personPanel.Controls.Add(this.companyTaxCodeText);
            this.personPanel.Controls.Add(this.companyCityLookUp);
            this.personPanel.Controls.Add(this.roleComboBox);
            this.personPanel.Controls.Add(this.companyVatText);
            this.personPanel.Controls.Add(this.companyPostalCodeText);
            this.personPanel.Controls.Add(this.companyNameText);
            this.personPanel.Controls.Add(this.companyAddressText);
            this.personPanel.Controls.Add(this.companyCityText);
            this.personPanel.Location = new System.Drawing.Point(0, 0);
            this.personPanel.Name = "personPanel";
            this.personPanel.Size = new System.Drawing.Size(490, 942);
            this.personPanel.TabIndex = 162;
            // 
            // captionLabel19
            // 
            this.captionLabel19.Appearance.Options.UseTextOptions = true;
            this.captionLabel19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel19.Location = new System.Drawing.Point(0, 1080);
            this.captionLabel19.Name = "captionLabel19";
            this.captionLabel19.Size = new System.Drawing.Size(490, 13);
            this.captionLabel19.StyleController = this.LabelStyleController2;
            this.captionLabel19.TabIndex = 6;
            this.captionLabel19.Text = "Se presente e modificabile\r\nper data-time o tempo";
            // 
            // captionLabel20
            // 
            this.captionLabel20.Appearance.Options.UseTextOptions = true;
            this.captionLabel20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel20.Location = new System.Drawing.Point(0, 1176);
            this.captionLabel20.Name = "captionLabel20";
            this.captionLabel20.Size = new System.Drawing.Size(490, 13);
            this.captionLabel20.StyleController = this.LabelStyleController2;
            this.captionLabel20.TabIndex = 6;
            this.captionLabel20.Text = "Emissione con valore:";
            // 
            // captionLabel01
            // 
            this.captionLabel01.Appearance.Options.UseTextOptions = true;
            this.captionLabel01.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel01.Location = new System.Drawing.Point(0, 1272);
            this.captionLabel01.Name = "captionLabel01";
            this.captionLabel01.Size = new System.Drawing.Size(490, 13);
            this.captionLabel01.StyleController = this.LabelStyleController2;
            this.captionLabel01.TabIndex = 6;
            this.captionLabel01.Text = "SolActEr => Emettere ERRORE";
            // 
            // captionLabel21
            // 
            this.captionLabel21.Appearance.Options.UseTextOptions = true;
            this.captionLabel21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel21.Location = new System.Drawing.Point(0, 1368);
            this.captionLabel21.Name = "captionLabel21";
            this.captionLabel21.Size = new System.Drawing.Size(490, 13);
            this.captionLabel21.StyleController = this.LabelStyleController2;
            this.captionLabel21.TabIndex = 6;
            this.captionLabel21.Text = "Codice fascia x pagamento dazio";
            // 
            // captionLabel02
            // 
            this.captionLabel02.Appearance.Options.UseTextOptions = true;
            this.captionLabel02.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel02.Location = new System.Drawing.Point(0, 0);
            this.captionLabel02.Name = "captionLabel02";
            this.captionLabel02.Size = new System.Drawing.Size(490, 13);
            this.captionLabel02.StyleController = this.LabelStyleController2;
            this.captionLabel02.TabIndex = 6;
            this.captionLabel02.Text = "Test che NON emette errore se errore di scansione";
            // 
            // captionLabel22
            // 
            this.captionLabel22.Appearance.Options.UseTextOptions = true;
            this.captionLabel22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel22.Location = new System.Drawing.Point(0, 66);
            this.captionLabel22.Name = "captionLabel22";
            this.captionLabel22.Size = new System.Drawing.Size(490, 13);
            this.captionLabel22.StyleController = this.LabelStyleController2;
            this.captionLabel22.TabIndex = 6;
            this.captionLabel22.Text = "Data";
            // 
            // companyProvinceText
            // 
            this.companyProvinceText.EditValue = "";
            this.companyProvinceText.Location = new System.Drawing.Point(0, 512);
            this.companyProvinceText.Name = "companyProvinceText";
            this.companyProvinceText.Properties.MaxLength = 50;
            this.companyProvinceText.Properties.ReadOnly = true;
            this.companyProvinceText.Size = new System.Drawing.Size(267, 20);
            this.companyProvinceText.StyleController = this.FieldStyleController;
            this.companyProvinceText.TabIndex = 3;
            this.companyProvinceText.TabStop = false;
            this.companyProvinceText.ToolTip = "Valore immesso dall\'abilitato o presente nei parametri in cartella, dopodichè di d" +
"efault.";
            this.companyProvinceText.EditValueChanged += new System.EventHandler(this.companyProvinceText_EditValueChanged);
            // 
            // captionLabel03
            // 
            this.captionLabel03.Appearance.Options.UseTextOptions = true;
            this.captionLabel03.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel03.Location = new System.Drawing.Point(0, 498);
            this.captionLabel03.Name = "captionLabel03";
            this.captionLabel03.Size = new System.Drawing.Size(490, 13);
            this.captionLabel03.StyleController = this.LabelStyleController2;
            this.captionLabel03.TabIndex = 6;
            this.captionLabel03.Text = "Ordinamento";
            // 
            // companyEmailText
            // 
            this.companyEmailText.EditValue = "";
            this.companyEmailText.Location = new System.Drawing.Point(0, 704);
            this.companyEmailText.Name = "companyEmailText";
            this.companyEmailText.Properties.MaxLength = 6;
            this.companyEmailText.Size = new System.Drawing.Size(124, 20);
            this.companyEmailText.StyleController = this.FieldStyleController;
            this.companyEmailText.TabIndex = 3;
            this.companyEmailText.ToolTip = "Tempo di attesa del termine del test";
            this.companyEmailText.EditValueChanged += new System.EventHandler(this.companyEmailText_EditValueChanged);
            // 
            // captionLabel04
            // 
            this.captionLabel04.Appearance.Options.UseTextOptions = true;
            this.captionLabel04.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel04.Location = new System.Drawing.Point(0, 690);
            this.captionLabel04.Name = "captionLabel04";
            this.captionLabel04.Size = new System.Drawing.Size(490, 13);
            this.captionLabel04.StyleController = this.LabelStyleController2;
            this.captionLabel04.TabIndex = 6;
            this.captionLabel04.Text = "Cod";
            // 
            // companyPhoneText
            // 
            this.companyPhoneText.EditValue = "";
            this.companyPhoneText.Location = new System.Drawing.Point(0, 608);
            this.companyPhoneText.Name = "companyPhoneText";
            this.companyPhoneText.Properties.MaxLength = 50;
            this.companyPhoneText.Size = new System.Drawing.Size(267, 20);
            this.companyPhoneText.StyleController = this.FieldStyleController;
            this.companyPhoneText.TabIndex = 3;
            this.companyPhoneText.ToolTip = "Operatività";
            this.companyPhoneText.EditValueChanged += new System.EventHandler(this.companyPhoneText_EditValueChanged);
            // 
            // captionLabel05
            // 
            this.captionLabel05.Appearance.Options.UseTextOptions = true;
            this.captionLabel05.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel05.Location = new System.Drawing.Point(0, 594);
            this.captionLabel05.Name = "captionLabel05";
            this.captionLabel05.Size = new System.Drawing.Size(490, 13);
            this.captionLabel05.StyleController = this.LabelStyleController2;
            this.captionLabel05.TabIndex = 6;
            this.captionLabel05.Text = "Test univoco UUID";
            // 
            // companyFaxText
            // 
            this.companyFaxText.EditValue = "";
            this.companyFaxText.Location = new System.Drawing.Point(0, 416);
            this.companyFaxText.Name = "companyFaxText";
            this.companyFaxText.Properties.MaxLength = 30;
            this.companyFaxText.Size = new System.Drawing.Size(267, 20);
            this.companyFaxText.StyleController = this.FieldStyleController;
            this.companyFaxText.TabIndex = 3;
            this.companyFaxText.ToolTip = "Descrizione estesa";
            this.companyFaxText.EditValueChanged += new System.EventHandler(this.companyFaxText_EditValueChanged);
            // 
            // captionLabel06
            // 
            this.captionLabel06.Appearance.Options.UseTextOptions = true;
            this.captionLabel06.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel06.Location = new System.Drawing.Point(0, 402);
            this.captionLabel06.Name = "captionLabel06";
            this.captionLabel06.Size = new System.Drawing.Size(490, 13);
            this.captionLabel06.StyleController = this.LabelStyleController2;
            this.captionLabel06.TabIndex = 6;
            this.captionLabel06.Text = "Descrizione";
            // 
            // captionLabel07
            // 
            this.captionLabel07.Appearance.Options.UseTextOptions = true;
            this.captionLabel07.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel07.Location = new System.Drawing.Point(0, 482);
            this.captionLabel07.Name = "captionLabel07";
            this.captionLabel07.Size = new System.Drawing.Size(490, 13);
            this.captionLabel07.StyleController = this.LabelStyleController2;
            this.captionLabel07.TabIndex = 6;
            this.captionLabel07.Text = "Commento";
            // 
            // companyTaxCodeText
            // 
            this.companyTaxCodeText.EditValue = "";
            this.companyTaxCodeText.Location = new System.Drawing.Point(0, 322);
            this.companyTaxCodeText.Name = "companyTaxCodeText";
            this.companyTaxCodeText.Properties.MaxLength = 6;
            this.companyTaxCodeText.Size = new System.Drawing.Size(267, 20);
            this.companyTaxCodeText.StyleController = this.FieldStyleController;
            this.companyTaxCodeText.TabIndex = 3;
            this.companyTaxCodeText.ToolTip = "Tipo";
            this.companyTaxCodeText.EditValueChanged += new System.EventHandler(this.companyTaxCodeText_EditValueChanged);
            // 
            // companyCityText
            // 
            this.companyCityText.EditValue = "";
            this.companyCityText.Location = new System.Drawing.Point(0, 1002);
            this.companyCityText.Name = "companyCityText";
            this.companyCityText.Properties.MaxLength = 1;
            this.companyCityText.Size = new System.Drawing.Size(231, 20);
            this.companyCityText.StyleController = this.FieldStyleController;
            this.companyCityText.TabIndex = 3;
            this.companyCityText.ToolTip = "Emission OK =1, KO =0";
            this.companyCityText.EditValueChanged += new System.EventHandler(this.companyCityText_EditValueChanged);
            // 
            // taxCodeText
            // 
            this.taxCodeText.EditValue = "";
            this.taxCodeText.Location = new System.Drawing.Point(0, 898);
            this.taxCodeText.Name = "taxCodeText";
            this.taxCodeText.Properties.MaxLength = 1;
            this.taxCodeText.Size = new System.Drawing.Size(231, 20);
            this.taxCodeText.StyleController = this.FieldStyleController;
            this.taxCodeText.TabIndex = 3;
            this.taxCodeText.ToolTip = "Tipo dettaglio, fisso al valore 7 per beni del cassetto ambientale";
            this.taxCodeText.EditValueChanged += new System.EventHandler(this.taxCodeText_EditValueChanged);
            // 
            // personTypeComboBox
            // 
            this.personTypeComboBox.Location = new System.Drawing.Point(0, 836);
            this.personTypeComboBox.Name = "personTypeComboBox";
            this.personTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.personTypeComboBox.Properties.Items.AddRange(new object[] {
            "0 - DISABILITATO",
            "1 - ABILITATO"});
            this.personTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.personTypeComboBox.Size = new System.Drawing.Size(231, 20);
            this.personTypeComboBox.StyleController = this.FieldStyleController;
            this.personTypeComboBox.TabIndex = 3;
            this.personTypeComboBox.ToolTip = "0 DISABILITATO, 1 ABILITATO";
            this.personTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.personTypeComboBox_SelectedIndexChanged);
            // 
            // postalCodeText
            // 
            this.postalCodeText.EditValue = "";
            this.postalCodeText.Location = new System.Drawing.Point(0, 34);
            this.postalCodeText.Name = "postalCodeText";
            this.postalCodeText.Properties.MaxLength = 2;
            this.postalCodeText.Size = new System.Drawing.Size(267, 20);
            this.postalCodeText.StyleController = this.FieldStyleController;
            this.postalCodeText.TabIndex = 3;
            this.postalCodeText.ToolTip = "Data";
            this.postalCodeText.EditValueChanged += new System.EventHandler(this.postalCodeText_EditValueChanged);
            // 
            // firstNameText
            // 
            this.firstNameText.EditValue = "";
            this.firstNameText.Location = new System.Drawing.Point(0, 800);
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Properties.MaxLength = 30;
            this.firstNameText.Size = new System.Drawing.Size(267, 20);
            this.firstNameText.StyleController = this.FieldStyleController;
            this.firstNameText.TabIndex = 3;
            this.firstNameText.ToolTip = "Alias esteso";
            this.firstNameText.EditValueChanged += new System.EventHandler(this.firstNameText_EditValueChanged);
            // 
            // lastNameText
            // 
            this.lastNameText.EditValue = "";
            this.lastNameText.Location = new System.Drawing.Point(0, 130);
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Properties.MaxLength = 50;
            this.lastNameText.Size = new System.Drawing.Size(267, 20);
            this.lastNameText.StyleController = this.FieldStyleController;
            this.lastNameText.TabIndex = 3;
            this.lastNameText.ToolTip = "Nome univoco";
            this.lastNameText.EditValueChanged += new System.EventHandler(this.lastNameText_EditValueChanged);
            // 
            // addressText
            // 
            this.addressText.EditValue = "";
            this.addressText.Location = new System.Drawing.Point(0, 226);
            this.addressText.Name = "addressText";
            this.addressText.Properties.MaxLength = 50;
            this.addressText.Size = new System.Drawing.Size(267, 20);
            this.addressText.StyleController = this.FieldStyleController;
            this.addressText.TabIndex = 3;
            this.addressText.ToolTip = "Descrizione breve";
            this.addressText.EditValueChanged += new System.EventHandler(this.addressText_EditValueChanged);
            // 
            // phoneText
            // 
            this.phoneText.EditValue = "";
            this.phoneText.Location = new System.Drawing.Point(0, 796);
            this.phoneText.Name = "phoneText";
            this.phoneText.Properties.MaxLength = 50;
            this.phoneText.Size = new System.Drawing.Size(267, 20);
            this.phoneText.StyleController = this.FieldStyleController;
            this.phoneText.TabIndex = 3;
            this.phoneText.ToolTip = "Operatività";
            this.phoneText.EditValueChanged += new System.EventHandler(this.phoneText_EditValueChanged);
            // 
            // faxText
            // 
            this.faxText.EditValue = "";
            this.faxText.Location = new System.Drawing.Point(0, 224);
            this.faxText.Name = "faxText";
            this.faxText.Properties.MaxLength = 30;
            this.faxText.Size = new System.Drawing.Size(267, 20);
            this.faxText.StyleController = this.FieldStyleController;
            this.faxText.TabIndex = 3;
            this.faxText.ToolTip = "Descrizione estesa";
            this.faxText.EditValueChanged += new System.EventHandler(this.faxText_EditValueChanged);
            // 
            // emailText
            // 
            this.emailText.EditValue = "";
            this.emailText.Location = new System.Drawing.Point(0, 418);
            this.emailText.Name = "emailText";
            this.emailText.Properties.MaxLength = 4;
            this.emailText.Size = new System.Drawing.Size(124, 20);
            this.emailText.StyleController = this.FieldStyleController;
            this.emailText.TabIndex = 3;
            this.emailText.ToolTip = "Numero nodi aggregato";
            this.emailText.EditValueChanged += new System.EventHandler(this.emailText_EditValueChanged);
            // 
            // captionLabel23
            // 
            this.captionLabel23.Appearance.Options.UseTextOptions = true;
            this.captionLabel23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel23.Location = new System.Drawing.Point(0, 52);
            this.captionLabel23.Name = "captionLabel23";
            this.captionLabel23.Size = new System.Drawing.Size(490, 13);
            this.captionLabel23.StyleController = this.LabelStyleController2;
            this.captionLabel23.TabIndex = 6;
            this.captionLabel23.Text = "Codice";
            // 
            // captionLabel08
            // 
            this.captionLabel08.Appearance.Options.UseTextOptions = true;
            this.captionLabel08.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel08.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel08.Location = new System.Drawing.Point(0, 112);
            this.captionLabel08.Name = "captionLabel08";
            this.captionLabel08.Size = new System.Drawing.Size(490, 13);
            this.captionLabel08.StyleController = this.LabelStyleController2;
            this.captionLabel08.TabIndex = 6;
            this.captionLabel08.Text = "Nome";
            // 
            // vatText
            // 
            this.vatText.EditValue = "";
            this.vatText.Location = new System.Drawing.Point(0, 1000);
            this.vatText.Name = "vatText";
            this.vatText.Properties.MaxLength = 14;
            this.vatText.Size = new System.Drawing.Size(267, 20);
            this.vatText.StyleController = this.FieldStyleController;
            this.vatText.TabIndex = 3;
            this.vatText.ToolTip = "Cod_test";
            this.vatText.EditValueChanged += new System.EventHandler(this.vatText_EditValueChanged);
            // 
            // captionLabel09
            // 
            this.captionLabel09.Appearance.Options.UseTextOptions = true;
            this.captionLabel09.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel09.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel09.Location = new System.Drawing.Point(0, 178);
            this.captionLabel09.Name = "captionLabel09";
            this.captionLabel09.Size = new System.Drawing.Size(490, 13);
            this.captionLabel09.StyleController = this.LabelStyleController2;
            this.captionLabel09.TabIndex = 6;
            this.captionLabel09.Text = "Presente in IntestaDoc sul campo :";
            // 
            // captionLabel10
            // 
            this.captionLabel10.Appearance.Options.UseTextOptions = true;
            this.captionLabel10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel10.Location = new System.Drawing.Point(0, 978);
            this.captionLabel10.Name = "captionLabel10";
            this.captionLabel10.Size = new System.Drawing.Size(490, 13);
            this.captionLabel10.StyleController = this.LabelStyleController2;
            this.captionLabel10.TabIndex = 6;
            this.captionLabel10.Text = "Cod_test";
            // 
            // provinceText
            // 
            this.provinceText.EditValue = "";
            this.provinceText.Location = new System.Drawing.Point(0, 1098);
            this.provinceText.Name = "provinceText";
            this.provinceText.Properties.MaxLength = 10;
            this.provinceText.Properties.ReadOnly = true;
            this.provinceText.Size = new System.Drawing.Size(124, 20);
            this.provinceText.StyleController = this.FieldStyleController;
            this.provinceText.TabIndex = 4;
            this.provinceText.TabStop = false;
            this.provinceText.Tag = "";
            this.provinceText.ToolTip = "Valore immesso dall\'abilitato o presente nei parametri in cartella, dopodichè di d" +
"efault.";
            this.provinceText.EditValueChanged += new System.EventHandler(this.provinceText_EditValueChanged);
            // 
            // captionLabel11
            // 
            this.captionLabel11.Appearance.Options.UseTextOptions = true;
            this.captionLabel11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel11.Location = new System.Drawing.Point(0, 1272);
            this.captionLabel11.Name = "captionLabel11";
            this.captionLabel11.Size = new System.Drawing.Size(490, 13);
            this.captionLabel11.StyleController = this.LabelStyleController2;
            this.captionLabel11.TabIndex = 6;
            this.captionLabel11.Text = "OUPN => Obbligatorietà ON su ALIAS";
            // 
            // captionLabel12
            // 
            this.captionLabel12.Appearance.Options.UseTextOptions = true;
            this.captionLabel12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel12.Location = new System.Drawing.Point(0, 1304);
            this.captionLabel12.Name = "captionLabel12";
            this.captionLabel12.Size = new System.Drawing.Size(490, 13);
            this.captionLabel12.StyleController = this.LabelStyleController2;
            this.captionLabel12.TabIndex = 6;
            this.captionLabel12.Text = "Executable system";
            // 
            // captionLabel13
            // 
            this.captionLabel13.Appearance.Options.UseTextOptions = true;
            this.captionLabel13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel13.Location = new System.Drawing.Point(0, 1336);
            this.captionLabel13.Name = "captionLabel13";
            this.captionLabel13.Size = new System.Drawing.Size(490, 13);
            this.captionLabel13.StyleController = this.LabelStyleController2;
            this.captionLabel13.TabIndex = 6;
            this.captionLabel13.Text = "Stato del test";
            // 
            // captionLabel14
            // 
            this.captionLabel14.Appearance.Options.UseTextOptions = true;
            this.captionLabel14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel14.Location = new System.Drawing.Point(0, 864);
            this.captionLabel14.Name = "captionLabel14";
            this.captionLabel14.Size = new System.Drawing.Size(490, 13);
            this.captionLabel14.StyleController = this.LabelStyleController2;
            this.captionLabel14.TabIndex = 6;
            this.captionLabel14.Text = "Abilitato all\'emissione";
            // 
            // captionLabel15
            // 
            this.captionLabel15.Appearance.Options.UseTextOptions = true;
            this.captionLabel15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel15.Location = new System.Drawing.Point(0, 912);
            this.captionLabel15.Name = "captionLabel15";
            this.captionLabel15.Size = new System.Drawing.Size(490, 13);
            this.captionLabel15.StyleController = this.LabelStyleController2;
            this.captionLabel15.TabIndex = 6;
            this.captionLabel15.Text = "Verifiche su scansione";
            // 
            // captionLabel16
            // 
            this.captionLabel16.Appearance.Options.UseTextOptions = true;
            this.captionLabel16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel16.Location = new System.Drawing.Point(0, 290);
            this.captionLabel16.Name = "captionLabel16";
            this.captionLabel16.Size = new System.Drawing.Size(490, 13);
            this.captionLabel16.StyleController = this.LabelStyleController2;
            this.captionLabel16.TabIndex = 6;
            this.captionLabel16.Text = "Tipo";
            // 
            // captionLabel17
            // 
            this.captionLabel17.Appearance.Options.UseTextOptions = true;
            this.captionLabel17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel17.Location = new System.Drawing.Point(0, 354);
            this.captionLabel17.Name = "captionLabel17";
            this.captionLabel17.Size = new System.Drawing.Size(490, 13);
            this.captionLabel17.StyleController = this.LabelStyleController2;
            this.captionLabel17.TabIndex = 6;
            this.captionLabel17.Text = "Ordinamento codice";
            // 
            // captionLabel18
            // 
            this.captionLabel18.Appearance.Options.UseTextOptions = true;
            this.captionLabel18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.captionLabel18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.captionLabel18.Location = new System.Drawing.Point(0, 162);
            this.captionLabel18.Name = "captionLabel18";
            this.captionLabel18.Size = new System.Drawing.Size(490, 13);
            this.captionLabel18.StyleController = this.LabelStyleController2;
            this.captionLabel18.TabIndex = 6;
            this.captionLabel18.Text = "Ordinamento aggregato";
            // 
            // hostControl
            // 
            this.hostControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.hostControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hostControl.Controls.Add(this.cyveliaNoticeLabel);
            this.hostControl.Controls.Add(this.birthDateEdit);
            this.hostControl.Controls.Add(this.birthPlaceComboBox);
            this.hostControl.Controls.Add(this.titleLabel);
            this.hostControl.Controls.Add(this.subtitleLabel);
            this.hostControl.Controls.Add(this.personPanel);
            this.hostControl.Controls.Add(this.captionLabel23);
            this.hostControl.Controls.Add(this.captionLabel08);
            this.hostControl.Controls.Add(this.vatText);
            this.hostControl.Controls.Add(this.personTypeComboBox);
            this.hostControl.Controls.Add(this.captionLabel09);
            this.hostControl.Controls.Add(this.firstNameText);
            this.hostControl.Controls.Add(this.captionLabel10);
            this.hostControl.Controls.Add(this.lastNameText);
            this.hostControl.Controls.Add(this.provinceText);
            this.hostControl.Controls.Add(this.captionLabel18);
            this.hostControl.Controls.Add(this.postalCodeText);
            this.hostControl.Controls.Add(this.emailText);
            this.hostControl.Controls.Add(this.captionLabel17);
            this.hostControl.Controls.Add(this.personCityLookUp);
            this.hostControl.Controls.Add(this.captionLabel16);
            this.hostControl.Controls.Add(this.faxText);
            this.hostControl.Controls.Add(this.captionLabel15);
            this.hostControl.Controls.Add(this.captionLabel11);
            this.hostControl.Controls.Add(this.addressText);
            this.hostControl.Controls.Add(this.captionLabel14);
            this.hostControl.Controls.Add(this.captionLabel12);
            this.hostControl.Controls.Add(this.taxCodeText);
            this.hostControl.Controls.Add(this.phoneText);
            this.hostControl.Controls.Add(this.captionLabel13);
            this.hostControl.Controls.Add(this.personCityText);
            this.hostControl.Location = new System.Drawing.Point(2, 13);
            this.hostControl.Name = "hostControl";
            this.hostControl.PanelLineStyleController = null;
            this.hostControl.Size = new System.Drawing.Size(490, 502);
            this.hostControl.TabIndex = 5;
            this.hostControl.Title = "";
            this.hostControl.TitleStyleController = null;
            this.hostControl.UseDefaultStyle = false;
            // 
            // cyveliaNoticeLabel
            // 
            this.cyveliaNoticeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cyveliaNoticeLabel.Appearance.Options.UseFont = true;
            this.cyveliaNoticeLabel.Appearance.Options.UseTextOptions = true;
            this.cyveliaNoticeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cyveliaNoticeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.cyveliaNoticeLabel.Location = new System.Drawing.Point(0, 0);
            this.cyveliaNoticeLabel.Name = "cyveliaNoticeLabel";
            this.cyveliaNoticeLabel.Size = new System.Drawing.Size(490, 13);
            this.cyveliaNoticeLabel.StyleController = this.LabelStyleController2;
            this.cyveliaNoticeLabel.TabIndex = 6;
            this.cyveliaNoticeLabel.Text = "ATTENZIONE: non esiste il turno";
            // 
            // birthDateEdit
            // 
            this.birthDateEdit.EditValue = null;
            this.birthDateEdit.Location = new System.Drawing.Point(0, 66);
            this.birthDateEdit.Name = "birthDateEdit";
            this.birthDateEdit.Properties.AutoHeight = false;
            this.birthDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.birthDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.birthDateEdit.Size = new System.Drawing.Size(267, 20);
            this.birthDateEdit.StyleController = this.FieldStyleController;
            this.birthDateEdit.TabIndex = 3;
            this.birthDateEdit.ToolTip = "Data";
            this.birthDateEdit.EditValueChanged += new System.EventHandler(this.birthDateEdit_EditValueChanged);
            // 
            // birthPlaceComboBox
            // 
            this.birthPlaceComboBox.Location = new System.Drawing.Point(0, 98);
            this.birthPlaceComboBox.Name = "birthPlaceComboBox";
            this.birthPlaceComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.birthPlaceComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.birthPlaceComboBox.Size = new System.Drawing.Size(267, 20);
            this.birthPlaceComboBox.StyleController = this.FieldStyleController;
            this.birthPlaceComboBox.TabIndex = 3;
            this.birthPlaceComboBox.ToolTip = "Turno";
            this.birthPlaceComboBox.EditValueChanged += new System.EventHandler(this.birthPlaceComboBox_EditValueChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Options.UseTextOptions = true;
            this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.titleLabel.Location = new System.Drawing.Point(0, 84);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(490, 13);
            this.titleLabel.StyleController = this.LabelStyleController2;
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = "Turno";
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Appearance.Options.UseTextOptions = true;
            this.subtitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.subtitleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.subtitleLabel.Location = new System.Drawing.Point(0, 52);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new System.Drawing.Size(490, 13);
            this.subtitleLabel.StyleController = this.LabelStyleController2;
            this.subtitleLabel.TabIndex = 6;
            this.subtitleLabel.Text = "Data";
            // 
            // personCityText
            // 
            this.personCityText.EditValue = "";
            this.personCityText.Location = new System.Drawing.Point(0, 1482);
            this.personCityText.Name = "personCityText";
            this.personCityText.Properties.MaxLength = 1;
            this.personCityText.Size = new System.Drawing.Size(231, 20);
            this.personCityText.StyleController = this.FieldStyleController;
            this.personCityText.TabIndex = 3;
            this.personCityText.ToolTip = "Abilitato all\'emissione";
            this.personCityText.EditValueChanged += new System.EventHandler(this.personCityText_EditValueChanged);
            // 
            // serviceContext
            // 
            this.serviceContext.Appearance.BackColor = System.Drawing.Color.White;
            this.serviceContext.Appearance.Options.UseBackColor = true;
            this.serviceContext.Dock = System.Windows.Forms.DockStyle.Right;
            this.serviceContext.Location = new System.Drawing.Point(494, 2);
            this.serviceContext.Margin = new System.Windows.Forms.Padding(2);
            this.serviceContext.Name = "serviceContext";
            this.serviceContext.Size = new System.Drawing.Size(346, 520);
            this.serviceContext.TabIndex = 7;
            this.serviceContext.Titolo = "";
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.hostControl);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.scrollPanel.Location = new System.Drawing.Point(2, 2);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(492, 520);
            this.scrollPanel.TabIndex = 8;
            // 
            // CustomerForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScrollMinSize = new System.Drawing.Size(489, 594);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.serviceContext);
            this.Name = "CustomerForm";
            this.Size = new System.Drawing.Size(842, 524);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCityLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyCityLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVatText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyPostalCodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyAddressText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personPanel)).EndInit();
            this.personPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.companyProvinceText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyEmailText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyPhoneText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyFaxText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyTaxCodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyCityText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostControl)).EndInit();
            this.hostControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.birthDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthPlaceComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCityText.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
