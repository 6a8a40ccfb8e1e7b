namespace Installation
{
    public class PassageLossSettingsPanel : StyledUserControl, IEditableView
    {
        private PassageLossUnit originalUnit;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel dimensionsPanel;
        private TitledPanel dataPanel;
        private DevExpress.XtraEditors.SpinEdit satLossSpinEdit;
        private DevExpress.XtraEditors.LabelControl satLossLabel;
        private DevExpress.XtraEditors.LabelControl tvLossLabel;
        private DevExpress.XtraEditors.SpinEdit tvLossSpinEdit;


        private PassageLossUnit editedUnit = new PassageLossUnit();

        public PassageLossSettingsPanel()
        {
            InitializeComponent();
            
            HelpTopic = UiStrings.CtrlMixDemix;

        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }



        public override void OnBeforeInitialize()
        {
            dimensionsPanel.OnBeforeInitialize();
            satLossSpinEdit.EditValueChanged -= satLossSpinEdit_EditValueChanged; //LOOP;
            tvLossSpinEdit.EditValueChanged -= tvLossSpinEdit_EditValueChanged; //LOOP;

            satLossSpinEdit.EditValue = editedUnit.PerditaPassaggioSAT;
            tvLossSpinEdit.EditValue = editedUnit.PerditaPassaggioTV;

            satLossSpinEdit.EditValueChanged += satLossSpinEdit_EditValueChanged; //LOOP;
            tvLossSpinEdit.EditValueChanged += tvLossSpinEdit_EditValueChanged; //LOOP;

            UpdateReadOnly();
        }

        public override void OnAfterInitialize()
        {
            dimensionsPanel.OnAfterInitialize();
            originalUnit.CopyFrom(editedUnit);
        }



        public override bool IsStyleEnabled()
        {
            return dimensionsPanel.IsStyleEnabled();
        }



        public void BindData(QuoteDocument document, PassageLossUnit unit, bool readOnly)
        {
            originalUnit = unit;
            editedUnit = originalUnit.Clone() as PassageLossUnit;
            dimensionsPanel.BindData(document, editedUnit, readOnly);
            Initialized = readOnly;
        }


        private void UpdateReadOnly()
        {
            satLossSpinEdit.Properties.ReadOnly = Initialized;
            tvLossSpinEdit.Properties.ReadOnly = Initialized;
        }

        private void dimensionsPanel_Changed(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void satLossSpinEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            editedUnit.PerditaPassaggioSAT = (double)satLossSpinEdit.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void tvLossSpinEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            editedUnit.PerditaPassaggioTV = (double)tvLossSpinEdit.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataPanel = new TitledPanel(components);
            this.tvLossLabel = new DevExpress.XtraEditors.LabelControl();
            this.tvLossSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.satLossLabel = new DevExpress.XtraEditors.LabelControl();
            this.satLossSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.dimensionsPanel = new DimensionsPanel();
            this.headerControl = new TitledPanel2();

            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvLossSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satLossSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();

            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.BlackStyle.Appearance.Options.UseForeColor = true;

            //
            // dataPanel
            //
            this.dataPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataPanel.Controls.Add(this.tvLossLabel);
            this.dataPanel.Controls.Add(this.tvLossSpinEdit);
            this.dataPanel.Controls.Add(this.satLossLabel);
            this.dataPanel.Controls.Add(this.satLossSpinEdit);
            this.dataPanel.Location = new System.Drawing.Point(0, 0);
            this.dataPanel.Name = "groupControl1";
            this.dataPanel.PanelLineStyleController = null;
            this.dataPanel.Size = new System.Drawing.Size(306, 73);
            this.dataPanel.TabIndex = 2;
            this.dataPanel.Title = "DATI";
            this.dataPanel.TitleStyleController = null;
            this.dataPanel.UseDefaultStyle = false;
            //
            // tvLossLabel
            //
            this.tvLossLabel.Appearance.Options.UseTextOptions = true;
            this.tvLossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tvLossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tvLossLabel.Location = new System.Drawing.Point(5, 43);
            this.tvLossLabel.Name = "labelControl5";
            this.tvLossLabel.Size = new System.Drawing.Size(173, 20);
            this.tvLossLabel.StyleController = this.RedStyle;
            this.tvLossLabel.TabIndex = 4;
            this.tvLossLabel.Text = "Perdita di passaggio a TV [%]:";
            //
            // tvLossSpinEdit
            //
            this.tvLossSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tvLossSpinEdit.Location = new System.Drawing.Point(182, 43);
            this.tvLossSpinEdit.Name = "spinEdit2";
            this.tvLossSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tvLossSpinEdit.Properties.Mask.EditMask = "P0";
            this.tvLossSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tvLossSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tvLossSpinEdit.Size = new System.Drawing.Size(106, 20);
            this.tvLossSpinEdit.StyleController = this.StateStyle;
            this.tvLossSpinEdit.TabIndex = 3;
            this.tvLossSpinEdit.ToolTip = "Sarà utilizzata nelle dorsali";
            this.tvLossSpinEdit.EditValueChanged += new System.EventHandler(this.tvLossSpinEdit_EditValueChanged);
            //
            // satLossLabel
            //
            this.satLossLabel.Appearance.Options.UseTextOptions = true;
            this.satLossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.satLossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.satLossLabel.Location = new System.Drawing.Point(5, 20);
            this.satLossLabel.Name = "labelControl2";
            this.satLossLabel.Size = new System.Drawing.Size(173, 20);
            this.satLossLabel.StyleController = this.RedStyle;
            this.satLossLabel.TabIndex = 1;
            this.satLossLabel.Text = "Perdita di passaggio a SAT [%]:";
            //
            // satLossSpinEdit
            //
            this.satLossSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.satLossSpinEdit.Location = new System.Drawing.Point(182, 20);
            this.satLossSpinEdit.Name = "spinEdit1";
            this.satLossSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.satLossSpinEdit.Properties.Mask.EditMask = "P0";
            this.satLossSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.satLossSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.satLossSpinEdit.Size = new System.Drawing.Size(106, 20);
            this.satLossSpinEdit.StyleController = this.StateStyle;
            this.satLossSpinEdit.TabIndex = 0;
            this.satLossSpinEdit.ToolTip = "Serve per mixare";
            this.satLossSpinEdit.EditValueChanged += new System.EventHandler(this.satLossSpinEdit_EditValueChanged);

            //
            // dimensionsPanel
            //
            this.dimensionsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.dimensionsPanel.Appearance.Options.UseBackColor = true;
            this.dimensionsPanel.Location = new System.Drawing.Point(3, 76);
            this.dimensionsPanel.Name = "ctrlPannelloPartenzaStd1";
            this.dimensionsPanel.PannelloDimensioniVisibile = false;
            this.dimensionsPanel.PannelloTariffaPrezzoVisibile = false;
            this.dimensionsPanel.Size = new System.Drawing.Size(535, 564);
            this.dimensionsPanel.TabIndex = 5;
            this.dimensionsPanel.Changed += new System.EventHandler<ChangedEventArgs>(this.dimensionsPanel_Changed);
            //
            // headerControl
            //
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "ctrlIntestazioneSchedaOPrev1";
            this.headerControl.Size = new System.Drawing.Size(541, 70);
            this.headerControl.TabIndex = 3;
            this.headerControl.Titolo = "[TITOLO SCHEDA]";
            //
            // PassageLossSettingsPanel
            //
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.dimensionsPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "CtrlMixDemix";
            this.Size = new System.Drawing.Size(541, 643);

            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).EndInit();
            this.dataPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvLossSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satLossSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
