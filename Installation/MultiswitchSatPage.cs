/*
 * Implements a wizard step in which the user picks a switch archive source and a brand, saves both
 * choices in the quote document's wizard settings, and lists the resulting switches in a grid.
 * SetProject must supply a QuoteDocument before LoadStep, because every later step reads the
 * document. LoadStep copies the saved choices into the selectors with their change handlers
 * detached. Later user edits go through those handlers, which save the new value and refresh the
 * brand list and the grid in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Installation
{
    public class MultiswitchSatPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Set only by SetProject; it stays null until a QuoteDocument arrives, and LoadStep or any
        /// handler would then throw.
        /// </summary>
        private QuoteDocument CurrentDocument;

        /// <summary>
        /// Holds designer-created components, such as the titled panel, and is disposed with the
        /// page.
        /// </summary>
        private IContainer components = null;
        private PanelControl PageContainer;
        private TitledPanel titledPanel;
        private GridPanel2 switchGrid;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;

        public MultiswitchSatPage()
        {
            // Must run first: it creates the labels, combos and grid that the following lines use.
            InitializeComponent();

            // The source and brand selectors appear only on this edition; other editions use the
            // default brand.
            typeLabel.Visible = VersionInfo.IsCyvelia;
            typeCombo.Visible = VersionInfo.IsCyvelia;
            markLabel.Visible = VersionInfo.IsCyvelia;
            markCombo.Visible = VersionInfo.IsCyvelia;

            // Items are bound only when the selectors are visible, so on other editions both
            // combos stay empty.
            if (VersionInfo.IsCyvelia)
                ComboBinder.BindComboItems(typeCombo);

            stepTitle = UiStrings.FibraSATCtrlElencoMultiswitch;
            switchGrid.SetMode(GridSettingsForm.LayoutMode.Marca);
        }

        public override void SetProject(object project)
        {
            // Any other project type is ignored and the previous document is kept.
            if (project is QuoteDocument)
            {
                CurrentDocument = project as QuoteDocument;
            }
        }

        /// <summary>
        /// Loads the saved selections into the page; the grid is refreshed last so that it reflects
        /// the brand and source set above.
        /// </summary>
        public override void LoadStep()
        {
            if (VersionInfo.IsCyvelia)
            {
                // An empty brand is replaced by the placeholder for both brand and series, so the
                // combo always has a value to show.
                if (string.IsNullOrEmpty(CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT))
                {
                    CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = Constants2.DaSelezionare;
                    CurrentDocument.Impianto.ImpiantoWizard.SerieMultiswitchSAT = Constants2.DaSelezionare;
                }

                // Detach the handler while the index is set from the document, so loading does not
                // run the change handler, write the value back and rebuild the combos twice.
                typeCombo.SelectedIndexChanged -= new EventHandler(typeCombo_SelectedIndexChanged);
                // The stored origin is turned back into a combo position, the reverse of the cast
                // in typeCombo_SelectedIndexChanged.
                typeCombo.SelectedIndex = (int)CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT;
                typeCombo.SelectedIndexChanged += new System.EventHandler(typeCombo_SelectedIndexChanged);

                // Runs after the source is set, because the brand list is built from the stored
                // archive origin.
                LoadMarkCombo();
            }
            else
                CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = VersionInfo.DefaultSettings.MarcaDefault;

            RefreshSwitchGrid();
        }

        public override bool IsStepValid()
        {
            // The result comes from a stored integer flag read on each call; any nonzero value
            // counts as valid.
            bool valid = EmbeddedData2.ReadInt32(52804) != 0;

            // An empty or missing list shows the warning every time the step is checked; the
            // result then comes from the second stored flag instead of the first.
            List<Switch> switches = switchGrid.GridControl.DataSource as List<Switch>;
            if (switches == null || switches.Count == 0)
            {
                Notifier.ShowWarning(ResourceDataReader.ReadPackedString(48585));
                valid = EmbeddedData2.ReadInt32(52808) != 0;
            }
            return valid;
        }

        private void LoadMarkCombo()
        {
            // Detached while the items are refilled and the saved brand is restored, so neither
            // step overwrites the document's brand with the combo text.
            markCombo.EditValueChanged -= new System.EventHandler(markCombo_EditValueChanged);

            // Fills the brand combo with switches collected for the current archive origin,
            // passing the placeholder constant as well.
            ComboBinder.FillCombo<Switch>(ArchiveRegistry.CollectSwitches(CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT, CurrentDocument), markCombo, Constants2.DaSelezionare);
            // Restores the saved brand, which is the placeholder when LoadStep found it empty.
            markCombo.EditValue = CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT;

            markCombo.EditValueChanged += new System.EventHandler(markCombo_EditValueChanged);
        }

        private void RefreshSwitchGrid()
        {
            // Rebuilds the list from the document's wizard settings on each call, so the grid
            // follows the current source and brand.
            var i = CurrentDocument.Impianto.ImpiantoWizard.CollectSwitches();
            // Clearing the source first forces the grid to rebind even when the same list instance
            // comes back.
            switchGrid.GridControl.DataSource = null;
            switchGrid.GridControl.DataSource = i;
            // A null list leaves the grid disabled rather than showing an empty, editable grid.
            switchGrid.GridControl.Enabled = switchGrid.GridControl.DataSource != null;
        }

        private void typeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index is cast straight to the archive origin, so item order in the combo
            // must match the enum values.
            CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
            // The brand list is rebuilt before the grid, because the new source changes which
            // brands are offered.
            LoadMarkCombo();
            // Because LoadMarkCombo detaches the brand handler, the grid would not refresh without
            // this call.
            RefreshSwitchGrid();
        }

        private void markCombo_EditValueChanged(object sender, System.EventArgs e)
        {
            // The brand is stored as the displayed text, not the edit value, so item captions must
            // match the stored brand names.
            CurrentDocument.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = markCombo.Text;
            // Each brand change rebuilds the grid's list from the document.
            RefreshSwitchGrid();
        }

        public string GetHeaderText()
        {
            return CaptionStrings.StepSwitchIntestazione;
        }

        public string GetCaption()
        {
            return CaptionStrings.StepSwitchDidascalia;
        }

        public string GetListTitle()
        {
            // Returns the title set in the constructor.
            return stepTitle;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called whether or not disposing is true, so the base class always runs its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titledPanel = new TitledPanel(this.components);
            this.switchGrid = new GridPanel2();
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
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(255, 255, 255);
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(204, 204, 204);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(255, 255, 255);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(52860), EmbeddedData2.ReadInt32(52864), EmbeddedData2.ReadInt32(52868));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(52884), EmbeddedData2.ReadInt32(52888), EmbeddedData2.ReadInt32(52892));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;

            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.PageContainer.Controls.Add(this.titledPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "pageContainer";
            this.PageContainer.Size = new System.Drawing.Size(651, 689);
            this.PageContainer.TabIndex = 12;
            // 
            // titledPanel
            // 
            this.titledPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.titledPanel.Controls.Add(this.typeCombo);
            this.titledPanel.Controls.Add(this.typeLabel);
            this.titledPanel.Controls.Add(this.markCombo);
            this.titledPanel.Controls.Add(this.markLabel);
            this.titledPanel.Controls.Add(this.switchGrid);
            this.titledPanel.Location = new System.Drawing.Point(11, 11);
            this.titledPanel.Name = "titledPanel";
            this.titledPanel.PanelLineStyleController = null;
            this.titledPanel.Size = new System.Drawing.Size(628, 667);
            this.titledPanel.TabIndex = 13;
            this.titledPanel.Title = "Supporto";
            this.titledPanel.TitleStyleController = null;
            this.titledPanel.UseDefaultStyle = false;
            // 
            // switchGrid
            // 
            this.switchGrid.Appearance.BackColor = Color.White;
            this.switchGrid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.switchGrid.Appearance.Options.UseBackColor = true;
            this.switchGrid.Appearance.Options.UseFont = true;
            this.switchGrid.AutoScroll = false;
            this.switchGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.switchGrid.Location = new System.Drawing.Point(0, 0);
            this.switchGrid.Name = "switchGrid";
            this.switchGrid.Size = new System.Drawing.Size(628, 600);
            this.switchGrid.TabIndex = 11;
            // 
            // typeCombo
            // 
            this.typeCombo.Anchor = AnchorStyles.Bottom;
            this.typeCombo.Location = new System.Drawing.Point(366, 632);
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(250, 20);
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = 8;
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = AnchorStyles.Bottom;
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.typeLabel.Location = new System.Drawing.Point(15, 634);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(341, 16);
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = 10;
            this.typeLabel.Text = "Selezionare archivio sorgente:";
            // 
            // markCombo
            // 
            this.markCombo.Location = new System.Drawing.Point(366, 610);
            this.markCombo.Name = "markCombo";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Size = new System.Drawing.Size(250, 20);
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = 9;
            // 
            // markLabel
            // 
            this.markLabel.Anchor = AnchorStyles.Bottom;
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.markLabel.Location = new System.Drawing.Point(117, 612);
            this.markLabel.Name = "markLabel";
            this.markLabel.Size = new System.Drawing.Size(239, 16);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 8;
            this.markLabel.Text = "Selezionare marca:";

            // 
            // MultiswitchSatPage
            // 
            base.Appearance.BackColor = Color.White;
            base.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            base.Appearance.Options.UseBackColor = true;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.PageContainer);
            base.Name = "MultiswitchSatPage";
            base.Size = new System.Drawing.Size(651, 689);

            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).EndInit();
            this.titledPanel.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion
    }
}
