/*
 * Shows and edits one TV amplifier node in a vertical property grid, with Impianto_TV as the state
 * every member shares. SetOwner wraps the node in a new view model, then Carica and
 * CarcaComboIncremento set captions, band III row visibility and the floor list. ApplyDefaults and
 * RefreshCode rebind the grid and copy the model code into the amplifier selector. Pressing the
 * selector's button reaches InitializeDefaults, which opens the selection dialog, stores the
 * model, clamps the gain range and starts at maximum gain. Every method except the constructor and
 * SetEnabledState reads Impianto_TV, so SetOwner must first receive a TvAmplifierNode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Drawing.Drawing2D;

namespace Installation
{
    /// <summary>
    /// This property-grid panel edits one TV amplifier node through an AmplifierViewModel, and the
    /// gain is limited to the selected model's range.
    /// </summary>
    public class AmplifierSettingsPanel : GridSettingsControl
    {
        /// <summary>
        /// Stays null until SetOwner receives a TvAmplifierNode, and is replaced by a fresh view
        /// model on each such call.
        /// </summary>
        private AmplifierViewModel Impianto_TV = null;

        /// <summary>
        /// The editor of the gain row; AggiornaValoriAmplificatore rewrites its limits and
        /// InitializeDefaults reads its MaxValue as the new gain.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseGuadagno;
        /// <summary>
        /// Created in IniziaEditor as the editor of the output row editUscita, and refilled with
        /// floors by CarcaComboIncremento.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbPiano;

        /// <summary>
        /// Builds the floor list from the node's staircase; for example, floors with Ids 1 and 2
        /// yield two items whose edit values are 1 and 2.
        /// </summary>
        private void CarcaComboIncremento()
        {
            // The items are cleared on every call, so a repeated SetOwner never lists the same
            // floors twice.
            ricbPiano.Items.Clear();
            Riser scala = Impianto_TV.NodeAmplificatoreTV.Scala;
            // With no staircase the list stays empty, yet the rows below remain visible if the
            // node still has a floor.
            if (scala != null)
            {
                foreach (Floor piano in scala.Piani)
                {
                    // Each item shows the floor name, stores its Id as the edit value, and uses
                    // image index 0.
                    ricbPiano.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(piano.Nome, piano.Id, 0));
                }
            }
            // The output and band III rows are hidden only when the node has neither a staircase
            // nor a floor, and shown again otherwise.
            if (Impianto_TV.NodeAmplificatoreTV.Scala == null &&
                Impianto_TV.NodeAmplificatoreTV.Piano == null)
            {
                editUscita.Visible = false;
                editBand3Label.Visible = false;
            }
            else
            {
                editUscita.Visible = true;
                editBand3Label.Visible = true;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because IniziaEditor assigns editors to the rows it
        /// creates.
        /// </summary>
        public AmplifierSettingsPanel()
        {
            InitializeComponent();
            IniziaEditor();
        }

        public override void SetOwner(object OggettoGrafico_)
        {
            // The base call runs before the type check, so it happens for owners of any type.
            base.SetOwner(OggettoGrafico_);

            // For owners of any other type, the previous view model, if any, stays in place and
            // nothing is reloaded.
            if (OggettoGrafico_ is TvAmplifierNode)
            {
                Impianto_TV = new AmplifierViewModel(OggettoGrafico_ as TvAmplifierNode);
                // A new view model and handler are created on every call with an amplifier node,
                // and earlier view models are not unsubscribed here.
                Impianto_TV.Cambiamento += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
                Carica();
                // This runs after Carica, so its hiding of the output row is applied after the
                // captions are set.
                CarcaComboIncremento();
            }
        }

        /// <summary>
        /// Reaches the building through Impianto and Edificio, so both must be set on the node
        /// before SetOwner runs.
        /// </summary>
        private void Carica()
        {
            SetCaptions(Impianto_TV.NodeAmplificatoreTV.Impianto.Edificio.IsHotel, editBand3Label, editUscita, null);
            // The band III slope rows in both the parameters and performance categories follow the
            // same flag.
            editBand3Slope.Visible = Impianto_TV.IIIBandaPresente;
            editIIISlope.Visible = Impianto_TV.IIIBandaPresente;
        }

        public override void ApplyDefaults()
        {
            // Clearing and reassigning SelectedObject makes the grid rebuild its bindings and
            // reread every property, so a new view model or changed values show up.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = Impianto_TV;

            // This call sets the gain spin range from the chosen model, so DeAmplificatoreTV must
            // already be set when defaults are applied.
            if (Impianto_TV.DeAmplificatoreTV != null)
                AggiornaValoriAmplificatore();

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)(lnbSelectorRow.Properties.RowEdit)).Items[1].Description = Impianto_TV.Codice;
            // Repaints the grid so the new selector description appears without further user
            // action.
            propertyGrid.Refresh();
        }

        public override void SetEnabledState(bool bAbilita)
        {
            // Only the name, gain, output and amplifier selector rows follow the enabled state,
            // and the read-only rows keep their own setting.
            generalRow.Enabled = bAbilita;
            rowGuadagno.Enabled = bAbilita;
            editUscita.Enabled = bAbilita;
            lnbSelectorRow.Enabled = bAbilita;
        }

        /// <summary>
        /// Opens the selection dialog with the current model as the starting choice, passing the
        /// base class's Owner.
        /// </summary>
        internal override void InitializeDefaults()
        {
            TvAmplifier Nuovoamplificatore = AmplifierTvDialogs.SelectAmplifierTv(Owner,
                                                                          Impianto_TV.DeAmplificatoreTV,
                                                                          null,
                                                                          false);
            // This is a reference comparison. If the dialog returns the same model instance, the
            // gain and code are left untouched.
            if (Nuovoamplificatore != Impianto_TV.DeAmplificatoreTV)
            {
                Impianto_TV.DeAmplificatoreTV = Nuovoamplificatore;
                // The spin range must be updated before the next line reads MaxValue. For example,
                // with a new model rated 20 to 40 dB, the gain is then set to 40.
                AggiornaValoriAmplificatore();

                // A new model always starts at its maximum gain, and any gain kept from the
                // previous model is discarded.
                Impianto_TV.Guadagno = (double)riseGuadagno.MaxValue;
                // Runs only after a real change, so the code under the selector is reread for the
                // new model.
                RefreshCode();
            }
        }

        /// <summary>
        /// Runs once from the constructor; it wires row editors and handlers that stay for the
        /// panel's lifetime.
        /// </summary>
        private void IniziaEditor()
        {
            EditorFactory factory = new EditorFactory();

            // Both the selector row and the details row are bound to the same Amplifier field but
            // use different editors.
            lnbSelectorRow.Properties.FieldName = "Amplifier";
            // Any button press on this editor goes to InitializeDefaults, which drives the model
            // choice.
            lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(rbe_deAmplificatoreTV_ButtonPressed));

            lnbButtonRow.Properties.FieldName = "Amplifier";
            // This replaces the designer's binding to the asymmetric distribution field, and its
            // button opens the details dialog.
            lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(rbe_Asimmetrico_ButtonPressed), "Details");

            // The range created here is only a placeholder until AggiornaValoriAmplificatore
            // applies the chosen model's limits.
            riseGuadagno = factory.CreateSpinEdit("Gain", false, 0.0, 0.0, 1.0, null);

            rowGuadagno.Properties.RowEdit = riseGuadagno;

            // Built directly rather than through the factory, so its look and buttons are set by
            // hand below.
            ricbPiano = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

            editUscita.Properties.RowEdit = ricbPiano;
            ricbPiano.Appearance.Options.UseTextOptions = true;
            ricbPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Each appearance state gets its own Font instance, so the drop-down, disabled,
            // focused and read-only views share the grid's small size.
            ricbPiano.Appearance.Font = new System.Drawing.Font("Arial", 7.9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            ricbPiano.Appearance.Options.UseFont = true;
            ricbPiano.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 7.9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            ricbPiano.AppearanceDisabled.Options.UseFont = true;
            ricbPiano.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 7.9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            ricbPiano.AppearanceDropDown.Options.UseFont = true;
            ricbPiano.AppearanceFocused.Font = new System.Drawing.Font("Arial", 7.9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            ricbPiano.AppearanceFocused.Options.UseFont = true;
            ricbPiano.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 7.9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            ricbPiano.AppearanceReadOnly.Options.UseFont = true;

            // Without auto height the editor keeps the grid row's height.
            ricbPiano.AutoHeight = false;
            // Only one combo drop-down button is left after clearing the buttons.
            ricbPiano.Buttons.Clear();
            ricbPiano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // A single click opens the list, and a double-click does not step through the items.
            ricbPiano.CycleOnDblClick = false;
            ricbPiano.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
        }

        /// <summary>
        /// Unlike ApplyDefaults, this leaves the gain spin range unchanged.
        /// </summary>
        public void RefreshCode()
        {
            // This performs the same detach and reattach as ApplyDefaults, so the Codice shown
            // under the amplifier selector is reread after a model change.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = Impianto_TV;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)(lnbSelectorRow.Properties.RowEdit)).Items[1].Description = Impianto_TV.Codice;
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Requires DeAmplificatoreTV to be set; a model rated 12.5 to 30 dB gives the spin range
        /// 12.5 to 30.
        /// </summary>
        private void AggiornaValoriAmplificatore()
        {
            // The decimal casts throw OverflowException if a catalogue gain is NaN, infinite or
            // beyond the decimal range.
            riseGuadagno.MinValue = (decimal)(Impianto_TV.DeAmplificatoreTV.GuadagnoMin);
            riseGuadagno.MaxValue = (decimal)(Impianto_TV.DeAmplificatoreTV.GuadagnoMax);
        }

        /// <summary>
        /// The handler ignores which button was pressed and always reopens the selection.
        /// </summary>
        void rbe_deAmplificatoreTV_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            InitializeDefaults();
        }

        /// <summary>
        /// Bound to the details row; like the selector handler, it does not check which button was
        /// pressed.
        /// </summary>
        void rbe_Asimmetrico_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The details dialog opens only once a model is chosen. Otherwise the user gets a
            // message and no dialog is shown.
            if (Impianto_TV.DeAmplificatoreTV != null)
            {
                AmplifierTvDialogs.ShowAmplifierTv(Owner,
                                                   Impianto_TV.DeAmplificatoreTV,
                                                   true);
            }
            else
            {
                Notifier.ShowMessage("Select an amplifier first.");
            }
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// Bound to Impianto_TV through SelectedObject; each row finds its value by FieldName, so a
        /// renamed view model property leaves its row empty.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow rowAttributi;
        /// <summary>
        /// Going by its caption and field, this row shows the staircase rather than a model.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        /// <summary>
        /// Going by its caption and field, this row shows the floor.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        /// <summary>
        /// Sits in the performance category; Carica shows it only when IIIBandaPresente is true.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editBand3Slope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editOutBand1Slope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// Item 1 of this row's editor carries the model code set by ApplyDefaults and RefreshCode.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editOutBand5Slope;
        /// <summary>
        /// Read-only, and hidden together with editUscita when the node has neither staircase nor
        /// floor.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editBand3Label;
        /// <summary>
        /// Uses the floor combo as its editor, and SetEnabledState toggles it.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editUscita;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow rowParametriImpianto;
        /// <summary>
        /// Sits in the installation parameters category and follows the same band III flag as
        /// editBand3Slope.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editIIISlope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editSlope;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editband5slope;
        /// <summary>
        /// Its editor is the gain spin set in IniziaEditor, not one chosen by the designer.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGuadagno;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, and the base call below
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowAttributi = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editBand3Label = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editUscita = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowParametriImpianto = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editIIISlope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editSlope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editband5slope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editBand3Slope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editOutBand1Slope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editOutBand5Slope = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGuadagno = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = true;
            this.propertyGrid.Appearance.Category.Options.UseFont = true;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.Empty.Options.UseFont = true;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(193)))), ((int)(((byte)(233)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 37);
            this.propertyGrid.Name = "propertyGridControlMain";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 15;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAttributi,
            this.deviceCategory,
            this.rowParametriImpianto,
            this.signalCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propertyGrid.Size = new System.Drawing.Size(305, 476);
            this.propertyGrid.TabIndex = 0;
            // 
            // rowAttributi
            // 
            this.rowAttributi.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.editBand3Label,
            this.editUscita,
            this.rowGuadagno});
            this.rowAttributi.Name = "rowAttributi";
            this.rowAttributi.Properties.Caption = "Attributi";
            // 
            // generalRow
            // 
            this.generalRow.Name = "editName";
            this.generalRow.Properties.Caption = "Name";
            this.generalRow.Properties.FieldName = "Name";
            // 
            // editBand3Label
            // 
            this.editBand3Label.Name = "editBand3Label";
            this.editBand3Label.Properties.Caption = "Band III Present";
            this.editBand3Label.Properties.FieldName = "Band III Present";
            this.editBand3Label.Properties.ReadOnly = true;
            // 
            // editUscita
            // 
            this.editUscita.Name = "editUscita";
            this.editUscita.Properties.Caption = "Output (dBuV)";
            this.editUscita.Properties.FieldName = "Output";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "rowCollocazione";
            this.deviceCategory.Properties.Caption = "Collocation";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "editdeAmplificatoreTV";
            this.lnbSelectorRow.Properties.Caption = "Amplifier";
            this.lnbSelectorRow.Properties.FieldName = "Amplifier";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "editScala";
            this.lnbModelRow.Properties.Caption = "Staircase";
            this.lnbModelRow.Properties.FieldName = "Staircase";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "editPiano";
            this.lnbPowerRow.Properties.Caption = "Floor";
            this.lnbPowerRow.Properties.FieldName = "Floor";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "edit_Asimmetrico";
            this.lnbButtonRow.Properties.Caption = "Dist. Asimmetric";
            this.lnbButtonRow.Properties.FieldName = "Dist. Asimmetric";
            // 
            // rowParametriImpianto
            // 
            this.rowParametriImpianto.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editIIISlope,
            this.editSlope,
            this.editband5slope});
            this.rowParametriImpianto.Name = "rowParametriImpianto";
            this.rowParametriImpianto.Properties.Caption = "Installation Parameters";
            // 
            // editIIISlope
            // 
            this.editIIISlope.Name = "editIIISlope";
            this.editIIISlope.Properties.Caption = "Band III Slope";
            this.editIIISlope.Properties.FieldName = "Band  III Slope";
            this.editIIISlope.Properties.ReadOnly = true;
            // 
            // editSlope
            // 
            this.editSlope.Name = "editSlope";
            this.editSlope.Properties.Caption = "Band I Slope";
            this.editSlope.Properties.FieldName = "Band I Slope";
            this.editSlope.Properties.ReadOnly = true;
            // 
            // editband5slope
            // 
            this.editband5slope.Name = "editband5slope";
            this.editband5slope.Properties.Caption = "Band V Slope";
            this.editband5slope.Properties.FieldName = "Band V Slope";
            this.editband5slope.Properties.ReadOnly = true;
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editBand3Slope,
            this.editOutBand1Slope,
            this.editOutBand5Slope});
            this.signalCategory.Name = "rowPrestazioni";
            this.signalCategory.Properties.Caption = "Performance";
            // 
            // editBand3Slope
            // 
            this.editBand3Slope.Name = "editBand3Slope";
            this.editBand3Slope.Properties.Caption = "Band III Slope";
            this.editBand3Slope.Properties.FieldName = "Output Band III Slope";
            this.editBand3Slope.Properties.ReadOnly = true;
            // 
            // editOutBand1Slope
            // 
            this.editOutBand1Slope.Name = "editOutBand1Slope";
            this.editOutBand1Slope.Properties.Caption = "Band I Slope";
            this.editOutBand1Slope.Properties.FieldName = "Output Band I Slope";
            this.editOutBand1Slope.Properties.ReadOnly = true;
            // 
            // editOutBand5Slope
            // 
            this.editOutBand5Slope.Name = "editOutBand5Slope";
            this.editOutBand5Slope.Properties.Caption = "Band V Slope";
            this.editOutBand5Slope.Properties.FieldName = "Output Band V Slope";
            this.editOutBand5Slope.Properties.ReadOnly = true;
            // 
            // rowGuadagno
            // 
            this.rowGuadagno.Height = 22;
            this.rowGuadagno.Name = "rowGuadagno";
            this.rowGuadagno.Properties.Caption = "Gain (dB)";
            this.rowGuadagno.Properties.FieldName = "Gain";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.footerLabel.Location = new System.Drawing.Point(140, 0);
            this.footerLabel.Name = "label_amplificatore";
            this.footerLabel.Size = new System.Drawing.Size(165, 36);
            this.footerLabel.TabIndex = 1;
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(77)))), ((int)(((byte)(139)))));
            this.lnbLabel.Appearance.Image = ImageResources5.AmplificatoreTV24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "labelimpianto";
            this.lnbLabel.Size = new System.Drawing.Size(140, 36);
            this.lnbLabel.TabIndex = 2;
            this.lnbLabel.Text = "Antenna Amplifier";
            // 
            // AmplifierSettingsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "PannelloImpiantoTV";
            this.Size = new System.Drawing.Size(305, 513);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
