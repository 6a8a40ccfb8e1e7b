/*
 * Shows the multiswitch list of a quote document in a grid and, in Cyvelia builds, lets the user
 * pick an archive origin and a brand to filter it. SetData stores the document and LoadFromProject
 * must run next, because every other method reads CurrentDocument without a null check. A type
 * change rebinds the brand combo and refreshes the grid, and a brand change stores the brand and
 * refreshes the grid. Combo handlers are detached while values are set in code, so loading does
 * not write back into the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using System.Diagnostics;

namespace Installation
{
    public class MultiswitchStepControl : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Null until SetData receives a QuoteDocument.
        /// </summary>
        private QuoteDocument CurrentDocument;

        public MultiswitchStepControl()
        {
            InitializeComponent();

            // The type and brand selectors appear only in Cyvelia builds, and only there are their
            // items bound.
            typeLabel.Visible = VersionInfo.IsCyvelia;
            typeCombo.Visible = VersionInfo.IsCyvelia;
            markLabel.Visible = VersionInfo.IsCyvelia;
            markCombo.Visible = VersionInfo.IsCyvelia;

            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }

            stepTitle = UiStrings.FibraFTTHElencoMultiswitch;

            gridPanel.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(55408));
        }

        public override void SetData(object wizard)
        {
            // Any other object is ignored and the previous document stays in place.
            if (wizard is QuoteDocument)
            {
                this.CurrentDocument = wizard as QuoteDocument;
            }
        }

        public override void LoadFromProject()
        {
            if (VersionInfo.IsCyvelia)
            {
                // An empty brand is replaced by the placeholder for both brand and series, so the
                // brand combo shows the placeholder rather than nothing.
                if (string.IsNullOrEmpty(CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT))
                {
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = Constants2.DaSelezionare;
                    CurrentDocument.Impianto.ImpiantoWizard.SerieMultiswitchSAT = Constants2.DaSelezionare;
                }

                // Setting SelectedIndex would otherwise fire the handler, which would store the
                // origin again and rebind the brand combo a second time.
                typeCombo.SelectedIndexChanged -= imageComboBoxEditTipoSAT_SelectedIndexChanged;
                // This cast relies on the combo item order matching the ArchiveOrigin values.
                typeCombo.SelectedIndex = (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT;
                typeCombo.SelectedIndexChanged += imageComboBoxEditTipoSAT_SelectedIndexChanged;
                AggiornaImageComboBoxMarcaImpiantoSAT();
            }
            else
            {
                // Outside Cyvelia the brand combos are hidden, so the default brand is always
                // applied and any stored choice is ignored.
                CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = VersionInfo.DefaultSettings.MarcaDefault;
            }

            AggiornaTabellaMultiswitch();
        }

        /// <summary>
        /// Rebinds the brand items from the switches of the current origin, with the placeholder as
        /// an item, and then reselects the stored brand without firing the change handler.
        /// </summary>
        private void AggiornaImageComboBoxMarcaImpiantoSAT()
        {
            markCombo.EditValueChanged -= imageComboBoxEditMarcaMultiswitch_EditValueChanged;
            ComboBinder.BindItems<Switch>(ArchiveRegistry.CollectSwitches(CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT, CurrentDocument), markCombo, Constants2.DaSelezionare);
            markCombo.EditValue = CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT;
            markCombo.EditValueChanged += imageComboBoxEditMarcaMultiswitch_EditValueChanged;
        }

        private void AggiornaTabellaMultiswitch()
        {
            List<Switch> elenco = CurrentDocument.Impianto.ImpiantoWizard.GetMultiswitchElenco();

            // Clearing the source first forces the grid to rebind even if the same list instance
            // comes back.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource = elenco;
            // The source was just set to elenco, so the grid is disabled only when
            // GetMultiswitchElenco returns null.
            gridPanel.GridControl.Enabled = gridPanel.GridControl.DataSource != null;
        }

        private void imageComboBoxEditTipoSAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;

            AggiornaImageComboBoxMarcaImpiantoSAT();
            AggiornaTabellaMultiswitch();
        }

        private void imageComboBoxEditMarcaMultiswitch_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the displayed Text rather than EditValue.
            CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = markCombo.Text;
            AggiornaTabellaMultiswitch();
        }

        public string GetTitle()
        {
            return CaptionStrings.StepSwitchIntestazione;
        }

        public string GetDescription()
        {
            return CaptionStrings.StepSwitchDidascalia;
        }

        /// <summary>
        /// Returns the title text that the constructor assigned.
        /// </summary>
        public string GetListKey()
        {
            return stepTitle;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container that holds titledPanel.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel titledPanel;
        private GridPanel2 gridPanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;

        /// <summary>
        /// Layout values and names come from embedded data and packed strings read by offset. Each
        /// control is placed between matching BeginInit/EndInit and layout suspend/resume calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titledPanel = new TitledPanel(this.components);
            this.gridPanel = new GridPanel2();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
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
            // 
            // FieldStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(55040), EmbeddedData2.ReadInt32(55044), EmbeddedData2.ReadInt32(55048));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(55052), EmbeddedData2.ReadInt32(55056), EmbeddedData2.ReadInt32(55060));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(55064) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(55068) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(55072), EmbeddedData2.ReadInt32(55076), EmbeddedData2.ReadInt32(55080));
            ((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(55084) != 0;
            // 
            // FontStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(55088), EmbeddedData2.ReadInt32(55092), EmbeddedData2.ReadInt32(55096));
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseFont = EmbeddedData2.ReadInt32(55100) != 0;
            ((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(55104) != 0;
            // 
            // ItemStyleController
            // 
            ((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(55108) != 0;
            // 
            // LabelStyleController2
            // 
            ((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(55112), EmbeddedData2.ReadInt32(55116), EmbeddedData2.ReadInt32(55120));
            ((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(55124) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(55128);
            this.PageContainer.Controls.Add(this.titledPanel);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(55132);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55136), EmbeddedData2.ReadInt32(55140));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55144), EmbeddedData2.ReadInt32(55148));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(55152);
            // 
            // titledPanel
            // 
            ((DevExpress.XtraEditors.PanelControl)this.titledPanel).BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(55156);
            this.titledPanel.Controls.Add(this.typeCombo);
            this.titledPanel.Controls.Add(this.typeLabel);
            this.titledPanel.Controls.Add(this.markCombo);
            this.titledPanel.Controls.Add(this.markLabel);
            this.titledPanel.Controls.Add(this.gridPanel);
            this.titledPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55160), EmbeddedData2.ReadInt32(55164));
            this.titledPanel.Name = ResourceDataReader.ReadPackedString(14986);
            this.titledPanel.PanelLineStyleController = null;
            this.titledPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55168), EmbeddedData2.ReadInt32(55172));
            this.titledPanel.TabIndex = EmbeddedData2.ReadInt32(55176);
            this.titledPanel.Title = ResourceDataReader.ReadPackedString(48658);
            this.titledPanel.TitleStyleController = null;
            this.titledPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(55180) != 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.gridPanel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(55184));
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(55188) != 0;
            this.gridPanel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(55192) != 0;
            this.gridPanel.AutoScroll = EmbeddedData2.ReadInt32(55196) != 0;
            this.gridPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(55200);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55204), EmbeddedData2.ReadInt32(55208));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(48695);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55212), EmbeddedData2.ReadInt32(55216));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(55220);
            // 
            // typeCombo
            // 
            this.typeCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(55224);
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55228), EmbeddedData2.ReadInt32(55232));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(55244))});
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55248), EmbeddedData2.ReadInt32(55252));
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(55256);
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(55260);
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(55264) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(55268);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(55272);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55276), EmbeddedData2.ReadInt32(55280));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55284), EmbeddedData2.ReadInt32(55288));
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(55292);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55296), EmbeddedData2.ReadInt32(55300));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(55312))});
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55316), EmbeddedData2.ReadInt32(55320));
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(55324);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(55328);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(55332) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(55336);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(55340);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(55344), EmbeddedData2.ReadInt32(55348));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55352), EmbeddedData2.ReadInt32(55356));
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(55360);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // MultiswitchStepControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(55364));
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(55368) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(55372) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(55376), EmbeddedData2.ReadSingle(55380));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(55384);
            this.Controls.Add(this.PageContainer);
            this.Name = ResourceDataReader.ReadPackedString(48720);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(55388), EmbeddedData2.ReadInt32(55392));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(55396) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).EndInit();
            this.titledPanel.ResumeLayout(EmbeddedData2.ReadInt32(55400) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(55404) != 0);
        }
    }
}
