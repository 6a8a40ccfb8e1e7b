/*
 * A wizard step page that shows the multiswitch items of a bound QuoteDocument in a grid.
 * BindProject must run before LoadSettings, because LoadSettings and both event handlers read
 * CurrentDocument without a null check. When VersionInfo.IsCyvelia holds, two combos pick
 * ArchiviOrigineMultiswitchSAT and MarcaMultiswitchSAT. Each change is written into ImpiantoWizard
 * and the grid is rebuilt from ImpiantoWizard.CollectSwitches. Otherwise the combos are hidden and
 * MarcaMultiswitchSAT is forced to the default value.
 */
namespace Installation
{
    using System;
    using System.Windows.Forms;

    public class MultiswitchStepPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Set only by BindProject; an argument that is not a QuoteDocument leaves the earlier
        /// value in place.
        /// </summary>
        private QuoteDocument CurrentDocument;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel titledPanel;
        private GridPanel2 gridPanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;

        public MultiswitchStepPage()
        {
            this.InitializeComponent();
            // The combos and their labels appear only under IsCyvelia, and typeCombo gets its
            // items only in that case.
            this.typeLabel.Visible = VersionInfo.IsCyvelia;
            this.typeCombo.Visible = VersionInfo.IsCyvelia;
            this.markLabel.Visible = VersionInfo.IsCyvelia;
            this.markCombo.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(this.typeCombo);
            }
            this.gridPanel.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(38700));
            this.stepTitle = UiStrings.CtrlElencoMultiswitch;
        }

        public override void BindProject(object project)
        {
            if (project is QuoteDocument)
            {
                this.CurrentDocument = project as QuoteDocument;
            }
        }

        public override void LoadSettings()
        {
            if (VersionInfo.IsCyvelia)
            {
                // A null or empty MarcaMultiswitchSAT resets both Marca and Serie to
                // DaSelezionare, so markCombo has a value to select.
                if (string.IsNullOrEmpty(this.CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT))
                {
                    this.CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = Constants2.DaSelezionare;
                    this.CurrentDocument.Impianto.ImpiantoWizard.SerieMultiswitchSAT = Constants2.DaSelezionare;
                }
                // The handler is detached so this assignment does not write back into the document
                // and trigger a second rebind. The enum value is cast to an index, so the order of
                // typeCombo's items must match ArchiveOrigin values.
                this.typeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnTypeComboSelectedIndexChanged);
                this.typeCombo.SelectedIndex = (int)this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT;
                this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.OnTypeComboSelectedIndexChanged);
                this.BindMarkCombo();
            }
            else
            {
                // Any stored value is overwritten on every load in this mode.
                this.CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = VersionInfo.DefaultSettings.MarcaDefault;
            }
            this.RefreshSwitchGrid();
        }

        private void BindMarkCombo()
        {
            // Detached for the same reason as in LoadSettings. The list is refilled with the
            // switches for the current origin, with DaSelezionare passed in, before the stored
            // value is reselected.
            this.markCombo.EditValueChanged -= new System.EventHandler(this.OnMarkComboEditValueChanged);
            ComboBinder.FillCombo<Switch>((ArchiveRegistry.CollectSwitches(this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT, this.CurrentDocument)), this.markCombo, Constants2.DaSelezionare);
            this.markCombo.EditValue = this.CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT;
            this.markCombo.EditValueChanged += new System.EventHandler(this.OnMarkComboEditValueChanged);
        }

        public override bool ValidateEntries()
        {
            // Both the success result and the failure result come from embedded values. An empty
            // or null grid list shows a message before returning the second one.
            bool result = EmbeddedData2.ReadInt32(38320) != 0;
            System.Collections.Generic.List<Switch> switches =
                this.gridPanel.GridControl.DataSource as System.Collections.Generic.List<Switch>;
            if (null == switches || switches.Count == 0)
            {
                Notifier.ShowMessage(ResourceDataReader.ReadPackedString(48585));
                result = EmbeddedData2.ReadInt32(38324) != 0;
            }
            return result;
        }
        private void RefreshSwitchGrid()
        {
            System.Collections.Generic.List<Switch> switches = this.CurrentDocument.Impianto.ImpiantoWizard.CollectSwitches();
            // Clearing first makes the grid drop its old binding before the new list is assigned.
            this.gridPanel.GridControl.DataSource = null;
            this.gridPanel.GridControl.DataSource = switches;
            // The grid is enabled only when CollectSwitches returned a list.
            this.gridPanel.GridControl.Enabled = this.gridPanel.GridControl.DataSource != null;
        }
        private void OnTypeComboSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This is the inverse of the cast in LoadSettings. The mark list depends on the
            // origin, so it is rebound before the grid refreshes.
            this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT =
                (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
            this.BindMarkCombo();
            this.RefreshSwitchGrid();
        }
        private void OnMarkComboEditValueChanged(object sender, System.EventArgs e)
        {
            // The combo's display text is stored, not its EditValue.
            this.CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT =
                this.markCombo.Text;
            this.RefreshSwitchGrid();
        }

        public string GetTitle()
        {
            return CaptionStrings.StepSwitchIntestazione;
        }
        public string GetCaption()
        {
            return CaptionStrings.StepSwitchDidascalia;
        }

        public string GetControlName()
        {
            // This is the stepTitle assigned in the constructor.
            return this.stepTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with sizes, positions, colours and names read from EmbeddedData2
        /// and ResourceDataReader. The BeginInit and SuspendLayout calls are paired with EndInit
        /// and ResumeLayout at the end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titledPanel = new TitledPanel(this.components);
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.gridPanel = new GridPanel2();


            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).BeginInit();
            this.titledPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            this.SuspendLayout();


            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38328), EmbeddedData2.ReadInt32(38332), EmbeddedData2.ReadInt32(38336));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38340), EmbeddedData2.ReadInt32(38344), EmbeddedData2.ReadInt32(38348));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(38352) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(38356) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38360), EmbeddedData2.ReadInt32(38364), EmbeddedData2.ReadInt32(38368));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(38372) != 0;
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38376), EmbeddedData2.ReadInt32(38380), EmbeddedData2.ReadInt32(38384));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(38388) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(38392) != 0;
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38396), EmbeddedData2.ReadInt32(38400), EmbeddedData2.ReadInt32(38404));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(38408) != 0;
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(38412), EmbeddedData2.ReadInt32(38416), EmbeddedData2.ReadInt32(38420));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(38424) != 0;




            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(38428);
            this.PageContainer.Controls.Add(this.titledPanel);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(38432);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38436), EmbeddedData2.ReadInt32(38440));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38444), EmbeddedData2.ReadInt32(38448));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(38452);
            this.titledPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(38456);
            this.titledPanel.Controls.Add(this.typeCombo);
            this.titledPanel.Controls.Add(this.typeLabel);
            this.titledPanel.Controls.Add(this.markCombo);
            this.titledPanel.Controls.Add(this.markLabel);
            this.titledPanel.Controls.Add(this.gridPanel);
            this.titledPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38460), EmbeddedData2.ReadInt32(38464));
            this.titledPanel.Name = ResourceDataReader.ReadPackedString(14986);
            this.titledPanel.PanelLineStyleController = null;
            this.titledPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38468), EmbeddedData2.ReadInt32(38472));
            this.titledPanel.TabIndex = EmbeddedData2.ReadInt32(38476);
            this.titledPanel.Title = ResourceDataReader.ReadPackedString(48658);
            this.titledPanel.TitleStyleController = null;
            this.titledPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(38480) != 0;
            this.typeCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(38484);
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38488), EmbeddedData2.ReadInt32(38492));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(38504))});
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38508), EmbeddedData2.ReadInt32(38512));
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(38516);
            this.typeLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(38520);
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(38524) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(38528);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(38532);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38536), EmbeddedData2.ReadInt32(38540));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38544), EmbeddedData2.ReadInt32(38548));
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(38552);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38556), EmbeddedData2.ReadInt32(38560));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(38572))});
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38576), EmbeddedData2.ReadInt32(38580));
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(38584);
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(38588);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(38592) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(38596);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(38600);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38604), EmbeddedData2.ReadInt32(38608));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38612), EmbeddedData2.ReadInt32(38616));
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(38620);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);


            this.gridPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(38624) != 0;
            this.gridPanel.AutoScroll = EmbeddedData2.ReadInt32(38628) != 0;
            this.gridPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(38632);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(38636), EmbeddedData2.ReadInt32(38640));
            this.gridPanel.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(38644), EmbeddedData2.ReadInt32(38648), EmbeddedData2.ReadInt32(38652), EmbeddedData2.ReadInt32(38656));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(48695);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38660), EmbeddedData2.ReadInt32(38664));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(38668);

            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(38672) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(38676);
            this.Controls.Add(this.PageContainer);
            this.Name = ResourceDataReader.ReadPackedString(48720);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(38680), EmbeddedData2.ReadInt32(38684));

            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(38688) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).EndInit();
            this.titledPanel.ResumeLayout(EmbeddedData2.ReadInt32(38692) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(38696) != 0);
        }
    }
}
