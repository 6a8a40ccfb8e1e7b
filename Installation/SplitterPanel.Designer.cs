using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Installation
{
    public partial class SplitterPanel
    {
        private IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel dimensionsPanel;

        private TitledPanel splitterGroup;
        private ComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ComboBoxEdit connectorCombo;
        private LabelControl markLabel;
        private ComboBoxEdit modelCombo;
        private LabelControl modelLabel;
        private ComboBoxEdit outputsCombo;
        private SpinEdit outputsSpin;
        private LabelControl outputsLabel;

        private TitledPanel tvGroup;
        private SpinEdit tvSeparationSpin;
        private LabelControl tvSeparationLabel;
        private LabelControl tvLossLabel;
        private SpinEdit tvAttenuationSpin;

        private TitledPanel satGroup;
        private SpinEdit satSeparationSpin;
        private LabelControl satSeparationLabel;
        private SpinEdit satAttenuationSpin;
        private LabelControl infoLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            splitterGroup = new TitledPanel(components);
            typeCombo = new ComboBoxEdit();
            typeLabel = new LabelControl();
            connectorCombo = new ComboBoxEdit();
            markLabel = new LabelControl();
            modelCombo = new ComboBoxEdit();
            modelLabel = new LabelControl();
            outputsCombo = new ComboBoxEdit();
            outputsSpin = new SpinEdit();
            outputsLabel = new LabelControl();
            tvGroup = new TitledPanel(components);
            tvSeparationSpin = new SpinEdit();
            tvSeparationLabel = new LabelControl();
            tvLossLabel = new LabelControl();
            tvAttenuationSpin = new SpinEdit();
            dimensionsPanel = new DimensionsPanel();
            headerControl = new TitledPanel2();
            satGroup = new TitledPanel(components);
            satSeparationSpin = new SpinEdit();
            satSeparationLabel = new LabelControl();
            satAttenuationSpin = new SpinEdit();
            infoLabel = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)StateStyle)
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)RedStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlackStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterGroup).BeginInit();
            splitterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)typeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)connectorCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)modelCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)outputsCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)outputsSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tvGroup)
                .BeginInit();
            tvGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tvSeparationSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tvAttenuationSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)satGroup)
                .BeginInit();
            satGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)satSeparationSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)satAttenuationSpin.Properties).BeginInit();
            SuspendLayout();
            StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(176, 176, 176);
            StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            RedStyle.Appearance.Options.UseForeColor = true;
            BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            BlackStyle.Appearance.Options.UseForeColor = true;
            splitterGroup.BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            splitterGroup.Controls.Add(typeCombo);
            splitterGroup.Controls.Add(typeLabel);
            splitterGroup.Controls.Add(connectorCombo);
            splitterGroup.Controls.Add(markLabel);
            splitterGroup.Controls.Add(modelCombo);
            splitterGroup.Controls.Add(modelLabel);
            splitterGroup.Controls.Add(outputsCombo);
            splitterGroup.Controls.Add(outputsSpin);
            splitterGroup.Controls.Add(outputsLabel);
            splitterGroup.Location = new System.Drawing.Point(3, 4);
            splitterGroup.Name = "gruSisInd";
            splitterGroup.PanelLineStyleController = null;
            splitterGroup.Size = new System.Drawing.Size(142, 94);
            splitterGroup.TabIndex = 0;
            splitterGroup.Title = "Divisore";
            splitterGroup.TitleStyleController = null;
            splitterGroup.UseDefaultStyle = true;
            typeCombo.EditValue = "";
            typeCombo.Location = new System.Drawing.Point(61, 42);
            typeCombo.Name = "cmbTipo";
            typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            typeCombo.Properties.Items.AddRange(new object[]
            {
                "Mono",
                "Duplex (Orizzontale)",
                "Duplex (Verticale)"
            });
            typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            typeCombo.Size = new System.Drawing.Size(75, 20);
            typeCombo.StyleController = StateStyle;
            typeCombo.TabIndex = 2;
            typeCombo.ToolTip = "Tipo:";
            typeLabel.Appearance.Options.UseTextOptions = true;
            typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            typeLabel.Location = new System.Drawing.Point(6, 45);
            typeLabel.Name = "lblTipo";
            typeLabel.Size = new System.Drawing.Size(52, 14);
            typeLabel.StyleController = RedStyle;
            typeLabel.TabIndex = 1;
            typeLabel.Text = "Tipo:";
            connectorCombo.Location = new System.Drawing.Point(61, 68);
            connectorCombo.Name = "cmbTipoConn";
            connectorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            connectorCombo.Properties.Items.AddRange(new object[]
            {
                "default",
                "F-Connector"
            });
            connectorCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            connectorCombo.Size = new System.Drawing.Size(75, 20);
            connectorCombo.StyleController = StateStyle;
            connectorCombo.TabIndex = 8;
            connectorCombo.SelectedIndexChanged += new EventHandler(ConnectorCombo_SelectedIndexChanged);
            markLabel.Appearance.Options.UseTextOptions = true;
            markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            markLabel.AutoSizeMode =DevExpress.XtraEditors.LabelAutoSizeMode.None;
            markLabel.Location = new System.Drawing.Point(6, 71);
            markLabel.Name = "lblTipoConn";
            markLabel.Size = new System.Drawing.Size(52, 14);
            markLabel.StyleController = RedStyle;
            markLabel.TabIndex = 7;
            markLabel.Text = "Connettori:";
            modelCombo.Location = new System.Drawing.Point(61, 17);
            modelCombo.Name = "cmbModel";
            modelCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            modelCombo.Properties.Items.AddRange(new object[]
            {
                "UHF",
                "LTE (c/ Hi-pass filter)",
                "S-TELEC"
            });
            modelCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            modelCombo.Size = new System.Drawing.Size(75, 20);
            modelCombo.StyleController = StateStyle;
            modelCombo.TabIndex = 1;
            modelCombo.ToolTip = "Tipo divisore...";
            modelCombo.SelectedIndexChanged += new EventHandler(ModelCombo_SelectedIndexChanged);
            modelLabel.Appearance.Options.UseTextOptions = true;
            modelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            modelLabel.AutoSizeMode =DevExpress.XtraEditors.LabelAutoSizeMode.None;
            modelLabel.Location = new System.Drawing.Point(6, 18);
            modelLabel.Name = "lblModello";
            modelLabel.Size = new System.Drawing.Size(52, 14);
            modelLabel.StyleController = RedStyle;
            modelLabel.TabIndex = 0;
            modelLabel.Text = "Modello:";
            outputsCombo.Location = new System.Drawing.Point(61, 16);
            outputsCombo.Name = "cmbNumUscite";
            outputsCombo.Properties.Appearance.Options.UseTextOptions = true;
            outputsCombo.Properties.Appearance.TextOptions.HAlignment =DevExpress.Utils.HorzAlignment.Center;
            outputsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            outputsCombo.Properties.Items.AddRange(new object[]
            {
                "1",
                "2",
                "4"
            });
            outputsCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            outputsCombo.Size = new System.Drawing.Size(75, 20);
            outputsCombo.StyleController = StateStyle;
            outputsCombo.TabIndex = 5;
            outputsCombo.ToolTip = "Numero uscite...";
            outputsCombo.SelectedIndexChanged += new EventHandler(OutputsCombo_SelectedIndexChanged);
            outputsSpin.EditValue = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            outputsSpin.Location = new System.Drawing.Point(61, 16);
            outputsSpin.Name = "nudNumUscite";
            outputsSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            outputsSpin.Properties.Mask.EditMask = "";
            outputsSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            outputsSpin.Properties.MaxValue = new decimal(new[]
            {
                7,
                0,
                0,
                0
            });
            outputsSpin.Size = new System.Drawing.Size(75, 20);
            outputsSpin.StyleController = StateStyle;
            outputsSpin.TabIndex = 4;
            outputsSpin.ToolTip = "Numero uscite...";
            outputsSpin.EditValueChanged += new EventHandler(OutputsSpin_EditValueChanged);
            outputsLabel.Appearance.Options.UseTextOptions = true;
            outputsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            outputsLabel.AutoSizeMode =DevExpress.XtraEditors.LabelAutoSizeMode.None;
            outputsLabel.Location = new System.Drawing.Point(6, 18);
            outputsLabel.Name = "lblUscite";
            outputsLabel.Size = new System.Drawing.Size(52, 14);
            outputsLabel.StyleController = RedStyle;
            outputsLabel.TabIndex = 3;
            outputsLabel.Text = "N° uscite:";
            tvGroup.BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            tvGroup.Controls.Add(tvSeparationSpin);
            tvGroup.Controls.Add(tvSeparationLabel);
            tvGroup.Controls.Add(tvLossLabel);
            tvGroup.Controls.Add(tvAttenuationSpin);
            tvGroup.Location = new System.Drawing.Point(3, 102);
            tvGroup.Name = "gruSat";
            tvGroup.PanelLineStyleController = null;
            tvGroup.Size = new System.Drawing.Size(142, 68);
            tvGroup.TabIndex = 2;
            tvGroup.Title = "Tv Terrestre";
            tvGroup.TitleStyleController = null;
            tvGroup.UseDefaultStyle = true;
            tvSeparationSpin.EditValue = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            tvSeparationSpin.Location = new System.Drawing.Point(61, 38);
            tvSeparationSpin.Name = "nudSepTV";
            tvSeparationSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            tvSeparationSpin.Properties.Mask.EditMask = "";
            tvSeparationSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            tvSeparationSpin.Size = new System.Drawing.Size(75, 20);
            tvSeparationSpin.StyleController = StateStyle;
            tvSeparationSpin.TabIndex = 3;
            tvSeparationSpin.ToolTip = "(dB)";
            tvSeparationSpin.EditValueChanged += new EventHandler(TvSeparationSpin_EditValueChanged);
            tvSeparationLabel.Appearance.Options.UseTextOptions = true;
            tvSeparationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tvSeparationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tvSeparationLabel.Location = new System.Drawing.Point(6, 41);
            tvSeparationLabel.Name = "lblSepTV";
            tvSeparationLabel.Size = new System.Drawing.Size(52, 14);
            tvSeparationLabel.StyleController = RedStyle;
            tvSeparationLabel.TabIndex = 2;
            tvSeparationLabel.Text = "Separaz.:";
            tvLossLabel.Appearance.Options.UseTextOptions = true;
            tvLossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tvLossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tvLossLabel.Location = new System.Drawing.Point(6, 19);
            tvLossLabel.Name = "lblPerdite";
            tvLossLabel.Size = new System.Drawing.Size(52, 14);
            tvLossLabel.StyleController = RedStyle;
            tvLossLabel.TabIndex = 0;
            tvLossLabel.Text = "Perdite:";
            tvAttenuationSpin.EditValue = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            tvAttenuationSpin.Location = new System.Drawing.Point(61, 16);
            tvAttenuationSpin.Name = "nudAttenuazioneTV";
            tvAttenuationSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            tvAttenuationSpin.Properties.Mask.EditMask = "";
            tvAttenuationSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            tvAttenuationSpin.Size = new System.Drawing.Size(75, 20);
            tvAttenuationSpin.StyleController = StateStyle;
            tvAttenuationSpin.TabIndex = 1;
            tvAttenuationSpin.ToolTip = "(dB)";
            tvAttenuationSpin.EditValueChanged += new EventHandler(TvAttenuationSpin_EditValueChanged);
            dimensionsPanel.Appearance.BackColor =  System.Drawing.Color.White;
            dimensionsPanel.Appearance.Options.UseBackColor = true;
            dimensionsPanel.Location = new System.Drawing.Point(149, 28);
            dimensionsPanel.Name = "uscPerdDivUsc";
            dimensionsPanel.PannelloDimensioniVisibile = true;
            dimensionsPanel.PannelloTariffaPrezzoVisibile = false;
            dimensionsPanel.Size = new System.Drawing.Size(273, 141);
            dimensionsPanel.TabIndex = 8;
            dimensionsPanel.Changed += new EventHandler<ChangedEventArgs>(DimensionsPanel_Changed);
            headerControl.Appearance.BackColor =  System.Drawing.Color.White;
            headerControl.Appearance.Options.UseBackColor = true;
            headerControl.Dock = DockStyle.Top;
            headerControl.Location = new System.Drawing.Point(0, 0);
            headerControl.Name = "pnlTitolo";
            headerControl.Size = new System.Drawing.Size(433, 22);
            headerControl.TabIndex = 11;
            headerControl.Titolo = "titolo pannello";
            satGroup.BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            satGroup.Controls.Add(satSeparationSpin);
            satGroup.Controls.Add(satSeparationLabel);
            satGroup.Controls.Add(satAttenuationSpin);
            satGroup.Controls.Add(infoLabel);
            satGroup.Location = new System.Drawing.Point(3, 171);
            satGroup.Name = "gruTv";
            satGroup.PanelLineStyleController = null;
            satGroup.Size = new System.Drawing.Size(142, 68);
            satGroup.TabIndex = 3;
            satGroup.Title = "Sat Dvb-s";
            satGroup.TitleStyleController = null;
            satGroup.UseDefaultStyle = true;
            satSeparationSpin.EditValue = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            satSeparationSpin.Location = new System.Drawing.Point(61, 38);
            satSeparationSpin.Name = "nudSepSAT";
            satSeparationSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            satSeparationSpin.Properties.Mask.EditMask = "";
            satSeparationSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            satSeparationSpin.Size = new System.Drawing.Size(75, 20);
            satSeparationSpin.StyleController = StateStyle;
            satSeparationSpin.TabIndex = 3;
            satSeparationSpin.ToolTip = "(dB)";
            satSeparationSpin.EditValueChanged += new EventHandler(SatSeparationSpin_EditValueChanged);
            satSeparationLabel.Appearance.Options.UseTextOptions = true;
            satSeparationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            satSeparationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            satSeparationLabel.Location = new System.Drawing.Point(6, 41);
            satSeparationLabel.Name = "lblSepSAT";
            satSeparationLabel.Size = new System.Drawing.Size(52, 14);
            satSeparationLabel.StyleController = RedStyle;
            satSeparationLabel.TabIndex = 2;
            satSeparationLabel.Text = "Separaz.:";
            satAttenuationSpin.EditValue = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            satAttenuationSpin.Location = new System.Drawing.Point(61, 16);
            satAttenuationSpin.Name = "nudAttenuazioneSAT";
            satAttenuationSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
            satAttenuationSpin.Properties.Mask.EditMask = "";
            satAttenuationSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            satAttenuationSpin.Size = new System.Drawing.Size(75, 20);
            satAttenuationSpin.StyleController = StateStyle;
            satAttenuationSpin.TabIndex = 1;
            satAttenuationSpin.ToolTip = "(dB)";
            satAttenuationSpin.EditValueChanged += new EventHandler(SatAttenuationSpin_EditValueChanged);
            infoLabel.Appearance.Options.UseTextOptions = true;
            infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            infoLabel.AutoSizeMode =  DevExpress.XtraEditors.LabelAutoSizeMode.None;
            infoLabel.Location = new System.Drawing.Point(6, 19);
            infoLabel.Name = "lblPerditeSAT";
            infoLabel.Size = new System.Drawing.Size(52, 14);
            infoLabel.StyleController = RedStyle;
            infoLabel.TabIndex = 0;
            infoLabel.Text = "Perdite:";
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(splitterGroup);
            Controls.Add(tvGroup);
            Controls.Add(dimensionsPanel);
            Controls.Add(headerControl);
            Controls.Add(satGroup);
            Name = "UscDivisoriModProps";
            Size = new System.Drawing.Size(433, 294);
            ((System.ComponentModel.ISupportInitialize)StateStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)RedStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)BlackStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterGroup).EndInit();
            splitterGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)typeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)connectorCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)modelCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)outputsCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)outputsSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tvGroup)
                .EndInit();
            tvGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tvSeparationSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tvAttenuationSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)satGroup)
                .EndInit();
            satGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)satSeparationSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)satAttenuationSpin.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
