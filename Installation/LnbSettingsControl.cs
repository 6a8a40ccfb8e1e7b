/*
 * Shows one LNB branch node in a DevExpress property grid whose rows bind by field name to an
 * LnbPresenter. The constructor builds the category rows, then attaches button editors and a
 * shared spin editor. SetOwner later creates the presenter for the node, listens to its change
 * event and sets row visibility and captions from the plant. The selector buttons open the LNB and
 * dish dialogs; when a different object comes back, the handlers store it in the presenter,
 * recompute the signal levels for a new dish and call RefreshGrid. ApplyDefaults and RefreshGrid
 * rebind the grid and copy the LNB and dish codes into the selector combo item descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;


namespace Installation
{
    /// <summary>
    /// Property panel for one LNB node. It shows the LNB, its dish and the signal levels in a
    /// vertical grid. Every member that uses _presenter needs SetOwner to have been called with a
    /// BranchNode first.
    /// </summary>
    public class LnbSettingsControl : GridSettingsControl
    {
        /// <summary>
        /// Created in SetOwner for the BranchNode owner and replaced by a new instance each time
        /// SetOwner gets another BranchNode. It stays null until then, so the grid has nothing to
        /// bind before that.
        /// </summary>
        private LnbPresenter _presenter;
        /// <summary>
        /// Built once in SetupEditors and assigned as the editor of all four signal rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpinEdit;
        /// <summary>
        /// Only read in Dispose, which disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// Its SelectedObject is set to the presenter, so each editor row reads and writes the
        /// presenter property named by its FieldName.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        /// <summary>
        /// Holds generalRow only, the first row whose enabled state SetEnabledState sets.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        /// <summary>
        /// Holds the four signal rows. On wideband plants UpdateRowVisibility renames the first two
        /// and may hide the last two.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        /// <summary>
        /// Holds the LNB selector, model, power and LNB view button rows.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// Its search button opens the LNB chooser, and its combo item shows the presenter's
        /// Codice.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal2150Row;
        /// <summary>
        /// Holds the code, type, serial and dish view rows. Its visibility is set in
        /// UpdateRowVisibility.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow lnbCategory;
        /// <summary>
        /// Although it sits in the LNB category, its search button opens the dish editor and its
        /// combo item shows CodiceParabola.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbCodeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbTypeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSerialRow;
        /// <summary>
        /// Its button opens the dish viewer, not a chooser.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow parabolaButtonRow;
        /// <summary>
        /// Holds parabolaRow, the yes/no row. UpdateRowVisibility may hide it, but only on wideband
        /// plants.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow parabolaCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow parabolaRow;

        public LnbSettingsControl()
        {
            // Rows must exist before SetupEditors assigns their editors.
            InitializeComponent();
            // Runs once per instance, so the button handlers are attached only once.
            SetupEditors();
            EditorFactory factory = new EditorFactory();
            // The dish row gets its yes/no editor after SetupEditors, which leaves this row
            // untouched.
            parabolaRow.Properties.RowEdit =
                (DevExpress.XtraEditors.Repository.RepositoryItem)
                factory.CreateYesNoImageComboBox(null);
        }


        /// <summary>
        /// Any owner is passed to the base class first. Only a BranchNode also gets a presenter and
        /// a visibility update.
        /// </summary>
        public override void SetOwner(object owner)
        {
            base.SetOwner(owner);

            // Owners that are not a BranchNode get no presenter, so _presenter stays as it was.
            if (owner is BranchNode)
            {
                // The new presenter wraps the owner node, and the grid does not show it until
                // ApplyDefaults or RefreshGrid rebinds.
                _presenter =
                    new LnbPresenter(
                    owner as BranchNode
                    );
                // Presenter changes are routed to HandleChildChanged so the panel hears about
                // them.
                _presenter.PropertyValueChanged +=
                    new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
                // This runs after the presenter exists because it reads the plant from the
                // presenter's node.
                UpdateRowVisibility();
            }
        }


        /// <summary>
        /// Aggiorna visibilità e intestazioni delle righe del pannello
        /// in base alle caratteristiche dell'impianto.
        /// </summary>
        private void UpdateRowVisibility()
        {
            // Called only from SetOwner, right after the presenter is created, so _presenter is
            // not null here.
            Plant facility = _presenter.NodeLNB.Impianto;
            if (facility.IsWideband)
            {
                // Wideband plants change the captions of the first two signal rows and toggle the
                // upper rows. Outside wideband these rows keep whatever state they already had.
                parabolaCategory.Visible = EmbeddedData2.ReadInt32(80412) != 0;
                signal950Row.Properties.Caption = ResourceDataReader.ReadPackedString(10222);
                signal1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(10308);
                signal1750Row.Visible = EmbeddedData2.ReadInt32(80416) != 0;
                signal2150Row.Visible = EmbeddedData2.ReadInt32(80420) != 0;
            }
            // lnbCategory visibility is always set here. The check below may override it for one
            // case.
            lnbCategory.Visible = EmbeddedData2.ReadInt32(80424) != 0;

            // The override applies only when the wizard's dish count matches the stored value and
            // this panel shows the plant's second LNB.
            if (facility.ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(80428))
                  if (facility.NodeLNB2 == _presenter.NodeLNB)
                    lnbCategory.Visible = EmbeddedData2.ReadInt32(80432) != 0;

        }


        /// <summary>
        /// Sets SelectedObject to null first, so that assigning the same presenter again still
        /// forces the grid to rebind. The two casts need both rows to hold an image combo editor,
        /// and the stored indices must fall inside each combo's item list; otherwise a cast or
        /// index exception is thrown.
        /// </summary>
        public override void ApplyDefaults()
        {
            // Settare tutti i campi delle proprietà
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _presenter;
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
            (((DevExpress.XtraVerticalGrid.Rows.EditorRow)lnbSelectorRow).
            Properties.RowEdit)).Items[
                EmbeddedData2.ReadInt32(80436)].Description = _presenter.Codice;
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
               (((DevExpress.XtraVerticalGrid.Rows.EditorRow)lnbCodeRow).
                    Properties.RowEdit)).Items[
                    EmbeddedData2.ReadInt32(80440)].Description = _presenter.CodiceParabola;
                // The combo descriptions are written after the rebind so they are not overwritten
                // by it.
                propertyGrid.Refresh();
        }


        /// <summary>
        /// Metodo per gestire gli enable delle proprietà.
        /// </summary>
        public override void SetEnabledState(bool enabled)
        {
            // Each row is enabled only when the flag, taken as 1 or 0, equals its stored value. A
            // row can therefore end up enabled while the panel is disabled, or the other way
            // round.
            generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80444);
            lnbSelectorRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80448);
            lnbCodeRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80452);
            parabolaRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80456);
            signal1350Row.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80460);
            signal1750Row.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80464);
            signal2150Row.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80468);
            // lnbButtonRow, parabolaButtonRow and the read-only information rows are not touched
            // here and keep their current state.
            signal950Row.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(80472);
        }


        /// <summary>
        /// Apre la scelta del LNB e, se il LNB cambia, aggiorna la griglia.
        /// </summary>
        internal override void InitializeDefaults()
        {
            // Metto brutalmente il tipo di lnb
            LnbRequirement requirement =
           new LnbRequirement();
            // Without a current LNB the requirement keeps its default type, so the dialog opens
            // unfiltered by the current one.
            if (_presenter.DeLNB != null)
                requirement.TipoLNB = _presenter.DeLNB.TipoLNB;

            // The requirement carries only the current LNB type, so the dialog filters by type
            // alone.
            LnbSettings selectedLnb =
                LnbDialogs2.SelectLnb(
                    Owner,
                    _presenter.DeLNB,
                    requirement,
                    EmbeddedData2.ReadInt32(80476) != 0
                );

            // This is a reference comparison, so only a different instance counts as a change.
            // Getting the same object back skips the grid refresh.
            if (selectedLnb != _presenter.DeLNB)
            {
                // The presenter now holds the dialog's result, which RefreshGrid shows through the
                // Codice description.
                _presenter.DeLNB = selectedLnb;
                // Rebinds the grid and rewrites both combo descriptions, including the dish code,
                // which has not changed.
                RefreshGrid();
            }
        }


        /// <summary>
        /// Called only from the constructor, after InitializeComponent has created the rows.
        /// </summary>
        private void SetupEditors()
        {
            // Because this runs after InitializeComponent, the four field names set below replace
            // the ones the designer gave these rows.
            EditorFactory factory = new EditorFactory();
            // These rows all bind to the same field name. Their editors only show a description
            // and raise button events; they do not store values.
            lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // Pressing the search button calls OnLnbSelectorButtonPressed, which runs
            // InitializeDefaults.
            lnbSelectorRow.Properties.RowEdit =
                (DevExpress.XtraEditors.Repository.RepositoryItem)
                factory.CreateSearchImageComboBox(
                        OnLnbSelectorButtonPressed);

            lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // The view button only calls OnLnbButtonPressed; its single item carries fixed text
            // rather than a presenter value.
            lnbButtonRow.Properties.RowEdit =
                (DevExpress.XtraEditors.Repository.RepositoryItem)
                factory.CreateImageComboBoxWithItem(OnLnbButtonPressed, ResourceDataReader.ReadPackedString(2456));

            lnbCodeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // Pressing this button calls OnParabolaSelectButtonPressed, which may replace the dish
            // and its signal levels.
            lnbCodeRow.Properties.RowEdit =
                (DevExpress.XtraEditors.Repository.RepositoryItem)
                factory.CreateSearchImageComboBox(
                        OnParabolaSelectButtonPressed);

            parabolaButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // Same single-item view editor as lnbButtonRow, but bound to the dish viewer handler.
            parabolaButtonRow.Properties.RowEdit =
                (DevExpress.XtraEditors.Repository.RepositoryItem)
                factory.CreateImageComboBoxWithItem(OnParabolaButtonPressed, ResourceDataReader.ReadPackedString(2456));
            // A single spin editor instance is shared by the four signal rows, so changing its
            // settings affects all of them.
            repositorySpinEdit = factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(61589), EmbeddedData2.ReadInt32(80480) != 0, EmbeddedData2.ReadDouble(80484), EmbeddedData2.ReadDouble(80492), EmbeddedData2.ReadDouble(80500), null);
            // After this line all four signal rows share one editor object, so they also share its
            // limits and format.
            signal950Row.Properties.RowEdit = repositorySpinEdit;
            signal1350Row.Properties.RowEdit = repositorySpinEdit;
            signal1750Row.Properties.RowEdit = repositorySpinEdit;
            signal2150Row.Properties.RowEdit = repositorySpinEdit;
        }


        /// <summary>
        /// Aggiorna la griglia in seguito all'assegnazione
        /// di un LNB o di una parabola
        /// </summary>
        public void RefreshGrid()
        {
            // Settare tutti i campi delle proprietà
            propertyGrid.SelectedObject = null;
            // Same rebind order as ApplyDefaults. The descriptions must follow the rebind, and
            // Refresh must come last.
            propertyGrid.SelectedObject = _presenter;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
            (((DevExpress.XtraVerticalGrid.Rows.EditorRow)lnbSelectorRow).
            Properties.RowEdit)).Items[
                EmbeddedData2.ReadInt32(80508)].Description = _presenter.Codice;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
               (((DevExpress.XtraVerticalGrid.Rows.EditorRow)lnbCodeRow).
                    Properties.RowEdit)).Items[
                    EmbeddedData2.ReadInt32(80512)].Description = _presenter.CodiceParabola;

            // Repaints the rows so that the rebinding and the new descriptions become visible.
            propertyGrid.Refresh();
        }


        /// <summary>
        /// Gestione della pressione del bottone di scelta del LNB
        /// </summary>
        private void OnLnbSelectorButtonPressed(
            object sender,
            ButtonPressedEventArgs e)
        {
            // The selector button reuses the choose-and-refresh logic so both paths behave the
            // same.
            InitializeDefaults();
        }


        /// <summary>
        /// Gestione della pressione del bottone di visualizzazione del LNB
        /// </summary>
        private void OnLnbButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // With no LNB assigned, a message is shown instead of opening the viewer with null.
            if (_presenter.DeLNB != null)
            {
                // Opens a viewer for the current LNB only. Nothing is written back to the
                // presenter, so the grid is not refreshed.
                LnbDialogs2.ShowLnb(
                    Owner,
                    _presenter.DeLNB,
                    EmbeddedData2.ReadInt32(80516) != 0);
            }
            else
            {
                // The dish viewer handler shows this same message when no dish is assigned.
                Notifier.ShowMessage(
                    ResourceDataReader.ReadPackedString(59586));
            }
        }


        /// <summary>
        /// Gestione della pressione del bottone di scelta della parabola
        /// </summary>
        private void OnParabolaSelectButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Opens the dish editor on the current dish with no extra requirement. Its result
            // decides below whether anything changes.
            AntennaSpec selectedParabola =
                ParabolaDialogs.EditParabola(
                    Owner,
                    _presenter.DeParabola,
                    null,
                    EmbeddedData2.ReadInt32(80520) != 0);

            // As with the LNB, only a different instance counts as a new dish.
            if (selectedParabola != _presenter.DeParabola)
            {
                // The four signal levels below are read from this new value, so they must be set
                // after it.
                _presenter.DeParabola = selectedParabola;

                // Signal levels are recomputed from the new dish before RefreshGrid, so the grid
                // shows the new values in a single pass.
                _presenter.SegnaleLNB950 =
                    AntennaSpec.GetFactorB(_presenter.DeParabola);

                // Each frequency row gets its own factor, computed from the same dish: 950 uses B,
                // 1350 uses C, 1750 uses D and 2150 uses E.
                _presenter.SegnaleLNB1350 =
                    AntennaSpec.GetFactorC(_presenter.DeParabola);

                _presenter.SegnaleLNB1750 =
                    AntennaSpec.GetFactorD(_presenter.DeParabola);

                _presenter.SegnaleLNB2150 =
                    AntennaSpec.GetFactorE(_presenter.DeParabola);

                // The rebind here shows the new dish code and the four recomputed levels together.
                RefreshGrid();
            }
        }


        /// <summary>
        /// Gestione della pressione del bottone di visualizzazione della parabola
        /// </summary>
        private void OnParabolaButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // With no dish assigned, a message is shown instead of opening the viewer.
            if (_presenter.DeParabola != null)
            {
                // A view only: DeParabola and the signal levels stay as they are.
                ParabolaDialogs.ShowParabola(
                    Owner,
                    _presenter.DeParabola,
                    EmbeddedData2.ReadInt32(80524) != 0);
            }
            else
            {
                Notifier.ShowMessage(
                    ResourceDataReader.ReadPackedString(59586));
            }
        }


        /// <summary>
        /// Called with disposing true from Dispose() and false from a finalizer. The container is
        /// released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles the rest.
            if (disposing && (components != null))
            {
                // Releases the components held by the designer container.
                components.Dispose();
            }
            // Runs in both cases, so the base control releases its own resources even when
            // components is null.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Inizializza tutti i componenti del controllo
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbCodeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbTypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbSerialRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.parabolaButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.parabolaCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.parabolaRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80528), EmbeddedData2.ReadInt32(80532), EmbeddedData2.ReadInt32(80536));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(80540));
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80544), EmbeddedData2.ReadInt32(80548), EmbeddedData2.ReadInt32(80552));
            this.lnbLabel.Appearance.Image = ImageResources5.LNB24;
            this.lnbLabel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(80556) != 0;
            this.lnbLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(80560) != 0;
            this.lnbLabel.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(80564) != 0;
            this.lnbLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(80568) != 0;
            this.lnbLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(80572);
            this.lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(80576);
            this.lnbLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(80580);
            this.lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText)EmbeddedData2.ReadInt32(80584);
            this.lnbLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(80588), EmbeddedData2.ReadInt32(80592));
            this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            this.lnbLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(80596), EmbeddedData2.ReadInt32(80600));
            this.lnbLabel.TabIndex = EmbeddedData2.ReadInt32(80604);
            this.lnbLabel.Text = ResourceDataReader.ReadPackedString(3595);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(80608);
            this.footerLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(80612);
            this.footerLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(80616), EmbeddedData2.ReadInt32(80620));
            this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            this.footerLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(80624), EmbeddedData2.ReadInt32(80628));
            this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(80632);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = EmbeddedData2.ReadInt32(80636) != 0;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = EmbeddedData2.ReadInt32(80640) != 0;
            this.propertyGrid.Appearance.Category.Options.UseFont = EmbeddedData2.ReadInt32(80644) != 0;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(80648) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(80652) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(80656) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(80660) != 0;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80664), EmbeddedData2.ReadInt32(80668), EmbeddedData2.ReadInt32(80672));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = EmbeddedData2.ReadInt32(80676) != 0;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = EmbeddedData2.ReadInt32(80680) != 0;
            this.propertyGrid.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(80684) != 0;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(80688) != 0;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(80692) != 0;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(80696) != 0;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = EmbeddedData2.ReadInt32(80700) != 0;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(80704) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = EmbeddedData2.ReadInt32(80708) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(80712) != 0;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(80716) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(80720) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(80724) != 0;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80728), EmbeddedData2.ReadInt32(80732), EmbeddedData2.ReadInt32(80736));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = EmbeddedData2.ReadInt32(80740) != 0;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = EmbeddedData2.ReadInt32(80744) != 0;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = EmbeddedData2.ReadInt32(80748) != 0;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = EmbeddedData2.ReadInt32(80752) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(80756) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(80760) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(80764) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80768), EmbeddedData2.ReadInt32(80772), EmbeddedData2.ReadInt32(80776));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = EmbeddedData2.ReadInt32(80780) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = EmbeddedData2.ReadInt32(80784) != 0;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = EmbeddedData2.ReadInt32(80788) != 0;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(80792) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(80796), EmbeddedData2.ReadInt32(80800), EmbeddedData2.ReadInt32(80804));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(80808) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = EmbeddedData2.ReadInt32(80812) != 0;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(80816) != 0;
            this.propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(80820);
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propertyGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(80824);
            this.propertyGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(80828), EmbeddedData2.ReadInt32(80832));
            this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(80836);
            this.propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(80840);
            this.propertyGrid.RecordWidth = EmbeddedData2.ReadInt32(80844);
            this.propertyGrid.RowHeaderWidth = EmbeddedData2.ReadInt32(80848);

            DevExpress.XtraVerticalGrid.Rows.BaseRow[] gridRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80852)];
            gridRows[EmbeddedData2.ReadInt32(80856)] = this.generalCategory;
            gridRows[EmbeddedData2.ReadInt32(80860)] = this.lnbCategory;
            gridRows[EmbeddedData2.ReadInt32(80864)] = this.deviceCategory;
            gridRows[EmbeddedData2.ReadInt32(80868)] = this.parabolaCategory;
            gridRows[EmbeddedData2.ReadInt32(80872)] = this.signalCategory;
            this.propertyGrid.Rows.AddRange(gridRows);
            this.propertyGrid.ShowButtonMode = (DevExpress.XtraVerticalGrid.ShowButtonModeEnum)EmbeddedData2.ReadInt32(80876);
            this.propertyGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(80880), EmbeddedData2.ReadInt32(80884));
            this.propertyGrid.TabIndex = EmbeddedData2.ReadInt32(80888);
            // 
            // generalCategory
            // 
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] generalRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80892)];
            generalRows[EmbeddedData2.ReadInt32(80896)] = this.generalRow;
            this.generalCategory.ChildRows.AddRange(generalRows);
            this.generalCategory.Name = ResourceDataReader.ReadPackedString(59279);
            this.generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);

            this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
            this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
            this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
            // 
            // lnbCategory
            // 
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] lnbRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80900)];
            lnbRows[EmbeddedData2.ReadInt32(80904)] = this.lnbCodeRow;
            lnbRows[EmbeddedData2.ReadInt32(80908)] = this.lnbTypeRow;
            lnbRows[EmbeddedData2.ReadInt32(80912)] = this.lnbSerialRow;
            lnbRows[EmbeddedData2.ReadInt32(80916)] = this.parabolaButtonRow;
            this.lnbCategory.ChildRows.AddRange(lnbRows);
            this.lnbCategory.Name = ResourceDataReader.ReadPackedString(65828);
            this.lnbCategory.Properties.Caption = ResourceDataReader.ReadPackedString(65873);

            this.lnbCodeRow.Name = ResourceDataReader.ReadPackedString(65900);
            this.lnbCodeRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.lnbCodeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65933);

            this.lnbTypeRow.Name = ResourceDataReader.ReadPackedString(65962);
            this.lnbTypeRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.lnbTypeRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65993);

            this.lnbSerialRow.Name = ResourceDataReader.ReadPackedString(66020);
            this.lnbSerialRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.lnbSerialRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66063);

            this.parabolaButtonRow.Name = ResourceDataReader.ReadPackedString(66102);
            this.parabolaButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.parabolaButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66143);
            // 
            // deviceCategory
            // 
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] deviceRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80920)];
            deviceRows[EmbeddedData2.ReadInt32(80924)] = this.lnbSelectorRow;
            deviceRows[EmbeddedData2.ReadInt32(80928)] = this.lnbModelRow;
            deviceRows[EmbeddedData2.ReadInt32(80932)] = this.lnbPowerRow;
            deviceRows[EmbeddedData2.ReadInt32(80936)] = this.lnbButtonRow;
            this.deviceCategory.ChildRows.AddRange(deviceRows);
            this.deviceCategory.Height = EmbeddedData2.ReadInt32(80940);
            this.deviceCategory.Name = ResourceDataReader.ReadPackedString(61346);
            this.deviceCategory.Properties.Caption = ResourceDataReader.ReadPackedString(60563);

            this.lnbSelectorRow.Name = ResourceDataReader.ReadPackedString(61402);
            this.lnbSelectorRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
            this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11808);

            this.lnbModelRow.Name = ResourceDataReader.ReadPackedString(61419);
            this.lnbModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
            this.lnbModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(35716);

            this.lnbPowerRow.Name = ResourceDataReader.ReadPackedString(61434);
            this.lnbPowerRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
            this.lnbPowerRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11840);

            this.lnbButtonRow.Name = ResourceDataReader.ReadPackedString(61461);
            this.lnbButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
            this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61486);
            // 
            // parabolaCategory
            // 
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] parabolaRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80944)];
            parabolaRows[EmbeddedData2.ReadInt32(80948)] = this.parabolaRow;
            this.parabolaCategory.ChildRows.AddRange(parabolaRows);
            this.parabolaCategory.Height = EmbeddedData2.ReadInt32(80952);
            this.parabolaCategory.Name = ResourceDataReader.ReadPackedString(70259);
            this.parabolaCategory.Properties.Caption = ResourceDataReader.ReadPackedString(70282);

            this.parabolaRow.Name = ResourceDataReader.ReadPackedString(70335);
            this.parabolaRow.Properties.Caption = ResourceDataReader.ReadPackedString(70374);
            this.parabolaRow.Properties.FieldName = ResourceDataReader.ReadPackedString(70411);
            // 
            // signalCategory
            // 
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] signalRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(80956)];
            signalRows[EmbeddedData2.ReadInt32(80960)] = this.signal950Row;
            signalRows[EmbeddedData2.ReadInt32(80964)] = this.signal1350Row;
            signalRows[EmbeddedData2.ReadInt32(80968)] = this.signal1750Row;
            signalRows[EmbeddedData2.ReadInt32(80972)] = this.signal2150Row;
            this.signalCategory.ChildRows.AddRange(signalRows);
            this.signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
            this.signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61905);

            this.signal950Row.Name = ResourceDataReader.ReadPackedString(63719);
            this.signal950Row.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
            this.signal950Row.Properties.FieldName = ResourceDataReader.ReadPackedString(70446);

            this.signal1350Row.Name = ResourceDataReader.ReadPackedString(63769);
            this.signal1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
            this.signal1350Row.Properties.FieldName = ResourceDataReader.ReadPackedString(70473);

            this.signal1750Row.Name = ResourceDataReader.ReadPackedString(63823);
            this.signal1750Row.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
            this.signal1750Row.Properties.FieldName = ResourceDataReader.ReadPackedString(70502);

            this.signal2150Row.Name = ResourceDataReader.ReadPackedString(63877);
            this.signal2150Row.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
            this.signal2150Row.Properties.FieldName = ResourceDataReader.ReadPackedString(70531);
            // 
            // LnbSettingsControl
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(80976);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = ResourceDataReader.ReadPackedString(70560);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(80980), EmbeddedData2.ReadInt32(80984));
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(80988) != 0);

        }
    }
}
