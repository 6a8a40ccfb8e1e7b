/*
 * Lets the user edit an LNB settings object through its own editors plus an embedded
 * DimensionsPanel, working on a clone rather than on the caller's object. BindModel must run
 * first: it stores the caller's settings, clones them, passes the clone to the dimensions panel
 * and sets Initialized from the read-only flag. OnBeforeInitialize then loads the clone into the
 * editors, and OnAfterInitialize copies the clone's values into the caller's object. After that,
 * each editor change writes one field of the clone and raises OnStateChanged.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace Installation {
    public class LnbSettingsPanel2 : StyledUserControl,
                                     IEditableView {
        /// <summary>
        /// Caller-owned settings, null until BindModel runs, so calling OnAfterInitialize before
        /// BindModel throws a NullReferenceException.
        /// </summary>
        private LnbSettings originalSettings;

        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel dimensionsPanel;
        private TitledPanel parametersPanel;
        private SpinEdit gainSpinEdit;
        private LabelControl gainLabel;
        private ComboBoxEdit outputsComboBox;
        private LabelControl outputsLabel;
        private SpinEdit consumptionSpinEdit;
        private LabelControl consumptionLabel;
        private SpinEdit noiseFigureSpinEdit;
        private LabelControl noiseFigureLabel;
        private LabelControl lnbTypeLabel;
        private ComboBoxEdit lnbTypeComboBox;
        /// <summary>
        /// Working copy that the change handlers write to; BindModel replaces this initial instance
        /// with a clone of the caller's settings.
        /// </summary>
        private LnbSettings editedSettings = new LnbSettings();

        public LnbSettingsPanel2() {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlLNB;
        }

        public string GetTitle() {
            return headerControl.Titolo;
        }

        public override void OnBeforeInitialize() {
            dimensionsPanel.OnBeforeInitialize();
            // Handlers are detached while the editors are filled, so these programmatic
            // assignments neither write back into editedSettings nor raise state changes; they are
            // reattached once every editor holds its value.
            outputsComboBox.SelectedIndexChanged -= new EventHandler(OutputsComboBox_SelectedIndexChanged);
            gainSpinEdit.EditValueChanged -= new EventHandler(GainSpinEdit_EditValueChanged);
            consumptionSpinEdit.EditValueChanged -= new EventHandler(ConsumptionSpinEdit_EditValueChanged);
            noiseFigureSpinEdit.EditValueChanged -= new EventHandler(NoiseFigureSpinEdit_EditValueChanged);
            lnbTypeComboBox.SelectedIndexChanged -= new EventHandler(LnbTypeComboBox_SelectedIndexChanged);
            outputsComboBox.EditValue = editedSettings.NumeroUscite;
            gainSpinEdit.EditValue = editedSettings.Guadagno;
            consumptionSpinEdit.EditValue = editedSettings.Consumo;
            noiseFigureSpinEdit.EditValue = editedSettings.CifraDiRumore;
            // The selected index is the numeric value of TipoLNB, and the handler casts it back,
            // so the enum order must match the order of the six combo items.
            lnbTypeComboBox.SelectedIndex = (int)editedSettings.TipoLNB;
            outputsComboBox.SelectedIndexChanged += new EventHandler(OutputsComboBox_SelectedIndexChanged);
            gainSpinEdit.EditValueChanged += new EventHandler(GainSpinEdit_EditValueChanged);
            consumptionSpinEdit.EditValueChanged += new EventHandler(ConsumptionSpinEdit_EditValueChanged);
            noiseFigureSpinEdit.EditValueChanged += new EventHandler(NoiseFigureSpinEdit_EditValueChanged);
            lnbTypeComboBox.SelectedIndexChanged += new EventHandler(LnbTypeComboBox_SelectedIndexChanged);
            // Runs after the editors are filled and reads Initialized, which BindModel set from
            // its readOnly argument.
            UpdateReadOnly();
        }

        public override void OnAfterInitialize() {
            dimensionsPanel.OnAfterInitialize();
            // Copies the working values into the caller's object, so both objects match once
            // initialization ends.
            originalSettings.CopyFrom(editedSettings);
        }

        public override bool IsStyleEnabled() {
            return dimensionsPanel.IsStyleEnabled();
        }

        public void BindModel(QuoteDocument document,
                              LnbSettings lnbSettings, bool readOnly) {
            originalSettings = lnbSettings;
            editedSettings =
                originalSettings.Clone() as LnbSettings;
            dimensionsPanel.BindModel(document, editedSettings, readOnly);
            // Initialized carries the read-only flag, which UpdateReadOnly later applies to each
            // of the five editors.
            Initialized = readOnly;
        }

        private void UpdateReadOnly() {
            outputsComboBox.Properties.ReadOnly = Initialized;
            gainSpinEdit.Properties.ReadOnly = Initialized;
            consumptionSpinEdit.Properties.ReadOnly = Initialized;
            noiseFigureSpinEdit.Properties.ReadOnly = Initialized;
            lnbTypeComboBox.Properties.ReadOnly = Initialized;
        }

        private void DimensionsPanel_Changed(object sender, ChangedEventArgs e) {
            // Forwards a change in the embedded dimensions panel as a state change of this whole
            // panel.
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177295) != 0));
        }

        private void GainSpinEdit_EditValueChanged(object sender, EventArgs e) {
            // SpinEdit.Value is a decimal, so it is converted to double before it is stored.
            editedSettings.Guadagno = (double)gainSpinEdit.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177299) != 0));
        }

        private void OutputsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Parses the item text, so every outputs combo item must be an integer string, or
            // int.Parse throws a FormatException.
            editedSettings.NumeroUscite = int.Parse(outputsComboBox.Text);
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177303) != 0));
        }

        private void ConsumptionSpinEdit_EditValueChanged(object sender, EventArgs e) {
            editedSettings.Consumo = (double)consumptionSpinEdit.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177307) != 0));
        }

        private void NoiseFigureSpinEdit_EditValueChanged(object sender, EventArgs e) {
            editedSettings.CifraDiRumore = (double)noiseFigureSpinEdit.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177311) != 0));
        }

        private void LnbTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Reverse of the cast in OnBeforeInitialize: index 2 becomes the CableType whose value
            // is 2.
            editedSettings.TipoLNB = (CableType)lnbTypeComboBox.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(177315) != 0));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            parametersPanel = new TitledPanel(components);
            lnbTypeLabel = new LabelControl();
            lnbTypeComboBox = new ComboBoxEdit();
            noiseFigureSpinEdit = new SpinEdit();
            noiseFigureLabel = new LabelControl();
            consumptionSpinEdit = new SpinEdit();
            consumptionLabel = new LabelControl();
            outputsComboBox = new ComboBoxEdit();
            outputsLabel = new LabelControl();
            gainSpinEdit = new SpinEdit();
            gainLabel = new LabelControl();
            dimensionsPanel = new DimensionsPanel();
            headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(parametersPanel)).BeginInit();
            parametersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lnbTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(noiseFigureSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(consumptionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(outputsComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gainSpinEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // StateStyle
            // 
            StateStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(177319), EmbeddedData2.ReadInt32(177323), EmbeddedData2.ReadInt32(177327));
            StateStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(177331), EmbeddedData2.ReadInt32(177335), EmbeddedData2.ReadInt32(177339));
            StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(177343) != 0;
            StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(177347) != 0;
            StateStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(177351), EmbeddedData2.ReadInt32(177355), EmbeddedData2.ReadInt32(177359));
            StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(177363) != 0;
            // 
            // RedStyle
            // 
            RedStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(177367), EmbeddedData2.ReadInt32(177371), EmbeddedData2.ReadInt32(177375));
            RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(177379) != 0;
            // 
            // BlackStyle
            // 
            BlackStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(177383), EmbeddedData2.ReadInt32(177387), EmbeddedData2.ReadInt32(177391));
            BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(177395) != 0;
            // 
            // parametersPanel
            // 
            parametersPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            parametersPanel.Controls.Add(lnbTypeLabel);
            parametersPanel.Controls.Add(lnbTypeComboBox);
            parametersPanel.Controls.Add(noiseFigureSpinEdit);
            parametersPanel.Controls.Add(noiseFigureLabel);
            parametersPanel.Controls.Add(consumptionSpinEdit);
            parametersPanel.Controls.Add(consumptionLabel);
            parametersPanel.Controls.Add(outputsComboBox);
            parametersPanel.Controls.Add(outputsLabel);
            parametersPanel.Controls.Add(gainSpinEdit);
            parametersPanel.Controls.Add(gainLabel);
            parametersPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177403), EmbeddedData2.ReadInt32(177407));
            parametersPanel.Name = ResourceDataReader.ReadPackedString(21040);
            parametersPanel.PanelLineStyleController = null;
            parametersPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177411), EmbeddedData2.ReadInt32(177415));
            parametersPanel.TabIndex = EmbeddedData2.ReadInt32(177419);
            parametersPanel.Title = ResourceDataReader.ReadPackedString(164937);
            parametersPanel.TitleStyleController = null;
            parametersPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(177423) != 0;
            // 
            // lnbTypeLabel
            // 
            lnbTypeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177427) != 0;
            lnbTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lnbTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lnbTypeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177439), EmbeddedData2.ReadInt32(177443));
            lnbTypeLabel.Name = ResourceDataReader.ReadPackedString(166568);
            lnbTypeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177447), EmbeddedData2.ReadInt32(177451));
            lnbTypeLabel.StyleController = RedStyle;
            lnbTypeLabel.TabIndex = EmbeddedData2.ReadInt32(177455);
            lnbTypeLabel.Text = ResourceDataReader.ReadPackedString(41900);
            // 
            // lnbTypeComboBox
            // 
            lnbTypeComboBox.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177459), EmbeddedData2.ReadInt32(177463));
            lnbTypeComboBox.Name = ResourceDataReader.ReadPackedString(148982);
            lnbTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lnbTypeComboBox.Properties.Items.AddRange(new object[]
                                                      { ResourceDataReader.ReadPackedString(153033),
                                                        ResourceDataReader.ReadPackedString(149121),
                                                        ResourceDataReader.ReadPackedString(155728),
                                                        ResourceDataReader.ReadPackedString(155741),
                                                        ResourceDataReader.ReadPackedString(155750),
                                                        ResourceDataReader.ReadPackedString(155759) });
            lnbTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lnbTypeComboBox.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177511), EmbeddedData2.ReadInt32(177515));
            lnbTypeComboBox.StyleController = StateStyle;
            lnbTypeComboBox.TabIndex = EmbeddedData2.ReadInt32(177519);
            // 
            // noiseFigureSpinEdit
            // 
            noiseFigureSpinEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(177523)]);
            noiseFigureSpinEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177527), EmbeddedData2.ReadInt32(177531));
            noiseFigureSpinEdit.Name = ResourceDataReader.ReadPackedString(181760);
            noiseFigureSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            noiseFigureSpinEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            noiseFigureSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(177543) != 0;
            noiseFigureSpinEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177547), EmbeddedData2.ReadInt32(177551));
            noiseFigureSpinEdit.StyleController = StateStyle;
            noiseFigureSpinEdit.TabIndex = EmbeddedData2.ReadInt32(177555);
            noiseFigureSpinEdit.ToolTip = ResourceDataReader.ReadPackedString(155822);
            noiseFigureSpinEdit.EditValueChanged += new System.EventHandler(NoiseFigureSpinEdit_EditValueChanged);
            // 
            // noiseFigureLabel
            // 
            noiseFigureLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177559) != 0;
            noiseFigureLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            noiseFigureLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            noiseFigureLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177571), EmbeddedData2.ReadInt32(177575));
            noiseFigureLabel.Name = ResourceDataReader.ReadPackedString(168815);
            noiseFigureLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177579), EmbeddedData2.ReadInt32(177583));
            noiseFigureLabel.StyleController = RedStyle;
            noiseFigureLabel.TabIndex = EmbeddedData2.ReadInt32(177587);
            noiseFigureLabel.Text = ResourceDataReader.ReadPackedString(155822);
            // 
            // consumptionSpinEdit
            // 
            consumptionSpinEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(177591)]);
            consumptionSpinEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177595), EmbeddedData2.ReadInt32(177599));
            consumptionSpinEdit.Name = ResourceDataReader.ReadPackedString(165332);
            consumptionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            consumptionSpinEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            consumptionSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(177611) != 0;
            int[] maxConsumptionBits = new int[EmbeddedData2.ReadInt32(177615)];
            maxConsumptionBits[EmbeddedData2.ReadInt32(177619)] = EmbeddedData2.ReadInt32(177623);
            consumptionSpinEdit.Properties.MaxValue = new decimal(maxConsumptionBits);
            consumptionSpinEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177627), EmbeddedData2.ReadInt32(177631));
            consumptionSpinEdit.StyleController = StateStyle;
            consumptionSpinEdit.TabIndex = EmbeddedData2.ReadInt32(177635);
            consumptionSpinEdit.ToolTip = ResourceDataReader.ReadPackedString(42266);
            consumptionSpinEdit.EditValueChanged += new System.EventHandler(ConsumptionSpinEdit_EditValueChanged);
            // 
            // consumptionLabel
            // 
            consumptionLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177639) != 0;
            consumptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            consumptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            consumptionLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177651), EmbeddedData2.ReadInt32(177655));
            consumptionLabel.Name = ResourceDataReader.ReadPackedString(165351);
            consumptionLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177659), EmbeddedData2.ReadInt32(177663));
            consumptionLabel.StyleController = RedStyle;
            consumptionLabel.TabIndex = EmbeddedData2.ReadInt32(177667);
            consumptionLabel.Text = ResourceDataReader.ReadPackedString(42266);
            // 
            // outputsComboBox
            // 
            outputsComboBox.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177671), EmbeddedData2.ReadInt32(177675));
            outputsComboBox.Name = ResourceDataReader.ReadPackedString(173195);
            outputsComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            outputsComboBox.Properties.Items.AddRange(new object[]
                                                      { ResourceDataReader.ReadPackedString(149462),
                                                        ResourceDataReader.ReadPackedString(149465) });
            outputsComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            outputsComboBox.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177707), EmbeddedData2.ReadInt32(177711));
            outputsComboBox.StyleController = StateStyle;
            outputsComboBox.TabIndex = EmbeddedData2.ReadInt32(177715);
            outputsComboBox.ToolTip = ResourceDataReader.ReadPackedString(155205);
            outputsComboBox.Visible = EmbeddedData2.ReadInt32(177719) != 0;
            outputsComboBox.SelectedIndexChanged += new System.EventHandler(OutputsComboBox_SelectedIndexChanged);
            // 
            // outputsLabel
            // 
            outputsLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177723) != 0;
            outputsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            outputsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            outputsLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177735), EmbeddedData2.ReadInt32(177739));
            outputsLabel.Name = ResourceDataReader.ReadPackedString(12153);
            outputsLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177743), EmbeddedData2.ReadInt32(177747));
            outputsLabel.StyleController = RedStyle;
            outputsLabel.TabIndex = EmbeddedData2.ReadInt32(177751);
            outputsLabel.Text = ResourceDataReader.ReadPackedString(155205);
            outputsLabel.Visible = EmbeddedData2.ReadInt32(177755) != 0;
            // 
            // gainSpinEdit
            // 
            gainSpinEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(177759)]);
            gainSpinEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177763), EmbeddedData2.ReadInt32(177767));
            gainSpinEdit.Name = ResourceDataReader.ReadPackedString(173017);
            gainSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            gainSpinEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            gainSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(177779) != 0;
            gainSpinEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177783), EmbeddedData2.ReadInt32(177787));
            gainSpinEdit.StyleController = StateStyle;
            gainSpinEdit.TabIndex = EmbeddedData2.ReadInt32(177791);
            gainSpinEdit.ToolTip = ResourceDataReader.ReadPackedString(62048);
            gainSpinEdit.EditValueChanged += new System.EventHandler(GainSpinEdit_EditValueChanged);
            // 
            // gainLabel
            // 
            gainLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177795) != 0;
            gainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            gainLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177807), EmbeddedData2.ReadInt32(177811));
            gainLabel.Name = ResourceDataReader.ReadPackedString(172278);
            gainLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177815), EmbeddedData2.ReadInt32(177819));
            gainLabel.StyleController = RedStyle;
            gainLabel.TabIndex = EmbeddedData2.ReadInt32(177823);
            gainLabel.Text = ResourceDataReader.ReadPackedString(62048);
            // 
            // dimensionsPanel
            // 
            dimensionsPanel.Appearance.BackColor = Color.White;
            dimensionsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(177827) != 0;
            dimensionsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            dimensionsPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177835), EmbeddedData2.ReadInt32(177839));
            dimensionsPanel.Name = ResourceDataReader.ReadPackedString(165372);
            dimensionsPanel.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(177843) != 0;
            dimensionsPanel.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(177847) != 0;
            dimensionsPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177851), EmbeddedData2.ReadInt32(177855));
            dimensionsPanel.TabIndex = EmbeddedData2.ReadInt32(177859);
            dimensionsPanel.Changed += new System.EventHandler<ChangedEventArgs>(DimensionsPanel_Changed);
            // 
            // headerControl
            // 
            headerControl.Appearance.BackColor = Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(177863) != 0;
            headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177871), EmbeddedData2.ReadInt32(177875));
            headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177879), EmbeddedData2.ReadInt32(177883));
            headerControl.TabIndex = EmbeddedData2.ReadInt32(177887);
            headerControl.Titolo = ResourceDataReader.ReadPackedString(3387);
            // 
            // LnbSettingsPanel2
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(177891) != 0;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(parametersPanel);
            Controls.Add(dimensionsPanel);
            Controls.Add(headerControl);
            Name = ResourceDataReader.ReadPackedString(87994);
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177899), EmbeddedData2.ReadInt32(177903));
            ((System.ComponentModel.ISupportInitialize)(StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(parametersPanel)).EndInit();
            parametersPanel.ResumeLayout(EmbeddedData2.ReadInt32(177907) != 0);
            ((System.ComponentModel.ISupportInitialize)(lnbTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(noiseFigureSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(consumptionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(outputsComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gainSpinEdit.Properties)).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(177911) != 0);
        }
        #endregion
    }
}
