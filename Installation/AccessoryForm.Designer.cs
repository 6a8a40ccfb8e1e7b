#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

#endregion
namespace Installation
{
    public partial class AccessoryForm : BaseForm
    {
        /// <summary>
        /// Builds every control; BeginInit and SuspendLayout hold initialization and layout until
        /// the matching EndInit and ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controller = new TitledPanel2();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.sectionGroup = new TitledPanel(this.components);
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            this.stepLabel = new DevExpress.XtraEditors.LabelControl();
            this.countSpin = new DevExpress.XtraEditors.SpinEdit();
            this.stepSpin = new DevExpress.XtraEditors.SpinEdit();
            this.endSpin = new DevExpress.XtraEditors.SpinEdit();
            this.endLabel = new DevExpress.XtraEditors.LabelControl();
            this.startLabel = new DevExpress.XtraEditors.LabelControl();
            this.startSpin = new DevExpress.XtraEditors.SpinEdit();
            this.groupA = new TitledPanel(this.components);
            this.optionL = new CodePicker();
            this.optionK = new CodePicker();
            this.optionJ = new CodePicker();
            this.groupB = new TitledPanel(this.components);
            this.optionI = new CodePicker();
            this.optionH = new CodePicker();
            this.optionG = new CodePicker();
            this.groupC = new TitledPanel(this.components);
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.optionF = new CodePicker();
            this.optionE = new CodePicker();
            this.optionD = new CodePicker();
            this.groupD = new TitledPanel(this.components);
            this.optionR = new CodePicker();
            this.optionS = new CodePicker();
            this.optionP = new CodePicker();
            this.optionQ = new CodePicker();
            this.minLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxValueSpin = new DevExpress.XtraEditors.SpinEdit();
            this.minValueSpin = new DevExpress.XtraEditors.SpinEdit();
            this.codeEdit = new DevExpress.XtraEditors.TextEdit();
            this.maxLabel = new DevExpress.XtraEditors.LabelControl();
            this.slotLabel = new DevExpress.XtraEditors.LabelControl();
            this.slotSpin = new DevExpress.XtraEditors.SpinEdit();
            this.channelLabel = new DevExpress.XtraEditors.LabelControl();
            this.channelSpin = new DevExpress.XtraEditors.SpinEdit();
            this.optionC = new CodePicker();
            this.optionA = new CodePicker();
            this.groupE = new TitledPanel(this.components);
            this.optionM = new CodePicker();
            this.optionN = new CodePicker();
            this.optionO = new CodePicker();
            this.optionB = new CodePicker();
            this.groupF = new TitledPanel(this.components);
            this.noteEdit = new DevExpress.XtraEditors.TextEdit();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup)).BeginInit();
            this.sectionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupA)).BeginInit();
            this.groupA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupB)).BeginInit();
            this.groupB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupC)).BeginInit();
            this.groupC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupD)).BeginInit();
            this.groupD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxValueSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slotSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupE)).BeginInit();
            this.groupE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupF)).BeginInit();
            this.groupF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95643), EmbeddedData2.ReadInt32(95647), EmbeddedData2.ReadInt32(95651));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95655), EmbeddedData2.ReadInt32(95659), EmbeddedData2.ReadInt32(95663));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(95667) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(95671) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95675), EmbeddedData2.ReadInt32(95679), EmbeddedData2.ReadInt32(95683));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(95687) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95691), EmbeddedData2.ReadInt32(95695), EmbeddedData2.ReadInt32(95699));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(95703) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95707), EmbeddedData2.ReadInt32(95711), EmbeddedData2.ReadInt32(95715));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(95719) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(95723) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(95727), EmbeddedData2.ReadInt32(95731), EmbeddedData2.ReadInt32(95735));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(95739) != 0;
            // 
            // controller
            // 
            this.controller.Appearance.BackColor = System.Drawing.Color.White;
            this.controller.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(95743) != 0;
            this.controller.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(95747);
            this.controller.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95751), EmbeddedData2.ReadInt32(95755));
            this.controller.Name = ResourceDataReader.ReadPackedString(12576);
            this.controller.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95759), EmbeddedData2.ReadInt32(95763));
            this.controller.TabIndex = EmbeddedData2.ReadInt32(95767);
            this.controller.Titolo = ResourceDataReader.ReadPackedString(113062);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(95771);
            this.buttonPanel.Controls.Add(this.resetButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.applyButton);
            this.buttonPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(95775);
            this.buttonPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95779), EmbeddedData2.ReadInt32(95783));
            this.buttonPanel.Name = ResourceDataReader.ReadPackedString(24205);
            this.buttonPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95787), EmbeddedData2.ReadInt32(95791));
            this.buttonPanel.TabIndex = EmbeddedData2.ReadInt32(95795);
            // 
            // resetButton
            // 
            this.resetButton.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(95799), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(95803), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(95807), (byte)EmbeddedData2.ReadInt32(95811));
            this.resetButton.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(95815) != 0;
            this.resetButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95819), EmbeddedData2.ReadInt32(95823));
            this.resetButton.Name = ResourceDataReader.ReadPackedString(113153);
            this.resetButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95827), EmbeddedData2.ReadInt32(95831));
            this.resetButton.TabIndex = EmbeddedData2.ReadInt32(95835);
            this.resetButton.Text = ResourceDataReader.ReadPackedString(113188);
            this.resetButton.ToolTip = ResourceDataReader.ReadPackedString(113229);
            this.resetButton.Click += new System.EventHandler(this.OnApplyClick);
            // 
            // okButton
            // 
            this.okButton.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(95839), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(95843), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(95847), (byte)EmbeddedData2.ReadInt32(95851));
            this.okButton.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(95855) != 0;
            this.okButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95859), EmbeddedData2.ReadInt32(95863));
            this.okButton.Name = ResourceDataReader.ReadPackedString(113314);
            this.okButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95867), EmbeddedData2.ReadInt32(95871));
            this.okButton.TabIndex = EmbeddedData2.ReadInt32(95875);
            this.okButton.Text = ResourceDataReader.ReadPackedString(2716);
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(95879), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(95883), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(95887), (byte)EmbeddedData2.ReadInt32(95891));
            this.cancelButton.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(95895) != 0;
            this.cancelButton.DialogResult = (System.Windows.Forms.DialogResult)EmbeddedData2.ReadInt32(95899);
            this.cancelButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95903), EmbeddedData2.ReadInt32(95907));
            this.cancelButton.Name = ResourceDataReader.ReadPackedString(113337);
            this.cancelButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95911), EmbeddedData2.ReadInt32(95915));
            this.cancelButton.TabIndex = EmbeddedData2.ReadInt32(95919);
            this.cancelButton.Text = ResourceDataReader.ReadPackedString(113358);
            // 
            // applyButton
            // 
            this.applyButton.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(95923), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(95927), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(95931), (byte)EmbeddedData2.ReadInt32(95935));
            this.applyButton.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(95939) != 0;
            this.applyButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95943), EmbeddedData2.ReadInt32(95947));
            this.applyButton.Name = ResourceDataReader.ReadPackedString(113373);
            this.applyButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95951), EmbeddedData2.ReadInt32(95955));
            this.applyButton.TabIndex = EmbeddedData2.ReadInt32(95959);
            this.applyButton.Text = ResourceDataReader.ReadPackedString(113394);
            this.applyButton.Click += new System.EventHandler(this.RefreshAll);
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = EmbeddedData2.ReadInt32(95963);
            // 
            // sectionGroup
            // 
            this.sectionGroup.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(95967);
            this.sectionGroup.Controls.Add(this.countLabel);
            this.sectionGroup.Controls.Add(this.stepLabel);
            this.sectionGroup.Controls.Add(this.countSpin);
            this.sectionGroup.Controls.Add(this.stepSpin);
            this.sectionGroup.Controls.Add(this.endSpin);
            this.sectionGroup.Controls.Add(this.endLabel);
            this.sectionGroup.Controls.Add(this.startLabel);
            this.sectionGroup.Controls.Add(this.startSpin);
            this.sectionGroup.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(95971), EmbeddedData2.ReadInt32(95975));
            this.sectionGroup.Name = ResourceDataReader.ReadPackedString(113413);
            this.sectionGroup.PanelLineStyleController = null;
            this.sectionGroup.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(95979), EmbeddedData2.ReadInt32(95983));
            this.sectionGroup.TabIndex = EmbeddedData2.ReadInt32(95987);
            this.sectionGroup.Title = ResourceDataReader.ReadPackedString(121843);
            this.sectionGroup.TitleStyleController = null;
            this.sectionGroup.UseDefaultStyle = EmbeddedData2.ReadInt32(95991) != 0;
            // 
            // countLabel
            // 
            this.countLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(95995) != 0;
            this.countLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(95999);
            this.countLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96003);
            this.countLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96007), EmbeddedData2.ReadInt32(96011));
            this.countLabel.Name = ResourceDataReader.ReadPackedString(49694);
            this.countLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96015), EmbeddedData2.ReadInt32(96019));
            this.countLabel.StyleController = this.LabelStyleController2;
            this.countLabel.TabIndex = EmbeddedData2.ReadInt32(96023);
            this.countLabel.Text = ResourceDataReader.ReadPackedString(113491);
            // 
            // stepLabel
            // 
            this.stepLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96027) != 0;
            this.stepLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96031);
            this.stepLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96035);
            this.stepLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96039), EmbeddedData2.ReadInt32(96043));
            this.stepLabel.Name = ResourceDataReader.ReadPackedString(49965);
            this.stepLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96047), EmbeddedData2.ReadInt32(96051));
            this.stepLabel.StyleController = this.LabelStyleController2;
            this.stepLabel.TabIndex = EmbeddedData2.ReadInt32(96055);
            this.stepLabel.Text = ResourceDataReader.ReadPackedString(113552);
            // 
            // countSpin
            // 
            int[] countValue = new int[EmbeddedData2.ReadInt32(96059)];
            countValue[EmbeddedData2.ReadInt32(96063)] = EmbeddedData2.ReadInt32(96067);
            this.countSpin.EditValue = new decimal(countValue);
            this.countSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96071), EmbeddedData2.ReadInt32(96075));
            this.countSpin.Name = ResourceDataReader.ReadPackedString(113597);
            this.countSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96079) != 0;
            this.countSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96083);
            DevExpress.XtraEditors.Controls.EditorButton[] countButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(96087)];
            countButtons[EmbeddedData2.ReadInt32(96091)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.countSpin.Properties.Buttons.AddRange(countButtons);
            this.countSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.countSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96095) != 0;
            int[] countMax = new int[EmbeddedData2.ReadInt32(96099)];
            countMax[EmbeddedData2.ReadInt32(96103)] = EmbeddedData2.ReadInt32(96107);
            this.countSpin.Properties.MaxValue = new decimal(countMax);
            this.countSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96111), EmbeddedData2.ReadInt32(96115));
            this.countSpin.StyleController = this.FieldStyleController;
            this.countSpin.TabIndex = EmbeddedData2.ReadInt32(96119);
            this.countSpin.ToolTip = ResourceDataReader.ReadPackedString(113644);
            this.countSpin.EditValueChanged += new System.EventHandler(this.SyncFrequencyLevel);
            // 
            // stepSpin
            // 
            int[] stepValue = new int[EmbeddedData2.ReadInt32(96123)];
            stepValue[EmbeddedData2.ReadInt32(96127)] = EmbeddedData2.ReadInt32(96131);
            this.stepSpin.EditValue = new decimal(stepValue);
            this.stepSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96135), EmbeddedData2.ReadInt32(96139));
            this.stepSpin.Name = ResourceDataReader.ReadPackedString(45381);
            this.stepSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96143) != 0;
            this.stepSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96147);
            DevExpress.XtraEditors.Controls.EditorButton[] stepButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(96151)];
            stepButtons[EmbeddedData2.ReadInt32(96155)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.stepSpin.Properties.Buttons.AddRange(stepButtons);
            this.stepSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.stepSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96159) != 0;
            int[] stepMax = new int[EmbeddedData2.ReadInt32(96163)];
            stepMax[EmbeddedData2.ReadInt32(96167)] = EmbeddedData2.ReadInt32(96171);
            this.stepSpin.Properties.MaxValue = new decimal(stepMax);
            this.stepSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96175), EmbeddedData2.ReadInt32(96179));
            this.stepSpin.StyleController = this.FieldStyleController;
            this.stepSpin.TabIndex = EmbeddedData2.ReadInt32(96183);
            this.stepSpin.ToolTip = ResourceDataReader.ReadPackedString(113940);
            this.stepSpin.EditValueChanged += new System.EventHandler(this.SyncGainLevel);
            // 
            // endSpin
            // 
            int[] endValue = new int[EmbeddedData2.ReadInt32(96187)];
            endValue[EmbeddedData2.ReadInt32(96191)] = EmbeddedData2.ReadInt32(96195);
            this.endSpin.EditValue = new decimal(endValue);
            this.endSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96199), EmbeddedData2.ReadInt32(96203));
            this.endSpin.Name = ResourceDataReader.ReadPackedString(45579);
            this.endSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96207) != 0;
            this.endSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96211);
            DevExpress.XtraEditors.Controls.EditorButton[] endButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(96215)];
            endButtons[EmbeddedData2.ReadInt32(96219)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.endSpin.Properties.Buttons.AddRange(endButtons);
            this.endSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.endSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96223) != 0;
            int[] endMax = new int[EmbeddedData2.ReadInt32(96227)];
            endMax[EmbeddedData2.ReadInt32(96231)] = EmbeddedData2.ReadInt32(96235);
            this.endSpin.Properties.MaxValue = new decimal(endMax);
            this.endSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96239), EmbeddedData2.ReadInt32(96243));
            this.endSpin.StyleController = this.FieldStyleController;
            this.endSpin.TabIndex = EmbeddedData2.ReadInt32(96247);
            this.endSpin.ToolTip = ResourceDataReader.ReadPackedString(113977);
            this.endSpin.EditValueChanged += new System.EventHandler(this.SyncNoiseLevel);
            // 
            // endLabel
            // 
            this.endLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96251) != 0;
            this.endLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96255);
            this.endLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96259);
            this.endLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96263), EmbeddedData2.ReadInt32(96267));
            this.endLabel.Name = ResourceDataReader.ReadPackedString(45721);
            this.endLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96271), EmbeddedData2.ReadInt32(96275));
            this.endLabel.StyleController = this.LabelStyleController2;
            this.endLabel.TabIndex = EmbeddedData2.ReadInt32(96279);
            this.endLabel.Text = ResourceDataReader.ReadPackedString(45780);
            // 
            // startLabel
            // 
            this.startLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96283) != 0;
            this.startLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96287);
            this.startLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96291);
            this.startLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96295), EmbeddedData2.ReadInt32(96299));
            this.startLabel.Name = ResourceDataReader.ReadPackedString(45263);
            this.startLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96303), EmbeddedData2.ReadInt32(96307));
            this.startLabel.StyleController = this.LabelStyleController2;
            this.startLabel.TabIndex = EmbeddedData2.ReadInt32(96311);
            this.startLabel.Text = ResourceDataReader.ReadPackedString(45316);
            // 
            // startSpin
            // 
            int[] startValue = new int[EmbeddedData2.ReadInt32(96315)];
            startValue[EmbeddedData2.ReadInt32(96319)] = EmbeddedData2.ReadInt32(96323);
            this.startSpin.EditValue = new decimal(startValue);
            this.startSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96327), EmbeddedData2.ReadInt32(96331));
            this.startSpin.Name = ResourceDataReader.ReadPackedString(45461);
            this.startSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96335) != 0;
            this.startSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96339);
            DevExpress.XtraEditors.Controls.EditorButton[] startButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(96343)];
            startButtons[EmbeddedData2.ReadInt32(96347)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.startSpin.Properties.Buttons.AddRange(startButtons);
            this.startSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            this.startSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96351) != 0;
            int[] startMax = new int[EmbeddedData2.ReadInt32(96355)];
            startMax[EmbeddedData2.ReadInt32(96359)] = EmbeddedData2.ReadInt32(96363);
            this.startSpin.Properties.MaxValue = new decimal(startMax);
            this.startSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96367), EmbeddedData2.ReadInt32(96371));
            this.startSpin.StyleController = this.FieldStyleController;
            this.startSpin.TabIndex = EmbeddedData2.ReadInt32(96375);
            this.startSpin.ToolTip = ResourceDataReader.ReadPackedString(114060);
            this.startSpin.EditValueChanged += new System.EventHandler(this.SyncSignalLevel);
            // 
            // groupA
            // 
            this.groupA.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(96379);
            this.groupA.Controls.Add(this.optionL);
            this.groupA.Controls.Add(this.optionK);
            this.groupA.Controls.Add(this.optionJ);
            this.groupA.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96383), EmbeddedData2.ReadInt32(96387));
            this.groupA.Name = ResourceDataReader.ReadPackedString(14986);
            this.groupA.PanelLineStyleController = null;
            this.groupA.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96391), EmbeddedData2.ReadInt32(96395));
            this.groupA.TabIndex = EmbeddedData2.ReadInt32(96399);
            this.groupA.Title = ResourceDataReader.ReadPackedString(114211);
            this.groupA.TitleStyleController = null;
            this.groupA.UseDefaultStyle = EmbeddedData2.ReadInt32(96403) != 0;
            // 
            // optionL
            // 
            this.optionL.Codice = "";
            this.optionL.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96407));
            this.optionL.Label = ResourceDataReader.ReadPackedString(37405);
            this.optionL.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96411), EmbeddedData2.ReadInt32(96415));
            this.optionL.Name = ResourceDataReader.ReadPackedString(114226);
            this.optionL.ScegliEnabled = EmbeddedData2.ReadInt32(96419) != 0;
            this.optionL.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96423), EmbeddedData2.ReadInt32(96427));
            this.optionL.TabIndex = EmbeddedData2.ReadInt32(96431);
            this.optionL.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCable);
            this.optionL.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCable);
            // 
            // optionK
            // 
            this.optionK.Codice = "";
            this.optionK.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96435));
            this.optionK.Label = ResourceDataReader.ReadPackedString(37308);
            this.optionK.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96439), EmbeddedData2.ReadInt32(96443));
            this.optionK.Name = ResourceDataReader.ReadPackedString(114279);
            this.optionK.ScegliEnabled = EmbeddedData2.ReadInt32(96447) != 0;
            this.optionK.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96451), EmbeddedData2.ReadInt32(96455));
            this.optionK.TabIndex = EmbeddedData2.ReadInt32(96459);
            this.optionK.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCableDetail);
            this.optionK.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCableDetail);
            // 
            // optionJ
            // 
            this.optionJ.Codice = "";
            this.optionJ.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96463));
            this.optionJ.Label = ResourceDataReader.ReadPackedString(37212);
            this.optionJ.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96467), EmbeddedData2.ReadInt32(96471));
            this.optionJ.Name = ResourceDataReader.ReadPackedString(114316);
            this.optionJ.ScegliEnabled = EmbeddedData2.ReadInt32(96475) != 0;
            this.optionJ.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96479), EmbeddedData2.ReadInt32(96483));
            this.optionJ.TabIndex = EmbeddedData2.ReadInt32(96487);
            this.optionJ.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCableAlternate);
            this.optionJ.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCableAlternate);
            // 
            // groupB
            // 
            this.groupB.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(96491);
            this.groupB.Controls.Add(this.optionI);
            this.groupB.Controls.Add(this.optionH);
            this.groupB.Controls.Add(this.optionG);
            this.groupB.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96495), EmbeddedData2.ReadInt32(96499));
            this.groupB.Name = ResourceDataReader.ReadPackedString(114363);
            this.groupB.PanelLineStyleController = null;
            this.groupB.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96503), EmbeddedData2.ReadInt32(96507));
            this.groupB.TabIndex = EmbeddedData2.ReadInt32(96511);
            this.groupB.Title = ResourceDataReader.ReadPackedString(114394);
            this.groupB.TitleStyleController = null;
            this.groupB.UseDefaultStyle = EmbeddedData2.ReadInt32(96515) != 0;
            // 
            // optionI
            // 
            this.optionI.Codice = "";
            this.optionI.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96519));
            this.optionI.Label = ResourceDataReader.ReadPackedString(37405);
            this.optionI.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96523), EmbeddedData2.ReadInt32(96527));
            this.optionI.Name = ResourceDataReader.ReadPackedString(114411);
            this.optionI.ScegliEnabled = EmbeddedData2.ReadInt32(96531) != 0;
            this.optionI.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96535), EmbeddedData2.ReadInt32(96539));
            this.optionI.TabIndex = EmbeddedData2.ReadInt32(96543);
            this.optionI.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCableSpare);
            this.optionI.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCableSpare);
            // 
            // optionH
            // 
            this.optionH.Codice = "";
            this.optionH.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96547));
            this.optionH.Label = ResourceDataReader.ReadPackedString(37308);
            this.optionH.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96551), EmbeddedData2.ReadInt32(96555));
            this.optionH.Name = ResourceDataReader.ReadPackedString(114466);
            this.optionH.ScegliEnabled = EmbeddedData2.ReadInt32(96559) != 0;
            this.optionH.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96563), EmbeddedData2.ReadInt32(96567));
            this.optionH.TabIndex = EmbeddedData2.ReadInt32(96571);
            this.optionH.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCableReserve);
            this.optionH.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCableReserve);
            // 
            // optionG
            // 
            this.optionG.Codice = "";
            this.optionG.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96575));
            this.optionG.Label = ResourceDataReader.ReadPackedString(37212);
            this.optionG.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96579), EmbeddedData2.ReadInt32(96583));
            this.optionG.Name = ResourceDataReader.ReadPackedString(114505);
            this.optionG.ScegliEnabled = EmbeddedData2.ReadInt32(96587) != 0;
            this.optionG.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96591), EmbeddedData2.ReadInt32(96595));
            this.optionG.TabIndex = EmbeddedData2.ReadInt32(96599);
            this.optionG.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowCableBackup);
            this.optionG.EditRequested += new System.EventHandler<System.EventArgs>(this.EditCableBackup);
            // 
            // groupC
            // 
            this.groupC.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(96603);
            this.groupC.Controls.Add(this.nameLabel);
            this.groupC.Controls.Add(this.nameEdit);
            this.groupC.Controls.Add(this.descriptionEdit);
            this.groupC.Controls.Add(this.descriptionLabel);
            this.groupC.Controls.Add(this.optionF);
            this.groupC.Controls.Add(this.optionE);
            this.groupC.Controls.Add(this.optionD);
            this.groupC.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96607), EmbeddedData2.ReadInt32(96611));
            this.groupC.Name = ResourceDataReader.ReadPackedString(114554);
            this.groupC.PanelLineStyleController = null;
            this.groupC.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96615), EmbeddedData2.ReadInt32(96619));
            this.groupC.TabIndex = EmbeddedData2.ReadInt32(96623);
            this.groupC.Title = ResourceDataReader.ReadPackedString(108920);
            this.groupC.TitleStyleController = null;
            this.groupC.UseDefaultStyle = EmbeddedData2.ReadInt32(96627) != 0;
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96631) != 0;
            this.nameLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96635);
            this.nameLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96639);
            this.nameLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96643), EmbeddedData2.ReadInt32(96647));
            this.nameLabel.Name = ResourceDataReader.ReadPackedString(121860);
            this.nameLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96651), EmbeddedData2.ReadInt32(96655));
            this.nameLabel.StyleController = this.LabelStyleController2;
            this.nameLabel.TabIndex = EmbeddedData2.ReadInt32(96659);
            this.nameLabel.Text = ResourceDataReader.ReadPackedString(114687);
            // 
            // nameEdit
            // 
            this.nameEdit.EditValue = "";
            this.nameEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96663), EmbeddedData2.ReadInt32(96667));
            this.nameEdit.Name = ResourceDataReader.ReadPackedString(121881);
            this.nameEdit.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96671) != 0;
            this.nameEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96675), EmbeddedData2.ReadInt32(96679));
            this.nameEdit.StyleController = this.FieldStyleController;
            this.nameEdit.TabIndex = EmbeddedData2.ReadInt32(96683);
            this.nameEdit.ToolTip = ResourceDataReader.ReadPackedString(17262);
            // 
            // descriptionEdit
            // 
            this.descriptionEdit.EditValue = "";
            this.descriptionEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96687), EmbeddedData2.ReadInt32(96691));
            this.descriptionEdit.Name = ResourceDataReader.ReadPackedString(121902);
            this.descriptionEdit.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(96695) != 0;
            this.descriptionEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96699), EmbeddedData2.ReadInt32(96703));
            this.descriptionEdit.StyleController = this.FieldStyleController;
            this.descriptionEdit.TabIndex = EmbeddedData2.ReadInt32(96707);
            this.descriptionEdit.ToolTip = ResourceDataReader.ReadPackedString(17262);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96711) != 0;
            this.descriptionLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96715);
            this.descriptionLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96719);
            this.descriptionLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96723), EmbeddedData2.ReadInt32(96727));
            this.descriptionLabel.Name = ResourceDataReader.ReadPackedString(121923);
            this.descriptionLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96731), EmbeddedData2.ReadInt32(96735));
            this.descriptionLabel.StyleController = this.LabelStyleController2;
            this.descriptionLabel.TabIndex = EmbeddedData2.ReadInt32(96739);
            this.descriptionLabel.Text = ResourceDataReader.ReadPackedString(114585);
            // 
            // optionF
            // 
            this.optionF.Codice = "";
            this.optionF.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96743));
            this.optionF.Label = ResourceDataReader.ReadPackedString(114787);
            this.optionF.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96747), EmbeddedData2.ReadInt32(96751));
            this.optionF.Name = ResourceDataReader.ReadPackedString(114804);
            this.optionF.ScegliEnabled = EmbeddedData2.ReadInt32(96755) != 0;
            this.optionF.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96759), EmbeddedData2.ReadInt32(96763));
            this.optionF.TabIndex = EmbeddedData2.ReadInt32(96767);
            this.optionF.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowSocket);
            this.optionF.EditRequested += new System.EventHandler<System.EventArgs>(this.EditSocketPrimary);
            // 
            // optionE
            // 
            this.optionE.Codice = "";
            this.optionE.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96771));
            this.optionE.Label = ResourceDataReader.ReadPackedString(114827);
            this.optionE.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96775), EmbeddedData2.ReadInt32(96779));
            this.optionE.Name = ResourceDataReader.ReadPackedString(114846);
            this.optionE.ScegliEnabled = EmbeddedData2.ReadInt32(96783) != 0;
            this.optionE.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96787), EmbeddedData2.ReadInt32(96791));
            this.optionE.TabIndex = EmbeddedData2.ReadInt32(96795);
            this.optionE.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowSocketDetail);
            this.optionE.EditRequested += new System.EventHandler<System.EventArgs>(this.EditSocketSecondary);
            // 
            // optionD
            // 
            this.optionD.Codice = "";
            this.optionD.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96799));
            this.optionD.Label = ResourceDataReader.ReadPackedString(114871);
            this.optionD.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96803), EmbeddedData2.ReadInt32(96807));
            this.optionD.Name = ResourceDataReader.ReadPackedString(114900);
            this.optionD.ScegliEnabled = EmbeddedData2.ReadInt32(96811) != 0;
            this.optionD.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96815), EmbeddedData2.ReadInt32(96819));
            this.optionD.TabIndex = EmbeddedData2.ReadInt32(96823);
            this.optionD.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowSocketAlternate);
            this.optionD.EditRequested += new System.EventHandler<System.EventArgs>(this.EditSocketTertiary);
            // 
            // groupD
            // 
            this.groupD.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(96827);
            this.groupD.Controls.Add(this.optionR);
            this.groupD.Controls.Add(this.optionS);
            this.groupD.Controls.Add(this.optionP);
            this.groupD.Controls.Add(this.optionQ);
            this.groupD.Controls.Add(this.minLabel);
            this.groupD.Controls.Add(this.maxValueSpin);
            this.groupD.Controls.Add(this.minValueSpin);
            this.groupD.Controls.Add(this.codeEdit);
            this.groupD.Controls.Add(this.maxLabel);
            this.groupD.Controls.Add(this.slotLabel);
            this.groupD.Controls.Add(this.slotSpin);
            this.groupD.Controls.Add(this.channelLabel);
            this.groupD.Controls.Add(this.channelSpin);
            this.groupD.Controls.Add(this.optionC);
            this.groupD.Controls.Add(this.optionA);
            this.groupD.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96831), EmbeddedData2.ReadInt32(96835));
            this.groupD.Name = ResourceDataReader.ReadPackedString(114929);
            this.groupD.PanelLineStyleController = null;
            this.groupD.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96839), EmbeddedData2.ReadInt32(96843));
            this.groupD.TabIndex = EmbeddedData2.ReadInt32(96847);
            this.groupD.Title = ResourceDataReader.ReadPackedString(114960);
            this.groupD.TitleStyleController = null;
            this.groupD.UseDefaultStyle = EmbeddedData2.ReadInt32(96851) != 0;
            // 
            // optionR
            // 
            this.optionR.Codice = "";
            this.optionR.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96855));
            this.optionR.Label = ResourceDataReader.ReadPackedString(121944);
            this.optionR.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96859), EmbeddedData2.ReadInt32(96863));
            this.optionR.Name = ResourceDataReader.ReadPackedString(116285);
            this.optionR.ScegliEnabled = EmbeddedData2.ReadInt32(96867) != 0;
            this.optionR.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96871), EmbeddedData2.ReadInt32(96875));
            this.optionR.TabIndex = EmbeddedData2.ReadInt32(96879);
            this.optionR.ShowRequested += new System.EventHandler<System.EventArgs>(this.DeleteAccessory);
            this.optionR.EditRequested += new System.EventHandler<System.EventArgs>(this.SelectSecondaryAccessory);
            // 
            // optionS
            // 
            this.optionS.Codice = "";
            this.optionS.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96883));
            this.optionS.Label = ResourceDataReader.ReadPackedString(116431);
            this.optionS.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96887), EmbeddedData2.ReadInt32(96891));
            this.optionS.Name = ResourceDataReader.ReadPackedString(116476);
            this.optionS.ScegliEnabled = EmbeddedData2.ReadInt32(96895) != 0;
            this.optionS.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96899), EmbeddedData2.ReadInt32(96903));
            this.optionS.TabIndex = EmbeddedData2.ReadInt32(96907);
            this.optionS.ShowRequested += new System.EventHandler<System.EventArgs>(this.RemoveAccessory);
            this.optionS.EditRequested += new System.EventHandler<System.EventArgs>(this.SelectAccessory);
            // 
            // optionP
            // 
            this.optionP.Codice = "";
            this.optionP.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96911));
            this.optionP.Label = ResourceDataReader.ReadPackedString(116521);
            this.optionP.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96915), EmbeddedData2.ReadInt32(96919));
            this.optionP.Name = ResourceDataReader.ReadPackedString(116556);
            this.optionP.ScegliEnabled = EmbeddedData2.ReadInt32(96923) != 0;
            this.optionP.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96927), EmbeddedData2.ReadInt32(96931));
            this.optionP.TabIndex = EmbeddedData2.ReadInt32(96935);
            this.optionP.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowDishDetail);
            this.optionP.EditRequested += new System.EventHandler<System.EventArgs>(this.EditDishDetail);
            // 
            // optionQ
            // 
            this.optionQ.Codice = "";
            this.optionQ.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(96939));
            this.optionQ.Label = ResourceDataReader.ReadPackedString(116597);
            this.optionQ.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96943), EmbeddedData2.ReadInt32(96947));
            this.optionQ.Name = ResourceDataReader.ReadPackedString(116622);
            this.optionQ.ScegliEnabled = EmbeddedData2.ReadInt32(96951) != 0;
            this.optionQ.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96955), EmbeddedData2.ReadInt32(96959));
            this.optionQ.TabIndex = EmbeddedData2.ReadInt32(96963);
            this.optionQ.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowLnbDetail);
            this.optionQ.EditRequested += new System.EventHandler<System.EventArgs>(this.EditLnbDetail);
            // 
            // minLabel
            // 
            this.minLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(96967) != 0;
            this.minLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(96971);
            this.minLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(96975);
            this.minLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(96979), EmbeddedData2.ReadInt32(96983));
            this.minLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.minLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(96987), EmbeddedData2.ReadInt32(96991));
            this.minLabel.StyleController = this.LabelStyleController2;
            this.minLabel.TabIndex = EmbeddedData2.ReadInt32(96995);
            this.minLabel.Text = ResourceDataReader.ReadPackedString(67788);
            // 
            // maxValueSpin
            // 
            this.maxValueSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(96999)]);
            this.maxValueSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97003), EmbeddedData2.ReadInt32(97007));
            this.maxValueSpin.Name = ResourceDataReader.ReadPackedString(116653);
            this.maxValueSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97011) != 0;
            this.maxValueSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97015);
            DevExpress.XtraEditors.Controls.EditorButton[] maxValueButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(97019)];
            maxValueButtons[EmbeddedData2.ReadInt32(97023)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.maxValueSpin.Properties.Buttons.AddRange(maxValueButtons);
            this.maxValueSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.maxValueSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(97027) != 0;
            int[] maxValueMax = new int[EmbeddedData2.ReadInt32(97031)];
            maxValueMax[EmbeddedData2.ReadInt32(97035)] = EmbeddedData2.ReadInt32(97039);
            this.maxValueSpin.Properties.MaxValue = new decimal(maxValueMax);
            this.maxValueSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97043), EmbeddedData2.ReadInt32(97047));
            this.maxValueSpin.StyleController = this.FieldStyleController;
            this.maxValueSpin.TabIndex = EmbeddedData2.ReadInt32(97051);
            this.maxValueSpin.ToolTip = ResourceDataReader.ReadPackedString(116694);
            // 
            // minValueSpin
            // 
            this.minValueSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(97055)]);
            this.minValueSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97059), EmbeddedData2.ReadInt32(97063));
            this.minValueSpin.Name = ResourceDataReader.ReadPackedString(116757);
            this.minValueSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97067) != 0;
            this.minValueSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97071);
            DevExpress.XtraEditors.Controls.EditorButton[] minValueButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(97075)];
            minValueButtons[EmbeddedData2.ReadInt32(97079)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.minValueSpin.Properties.Buttons.AddRange(minValueButtons);
            this.minValueSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.minValueSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(97083) != 0;
            int[] minValueMax = new int[EmbeddedData2.ReadInt32(97087)];
            minValueMax[EmbeddedData2.ReadInt32(97091)] = EmbeddedData2.ReadInt32(97095);
            this.minValueSpin.Properties.MaxValue = new decimal(minValueMax);
            this.minValueSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97099), EmbeddedData2.ReadInt32(97103));
            this.minValueSpin.StyleController = this.FieldStyleController;
            this.minValueSpin.TabIndex = EmbeddedData2.ReadInt32(97107);
            this.minValueSpin.ToolTip = ResourceDataReader.ReadPackedString(116796);
            // 
            // codeEdit
            // 
            this.codeEdit.EditValue = "";
            this.codeEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97111), EmbeddedData2.ReadInt32(97115));
            this.codeEdit.Name = ResourceDataReader.ReadPackedString(122015);
            this.codeEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(97119);
            this.codeEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97123), EmbeddedData2.ReadInt32(97127));
            this.codeEdit.StyleController = this.FieldStyleController;
            this.codeEdit.TabIndex = EmbeddedData2.ReadInt32(97131);
            this.codeEdit.ToolTip = ResourceDataReader.ReadPackedString(122056);
            // 
            // maxLabel
            // 
            this.maxLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97135) != 0;
            this.maxLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97139);
            this.maxLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(97143);
            this.maxLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97147), EmbeddedData2.ReadInt32(97151));
            this.maxLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.maxLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97155), EmbeddedData2.ReadInt32(97159));
            this.maxLabel.StyleController = this.LabelStyleController2;
            this.maxLabel.TabIndex = EmbeddedData2.ReadInt32(97163);
            this.maxLabel.Text = ResourceDataReader.ReadPackedString(116022);
            // 
            // slotLabel
            // 
            this.slotLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97167) != 0;
            this.slotLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97171);
            this.slotLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(97175);
            this.slotLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97179), EmbeddedData2.ReadInt32(97183));
            this.slotLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.slotLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97187), EmbeddedData2.ReadInt32(97191));
            this.slotLabel.StyleController = this.LabelStyleController2;
            this.slotLabel.TabIndex = EmbeddedData2.ReadInt32(97195);
            this.slotLabel.Text = ResourceDataReader.ReadPackedString(116368);
            // 
            // slotSpin
            // 
            int[] slotValue = new int[EmbeddedData2.ReadInt32(97199)];
            slotValue[EmbeddedData2.ReadInt32(97203)] = EmbeddedData2.ReadInt32(97207);
            this.slotSpin.EditValue = new decimal(slotValue);
            this.slotSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97211), EmbeddedData2.ReadInt32(97215));
            this.slotSpin.Name = ResourceDataReader.ReadPackedString(116086);
            this.slotSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97219) != 0;
            this.slotSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97223);
            DevExpress.XtraEditors.Controls.EditorButton[] slotButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(97227)];
            slotButtons[EmbeddedData2.ReadInt32(97231)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.slotSpin.Properties.Buttons.AddRange(slotButtons);
            this.slotSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.slotSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(97235) != 0;
            int[] slotMax = new int[EmbeddedData2.ReadInt32(97239)];
            slotMax[EmbeddedData2.ReadInt32(97243)] = EmbeddedData2.ReadInt32(97247);
            this.slotSpin.Properties.MaxValue = new decimal(slotMax);
            int[] slotMin = new int[EmbeddedData2.ReadInt32(97251)];
            slotMin[EmbeddedData2.ReadInt32(97255)] = EmbeddedData2.ReadInt32(97259);
            this.slotSpin.Properties.MinValue = new decimal(slotMin);
            this.slotSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97263), EmbeddedData2.ReadInt32(97267));
            this.slotSpin.StyleController = this.FieldStyleController;
            this.slotSpin.TabIndex = EmbeddedData2.ReadInt32(97271);
            this.slotSpin.ToolTip = ResourceDataReader.ReadPackedString(116129);
            // 
            // channelLabel
            // 
            this.channelLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97275) != 0;
            this.channelLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97279);
            this.channelLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(97283);
            this.channelLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97287), EmbeddedData2.ReadInt32(97291));
            this.channelLabel.Name = ResourceDataReader.ReadPackedString(12153);
            this.channelLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97295), EmbeddedData2.ReadInt32(97299));
            this.channelLabel.StyleController = this.LabelStyleController2;
            this.channelLabel.TabIndex = EmbeddedData2.ReadInt32(97303);
            this.channelLabel.Text = ResourceDataReader.ReadPackedString(115953);
            // 
            // channelSpin
            // 
            int[] channelValue = new int[EmbeddedData2.ReadInt32(97307)];
            channelValue[EmbeddedData2.ReadInt32(97311)] = EmbeddedData2.ReadInt32(97315);
            this.channelSpin.EditValue = new decimal(channelValue);
            this.channelSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97319), EmbeddedData2.ReadInt32(97323));
            this.channelSpin.Name = ResourceDataReader.ReadPackedString(115774);
            this.channelSpin.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97327) != 0;
            this.channelSpin.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97331);
            DevExpress.XtraEditors.Controls.EditorButton[] channelButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(97335)];
            channelButtons[EmbeddedData2.ReadInt32(97339)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.channelSpin.Properties.Buttons.AddRange(channelButtons);
            this.channelSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.channelSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(97343) != 0;
            int[] channelMax = new int[EmbeddedData2.ReadInt32(97347)];
            channelMax[EmbeddedData2.ReadInt32(97351)] = EmbeddedData2.ReadInt32(97355);
            this.channelSpin.Properties.MaxValue = new decimal(channelMax);
            int[] channelMin = new int[EmbeddedData2.ReadInt32(97359)];
            channelMin[EmbeddedData2.ReadInt32(97363)] = EmbeddedData2.ReadInt32(97367);
            this.channelSpin.Properties.MinValue = new decimal(channelMin);
            this.channelSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97371), EmbeddedData2.ReadInt32(97375));
            this.channelSpin.StyleController = this.FieldStyleController;
            this.channelSpin.TabIndex = EmbeddedData2.ReadInt32(97379);
            this.channelSpin.ToolTip = ResourceDataReader.ReadPackedString(115817);
            // 
            // optionC
            // 
            this.optionC.Codice = "";
            this.optionC.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97383));
            this.optionC.Label = ResourceDataReader.ReadPackedString(3595);
            this.optionC.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97387), EmbeddedData2.ReadInt32(97391));
            this.optionC.Name = ResourceDataReader.ReadPackedString(49388);
            this.optionC.ScegliEnabled = EmbeddedData2.ReadInt32(97395) != 0;
            this.optionC.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97399), EmbeddedData2.ReadInt32(97403));
            this.optionC.TabIndex = EmbeddedData2.ReadInt32(97407);
            this.optionC.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowDish);
            this.optionC.EditRequested += new System.EventHandler<System.EventArgs>(this.EditDish);
            // 
            // optionA
            // 
            this.optionA.Codice = "";
            this.optionA.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97411));
            this.optionA.Label = ResourceDataReader.ReadPackedString(3387);
            this.optionA.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97415), EmbeddedData2.ReadInt32(97419));
            this.optionA.Name = ResourceDataReader.ReadPackedString(43927);
            this.optionA.ScegliEnabled = EmbeddedData2.ReadInt32(97423) != 0;
            this.optionA.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97427), EmbeddedData2.ReadInt32(97431));
            this.optionA.TabIndex = EmbeddedData2.ReadInt32(97435);
            this.optionA.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowLnb);
            this.optionA.EditRequested += new System.EventHandler<System.EventArgs>(this.EditLnb);
            // 
            // groupE
            // 
            this.groupE.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(97439);
            this.groupE.Controls.Add(this.optionM);
            this.groupE.Controls.Add(this.optionN);
            this.groupE.Controls.Add(this.optionO);
            this.groupE.Controls.Add(this.optionB);
            this.groupE.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97443), EmbeddedData2.ReadInt32(97447));
            this.groupE.Name = ResourceDataReader.ReadPackedString(116934);
            this.groupE.PanelLineStyleController = null;
            this.groupE.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97451), EmbeddedData2.ReadInt32(97455));
            this.groupE.TabIndex = EmbeddedData2.ReadInt32(97459);
            this.groupE.Title = ResourceDataReader.ReadPackedString(62492);
            this.groupE.TitleStyleController = null;
            this.groupE.UseDefaultStyle = EmbeddedData2.ReadInt32(97463) != 0;
            // 
            // optionM
            // 
            this.optionM.Codice = "";
            this.optionM.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97467));
            this.optionM.Label = ResourceDataReader.ReadPackedString(122093);
            this.optionM.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97471), EmbeddedData2.ReadInt32(97475));
            this.optionM.Name = ResourceDataReader.ReadPackedString(122146);
            this.optionM.ScegliEnabled = EmbeddedData2.ReadInt32(97479) != 0;
            this.optionM.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97483), EmbeddedData2.ReadInt32(97487));
            this.optionM.TabIndex = EmbeddedData2.ReadInt32(97491);
            this.optionM.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowOpticalReceiverDetail);
            this.optionM.EditRequested += new System.EventHandler<System.EventArgs>(this.EditOpticalReceiverDetail);
            // 
            // optionN
            // 
            this.optionN.Codice = "";
            this.optionN.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97495));
            this.optionN.Label = ResourceDataReader.ReadPackedString(122197);
            this.optionN.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97499), EmbeddedData2.ReadInt32(97503));
            this.optionN.Name = ResourceDataReader.ReadPackedString(122256);
            this.optionN.ScegliEnabled = EmbeddedData2.ReadInt32(97507) != 0;
            this.optionN.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97511), EmbeddedData2.ReadInt32(97515));
            this.optionN.TabIndex = EmbeddedData2.ReadInt32(97519);
            this.optionN.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowOpticalTransmitterDetail);
            this.optionN.EditRequested += new System.EventHandler<System.EventArgs>(this.EditOpticalTransmitterDetail);
            // 
            // optionO
            // 
            this.optionO.Codice = "";
            this.optionO.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97523));
            this.optionO.Label = ResourceDataReader.ReadPackedString(51372);
            this.optionO.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97527), EmbeddedData2.ReadInt32(97531));
            this.optionO.Name = ResourceDataReader.ReadPackedString(51327);
            this.optionO.ScegliEnabled = EmbeddedData2.ReadInt32(97535) != 0;
            this.optionO.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97539), EmbeddedData2.ReadInt32(97543));
            this.optionO.TabIndex = EmbeddedData2.ReadInt32(97547);
            this.optionO.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowOpticalReceiver);
            this.optionO.EditRequested += new System.EventHandler<System.EventArgs>(this.EditOpticalReceiver);
            // 
            // optionB
            // 
            this.optionB.Codice = "";
            this.optionB.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(97551));
            this.optionB.Label = ResourceDataReader.ReadPackedString(118499);
            this.optionB.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97555), EmbeddedData2.ReadInt32(97559));
            this.optionB.Name = ResourceDataReader.ReadPackedString(118546);
            this.optionB.ScegliEnabled = EmbeddedData2.ReadInt32(97563) != 0;
            this.optionB.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97567), EmbeddedData2.ReadInt32(97571));
            this.optionB.TabIndex = EmbeddedData2.ReadInt32(97575);
            this.optionB.ShowRequested += new System.EventHandler<System.EventArgs>(this.ShowOpticalTransmitter);
            this.optionB.EditRequested += new System.EventHandler<System.EventArgs>(this.EditOpticalTransmitter);
            // 
            // groupF
            // 
            this.groupF.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(97579);
            this.groupF.Controls.Add(this.noteEdit);
            this.groupF.Controls.Add(this.noteLabel);
            this.groupF.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97583), EmbeddedData2.ReadInt32(97587));
            this.groupF.Name = ResourceDataReader.ReadPackedString(119144);
            this.groupF.PanelLineStyleController = null;
            this.groupF.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97591), EmbeddedData2.ReadInt32(97595));
            this.groupF.TabIndex = EmbeddedData2.ReadInt32(97599);
            this.groupF.Title = ResourceDataReader.ReadPackedString(122313);
            this.groupF.TitleStyleController = null;
            this.groupF.UseDefaultStyle = EmbeddedData2.ReadInt32(97603) != 0;
            // 
            // noteEdit
            // 
            this.noteEdit.EditValue = "";
            this.noteEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97607), EmbeddedData2.ReadInt32(97611));
            this.noteEdit.Name = ResourceDataReader.ReadPackedString(122336);
            this.noteEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(97615);
            this.noteEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97619), EmbeddedData2.ReadInt32(97623));
            this.noteEdit.StyleController = this.FieldStyleController;
            this.noteEdit.TabIndex = EmbeddedData2.ReadInt32(97627);
            this.noteEdit.ToolTip = ResourceDataReader.ReadPackedString(122365);
            // 
            // noteLabel
            // 
            this.noteLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(97631) != 0;
            this.noteLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(97635);
            this.noteLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(97639);
            this.noteLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(97643), EmbeddedData2.ReadInt32(97647));
            this.noteLabel.Name = ResourceDataReader.ReadPackedString(15426);
            this.noteLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(97651), EmbeddedData2.ReadInt32(97655));
            this.noteLabel.StyleController = this.LabelStyleController2;
            this.noteLabel.TabIndex = EmbeddedData2.ReadInt32(97659);
            this.noteLabel.Text = ResourceDataReader.ReadPackedString(122501);
            // 
            // AccessoryForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(97663) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(97667) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(97671);
            this.ClientSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(97675), EmbeddedData2.ReadInt32(97679));
            this.Controls.Add(this.groupF);
            this.Controls.Add(this.groupE);
            this.Controls.Add(this.groupD);
            this.Controls.Add(this.groupC);
            this.Controls.Add(this.groupB);
            this.Controls.Add(this.groupA);
            this.Controls.Add(this.sectionGroup);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.controller);
            this.Name = ResourceDataReader.ReadPackedString(89016);
            this.Text = ResourceDataReader.ReadPackedString(113062);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(EmbeddedData2.ReadInt32(97683) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.sectionGroup)).EndInit();
            this.sectionGroup.ResumeLayout(EmbeddedData2.ReadInt32(97687) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.countSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupA)).EndInit();
            this.groupA.ResumeLayout(EmbeddedData2.ReadInt32(97691) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupB)).EndInit();
            this.groupB.ResumeLayout(EmbeddedData2.ReadInt32(97695) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupC)).EndInit();
            this.groupC.ResumeLayout(EmbeddedData2.ReadInt32(97699) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupD)).EndInit();
            this.groupD.ResumeLayout(EmbeddedData2.ReadInt32(97703) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.maxValueSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slotSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupE)).EndInit();
            this.groupE.ResumeLayout(EmbeddedData2.ReadInt32(97707) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupF)).EndInit();
            this.groupF.ResumeLayout(EmbeddedData2.ReadInt32(97711) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(97715) != 0);
        }
    }
}
