using System;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
	public partial class CableEditor2 : StyledUserControl, IEditableView
	{
		#region Component Designer generated code
		/// <summary>
		/// Designer layout; every value is read from EmbeddedData2 or ResourceDataReader.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cableInfo = new TitledPanel2();
			this.priceEditor = new DimensionsPanel();
			this.changeNotifier = new TitledPanel(this.components);
			this.lengthSpin = new DevExpress.XtraEditors.SpinEdit();
			this.labelLengthUnit = new DevExpress.XtraEditors.LabelControl();
			this.labelLength = new DevExpress.XtraEditors.LabelControl();
			this.comboLength = new DevExpress.XtraEditors.ComboBoxEdit();
			this.compressionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.crimpProfessionalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.crimpTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.textAViteProfessionale = new DevExpress.XtraEditors.TextEdit();
			this.textAVite = new DevExpress.XtraEditors.TextEdit();
			this.textPrice = new DevExpress.XtraEditors.TextEdit();
			this.textCurrency = new DevExpress.XtraEditors.TextEdit();
			this.textWeight = new DevExpress.XtraEditors.TextEdit();
			this.textStock = new DevExpress.XtraEditors.TextEdit();
			this.textCatalog = new DevExpress.XtraEditors.TextEdit();
			this.labelConnectors = new DevExpress.XtraEditors.LabelControl();
			this.textReference = new DevExpress.XtraEditors.TextEdit();
			this.textLabel = new DevExpress.XtraEditors.TextEdit();
			this.textUnit = new DevExpress.XtraEditors.TextEdit();
			this.spinA862 = new DevExpress.XtraEditors.SpinEdit();
			this.spinA470 = new DevExpress.XtraEditors.SpinEdit();
			this.spinA200 = new DevExpress.XtraEditors.SpinEdit();
			this.diameterSpin = new DevExpress.XtraEditors.SpinEdit();
			this.labelCode = new DevExpress.XtraEditors.LabelControl();
			this.labelA = new DevExpress.XtraEditors.LabelControl();
			this.labelDiameter = new DevExpress.XtraEditors.LabelControl();
			this.textCode = new DevExpress.XtraEditors.TextEdit();
			this.textDescription = new DevExpress.XtraEditors.TextEdit();
			this.textNotes = new DevExpress.XtraEditors.TextEdit();
			this.textSupplier = new DevExpress.XtraEditors.TextEdit();
			this.spinA2150 = new DevExpress.XtraEditors.SpinEdit();
			this.spinA1750 = new DevExpress.XtraEditors.SpinEdit();
			this.spinA1350 = new DevExpress.XtraEditors.SpinEdit();
			this.spinA950 = new DevExpress.XtraEditors.SpinEdit();
			this.panelTariff = new DevExpress.XtraEditors.PanelControl();
			this.cableGrid = new DevExpress.XtraGrid.GridControl();
			this.cableGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnSelect = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryColorImages = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.columnOption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositorySpin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
			this.colorComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelColor = new DevExpress.XtraEditors.LabelControl();
			this.labelCableType = new DevExpress.XtraEditors.LabelControl();
			this.comboCableType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.secondaryChangeNotifier = new TitledPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.changeNotifier)).BeginInit();
			this.changeNotifier.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lengthSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.compressionTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crimpProfessionalTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crimpTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAViteProfessionale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAVite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrency.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textWeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textStock.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCatalog.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textReference.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLabel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA862.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA470.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA200.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diameterSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSupplier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA2150.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA1750.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA1350.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA950.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTariff)).BeginInit();
			this.panelTariff.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cableGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cableGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryColorImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorySpin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCableType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.secondaryChangeNotifier)).BeginInit();
			this.secondaryChangeNotifier.SuspendLayout();
			this.SuspendLayout();
			// 
			// StateStyle
			// 
			this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(169627), EmbeddedData2.ReadInt32(169631), EmbeddedData2.ReadInt32(169635));
			this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
			this.StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(169639) != 0;
			this.StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(169643) != 0;
			this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(169647), EmbeddedData2.ReadInt32(169651), EmbeddedData2.ReadInt32(169655));
			this.StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(169659) != 0;
			// 
			// RedStyle
			// 
			this.RedStyle.Appearance.ForeColor = System.Drawing.Color.Red;
			this.RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(169663) != 0;
			// 
			// BlackStyle
			// 
			this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(169667) != 0;
			// 
			// cableInfo
			// 
			this.cableInfo.Appearance.BackColor = System.Drawing.Color.White;
			this.cableInfo.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(169671) != 0;
			this.cableInfo.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(169675);
			this.cableInfo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169679), EmbeddedData2.ReadInt32(169683));
			this.cableInfo.Name = ResourceDataReader.ReadPackedString(16762);
			this.cableInfo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169687), EmbeddedData2.ReadInt32(169691));
			this.cableInfo.TabIndex = EmbeddedData2.ReadInt32(169695);
			this.cableInfo.Titolo = ResourceDataReader.ReadPackedString(5678);
			// 
			// priceEditor
			// 
			this.priceEditor.Appearance.BackColor = System.Drawing.Color.White;
			this.priceEditor.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(169699) != 0;
			this.priceEditor.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169703), EmbeddedData2.ReadInt32(169707));
			this.priceEditor.Name = ResourceDataReader.ReadPackedString(165372);
			this.priceEditor.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(169711) != 0;
			this.priceEditor.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(169715) != 0;
			this.priceEditor.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169719), EmbeddedData2.ReadInt32(169723));
			this.priceEditor.TabIndex = EmbeddedData2.ReadInt32(169727);
			this.priceEditor.FixedLengthChanged += new System.EventHandler<ChangedEventArgs>(this.OnFixedLengthChanged);
			// 
			// changeNotifier
			// 
			this.changeNotifier.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(169731);
			this.changeNotifier.Controls.Add(this.lengthSpin);
			this.changeNotifier.Controls.Add(this.labelLengthUnit);
			this.changeNotifier.Controls.Add(this.labelLength);
			this.changeNotifier.Controls.Add(this.comboLength);
			this.changeNotifier.Controls.Add(this.compressionTextEdit);
			this.changeNotifier.Controls.Add(this.crimpProfessionalTextEdit);
			this.changeNotifier.Controls.Add(this.crimpTextEdit);
			this.changeNotifier.Controls.Add(this.textAViteProfessionale);
			this.changeNotifier.Controls.Add(this.textAVite);
			this.changeNotifier.Controls.Add(this.textPrice);
			this.changeNotifier.Controls.Add(this.textCurrency);
			this.changeNotifier.Controls.Add(this.textWeight);
			this.changeNotifier.Controls.Add(this.textStock);
			this.changeNotifier.Controls.Add(this.textCatalog);
			this.changeNotifier.Controls.Add(this.labelConnectors);
			this.changeNotifier.Controls.Add(this.textReference);
			this.changeNotifier.Controls.Add(this.textLabel);
			this.changeNotifier.Controls.Add(this.textUnit);
			this.changeNotifier.Controls.Add(this.spinA862);
			this.changeNotifier.Controls.Add(this.spinA470);
			this.changeNotifier.Controls.Add(this.spinA200);
			this.changeNotifier.Controls.Add(this.diameterSpin);
			this.changeNotifier.Controls.Add(this.labelCode);
			this.changeNotifier.Controls.Add(this.labelA);
			this.changeNotifier.Controls.Add(this.labelDiameter);
			this.changeNotifier.Controls.Add(this.textCode);
			this.changeNotifier.Controls.Add(this.textDescription);
			this.changeNotifier.Controls.Add(this.textNotes);
			this.changeNotifier.Controls.Add(this.textSupplier);
			this.changeNotifier.Controls.Add(this.spinA2150);
			this.changeNotifier.Controls.Add(this.spinA1750);
			this.changeNotifier.Controls.Add(this.spinA1350);
			this.changeNotifier.Controls.Add(this.spinA950);
			this.changeNotifier.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169735), EmbeddedData2.ReadInt32(169739));
			this.changeNotifier.Name = ResourceDataReader.ReadPackedString(21040);
			this.changeNotifier.PanelLineStyleController = null;
			this.changeNotifier.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169743), EmbeddedData2.ReadInt32(169747));
			this.changeNotifier.TabIndex = EmbeddedData2.ReadInt32(169751);
			this.changeNotifier.Title = ResourceDataReader.ReadPackedString(164937);
			this.changeNotifier.TitleStyleController = null;
			this.changeNotifier.UseDefaultStyle = EmbeddedData2.ReadInt32(169755) != 0;
			// 
			// lengthSpin
			// 
			this.lengthSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.lengthSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169763), EmbeddedData2.ReadInt32(169767));
			this.lengthSpin.Name = ResourceDataReader.ReadPackedString(165977);
			this.lengthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lengthSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.lengthSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(169779) != 0;
			int[] lengthMaxValue = new int[4];
			lengthMaxValue[EmbeddedData2.ReadInt32(169787)] = EmbeddedData2.ReadInt32(169791);
			this.lengthSpin.Properties.MaxValue = new decimal(lengthMaxValue);
			this.lengthSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169795), EmbeddedData2.ReadInt32(169799));
			this.lengthSpin.StyleController = this.StateStyle;
			this.lengthSpin.TabIndex = EmbeddedData2.ReadInt32(169803);
			this.lengthSpin.ToolTip = ResourceDataReader.ReadPackedString(60843);
			this.lengthSpin.EditValueChanged += new System.EventHandler(this.LengthSpinValueChanged);
			// 
			// labelLengthUnit
			// 
			this.labelLengthUnit.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(169807) != 0;
			this.labelLengthUnit.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(169811);
			this.labelLengthUnit.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(169815);
			this.labelLengthUnit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169819), EmbeddedData2.ReadInt32(169823));
			this.labelLengthUnit.Name = ResourceDataReader.ReadPackedString(166000);
			this.labelLengthUnit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169827), EmbeddedData2.ReadInt32(169831));
			this.labelLengthUnit.StyleController = this.RedStyle;
			this.labelLengthUnit.TabIndex = EmbeddedData2.ReadInt32(169835);
			this.labelLengthUnit.Text = ResourceDataReader.ReadPackedString(60843);
			// 
			// labelLength
			// 
			this.labelLength.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(169839) != 0;
			this.labelLength.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(169843);
			this.labelLength.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(169847);
			this.labelLength.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169851), EmbeddedData2.ReadInt32(169855));
			this.labelLength.Name = ResourceDataReader.ReadPackedString(166025);
			this.labelLength.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169859), EmbeddedData2.ReadInt32(169863));
			this.labelLength.StyleController = this.RedStyle;
			this.labelLength.TabIndex = EmbeddedData2.ReadInt32(169867);
			this.labelLength.Text = ResourceDataReader.ReadPackedString(147247);
			// 
			// comboLength
			// 
			this.comboLength.EditValue = ResourceDataReader.ReadPackedString(99208);
			this.comboLength.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169871), EmbeddedData2.ReadInt32(169875));
			this.comboLength.Name = ResourceDataReader.ReadPackedString(166060);
			this.comboLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(169887))});
			this.comboLength.Properties.Items.AddRange(new object[] {
            ResourceDataReader.ReadPackedString(99208),
            ResourceDataReader.ReadPackedString(98588)});
			this.comboLength.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(169903);
			this.comboLength.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169907), EmbeddedData2.ReadInt32(169911));
			this.comboLength.StyleController = this.StateStyle;
			this.comboLength.TabIndex = EmbeddedData2.ReadInt32(169915);
			this.comboLength.ToolTip = ResourceDataReader.ReadPackedString(147247);
			this.comboLength.SelectedIndexChanged += new System.EventHandler(this.OnLengthTypeChanged);
			// 
			// compressionTextEdit
			// 
			this.compressionTextEdit.EditValue = "";
			this.compressionTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169919), EmbeddedData2.ReadInt32(169923));
			this.compressionTextEdit.Name = ResourceDataReader.ReadPackedString(175154);
			this.compressionTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.compressionTextEdit.Properties.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(169927) != 0;
			this.compressionTextEdit.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(169931) != 0;
			this.compressionTextEdit.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(169935);
			this.compressionTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(169939);
			this.compressionTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169943), EmbeddedData2.ReadInt32(169947));
			this.compressionTextEdit.StyleController = this.StateStyle;
			this.compressionTextEdit.TabIndex = EmbeddedData2.ReadInt32(169951);
			this.compressionTextEdit.ToolTip = ResourceDataReader.ReadPackedString(175207);
			this.compressionTextEdit.EditValueChanged += new System.EventHandler(this.CompressionTextChanged);
			// 
			// crimpProfessionalTextEdit
			// 
			this.crimpProfessionalTextEdit.EditValue = "";
			this.crimpProfessionalTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169955), EmbeddedData2.ReadInt32(169959));
			this.crimpProfessionalTextEdit.Name = ResourceDataReader.ReadPackedString(175258);
			this.crimpProfessionalTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.crimpProfessionalTextEdit.Properties.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(169963) != 0;
			this.crimpProfessionalTextEdit.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(169967) != 0;
			this.crimpProfessionalTextEdit.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(169971);
			this.crimpProfessionalTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(169975);
			this.crimpProfessionalTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(169979), EmbeddedData2.ReadInt32(169983));
			this.crimpProfessionalTextEdit.StyleController = this.StateStyle;
			this.crimpProfessionalTextEdit.TabIndex = EmbeddedData2.ReadInt32(169987);
			this.crimpProfessionalTextEdit.ToolTip = ResourceDataReader.ReadPackedString(175329);
			this.crimpProfessionalTextEdit.EditValueChanged += new System.EventHandler(this.CrimpProfessionaleTextChanged);
			// 
			// crimpTextEdit
			// 
			this.crimpTextEdit.EditValue = "";
			this.crimpTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(169991), EmbeddedData2.ReadInt32(169995));
			this.crimpTextEdit.Name = ResourceDataReader.ReadPackedString(175400);
			this.crimpTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.crimpTextEdit.Properties.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(169999) != 0;
			this.crimpTextEdit.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170003) != 0;
			this.crimpTextEdit.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170007);
			this.crimpTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(170011);
			this.crimpTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170015), EmbeddedData2.ReadInt32(170019));
			this.crimpTextEdit.StyleController = this.StateStyle;
			this.crimpTextEdit.TabIndex = EmbeddedData2.ReadInt32(170023);
			this.crimpTextEdit.ToolTip = ResourceDataReader.ReadPackedString(175445);
			this.crimpTextEdit.EditValueChanged += new System.EventHandler(this.CrimpTextChanged);
			// 
			// textAViteProfessionale
			// 
			this.textAViteProfessionale.EditValue = "";
			this.textAViteProfessionale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170027), EmbeddedData2.ReadInt32(170031));
			this.textAViteProfessionale.Name = ResourceDataReader.ReadPackedString(175488);
			this.textAViteProfessionale.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textAViteProfessionale.Properties.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(170035) != 0;
			this.textAViteProfessionale.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170039) != 0;
			this.textAViteProfessionale.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170043);
			this.textAViteProfessionale.Properties.MaxLength = EmbeddedData2.ReadInt32(170047);
			this.textAViteProfessionale.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170051), EmbeddedData2.ReadInt32(170055));
			this.textAViteProfessionale.StyleController = this.StateStyle;
			this.textAViteProfessionale.TabIndex = EmbeddedData2.ReadInt32(170059);
			this.textAViteProfessionale.ToolTip = ResourceDataReader.ReadPackedString(175551);
			this.textAViteProfessionale.EditValueChanged += new System.EventHandler(this.ViteProfessionaleTextChanged);
			// 
			// textAVite
			// 
			this.textAVite.EditValue = "";
			this.textAVite.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170063), EmbeddedData2.ReadInt32(170067));
			this.textAVite.Name = ResourceDataReader.ReadPackedString(175614);
			this.textAVite.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textAVite.Properties.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(170071) != 0;
			this.textAVite.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170075) != 0;
			this.textAVite.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170079);
			this.textAVite.Properties.MaxLength = EmbeddedData2.ReadInt32(170083);
			this.textAVite.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170087), EmbeddedData2.ReadInt32(170091));
			this.textAVite.StyleController = this.StateStyle;
			this.textAVite.TabIndex = EmbeddedData2.ReadInt32(170095);
			this.textAVite.ToolTip = ResourceDataReader.ReadPackedString(175651);
			this.textAVite.EditValueChanged += new System.EventHandler(this.ViteTextChanged);
			// 
			// textPrice
			// 
			this.textPrice.EditValue = ResourceDataReader.ReadPackedString(175686);
			this.textPrice.Enabled = EmbeddedData2.ReadInt32(170099) != 0;
			this.textPrice.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170103), EmbeddedData2.ReadInt32(170107));
			this.textPrice.Name = ResourceDataReader.ReadPackedString(175703);
			this.textPrice.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170111);
			this.textPrice.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170115) != 0;
			this.textPrice.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170119) != 0;
			this.textPrice.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170123);
			this.textPrice.Properties.MaxLength = EmbeddedData2.ReadInt32(170127);
			this.textPrice.Properties.ReadOnly = EmbeddedData2.ReadInt32(170131) != 0;
			this.textPrice.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170135), EmbeddedData2.ReadInt32(170139));
			this.textPrice.StyleController = this.RedStyle;
			this.textPrice.TabIndex = EmbeddedData2.ReadInt32(170143);
			this.textPrice.ToolTip = ResourceDataReader.ReadPackedString(175207);
			// 
			// textCurrency
			// 
			this.textCurrency.EditValue = ResourceDataReader.ReadPackedString(175766);
			this.textCurrency.Enabled = EmbeddedData2.ReadInt32(170147) != 0;
			this.textCurrency.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170151), EmbeddedData2.ReadInt32(170155));
			this.textCurrency.Name = ResourceDataReader.ReadPackedString(175795);
			this.textCurrency.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170159);
			this.textCurrency.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170163) != 0;
			this.textCurrency.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170167) != 0;
			this.textCurrency.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170171);
			this.textCurrency.Properties.MaxLength = EmbeddedData2.ReadInt32(170175);
			this.textCurrency.Properties.ReadOnly = EmbeddedData2.ReadInt32(170179) != 0;
			this.textCurrency.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170183), EmbeddedData2.ReadInt32(170187));
			this.textCurrency.StyleController = this.RedStyle;
			this.textCurrency.TabIndex = EmbeddedData2.ReadInt32(170191);
			this.textCurrency.ToolTip = ResourceDataReader.ReadPackedString(175329);
			// 
			// textWeight
			// 
			this.textWeight.EditValue = ResourceDataReader.ReadPackedString(124329);
			this.textWeight.Enabled = EmbeddedData2.ReadInt32(170195) != 0;
			this.textWeight.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170199), EmbeddedData2.ReadInt32(170203));
			this.textWeight.Name = ResourceDataReader.ReadPackedString(175856);
			this.textWeight.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170207);
			this.textWeight.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170211) != 0;
			this.textWeight.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170215) != 0;
			this.textWeight.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170219);
			this.textWeight.Properties.MaxLength = EmbeddedData2.ReadInt32(170223);
			this.textWeight.Properties.ReadOnly = EmbeddedData2.ReadInt32(170227) != 0;
			this.textWeight.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170231), EmbeddedData2.ReadInt32(170235));
			this.textWeight.StyleController = this.RedStyle;
			this.textWeight.TabIndex = EmbeddedData2.ReadInt32(170239);
			this.textWeight.ToolTip = ResourceDataReader.ReadPackedString(175445);
			// 
			// textStock
			// 
			this.textStock.EditValue = ResourceDataReader.ReadPackedString(175891);
			this.textStock.Enabled = EmbeddedData2.ReadInt32(170243) != 0;
			this.textStock.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170247), EmbeddedData2.ReadInt32(170251));
			this.textStock.Name = ResourceDataReader.ReadPackedString(175916);
			this.textStock.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170255);
			this.textStock.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170259) != 0;
			this.textStock.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170263) != 0;
			this.textStock.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170267);
			this.textStock.Properties.MaxLength = EmbeddedData2.ReadInt32(170271);
			this.textStock.Properties.ReadOnly = EmbeddedData2.ReadInt32(170275) != 0;
			this.textStock.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170279), EmbeddedData2.ReadInt32(170283));
			this.textStock.StyleController = this.RedStyle;
			this.textStock.TabIndex = EmbeddedData2.ReadInt32(170287);
			this.textStock.ToolTip = ResourceDataReader.ReadPackedString(175551);
			// 
			// textCatalog
			// 
			this.textCatalog.EditValue = ResourceDataReader.ReadPackedString(124275);
			this.textCatalog.Enabled = EmbeddedData2.ReadInt32(170291) != 0;
			this.textCatalog.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170295), EmbeddedData2.ReadInt32(170299));
			this.textCatalog.Name = ResourceDataReader.ReadPackedString(175969);
			this.textCatalog.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170303);
			this.textCatalog.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170307) != 0;
			this.textCatalog.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170311) != 0;
			this.textCatalog.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170315);
			this.textCatalog.Properties.MaxLength = EmbeddedData2.ReadInt32(170319);
			this.textCatalog.Properties.ReadOnly = EmbeddedData2.ReadInt32(170323) != 0;
			this.textCatalog.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170327), EmbeddedData2.ReadInt32(170331));
			this.textCatalog.StyleController = this.RedStyle;
			this.textCatalog.TabIndex = EmbeddedData2.ReadInt32(170335);
			this.textCatalog.ToolTip = ResourceDataReader.ReadPackedString(175651);
			// 
			// labelConnectors
			// 
			this.labelConnectors.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170339) != 0;
			this.labelConnectors.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170343);
			this.labelConnectors.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(170347);
			this.labelConnectors.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170351), EmbeddedData2.ReadInt32(170355));
			this.labelConnectors.Name = ResourceDataReader.ReadPackedString(175998);
			this.labelConnectors.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170359), EmbeddedData2.ReadInt32(170363));
			this.labelConnectors.StyleController = this.RedStyle;
			this.labelConnectors.TabIndex = EmbeddedData2.ReadInt32(170367);
			this.labelConnectors.Text = ResourceDataReader.ReadPackedString(124436);
			// 
			// textReference
			// 
			this.textReference.EditValue = ResourceDataReader.ReadPackedString(176027);
			this.textReference.Enabled = EmbeddedData2.ReadInt32(170371) != 0;
			this.textReference.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170375), EmbeddedData2.ReadInt32(170379));
			this.textReference.Name = ResourceDataReader.ReadPackedString(176034);
			this.textReference.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170383);
			this.textReference.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170387) != 0;
			this.textReference.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170391) != 0;
			this.textReference.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170395);
			this.textReference.Properties.MaxLength = EmbeddedData2.ReadInt32(170399);
			this.textReference.Properties.ReadOnly = EmbeddedData2.ReadInt32(170403) != 0;
			this.textReference.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170407), EmbeddedData2.ReadInt32(170411));
			this.textReference.StyleController = this.RedStyle;
			this.textReference.TabIndex = EmbeddedData2.ReadInt32(170415);
			this.textReference.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// textLabel
			// 
			this.textLabel.EditValue = ResourceDataReader.ReadPackedString(176071);
			this.textLabel.Enabled = EmbeddedData2.ReadInt32(170419) != 0;
			this.textLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170423), EmbeddedData2.ReadInt32(170427));
			this.textLabel.Name = ResourceDataReader.ReadPackedString(176078);
			this.textLabel.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170431);
			this.textLabel.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170435) != 0;
			this.textLabel.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170439) != 0;
			this.textLabel.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170443);
			this.textLabel.Properties.MaxLength = EmbeddedData2.ReadInt32(170447);
			this.textLabel.Properties.ReadOnly = EmbeddedData2.ReadInt32(170451) != 0;
			this.textLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170455), EmbeddedData2.ReadInt32(170459));
			this.textLabel.StyleController = this.RedStyle;
			this.textLabel.TabIndex = EmbeddedData2.ReadInt32(170463);
			this.textLabel.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// textUnit
			// 
			this.textUnit.EditValue = ResourceDataReader.ReadPackedString(176115);
			this.textUnit.Enabled = EmbeddedData2.ReadInt32(170467) != 0;
			this.textUnit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170471), EmbeddedData2.ReadInt32(170475));
			this.textUnit.Name = ResourceDataReader.ReadPackedString(176122);
			this.textUnit.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170479);
			this.textUnit.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170483) != 0;
			this.textUnit.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170487) != 0;
			this.textUnit.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170491);
			this.textUnit.Properties.MaxLength = EmbeddedData2.ReadInt32(170495);
			this.textUnit.Properties.ReadOnly = EmbeddedData2.ReadInt32(170499) != 0;
			this.textUnit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170503), EmbeddedData2.ReadInt32(170507));
			this.textUnit.StyleController = this.RedStyle;
			this.textUnit.TabIndex = EmbeddedData2.ReadInt32(170511);
			this.textUnit.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// spinA862
			// 
			this.spinA862.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA862.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170519), EmbeddedData2.ReadInt32(170523));
			this.spinA862.Name = ResourceDataReader.ReadPackedString(176159);
			this.spinA862.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment862 = new int[4];
			increment862[EmbeddedData2.ReadInt32(170539)] = EmbeddedData2.ReadInt32(170543);
			increment862[EmbeddedData2.ReadInt32(170547)] = EmbeddedData2.ReadInt32(170551);
			this.spinA862.Properties.Increment = new decimal(increment862);
			this.spinA862.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA862.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(170555) != 0;
			this.spinA862.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170559), EmbeddedData2.ReadInt32(170563));
			this.spinA862.StyleController = this.StateStyle;
			this.spinA862.TabIndex = EmbeddedData2.ReadInt32(170567);
			this.spinA862.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA862.EditValueChanged += new System.EventHandler(this.OnSpinA862Changed);
			// 
			// spinA470
			// 
			this.spinA470.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA470.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170575), EmbeddedData2.ReadInt32(170579));
			this.spinA470.Name = ResourceDataReader.ReadPackedString(176257);
			this.spinA470.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment470 = new int[4];
			increment470[EmbeddedData2.ReadInt32(170595)] = EmbeddedData2.ReadInt32(170599);
			increment470[EmbeddedData2.ReadInt32(170603)] = EmbeddedData2.ReadInt32(170607);
			this.spinA470.Properties.Increment = new decimal(increment470);
			this.spinA470.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA470.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(170611) != 0;
			this.spinA470.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170615), EmbeddedData2.ReadInt32(170619));
			this.spinA470.StyleController = this.StateStyle;
			this.spinA470.TabIndex = EmbeddedData2.ReadInt32(170623);
			this.spinA470.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA470.EditValueChanged += new System.EventHandler(this.OnSpinA470Changed);
			// 
			// spinA200
			// 
			this.spinA200.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA200.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170631), EmbeddedData2.ReadInt32(170635));
			this.spinA200.Name = ResourceDataReader.ReadPackedString(176292);
			this.spinA200.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment200 = new int[4];
			increment200[EmbeddedData2.ReadInt32(170651)] = EmbeddedData2.ReadInt32(170655);
			increment200[EmbeddedData2.ReadInt32(170659)] = EmbeddedData2.ReadInt32(170663);
			this.spinA200.Properties.Increment = new decimal(increment200);
			this.spinA200.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA200.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(170667) != 0;
			this.spinA200.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170671), EmbeddedData2.ReadInt32(170675));
			this.spinA200.StyleController = this.StateStyle;
			this.spinA200.TabIndex = EmbeddedData2.ReadInt32(170679);
			this.spinA200.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA200.EditValueChanged += new System.EventHandler(this.OnSpinA200Changed);
			// 
			// diameterSpin
			// 
			this.diameterSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.diameterSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170687), EmbeddedData2.ReadInt32(170691));
			this.diameterSpin.Name = ResourceDataReader.ReadPackedString(166167);
			this.diameterSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.diameterSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.diameterSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(170703) != 0;
			int[] diameterMaxValue = new int[4];
			diameterMaxValue[EmbeddedData2.ReadInt32(170711)] = EmbeddedData2.ReadInt32(170715);
			this.diameterSpin.Properties.MaxValue = new decimal(diameterMaxValue);
			this.diameterSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170719), EmbeddedData2.ReadInt32(170723));
			this.diameterSpin.StyleController = this.StateStyle;
			this.diameterSpin.TabIndex = EmbeddedData2.ReadInt32(170727);
			this.diameterSpin.ToolTip = ResourceDataReader.ReadPackedString(166188);
			this.diameterSpin.EditValueChanged += new System.EventHandler(this.DiameterSpinValueChanged);
			// 
			// labelCode
			// 
			this.labelCode.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170731) != 0;
			this.labelCode.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170735);
			this.labelCode.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(170739);
			this.labelCode.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170743), EmbeddedData2.ReadInt32(170747));
			this.labelCode.Name = ResourceDataReader.ReadPackedString(165351);
			this.labelCode.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170751), EmbeddedData2.ReadInt32(170755));
			this.labelCode.StyleController = this.RedStyle;
			this.labelCode.TabIndex = EmbeddedData2.ReadInt32(170759);
			this.labelCode.Text = ResourceDataReader.ReadPackedString(147127);
			// 
			// labelA
			// 
			this.labelA.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170763) != 0;
			this.labelA.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170767);
			this.labelA.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(170771);
			this.labelA.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170775), EmbeddedData2.ReadInt32(170779));
			this.labelA.Name = ResourceDataReader.ReadPackedString(15673);
			this.labelA.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170783), EmbeddedData2.ReadInt32(170787));
			this.labelA.StyleController = this.RedStyle;
			this.labelA.TabIndex = EmbeddedData2.ReadInt32(170791);
			this.labelA.Text = ResourceDataReader.ReadPackedString(176327);
			// 
			// labelDiameter
			// 
			this.labelDiameter.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170795) != 0;
			this.labelDiameter.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170799);
			this.labelDiameter.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(170803);
			this.labelDiameter.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170807), EmbeddedData2.ReadInt32(170811));
			this.labelDiameter.Name = ResourceDataReader.ReadPackedString(12153);
			this.labelDiameter.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170815), EmbeddedData2.ReadInt32(170819));
			this.labelDiameter.StyleController = this.RedStyle;
			this.labelDiameter.TabIndex = EmbeddedData2.ReadInt32(170823);
			this.labelDiameter.Text = ResourceDataReader.ReadPackedString(176372);
			// 
			// textCode
			// 
			this.textCode.EditValue = ResourceDataReader.ReadPackedString(176403);
			this.textCode.Enabled = EmbeddedData2.ReadInt32(170827) != 0;
			this.textCode.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170831), EmbeddedData2.ReadInt32(170835));
			this.textCode.Name = ResourceDataReader.ReadPackedString(176412);
			this.textCode.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170839);
			this.textCode.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170843) != 0;
			this.textCode.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170847) != 0;
			this.textCode.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170851);
			this.textCode.Properties.MaxLength = EmbeddedData2.ReadInt32(170855);
			this.textCode.Properties.ReadOnly = EmbeddedData2.ReadInt32(170859) != 0;
			this.textCode.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170863), EmbeddedData2.ReadInt32(170867));
			this.textCode.StyleController = this.RedStyle;
			this.textCode.TabIndex = EmbeddedData2.ReadInt32(170871);
			this.textCode.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// textDescription
			// 
			this.textDescription.EditValue = ResourceDataReader.ReadPackedString(176451);
			this.textDescription.Enabled = EmbeddedData2.ReadInt32(170875) != 0;
			this.textDescription.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170879), EmbeddedData2.ReadInt32(170883));
			this.textDescription.Name = ResourceDataReader.ReadPackedString(176460);
			this.textDescription.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170887);
			this.textDescription.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170891) != 0;
			this.textDescription.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170895) != 0;
			this.textDescription.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170899);
			this.textDescription.Properties.MaxLength = EmbeddedData2.ReadInt32(170903);
			this.textDescription.Properties.ReadOnly = EmbeddedData2.ReadInt32(170907) != 0;
			this.textDescription.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170911), EmbeddedData2.ReadInt32(170915));
			this.textDescription.StyleController = this.RedStyle;
			this.textDescription.TabIndex = EmbeddedData2.ReadInt32(170919);
			this.textDescription.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// textNotes
			// 
			this.textNotes.EditValue = ResourceDataReader.ReadPackedString(176499);
			this.textNotes.Enabled = EmbeddedData2.ReadInt32(170923) != 0;
			this.textNotes.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170927), EmbeddedData2.ReadInt32(170931));
			this.textNotes.Name = ResourceDataReader.ReadPackedString(176508);
			this.textNotes.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170935);
			this.textNotes.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170939) != 0;
			this.textNotes.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170943) != 0;
			this.textNotes.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170947);
			this.textNotes.Properties.MaxLength = EmbeddedData2.ReadInt32(170951);
			this.textNotes.Properties.ReadOnly = EmbeddedData2.ReadInt32(170955) != 0;
			this.textNotes.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(170959), EmbeddedData2.ReadInt32(170963));
			this.textNotes.StyleController = this.RedStyle;
			this.textNotes.TabIndex = EmbeddedData2.ReadInt32(170967);
			this.textNotes.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// textSupplier
			// 
			this.textSupplier.EditValue = ResourceDataReader.ReadPackedString(176547);
			this.textSupplier.Enabled = EmbeddedData2.ReadInt32(170971) != 0;
			this.textSupplier.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(170975), EmbeddedData2.ReadInt32(170979));
			this.textSupplier.Name = ResourceDataReader.ReadPackedString(176554);
			this.textSupplier.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(170983);
			this.textSupplier.Properties.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(170987) != 0;
			this.textSupplier.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(170991) != 0;
			this.textSupplier.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(170995);
			this.textSupplier.Properties.MaxLength = EmbeddedData2.ReadInt32(170999);
			this.textSupplier.Properties.ReadOnly = EmbeddedData2.ReadInt32(171003) != 0;
			this.textSupplier.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171007), EmbeddedData2.ReadInt32(171011));
			this.textSupplier.StyleController = this.RedStyle;
			this.textSupplier.TabIndex = EmbeddedData2.ReadInt32(171015);
			this.textSupplier.ToolTip = ResourceDataReader.ReadPackedString(174608);
			// 
			// spinA2150
			// 
			this.spinA2150.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA2150.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171023), EmbeddedData2.ReadInt32(171027));
			this.spinA2150.Name = ResourceDataReader.ReadPackedString(176591);
			this.spinA2150.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment2150 = new int[4];
			increment2150[EmbeddedData2.ReadInt32(171043)] = EmbeddedData2.ReadInt32(171047);
			increment2150[EmbeddedData2.ReadInt32(171051)] = EmbeddedData2.ReadInt32(171055);
			this.spinA2150.Properties.Increment = new decimal(increment2150);
			this.spinA2150.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA2150.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(171059) != 0;
			this.spinA2150.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171063), EmbeddedData2.ReadInt32(171067));
			this.spinA2150.StyleController = this.StateStyle;
			this.spinA2150.TabIndex = EmbeddedData2.ReadInt32(171071);
			this.spinA2150.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA2150.EditValueChanged += new System.EventHandler(this.OnSpinA2150Changed);
			// 
			// spinA1750
			// 
			this.spinA1750.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA1750.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171079), EmbeddedData2.ReadInt32(171083));
			this.spinA1750.Name = ResourceDataReader.ReadPackedString(176628);
			this.spinA1750.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment1750 = new int[4];
			increment1750[EmbeddedData2.ReadInt32(171099)] = EmbeddedData2.ReadInt32(171103);
			increment1750[EmbeddedData2.ReadInt32(171107)] = EmbeddedData2.ReadInt32(171111);
			this.spinA1750.Properties.Increment = new decimal(increment1750);
			this.spinA1750.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA1750.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(171115) != 0;
			this.spinA1750.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171119), EmbeddedData2.ReadInt32(171123));
			this.spinA1750.StyleController = this.StateStyle;
			this.spinA1750.TabIndex = EmbeddedData2.ReadInt32(171127);
			this.spinA1750.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA1750.EditValueChanged += new System.EventHandler(this.OnSpinA1750Changed);
			// 
			// spinA1350
			// 
			this.spinA1350.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA1350.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171135), EmbeddedData2.ReadInt32(171139));
			this.spinA1350.Name = ResourceDataReader.ReadPackedString(176665);
			this.spinA1350.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment1350 = new int[4];
			increment1350[EmbeddedData2.ReadInt32(171155)] = EmbeddedData2.ReadInt32(171159);
			increment1350[EmbeddedData2.ReadInt32(171163)] = EmbeddedData2.ReadInt32(171167);
			this.spinA1350.Properties.Increment = new decimal(increment1350);
			this.spinA1350.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA1350.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(171171) != 0;
			this.spinA1350.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171175), EmbeddedData2.ReadInt32(171179));
			this.spinA1350.StyleController = this.StateStyle;
			this.spinA1350.TabIndex = EmbeddedData2.ReadInt32(171183);
			this.spinA1350.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA1350.EditValueChanged += new System.EventHandler(this.OnSpinA1350Changed);
			// 
			// spinA950
			// 
			this.spinA950.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinA950.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171191), EmbeddedData2.ReadInt32(171195));
			this.spinA950.Name = ResourceDataReader.ReadPackedString(176702);
			this.spinA950.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			int[] increment950 = new int[4];
			increment950[EmbeddedData2.ReadInt32(171211)] = EmbeddedData2.ReadInt32(171215);
			increment950[EmbeddedData2.ReadInt32(171219)] = EmbeddedData2.ReadInt32(171223);
			this.spinA950.Properties.Increment = new decimal(increment950);
			this.spinA950.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
			this.spinA950.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(171227) != 0;
			this.spinA950.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171231), EmbeddedData2.ReadInt32(171235));
			this.spinA950.StyleController = this.StateStyle;
			this.spinA950.TabIndex = EmbeddedData2.ReadInt32(171239);
			this.spinA950.ToolTip = ResourceDataReader.ReadPackedString(176194);
			this.spinA950.EditValueChanged += new System.EventHandler(this.OnSpinA950Changed);
			// 
			// panelTariff
			// 
			this.panelTariff.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(171243);
			this.panelTariff.Controls.Add(this.cableGrid);
			this.panelTariff.Controls.Add(this.buttonAdd);
			this.panelTariff.Controls.Add(this.buttonRemove);
			this.panelTariff.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171247), EmbeddedData2.ReadInt32(171251));
			this.panelTariff.Name = ResourceDataReader.ReadPackedString(176737);
			this.panelTariff.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171255), EmbeddedData2.ReadInt32(171259));
			this.panelTariff.TabIndex = EmbeddedData2.ReadInt32(171263);
			// 
			// cableGrid
			// 
			this.cableGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(171267);
			this.cableGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171271), EmbeddedData2.ReadInt32(171275));
			this.cableGrid.MainView = this.cableGridView;
			this.cableGrid.Name = ResourceDataReader.ReadPackedString(176764);
			this.cableGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorySpin,
            this.repositoryColorImages});
			this.cableGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171291), EmbeddedData2.ReadInt32(171295));
			this.cableGrid.TabIndex = EmbeddedData2.ReadInt32(171299);
			this.cableGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cableGridView});
			// 
			// cableGridView
			// 
			this.cableGridView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(171311) != 0;
			this.cableGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(171315) != 0;
			this.cableGridView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(171319) != 0;
			this.cableGridView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(171323) != 0;
			this.cableGridView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(171327) != 0;
			this.cableGridView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(171331) != 0;
			this.cableGridView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(171335) != 0;
			this.cableGridView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(171339) != 0;
			this.cableGridView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(171343) != 0;
			this.cableGridView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(171347) != 0;
			this.cableGridView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(171351) != 0;
			this.cableGridView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(171355) != 0;
			this.cableGridView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(171359) != 0;
			this.cableGridView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(171363) != 0;
			this.cableGridView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(171367) != 0;
			this.cableGridView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(171371) != 0;
			this.cableGridView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(171375) != 0;
			this.cableGridView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(171379) != 0;
			this.cableGridView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(171383) != 0;
			this.cableGridView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(171387) != 0;
			this.cableGridView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(171391) != 0;
			this.cableGridView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(171395) != 0;
			this.cableGridView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(171399) != 0;
			this.cableGridView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(171403) != 0;
			this.cableGridView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(171407) != 0;
			this.cableGridView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(171411) != 0;
			this.cableGridView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(171415) != 0;
			this.cableGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnSelect,
            this.columnQuantity,
            this.columnOption});
			this.cableGridView.GridControl = this.cableGrid;
			this.cableGridView.Name = ResourceDataReader.ReadPackedString(145572);
			this.cableGridView.OptionsCustomization.AllowColumnMoving = EmbeddedData2.ReadInt32(171435) != 0;
			this.cableGridView.OptionsCustomization.AllowFilter = EmbeddedData2.ReadInt32(171439) != 0;
			this.cableGridView.OptionsCustomization.AllowSort = EmbeddedData2.ReadInt32(171443) != 0;
			this.cableGridView.OptionsMenu.EnableColumnMenu = EmbeddedData2.ReadInt32(171447) != 0;
			this.cableGridView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(171451) != 0;
			this.cableGridView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(171455) != 0;
			this.cableGridView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(171459);
			this.cableGridView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(171463) != 0;
			this.cableGridView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(171467) != 0;
			// 
			// columnSelect
			// 
			this.columnSelect.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(171471) != 0;
			this.columnSelect.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(171475);
			this.columnSelect.Caption = ResourceDataReader.ReadPackedString(176801);
			this.columnSelect.FieldName = ResourceDataReader.ReadPackedString(16845);
			this.columnSelect.Name = ResourceDataReader.ReadPackedString(176820);
			this.columnSelect.Visible = EmbeddedData2.ReadInt32(171479) != 0;
			this.columnSelect.VisibleIndex = EmbeddedData2.ReadInt32(171483);
			this.columnSelect.Width = EmbeddedData2.ReadInt32(171487);
			// 
			// columnQuantity
			// 
			this.columnQuantity.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(171491) != 0;
			this.columnQuantity.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(171495);
			this.columnQuantity.Caption = ResourceDataReader.ReadPackedString(145654);
			this.columnQuantity.ColumnEdit = this.repositoryColorImages;
			this.columnQuantity.FieldName = ResourceDataReader.ReadPackedString(145667);
			this.columnQuantity.MaxWidth = EmbeddedData2.ReadInt32(171499);
			this.columnQuantity.MinWidth = EmbeddedData2.ReadInt32(171503);
			this.columnQuantity.Name = ResourceDataReader.ReadPackedString(176851);
			this.columnQuantity.ToolTip = ResourceDataReader.ReadPackedString(145654);
			this.columnQuantity.Visible = EmbeddedData2.ReadInt32(171507) != 0;
			this.columnQuantity.VisibleIndex = EmbeddedData2.ReadInt32(171511);
			this.columnQuantity.Width = EmbeddedData2.ReadInt32(171515);
			// 
			// repositoryColorImages
			// 
			this.repositoryColorImages.AutoHeight = EmbeddedData2.ReadInt32(171519) != 0;
			this.repositoryColorImages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(171531))});
			this.repositoryColorImages.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145717), EmbeddedData2.ReadInt32(171543), EmbeddedData2.ReadInt32(171547)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145726), EmbeddedData2.ReadInt32(171555), EmbeddedData2.ReadInt32(171559)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145739), EmbeddedData2.ReadInt32(171567), EmbeddedData2.ReadInt32(171571)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(104654), EmbeddedData2.ReadInt32(171579), EmbeddedData2.ReadInt32(171583)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(103442), EmbeddedData2.ReadInt32(171591), EmbeddedData2.ReadInt32(171595)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145750), EmbeddedData2.ReadInt32(171603), EmbeddedData2.ReadInt32(171607)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(145763), EmbeddedData2.ReadInt32(171615), EmbeddedData2.ReadInt32(171619))});
			this.repositoryColorImages.Name = ResourceDataReader.ReadPackedString(176868);
			// 
			// columnOption
			// 
			this.columnOption.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(171623) != 0;
			this.columnOption.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(171627);
			this.columnOption.Caption = ResourceDataReader.ReadPackedString(16114);
			this.columnOption.ColumnEdit = this.repositorySpin;
			this.columnOption.FieldName = ResourceDataReader.ReadPackedString(16114);
			this.columnOption.MaxWidth = EmbeddedData2.ReadInt32(171631);
			this.columnOption.MinWidth = EmbeddedData2.ReadInt32(171635);
			this.columnOption.Name = ResourceDataReader.ReadPackedString(16127);
			this.columnOption.ToolTip = ResourceDataReader.ReadPackedString(16144);
			this.columnOption.Visible = EmbeddedData2.ReadInt32(171639) != 0;
			this.columnOption.VisibleIndex = EmbeddedData2.ReadInt32(171643);
			this.columnOption.Width = EmbeddedData2.ReadInt32(171647);
			// 
			// repositorySpin
			// 
			this.repositorySpin.AutoHeight = EmbeddedData2.ReadInt32(171651) != 0;
			this.repositorySpin.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.repositorySpin.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(171655) != 0;
			this.repositorySpin.Name = ResourceDataReader.ReadPackedString(16103);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(171659);
			this.buttonAdd.ImageOptions.Image = ToolbarImages.Plus;
			this.buttonAdd.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(171663);
			this.buttonAdd.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171667), EmbeddedData2.ReadInt32(171671));
			this.buttonAdd.Name = ResourceDataReader.ReadPackedString(35979);
			this.buttonAdd.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171675), EmbeddedData2.ReadInt32(171679));
			this.buttonAdd.StyleController = this.StateStyle;
			this.buttonAdd.TabIndex = EmbeddedData2.ReadInt32(171683);
			this.buttonAdd.ToolTip = ResourceDataReader.ReadPackedString(176887);
			this.buttonAdd.Click += new System.EventHandler(this.AddCableClick);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(171687);
			this.buttonRemove.ImageOptions.Image = ToolbarImages.Minus;
			this.buttonRemove.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(171691);
			this.buttonRemove.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171695), EmbeddedData2.ReadInt32(171699));
			this.buttonRemove.Name = ResourceDataReader.ReadPackedString(35966);
			this.buttonRemove.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171703), EmbeddedData2.ReadInt32(171707));
			this.buttonRemove.StyleController = this.RedStyle;
			this.buttonRemove.TabIndex = EmbeddedData2.ReadInt32(171711);
			this.buttonRemove.ToolTip = ResourceDataReader.ReadPackedString(176932);
			this.buttonRemove.Click += new System.EventHandler(this.RemoveCableClick);
			// 
			// colorComboBox
			// 
			this.colorComboBox.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171715), EmbeddedData2.ReadInt32(171719));
			this.colorComboBox.Name = ResourceDataReader.ReadPackedString(176975);
			this.colorComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(171731))});
			this.colorComboBox.Properties.Items.AddRange(new object[] {
            ResourceDataReader.ReadPackedString(145717),
            ResourceDataReader.ReadPackedString(145726),
            ResourceDataReader.ReadPackedString(145739),
            ResourceDataReader.ReadPackedString(104654),
            ResourceDataReader.ReadPackedString(103442),
            ResourceDataReader.ReadPackedString(145750),
            ResourceDataReader.ReadPackedString(145763)});
			this.colorComboBox.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(171767);
			this.colorComboBox.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171771), EmbeddedData2.ReadInt32(171775));
			this.colorComboBox.StyleController = this.StateStyle;
			this.colorComboBox.TabIndex = EmbeddedData2.ReadInt32(171779);
			this.colorComboBox.ToolTip = ResourceDataReader.ReadPackedString(146916);
			this.colorComboBox.SelectedIndexChanged += new System.EventHandler(this.ColorSelectedIndexChanged);
			// 
			// labelColor
			// 
			this.labelColor.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(171783) != 0;
			this.labelColor.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(171787);
			this.labelColor.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(171791);
			this.labelColor.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171795), EmbeddedData2.ReadInt32(171799));
			this.labelColor.Name = ResourceDataReader.ReadPackedString(172175);
			this.labelColor.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171803), EmbeddedData2.ReadInt32(171807));
			this.labelColor.StyleController = this.RedStyle;
			this.labelColor.TabIndex = EmbeddedData2.ReadInt32(171811);
			this.labelColor.Text = ResourceDataReader.ReadPackedString(145654);
			// 
			// labelCableType
			// 
			this.labelCableType.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(171815) != 0;
			this.labelCableType.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(171819);
			this.labelCableType.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(171823);
			this.labelCableType.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171827), EmbeddedData2.ReadInt32(171831));
			this.labelCableType.Name = ResourceDataReader.ReadPackedString(176994);
			this.labelCableType.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171835), EmbeddedData2.ReadInt32(171839));
			this.labelCableType.StyleController = this.RedStyle;
			this.labelCableType.TabIndex = EmbeddedData2.ReadInt32(171843);
			this.labelCableType.Text = ResourceDataReader.ReadPackedString(41900);
			// 
			// comboCableType
			// 
			this.comboCableType.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171847), EmbeddedData2.ReadInt32(171851));
			this.comboCableType.Name = ResourceDataReader.ReadPackedString(177021);
			this.comboCableType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(171863))});
			this.comboCableType.Properties.Items.AddRange(new object[] {
            ResourceDataReader.ReadPackedString(146993),
            ResourceDataReader.ReadPackedString(147008)});
			this.comboCableType.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(171879);
			this.comboCableType.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171883), EmbeddedData2.ReadInt32(171887));
			this.comboCableType.StyleController = this.StateStyle;
			this.comboCableType.TabIndex = EmbeddedData2.ReadInt32(171891);
			this.comboCableType.ToolTip = ResourceDataReader.ReadPackedString(146916);
			this.comboCableType.SelectedIndexChanged += new System.EventHandler(this.TypeSelectedIndexChanged);
			// 
			// secondaryChangeNotifier
			// 
			this.secondaryChangeNotifier.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(171895);
			this.secondaryChangeNotifier.Controls.Add(this.colorComboBox);
			this.secondaryChangeNotifier.Controls.Add(this.comboCableType);
			this.secondaryChangeNotifier.Controls.Add(this.labelColor);
			this.secondaryChangeNotifier.Controls.Add(this.labelCableType);
			this.secondaryChangeNotifier.Controls.Add(this.panelTariff);
			this.secondaryChangeNotifier.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(171899), EmbeddedData2.ReadInt32(171903));
			this.secondaryChangeNotifier.Name = ResourceDataReader.ReadPackedString(177048);
			this.secondaryChangeNotifier.PanelLineStyleController = null;
			this.secondaryChangeNotifier.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171907), EmbeddedData2.ReadInt32(171911));
			this.secondaryChangeNotifier.TabIndex = EmbeddedData2.ReadInt32(171915);
			this.secondaryChangeNotifier.Title = ResourceDataReader.ReadPackedString(145654);
			this.secondaryChangeNotifier.TitleStyleController = null;
			this.secondaryChangeNotifier.UseDefaultStyle = EmbeddedData2.ReadInt32(171919) != 0;
			// 
			// CableEditor2
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(171923) != 0;
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(171927);
			this.Controls.Add(this.changeNotifier);
			this.Controls.Add(this.secondaryChangeNotifier);
			this.Controls.Add(this.priceEditor);
			this.Controls.Add(this.cableInfo);
			this.Name = ResourceDataReader.ReadPackedString(87712);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(171931), EmbeddedData2.ReadInt32(171935));
			((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.changeNotifier)).EndInit();
			this.changeNotifier.ResumeLayout(EmbeddedData2.ReadInt32(171939) != 0);
			((System.ComponentModel.ISupportInitialize)(this.lengthSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compressionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crimpProfessionalTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crimpTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAViteProfessionale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAVite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textWeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textStock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCatalog.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textReference.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLabel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA862.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA470.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA200.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diameterSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSupplier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA2150.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA1750.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA1350.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinA950.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTariff)).EndInit();
			this.panelTariff.ResumeLayout(EmbeddedData2.ReadInt32(171943) != 0);
			((System.ComponentModel.ISupportInitialize)(this.cableGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cableGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryColorImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorySpin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCableType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.secondaryChangeNotifier)).EndInit();
			this.secondaryChangeNotifier.ResumeLayout(EmbeddedData2.ReadInt32(171947) != 0);
			this.ResumeLayout(EmbeddedData2.ReadInt32(171951) != 0);
		}
		#endregion
	}
}
