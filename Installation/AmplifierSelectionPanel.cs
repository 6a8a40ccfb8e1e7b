/*
 * Shows the satellite amplifiers found for the current quote document as one wizard step and
 * records the user's pick in the document's wizard data. SetApplicazione must supply the document
 * before ImpostazioneDefault runs. That call clears any earlier choice, runs the search into
 * allAmplifiers, then hands off to definizioneTab to filter, sort and bind the grid. In the
 * Cyvelia build the type and brand combos re-run definizioneTab on change, and selectedMark
 * carries the brand across rebuilds. The confirm button or a double click on a row makes the
 * focused amplifier the single selection, and HaMinimoElement decides on leaving the step whether
 * a missing choice must be reported.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Installation
{
    public class AmplifierSelectionPanel : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Assigned only through SetApplicazione. The search, the leave check and the selection
        /// handlers dereference it directly, so it must be set before ImpostazioneDefault,
        /// HaMinimoElement or a selection runs.
        /// </summary>
        QuoteDocument CurrentDocument;

        /// <summary>
        /// Container for designer-created items such as the titled panel and the image collection,
        /// which are built with it in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private PanelControl PageContainer;
        private ImageCollection amplifierImages;
        private TitledPanel settingsPanel;
        private PanelControl infoPanel;
        private LabelControl messageLabel;
        private SimpleButton confirmButton;
        private GridControl amplifierGrid;
        private GridView amplifierView;
        private GridColumn selectedColumn;
        private RepositoryItemCheckEdit selectedCheckEdit;
        private GridColumn typeColumn;
        private RepositoryItemImageComboBox typeImageEdit;
        private GridColumn verifiedColumn;
        private RepositoryItemCheckEdit verifiedCheckEdit;
        private GridColumn spacerColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn brandColumn;
        private GridColumn valueColumn;
        private GridColumn gainColumn;
        private GridColumn levelColumn;
        private GridColumn frequencyColumn;
        private PanelControl innerPanel;
        private PanelControl gridPanel2;
        private PanelControl editorPanel;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;

        /// <summary>
        /// Unfiltered result of the last search, filled by RunSatAmplifierSearch. definizioneTab,
        /// HaMinimoElement and the brand list all read it, and every filter builds its own list
        /// from it.
        /// </summary>
        List<AmplifierNode2> allAmplifiers = new List<AmplifierNode2>();

        /// <summary>
        /// Brand filter text, where Constants2.Tutte means no brand filter. Only
        /// markCombo_SelectedIndexChanged changes it, so it survives grid rebuilds and new
        /// searches.
        /// </summary>
        string selectedMark = Constants2.Tutte;

        public AmplifierSelectionPanel()
        {
            this.InitializeComponent();

            // The filter editors appear only in the Cyvelia build. In other builds definizioneTab
            // binds every found amplifier without brand or type filtering.
            editorPanel.Visible = VersionInfo.IsCyvelia;

            // The same title is returned as the step key by GetControlKey.
            this.stepTitle = UiStrings.CtrlWizardAmplificatoreSAT;

            if (VersionInfo.IsCyvelia)
            {
                // The handler is detached while the combo is filled and its start index is set, so
                // definizioneTab does not run before a document is assigned.
                typeCombo.SelectedIndexChanged -= new EventHandler(typeCombo_SelectedIndexChanged);

                ComboBinder.BindComboItems(typeCombo);

                typeCombo.SelectedIndex = EmbeddedData2.ReadInt32(38316);

                typeCombo.SelectedIndexChanged += new EventHandler(typeCombo_SelectedIndexChanged);
            }

            ComboBinder.SelectItemsBC(this.typeImageEdit, this.amplifierImages);
        }

        /// <summary>
        /// Any argument that is not a QuoteDocument is ignored, and the current document is kept.
        /// </summary>
        public override void SetApplicazione(object obj)
        {
            if (obj is QuoteDocument)
            {
                this.CurrentDocument = obj as QuoteDocument;
            }
        }

        /// <summary>
        /// The grid is cleared first, so no stale rows stay visible while the search runs.
        /// </summary>
        public override void ImpostazioneDefault()
        {
            amplifierGrid.DataSource = null;

            cercaAmplificatori();
        }

        /// <summary>
        /// Runs when the step is left. The return value only changes when the minimum satellite
        /// signal is unverified and no amplifier has been chosen.
        /// </summary>
        public override bool HaMinimoElement()
        {
            bool propazione = EmbeddedData2.ReadInt32(37104) != 0;

            if (CurrentDocument.Impianto.SegnaleMinimoSATNonVerificato)
                if (CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT == null)
                {
                    if (VersionInfo.IsCyvelia)
                    {
                        // Starts from the full list. Each filter below replaces this local
                        // reference with a new list and leaves allAmplifiers untouched.
                        List<AmplifierNode2> alberoAmplificatori = this.allAmplifiers;

                        // Filters on the stored selectedMark rather than the combo text, matching
                        // definizioneTab.
                        if (this.selectedMark != Constants2.Tutte)
                            alberoAmplificatori = alberoAmplificatori.FindAll((AmplifierNode2 a) => a.Marca == selectedMark);

                        if (typeCombo.SelectedIndex != 0)
                            alberoAmplificatori = alberoAmplificatori.FindAll((AmplifierNode2 a) => a.TipoArchivioIx == typeCombo.SelectedIndex);

                        // Applies the same brand and type filters and ordering as definizioneTab,
                        // so the check below sees the rows the grid shows.
                        alberoAmplificatori = alberoAmplificatori.OrderByDescending(a => a.IsOK).ThenBy(a => a.Marca).ThenBy(a => a.Codice).ToList();

                        // Asks for a choice only when at least one listed amplifier is suitable;
                        // when none is, the step keeps its initial result without a message.
                        if (alberoAmplificatori.Any(a => a.IsOK))
                        {
                            // After the prompt, a second stored flag replaces the initial result.
                            Notifier.msgInfo(Messages2.SelezionareAmplificatore);

                            propazione = EmbeddedData2.ReadInt32(37108) != 0;
                        }
                    }
                    else
                    {
                        // Outside the Cyvelia build the prompt appears whenever no amplifier is
                        // chosen, without checking whether any found amplifier is suitable.
                        Notifier.msgInfo(Messages2.SelezionareAmplificatore);

                        propazione = EmbeddedData2.ReadInt32(37112) != 0;
                    }
                }

            return propazione;
        }

        /// <summary>
        /// Runs a new search and sets the step's controls for either outcome. It is reached only
        /// through ImpostazioneDefault, which has already unbound the grid.
        /// </summary>
        void cercaAmplificatori()
        {
            // Any earlier choice is dropped before a new search, so the step never keeps an
            // amplifier from a previous result list.
            CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT = null;

            // The search fills allAmplifiers; a true result takes the branch that shows the list,
            // any other result leaves the controls in the state set below.
            if (new AntennaPlanner(CurrentDocument).RunSatAmplifierSearch((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(37124), this.allAmplifiers, EmbeddedData2.ReadInt32(37128) != 0))
            {
                // On success the controls take stored values before definizioneTab binds the grid.
                // definizioneTab can then set them again when no listed row is suitable.
                infoPanel.Visible = EmbeddedData2.ReadInt32(37132) != 0;
                typeCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37136) != 0;
                markCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37140) != 0;
                confirmButton.Enabled = EmbeddedData2.ReadInt32(37144) != 0;
                amplifierGrid.Enabled = EmbeddedData2.ReadInt32(37148) != 0;

                definizioneTab();

                return;
            }

            // On failure the not-found warning is shown and the grid keeps no data source, because
            // ImpostazioneDefault cleared it before the search.
            messageLabel.Text = Messages2.WarningAmplificatoriNonTrovati;
            infoPanel.Visible = EmbeddedData2.ReadInt32(37152) != 0;
            typeCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37156) != 0;
            markCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37160) != 0;
            confirmButton.Enabled = EmbeddedData2.ReadInt32(37164) != 0;
            amplifierGrid.Enabled = EmbeddedData2.ReadInt32(37168) != 0;
        }

        /// <summary>
        /// Rebuilds the grid from allAmplifiers. The lists that FindAll returns are new, so
        /// filtering never shrinks allAmplifiers itself.
        /// </summary>
        void definizioneTab()
        {
            amplifierGrid.DataSource = null;
            
            List<AmplifierNode2> alberoAmplificatori = this.allAmplifiers;

            if (VersionInfo.IsCyvelia)
            {
                // The handler is detached while the brand items are replaced and the saved brand
                // is restored, so neither step re-enters definizioneTab.
                markCombo.SelectedIndexChanged -= new EventHandler(markCombo_SelectedIndexChanged);
                
                // Brand entries come from all found amplifiers, not from the filtered list, so
                // picking one brand never removes the other brands from the combo.
                ComboBinder.ReplaceEntryBC<AmplifierSettings2>(_setAmplificatori(this.allAmplifiers), markCombo, Constants2.Tutte);

                // Restores the brand picked before the rebuild; selectedMark keeps it across
                // rebuilds because the combo items are replaced each time.
                this.markCombo.EditValue = this.selectedMark;

                markCombo.SelectedIndexChanged += new EventHandler(markCombo_SelectedIndexChanged);

                if (this.selectedMark != Constants2.Tutte)
                    alberoAmplificatori = alberoAmplificatori.FindAll((AmplifierNode2 a) => a.Marca == selectedMark);

                // Index 0 of the type combo means no type filter; any other index must match
                // TipoArchivioIx.
                if (typeCombo.SelectedIndex != 0)
                    alberoAmplificatori = alberoAmplificatori.FindAll((AmplifierNode2 a) => a.TipoArchivioIx == typeCombo.SelectedIndex);
            }

            // ordine per ok, e poi marca e codice
            alberoAmplificatori = alberoAmplificatori.OrderByDescending(a => a.IsOK).ThenBy(a => a.Marca).ThenBy(a => a.Codice).ToList();

            // When no listed row is suitable, the list is still shown, together with a warning,
            // and any current choice is cleared.
            if (!alberoAmplificatori.Any(a => a.IsOK))
            {
                // Outside the Cyvelia build a list with no suitable amplifier falls through and is
                // bound like any other list.
                if (VersionInfo.IsCyvelia)
                {
                    infoPanel.Visible = EmbeddedData2.ReadInt32(37172) != 0;
                    typeCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37176) != 0;
                    markCombo.Properties.ReadOnly = EmbeddedData2.ReadInt32(37180) != 0;
                    confirmButton.Enabled = EmbeddedData2.ReadInt32(37184) != 0;
                    amplifierGrid.Enabled = EmbeddedData2.ReadInt32(37188) != 0;

                    amplifierGrid.DataSource = alberoAmplificatori;

                    messageLabel.Text = Messages2.WarningAmplificatoriNonTrovati;

                    // With no suitable row listed, the wizard holds no amplifier, and
                    // HaMinimoElement then sees the step as unanswered.
                    CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT = null;

                    return;
                }
            }

            // Rows are ordered with suitable ones first, then by Marca, then by Codice. For
            // example, (B, 1, OK), (A, 2, not OK), (A, 1, OK) end up as (A, 1, OK), (B, 1, OK),
            // (A, 2, not OK).
            amplifierGrid.DataSource = alberoAmplificatori;

            // Disables the grid only when it has no data source; an empty list still counts as a
            // data source, so the grid stays enabled.
            amplifierGrid.Enabled = amplifierGrid.DataSource != null;
        }

        /// <summary>
        /// Only one amplifier is selected at a time: the previous node's flag is cleared before the
        /// focused row becomes the choice.
        /// </summary>
        void _cmdSelAmplificatore_Click(object sender, EventArgs e)
        {
            // se viene seleziona un altra riga devo cancellare l'altra nel qual caso l'ho messo ok
            AmplifierNode2 nodeAmpl = amplifierView.GetFocusedRow() as AmplifierNode2;

            // A null row means nothing is focused, so the current choice is kept.
            if (nodeAmpl != null)
            {
                if(CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT != null)
                {
                    CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT.Selezionato = false;
                }

                // The choice lives in both the wizard field and the node's Selezionato flag, so
                // the two are set together.
                CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT = nodeAmpl;

                CurrentDocument.Impianto.ImpiantoWizard.NodeAmplificatoreSAT.Selezionato = true;

                // The grid is refreshed so the check column shows the change on both the old row
                // and the new row.
                amplifierGrid.RefreshDataSource();
            }
        }

        void _grdAmplificatore_DoubleClick(object sender, EventArgs e)
        {
            // Selects only when the double click lands on a row, so a click on a header or on
            // empty space changes nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.amplifierView.CalcHitInfo(this.amplifierGrid.PointToClient(Control.MousePosition));

            if (hitInfo.InRow)
            {
                this._cmdSelAmplificatore_Click(null, null);
            }
        }

        /// <summary>
        /// Collects the distinct settings objects of the found amplifiers, in order of first
        /// appearance, to fill the brand combo. Nodes whose DataElement is not AmplifierSettings2
        /// are skipped.
        /// </summary>
        List<AmplifierSettings2> _setAmplificatori(List<AmplifierNode2> alberoAmplificatori)
        {
            // Duplicates are found through the list's equality check. Nodes whose settings are s1,
            // s1, s2 give the result s1, s2.
            List<AmplifierSettings2> alberoAmplificatoriTMP = new List<AmplifierSettings2>();

            foreach (AmplifierNode2 n in alberoAmplificatori)
            {
                AmplifierSettings2 nodeAmp = n.DataElement as AmplifierSettings2;

                if (nodeAmp != null)
                    if (!alberoAmplificatoriTMP.Contains(nodeAmp))
                        alberoAmplificatoriTMP.Add(nodeAmp);
            }

            return alberoAmplificatoriTMP;
        }

        /// <summary>
        /// A type change only filters the list already found again. No new search runs.
        /// </summary>
        void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            definizioneTab();
        }

        void markCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand is stored by its shown text and compared with Marca in the filters.
            this.selectedMark = markCombo.Text;

            definizioneTab();
        }

        #region Interfaccia IWizardStep

        public string GetIntestazioneScheda()
        {
            return CaptionStrings.AmplificatoreIntestazione;
        }

        public string GetDidascaliaScheda()
        {
            return CaptionStrings.AmplificatoreDidascalia;
        }

        /// <summary>
        /// The step key is the title set in the constructor.
        /// </summary>
        public string GetControlKey()
        {
            return this.stepTitle;
        }

        #endregion Interfaccia IWizardStep

        /// <summary>
        /// Disposing the container also releases the components registered with it, before the base
        /// class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. PageContainer holds settingsPanel, which holds infoPanel with
        /// its message label, and innerPanel. innerPanel holds gridPanel2, with the confirm button
        /// and the grid, and editorPanel, with the type and brand combos. Initialization and layout
        /// are suspended for the whole build and resumed at the end, so all settings apply
        /// together. The confirm click and the grid double click are wired here, while the combo
        /// handlers are attached in the constructor and definizioneTab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AmplifierSelectionPanel));
            this.PageContainer = new PanelControl();
            this.settingsPanel = new TitledPanel(this.components);
            this.infoPanel = new PanelControl();
            this.messageLabel = new LabelControl();
            this.innerPanel = new PanelControl();
            this.gridPanel2 = new PanelControl();
            this.confirmButton = new SimpleButton();
            this.amplifierGrid = new GridControl();
            this.amplifierView = new GridView();
            this.selectedColumn = new GridColumn();
            this.selectedCheckEdit = new RepositoryItemCheckEdit();
            this.typeColumn = new GridColumn();
            this.typeImageEdit = new RepositoryItemImageComboBox();
            this.amplifierImages = new ImageCollection(this.components);
            this.verifiedColumn = new GridColumn();
            this.verifiedCheckEdit = new RepositoryItemCheckEdit();
            this.spacerColumn = new GridColumn();
            this.nameColumn = new GridColumn();
            this.codeColumn = new GridColumn();
            this.brandColumn = new GridColumn();
            this.valueColumn = new GridColumn();
            this.levelColumn = new GridColumn();
            this.frequencyColumn = new GridColumn();
            this.gainColumn = new GridColumn();
            this.editorPanel = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.markLabel = new LabelControl();
            ((ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((ISupportInitialize)(this.settingsPanel)).BeginInit();
            this.settingsPanel.SuspendLayout();
            ((ISupportInitialize)(this.infoPanel)).BeginInit();
            this.infoPanel.SuspendLayout();
            ((ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((ISupportInitialize)(this.gridPanel2)).BeginInit();
            this.gridPanel2.SuspendLayout();
            ((ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((ISupportInitialize)(this.amplifierView)).BeginInit();
            ((ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((ISupportInitialize)(this.typeImageEdit)).BeginInit();
            ((ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((ISupportInitialize)(this.verifiedCheckEdit)).BeginInit();
            ((ISupportInitialize)(this.editorPanel)).BeginInit();
            this.editorPanel.SuspendLayout();
            ((ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(37192), EmbeddedData2.ReadInt32(37196), EmbeddedData2.ReadInt32(37200));
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(37204), EmbeddedData2.ReadInt32(37208), EmbeddedData2.ReadInt32(37212));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(37216) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(37220) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(37224), EmbeddedData2.ReadInt32(37228), EmbeddedData2.ReadInt32(37232));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(37236) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(37240), EmbeddedData2.ReadInt32(37244), EmbeddedData2.ReadInt32(37248));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(37252) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(37256) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(37260), EmbeddedData2.ReadInt32(37264), EmbeddedData2.ReadInt32(37268));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(37272) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(37276), EmbeddedData2.ReadInt32(37280), EmbeddedData2.ReadInt32(37284));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(37288) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(37292);
            this.PageContainer.Controls.Add(this.settingsPanel);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(37296);
            this.PageContainer.Location = new Point(EmbeddedData2.ReadInt32(37300), EmbeddedData2.ReadInt32(37304));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(37308), EmbeddedData2.ReadInt32(37312));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(37316);
            // 
            // settingsPanel
            // 
            this.settingsPanel.Appearance.BackColor = Color.White;
            this.settingsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(37320) != 0;
            this.settingsPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(37324);
            this.settingsPanel.Controls.Add(this.infoPanel);
            this.settingsPanel.Controls.Add(this.innerPanel);
            this.settingsPanel.Location = new Point(EmbeddedData2.ReadInt32(37328), EmbeddedData2.ReadInt32(37332));
            this.settingsPanel.Name = ResourceDataReader.ReadPackedString(35918);
            this.settingsPanel.PanelLineStyleController = null;
            this.settingsPanel.Size = new Size(EmbeddedData2.ReadInt32(37336), EmbeddedData2.ReadInt32(37340));
            this.settingsPanel.TabIndex = EmbeddedData2.ReadInt32(37344);
            this.settingsPanel.Title = ResourceDataReader.ReadPackedString(47567);
            this.settingsPanel.TitleStyleController = null;
            this.settingsPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(37348) != 0;
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(37352);
            this.infoPanel.Appearance.BackColor = Color.White;
            this.infoPanel.Appearance.BorderColor = Color.SteelBlue;
            this.infoPanel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(501), EmbeddedData2.ReadSingle(37356), (FontStyle)EmbeddedData2.ReadInt32(37360), (GraphicsUnit)EmbeddedData2.ReadInt32(37364));
            this.infoPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(37368) != 0;
            this.infoPanel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(37372) != 0;
            this.infoPanel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(37376) != 0;
            this.infoPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(37380);
            this.infoPanel.Controls.Add(this.messageLabel);
            this.infoPanel.Location = new Point(EmbeddedData2.ReadInt32(37384), EmbeddedData2.ReadInt32(37388));
            this.infoPanel.LookAndFeel.Style = (LookAndFeelStyle)EmbeddedData2.ReadInt32(37392);
            this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = EmbeddedData2.ReadInt32(37396) != 0;
            this.infoPanel.Name = ResourceDataReader.ReadPackedString(42715);
            this.infoPanel.Size = new Size(EmbeddedData2.ReadInt32(37400), EmbeddedData2.ReadInt32(37404));
            this.infoPanel.TabIndex = EmbeddedData2.ReadInt32(37408);
            this.infoPanel.Visible = EmbeddedData2.ReadInt32(37412) != 0;
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(37416) != 0;
            this.messageLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(37420);
            this.messageLabel.Appearance.TextOptions.VAlignment = (VertAlignment)EmbeddedData2.ReadInt32(37424);
            this.messageLabel.Appearance.TextOptions.WordWrap = (WordWrap)EmbeddedData2.ReadInt32(37428);
            this.messageLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(37432);
            this.messageLabel.Location = new Point(EmbeddedData2.ReadInt32(37436), EmbeddedData2.ReadInt32(37440));
            this.messageLabel.Name = ResourceDataReader.ReadPackedString(42736);
            this.messageLabel.Size = new Size(EmbeddedData2.ReadInt32(37444), EmbeddedData2.ReadInt32(37448));
            this.messageLabel.StyleController = this.FieldStyleController;
            this.messageLabel.TabIndex = EmbeddedData2.ReadInt32(37452);
            this.messageLabel.Text = ResourceDataReader.ReadPackedString(47608);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(37456);
            this.innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(37460);
            this.innerPanel.Controls.Add(this.gridPanel2);
            this.innerPanel.Controls.Add(this.editorPanel);
            this.innerPanel.Location = new Point(EmbeddedData2.ReadInt32(37464), EmbeddedData2.ReadInt32(37468));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new Size(EmbeddedData2.ReadInt32(37472), EmbeddedData2.ReadInt32(37476));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(37480);
            // 
            // gridPanel2
            // 
            this.gridPanel2.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(37484);
            this.gridPanel2.Controls.Add(this.confirmButton);
            this.gridPanel2.Controls.Add(this.amplifierGrid);
            this.gridPanel2.Dock = (DockStyle)EmbeddedData2.ReadInt32(37488);
            this.gridPanel2.Location = new Point(EmbeddedData2.ReadInt32(37492), EmbeddedData2.ReadInt32(37496));
            this.gridPanel2.Name = ResourceDataReader.ReadPackedString(14959);
            this.gridPanel2.Size = new Size(EmbeddedData2.ReadInt32(37500), EmbeddedData2.ReadInt32(37504));
            this.gridPanel2.TabIndex = EmbeddedData2.ReadInt32(37508);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(37512);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(37516);
            this.confirmButton.Location = new Point(EmbeddedData2.ReadInt32(37520), EmbeddedData2.ReadInt32(37524));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new Size(EmbeddedData2.ReadInt32(37528), EmbeddedData2.ReadInt32(37532));
            this.confirmButton.StyleController = this.FieldStyleController;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(37536);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(42591);
            this.confirmButton.Click += new EventHandler(this._cmdSelAmplificatore_Click);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(37540);
            this.amplifierGrid.Location = new Point(EmbeddedData2.ReadInt32(37544), EmbeddedData2.ReadInt32(37548));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.selectedCheckEdit,
            this.typeImageEdit,
            this.verifiedCheckEdit});
            this.amplifierGrid.Size = new Size(EmbeddedData2.ReadInt32(37568), EmbeddedData2.ReadInt32(37572));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(37576);
            this.amplifierGrid.ViewCollection.AddRange(new BaseView[] {
            this.amplifierView});
            this.amplifierGrid.DoubleClick += new EventHandler(this._grdAmplificatore_DoubleClick);
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(37588) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(37592) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(37596) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(37600) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(37604) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(37608) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(37612) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(37616) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(37620) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(37624) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(37628) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(37632) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(37636) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(37640) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(37644) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(37648) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(37652) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(37656) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(37660) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(37664) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(37668) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(37672) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(37676) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(37680) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(37684) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(37688) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(37692) != 0;
            this.amplifierView.Columns.AddRange(new GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.verifiedColumn,
            this.spacerColumn,
            this.nameColumn,
            this.codeColumn,
            this.brandColumn,
            this.valueColumn,
            this.levelColumn,
            this.frequencyColumn,
            this.gainColumn});
            this.amplifierView.FocusRectStyle = (DrawFocusRectStyle)EmbeddedData2.ReadInt32(37744);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(37748) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(37752) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(37756) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(37760) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(37764) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(37768) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32(37772);
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32(37776) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(37780) != 0;
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString(41339);
            this.selectedColumn.Fixed = (FixedStyle)EmbeddedData2.ReadInt32(37784);
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(37788);
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(37792);
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString(41362);
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(37796) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(37800);
            this.selectedColumn.Width = EmbeddedData2.ReadInt32(37804);
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(37808) != 0;
            this.selectedCheckEdit.CheckStyle = (CheckStyles)EmbeddedData2.ReadInt32(37812);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString(41391);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.ColumnEdit = this.typeImageEdit;
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(37816);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(37820);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.OptionsColumn.AllowGroup = (DefaultBoolean)EmbeddedData2.ReadInt32(37824);
            this.typeColumn.OptionsColumn.AllowSort = (DefaultBoolean)EmbeddedData2.ReadInt32(37828);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(37832) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(37836);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(37840);
            // 
            // typeImageEdit
            // 
            this.typeImageEdit.AutoHeight = EmbeddedData2.ReadInt32(37844) != 0;
            this.typeImageEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(37856))});
            this.typeImageEdit.Name = ResourceDataReader.ReadPackedString(41509);
            this.typeImageEdit.SmallImages = this.amplifierImages;
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(41550));
            // 
            // verifiedColumn
            // 
            this.verifiedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.verifiedColumn.ColumnEdit = this.verifiedCheckEdit;
            this.verifiedColumn.FieldName = ResourceDataReader.ReadPackedString(41607);
            this.verifiedColumn.MaxWidth = EmbeddedData2.ReadInt32(37860);
            this.verifiedColumn.MinWidth = EmbeddedData2.ReadInt32(37864);
            this.verifiedColumn.Name = ResourceDataReader.ReadPackedString(41616);
            this.verifiedColumn.Visible = EmbeddedData2.ReadInt32(37868) != 0;
            this.verifiedColumn.VisibleIndex = EmbeddedData2.ReadInt32(37872);
            this.verifiedColumn.Width = EmbeddedData2.ReadInt32(37876);
            // 
            // verifiedCheckEdit
            // 
            this.verifiedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(37880) != 0;
            this.verifiedCheckEdit.CheckStyle = (CheckStyles)EmbeddedData2.ReadInt32(37884);
            this.verifiedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.VerificaOK;
            this.verifiedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Errore;
            this.verifiedCheckEdit.Name = ResourceDataReader.ReadPackedString(41631);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(37888);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(37892) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(37896);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(37900);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(37904);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(37908);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(37912);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(37916) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(37920);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(37924);
            // 
            // brandColumn
            // 
            this.brandColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(37928) != 0;
            this.brandColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(37932);
            this.brandColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(37936) != 0;
            this.brandColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(37940);
            this.brandColumn.Caption = ResourceDataReader.ReadPackedString(47806);
            this.brandColumn.FieldName = ResourceDataReader.ReadPackedString(47817);
            this.brandColumn.MaxWidth = EmbeddedData2.ReadInt32(37944);
            this.brandColumn.MinWidth = EmbeddedData2.ReadInt32(37948);
            this.brandColumn.Name = ResourceDataReader.ReadPackedString(47844);
            this.brandColumn.ToolTip = ResourceDataReader.ReadPackedString(47889);
            this.brandColumn.Visible = EmbeddedData2.ReadInt32(37952) != 0;
            this.brandColumn.VisibleIndex = EmbeddedData2.ReadInt32(37956);
            this.brandColumn.Width = EmbeddedData2.ReadInt32(37960);
            // 
            // valueColumn
            // 
            this.valueColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(37964) != 0;
            this.valueColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(37968);
            this.valueColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(37972) != 0;
            this.valueColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(37976);
            this.valueColumn.Caption = ResourceDataReader.ReadPackedString(47934);
            this.valueColumn.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(29277);
            this.valueColumn.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32(37980);
            this.valueColumn.FieldName = ResourceDataReader.ReadPackedString(47967);
            this.valueColumn.MinWidth = EmbeddedData2.ReadInt32(37984);
            this.valueColumn.Name = ResourceDataReader.ReadPackedString(47990);
            this.valueColumn.ToolTip = ResourceDataReader.ReadPackedString(48019);
            this.valueColumn.Visible = EmbeddedData2.ReadInt32(37988) != 0;
            this.valueColumn.VisibleIndex = EmbeddedData2.ReadInt32(37992);
            this.valueColumn.Width = EmbeddedData2.ReadInt32(37996);
            // 
            // levelColumn
            // 
            this.levelColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(38000) != 0;
            this.levelColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38004);
            this.levelColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(38008) != 0;
            this.levelColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38012);
            this.levelColumn.Caption = ResourceDataReader.ReadPackedString(48082);
            this.levelColumn.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(29277);
            this.levelColumn.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32(38016);
            this.levelColumn.FieldName = ResourceDataReader.ReadPackedString(48115);
            this.levelColumn.MinWidth = EmbeddedData2.ReadInt32(38020);
            this.levelColumn.Name = ResourceDataReader.ReadPackedString(48138);
            this.levelColumn.ToolTip = ResourceDataReader.ReadPackedString(48169);
            this.levelColumn.Visible = EmbeddedData2.ReadInt32(38024) != 0;
            this.levelColumn.VisibleIndex = EmbeddedData2.ReadInt32(38028);
            this.levelColumn.Width = EmbeddedData2.ReadInt32(38032);
            // 
            // frequencyColumn
            // 
            this.frequencyColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(38036) != 0;
            this.frequencyColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38040);
            this.frequencyColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(38044) != 0;
            this.frequencyColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38048);
            this.frequencyColumn.Caption = ResourceDataReader.ReadPackedString(48232);
            this.frequencyColumn.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(29277);
            this.frequencyColumn.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32(38052);
            this.frequencyColumn.FieldName = ResourceDataReader.ReadPackedString(48265);
            this.frequencyColumn.MinWidth = EmbeddedData2.ReadInt32(38056);
            this.frequencyColumn.Name = ResourceDataReader.ReadPackedString(48288);
            this.frequencyColumn.ToolTip = ResourceDataReader.ReadPackedString(48319);
            this.frequencyColumn.Visible = EmbeddedData2.ReadInt32(38060) != 0;
            this.frequencyColumn.VisibleIndex = EmbeddedData2.ReadInt32(38064);
            this.frequencyColumn.Width = EmbeddedData2.ReadInt32(38068);
            // 
            // gainColumn
            // 
            this.gainColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(38072) != 0;
            this.gainColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38076);
            this.gainColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(38080) != 0;
            this.gainColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38084);
            this.gainColumn.Caption = ResourceDataReader.ReadPackedString(48382);
            this.gainColumn.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(29277);
            this.gainColumn.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32(38088);
            this.gainColumn.FieldName = ResourceDataReader.ReadPackedString(48415);
            this.gainColumn.MinWidth = EmbeddedData2.ReadInt32(38092);
            this.gainColumn.Name = ResourceDataReader.ReadPackedString(48438);
            this.gainColumn.ToolTip = ResourceDataReader.ReadPackedString(48469);
            this.gainColumn.Visible = EmbeddedData2.ReadInt32(38096) != 0;
            this.gainColumn.VisibleIndex = EmbeddedData2.ReadInt32(38100);
            this.gainColumn.Width = EmbeddedData2.ReadInt32(38104);
            // 
            // editorPanel
            // 
            this.editorPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(38108);
            this.editorPanel.Controls.Add(this.typeCombo);
            this.editorPanel.Controls.Add(this.typeLabel);
            this.editorPanel.Controls.Add(this.markCombo);
            this.editorPanel.Controls.Add(this.markLabel);
            this.editorPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(38112);
            this.editorPanel.Location = new Point(EmbeddedData2.ReadInt32(38116), EmbeddedData2.ReadInt32(38120));
            this.editorPanel.Name = ResourceDataReader.ReadPackedString(42656);
            this.editorPanel.Size = new Size(EmbeddedData2.ReadInt32(38124), EmbeddedData2.ReadInt32(38128));
            this.editorPanel.TabIndex = EmbeddedData2.ReadInt32(38132);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new Point(EmbeddedData2.ReadInt32(38136), EmbeddedData2.ReadInt32(38140));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(38152))});
            this.typeCombo.Size = new Size(EmbeddedData2.ReadInt32(38156), EmbeddedData2.ReadInt32(38160));
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(38164);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(38168) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38172);
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(38176);
            this.typeLabel.Location = new Point(EmbeddedData2.ReadInt32(38180), EmbeddedData2.ReadInt32(38184));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new Size(EmbeddedData2.ReadInt32(38188), EmbeddedData2.ReadInt32(38192));
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(38196);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(38200);
            this.markCombo.Location = new Point(EmbeddedData2.ReadInt32(38204), EmbeddedData2.ReadInt32(38208));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(38220))});
            this.markCombo.Size = new Size(EmbeddedData2.ReadInt32(38224), EmbeddedData2.ReadInt32(38228));
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(38232);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(38236);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(38240) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(38244);
            this.markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(38248);
            this.markLabel.Location = new Point(EmbeddedData2.ReadInt32(38252), EmbeddedData2.ReadInt32(38256));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new Size(EmbeddedData2.ReadInt32(38260), EmbeddedData2.ReadInt32(38264));
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(38268);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // AmplifierSelectionPanel
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(38272) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(38276);
            this.Controls.Add(this.PageContainer);
            this.Name = ResourceDataReader.ReadPackedString(48532);
            this.Size = new Size(EmbeddedData2.ReadInt32(38280), EmbeddedData2.ReadInt32(38284));
            ((ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((ISupportInitialize)(this.FontStyleController)).EndInit();
            ((ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(38288) != 0);
            ((ISupportInitialize)(this.settingsPanel)).EndInit();
            this.settingsPanel.ResumeLayout(EmbeddedData2.ReadInt32(38292) != 0);
            ((ISupportInitialize)(this.infoPanel)).EndInit();
            this.infoPanel.ResumeLayout(EmbeddedData2.ReadInt32(38296) != 0);
            ((ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(38300) != 0);
            ((ISupportInitialize)(this.gridPanel2)).EndInit();
            this.gridPanel2.ResumeLayout(EmbeddedData2.ReadInt32(38304) != 0);
            ((ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((ISupportInitialize)(this.amplifierView)).EndInit();
            ((ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((ISupportInitialize)(this.typeImageEdit)).EndInit();
            ((ISupportInitialize)(this.amplifierImages)).EndInit();
            ((ISupportInitialize)(this.verifiedCheckEdit)).EndInit();
            ((ISupportInitialize)(this.editorPanel)).EndInit();
            this.editorPanel.ResumeLayout(EmbeddedData2.ReadInt32(38308) != 0);
            ((ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((ISupportInitialize)(this.markCombo.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(38312) != 0);
        }
    }
}
