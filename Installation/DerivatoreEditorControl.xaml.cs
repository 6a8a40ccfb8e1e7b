/*
 * Edits one splitter node through a vertical property grid bound to a view model. SetOwner wraps a
 * DerivatorNode in that view model, labels rows, fills the floor combo and shows the third-band
 * rows only when that band is present. Catalogue dialogs, opened by InitializeDefaults or the
 * search button, can swap the chosen unit and then rebind the grid. The view button opens the
 * chosen unit in a dialog. The floor combo lists the riser's floors plus a trailing "-1" entry
 * that opens a floor dialog instead of storing a value. Every method after SetOwner dereferences
 * the view model, so SetOwner must first receive a DerivatorNode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    /// <summary>
    /// Overrides the GridSettingsControl hooks SetOwner, ApplyDefaults, SetEnabledState and
    /// InitializeDefaults.
    /// </summary>
    public class DerivatoreEditorControl : GridSettingsControl
    {

        #region Windows Form Designer generated code
        /// <summary>
        /// InitPropertyToGrid must follow InitializeComponent because it assigns editors to rows
        /// that InitializeComponent creates; run first, those rows would still be null.
        /// </summary>
        public DerivatoreEditorControl() : base()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            InitPropertyToGrid();
        }
        /// <summary>
        /// View model bound to the grid; null until SetOwner receives a DerivatorNode.
        /// </summary>
        private DerivatoreViewModel _dervatore;
        /// <summary>
        /// Built once in InitPropertyToGrid and refilled by AggiornaIconaPiani whenever the owner
        /// or the floor list changes.
        /// </summary>
        private RepositoryItemImageComboBox _cbPiani;
        private static string _iconePiani;

        public override void SetOwner(object oggetto)
        {
            base.SetOwner(oggetto);
            // For any other owner type the view model is left as it was, so later calls still act
            // on the previous unit, or on null if none was set.
            if (!(oggetto is DerivatorNode))
                return;

            _dervatore = new DerivatoreViewModel(oggetto as DerivatorNode);
            // A new handler is attached on each call; earlier view models keep theirs.
            _dervatore.PropertyValueChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
            // The chain from node to building must be non-null here, or SetOwner throws before the
            // floor list is built.
            SetCaptions(_dervatore.NodeDerivatore.Impianto.Edificio.IsHotel,
                plantRow,
                riserRow,
                null);

            // Runs after the view model is assigned, since AggiornaIconaPiani reads the node's
            // riser through it.
            AggiornaIconaPiani();

            // The target-mirror and frame rows only apply when the third band is present.
            targetMirrorRow.Visible = _dervatore.IIIBandaPresente;
            frameRow.Visible = _dervatore.IIIBandaPresente;
        }
        public override void ApplyDefaults()
        {
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _dervatore;
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[8].Description = _dervatore.Codice;
            propertyGrid.Refresh();
        }
        public override void SetEnabledState(bool salvata)
        {
            // Code and selector rows are editable only once saved, while the riser row is editable
            // only before.
            generalRow.Enabled = salvata;
            riserRow.Enabled = !salvata;
            lnbSelectorRow.Enabled = salvata;
        }
        internal override void InitializeDefaults()
        {

            // Unlike the search button, this filter asks for an exact match on the number of
            // outputs in use.
            DerivatorFilter controllo = new DerivatorFilter()
            { CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.Uguale, NumeroUscite = _dervatore.NodeDerivatore.NumeroUsciteUsate, };

            // A null result while a unit is set counts as different, so the unit is cleared to
            // null and the grid rebound.
            SplitterSettings ctrl = DerivatorDialogs.SelectDerivator(Owner, _dervatore.DeDerivatore, controllo, true);
            // The unit is replaced and the grid rebound only when the dialog returns a different
            // object; returning the same instance leaves the grid untouched.
            if (ctrl != _dervatore.DeDerivatore)
            {
                _dervatore.DeDerivatore = ctrl;
                RefreshPropertyGrid();
            }
        }

        private void InitPropertyToGrid()
        {
            // One factory builds the editors for both rows bound to the outputs field.
            EditorFactory r = new EditorFactory();
            this.lnbSelectorRow.Properties.FieldName = "NumeroUsciteAttuali";
            // Both rows are bound to the same field, one for searching the catalogue and one for
            // viewing the chosen unit.
            this.lnbSelectorRow.Properties.RowEdit = r.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SearchButton_Click));
            this.lnbButtonRow.Properties.FieldName = "NumeroUsciteAttuali";
            this.lnbButtonRow.Properties.RowEdit = r.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CheckEditSelection_Click), ReceiverAction.Visualizza);
            this._cbPiani = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this._cbPiani.AutoHeight = false;
            this._cbPiani.CycleOnDblClick = false;
            this._cbPiani.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // Each appearance state gets the same Segoe UI 8.25 font, so the text keeps one look
            // whether normal, disabled, dropped down, focused or read-only.
            this._cbPiani.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbPiani.Appearance.Options.UseFont = true;
            this._cbPiani.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbPiani.AppearanceDisabled.Options.UseFont = true;
            this._cbPiani.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbPiani.AppearanceDropDown.Options.UseFont = true;
            this._cbPiani.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbPiani.AppearanceFocused.Options.UseFont = true;
            this._cbPiani.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbPiani.AppearanceReadOnly.Options.UseFont = true;
            this._cbPiani.Appearance.Options.UseTextOptions = true;
            this._cbPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Clearing first leaves the ellipsis as the only button.
            this._cbPiani.Buttons.Clear();
            this._cbPiani.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._cbPiani.EditValueChanged += new System.EventHandler(cbPiani_EditValueChanged);
            // EditValueChanging fires before a value is committed, which lets the handler cancel
            // the "-1" entry; EditValueChanged then only sees accepted floors.
            this._cbPiani.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(_cbPiani_EditValueChanging);

            // The riser row uses the floor combo, whose dropdown never opens; choices are made
            // through the ellipsis button and value changes.
            this.riserRow.Properties.RowEdit = this._cbPiani;

        }
        /// <summary>
        /// Called after the dialogs swap the unit; performs the same steps as ApplyDefaults.
        /// </summary>
        public void RefreshPropertyGrid()
        {
            // Clearing SelectedObject before reassigning forces the grid to rebind, so rows pick
            // up new values even though the same view model instance is set again.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _dervatore;
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[8].Description = _dervatore.Codice;
            propertyGrid.Refresh();
        }
        private void AggiornaIconaPiani()
        {
            // The list is cleared first so repeated calls never accumulate duplicate floors; with
            // no riser it stays empty, with no "add floor" entry.
            this._cbPiani.Items.Clear();
            var p = _dervatore.NodeDerivatore.Scala;
            if (p == null)
                return;
            
            // Floors keep the order of p.Piani, each shown by Nome and stored by Id. For example,
            // floors "A" (Id 3) and "B" (Id 5) yield three items: A→3, B→5, then the add-floor
            // entry→"-1".
            foreach (var item in p.Piani)
            {
                _cbPiani.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Nome, item.Id, 0));
            }
            // The "add floor" entry always goes last, with value "-1" and image index 4; floors
            // use image index 0.
            _cbPiani.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ReceiverAction.AggiungiPiano,"-1",4));      
        }
        /// <summary>
        /// Handles the selector row's search button with the same swap-and-rebind flow as
        /// InitializeDefaults, including clearing the unit when the dialog returns null.
        /// </summary>
        private void SearchButton_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DerivatorFilter controllo = new DerivatorFilter()
            { NumeroUscite = this._dervatore.NodeDerivatore.NumeroUsciteUsate, };

            // The last argument is false here and true in InitializeDefaults.
            SplitterSettings ctrl = DerivatorDialogs.SelectDerivator(Owner, _dervatore.DeDerivatore, controllo, false);
            if (ctrl != _dervatore.DeDerivatore)
            {
                _dervatore.DeDerivatore = ctrl;
                RefreshPropertyGrid();
            }
        }
        private void CheckEditSelection_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Viewing needs a unit chosen from the catalogue; otherwise the user is told to select
            // one first.
            if (_dervatore.DeDerivatore != null)
            {
                // The return keeps the notifier from also running, so the user sees either the
                // dialog or the message, never both.
                DerivatorDialogs.EditDerivator(Owner, _dervatore.DeDerivatore, false);
                return;
            }

            Notifier.ShowMessage(ReceiverAction.ASelezionaDaArchivio);
        }
        private void cbPiani_EditValueChanged(object sender, EventArgs e)
        {
            // Posting at once writes the chosen floor to the bound object without waiting for the
            // editor to lose focus.
            bool ok = this.propertyGrid.PostEditor();
        }
        private void _cbPiani_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // "-1" is the value of the trailing "add floor" entry appended by AggiornaIconaPiani,
            // so picking it opens the floor dialog instead of storing a floor.
            if (e.NewValue != null && e.NewValue.ToString() == "-1")
            {
                Riser scale = _dervatore.NodeDerivatore.Scala;
                // Without a riser there is no floor list to extend, so the change proceeds as an
                // ordinary value change.
                if (scale == null)
                    return;
                using (var f = new FloorDialog())
                {
                    // The dialog is given the riser whose floor list it extends.
                    f.SetBuilding(scale);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The new floor is set on the node first, then the list is rebuilt and the
                        // grid rebound so the new entry exists before the grid shows it.
                        this._dervatore.NodeDerivatore.SetFloor(f.Piano.Id);
                        AggiornaIconaPiani();
                        // ApplyDefaults clears and resets SelectedObject so the riser row shows
                        // the new floor from the refreshed list.
                        ApplyDefaults();
                    }
                    // The marker value is never stored, whether the dialog was confirmed or cancelled.
                    e.Cancel = true;
                }

            }
        }
        #endregion
        #region Dispose(bool disposing)

        /// <summary>
        /// Disposes the container only when disposing is true, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Componenti
        private System.ComponentModel.IContainer components;
        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private CategoryRow generalCategory;
        private EditorRow lnbModelRow;
        private EditorRow lnbPowerRow;
        private EditorRow generalRow;
        private CategoryRow deviceCategory;
        private EditorRow lnbSelectorRow;
        private EditorRow lnbButtonRow;
        private CategoryRow sidesCategory;
        private EditorRow targetMirrorRow;
        private EditorRow plantRow;
        private EditorRow riserRow;
        private EditorRow rightSideRow;
        private EditorRow leftSideRow;
        private CategoryRow signalCategory;
        private EditorRow frameRow;
        private EditorRow rightPortRow;
        private EditorRow leftPortRow;
        #region *** INIZIALIZZAZIONE COMPONENTI ***
        /// <summary>
        /// Builds four categories and their child rows. Each row binds to a view model property by
        /// its FieldName string, so those strings must match the property names. The two rows later
        /// given "NumeroUsciteAttuali" by InitPropertyToGrid lose the field names set here.
        /// BeginInit and EndInit wrap the grid setup, and NoSort keeps rows in the order they were
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            lnbLabel = new LabelControl();
            footerLabel = new LabelControl();
            propertyGrid = new PropertyGridControl();
            generalCategory = new CategoryRow();
            generalRow = new EditorRow();
            plantRow = new EditorRow();
            riserRow = new EditorRow();
            deviceCategory = new CategoryRow();
            lnbSelectorRow = new EditorRow();
            lnbModelRow = new EditorRow();
            lnbPowerRow = new EditorRow();
            lnbButtonRow = new EditorRow();
            sidesCategory = new CategoryRow();
            targetMirrorRow = new EditorRow();
            rightSideRow = new EditorRow();
            leftSideRow = new EditorRow();
            signalCategory = new CategoryRow();
            frameRow = new EditorRow();
            rightPortRow = new EditorRow();
            leftPortRow = new EditorRow();
            ((System.ComponentModel.ISupportInitialize)propertyGrid).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(237)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(192)))));
            this.lnbLabel.Appearance.Image = global::Installation.ImageResources5.Derivatore24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 377);
            this.lnbLabel.Name = "_btnEliminaDerivatore";
            this.lnbLabel.Size = new System.Drawing.Size(335, 25);
            this.lnbLabel.TabIndex = 1;
            this.lnbLabel.Text = "Elimina   ";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 0);
            this.footerLabel.Name = "lblDerivatore";
            this.footerLabel.Size = new System.Drawing.Size(335, 20);
            this.footerLabel.TabIndex = 5;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 20);
            this.propertyGrid.Name = "_pgInformazioniGenerali";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.generalCategory, this.deviceCategory, this.sidesCategory, this.signalCategory });
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propertyGrid.Size = new System.Drawing.Size(335, 357);
            this.propertyGrid.TabIndex = 0;
            this.generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.generalRow, this.plantRow, this.riserRow });
            this.generalCategory.Name = "categoryRow2";
            this.generalCategory.Properties.Caption = "INFORMAZIONI GENERALI";
            // 
            // generalRow
            // 
            this.generalRow.Name = "_pgCodiceDerivatore";
            this.generalRow.Properties.Caption = "Codice";
            this.generalRow.Properties.FieldName = "Codice";
            // 
            // plantRow
            // 
            this.plantRow.Name = "_pgNomeImpiantoDerivatore";
            this.plantRow.Properties.Caption = "Impianto";
            this.plantRow.Properties.FieldName = "Impianto";
            this.plantRow.Properties.ReadOnly = true;
            // 
            // riserRow
            // 
            this.riserRow.Name = "_pgScalaDerivatore";
            this.riserRow.Properties.Caption = "Scala";
            this.riserRow.Properties.FieldName = "scalaDerivatore";
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.lnbSelectorRow, this.lnbModelRow, this.lnbPowerRow, this.lnbButtonRow });
            this.deviceCategory.Name = "categoryRow1";
            this.deviceCategory.Properties.Caption = "ATTRIBUTI DERIVATORE";
            this.lnbSelectorRow.Name = "_pgScala";
            this.lnbSelectorRow.Properties.Caption = "DeSclaDerivatore";
            this.lnbSelectorRow.Properties.FieldName = "DeSclaDerivatore";
            this.lnbModelRow.Name = "_pgNumeroUsciteNom";
            this.lnbModelRow.Properties.Caption = "NumeroUsciteNom";
            this.lnbModelRow.Properties.FieldName = "NumeroUsciteNom";
            this.lnbPowerRow.Name = "_pgNumeroUsciteAtt";
            this.lnbPowerRow.Properties.Caption = "NumeroUsciteAtt";
            this.lnbPowerRow.Properties.FieldName = "NumeroUsciteAtt";
            this.lnbButtonRow.Name = "_pgPiano";
            this.lnbButtonRow.Properties.Caption = "Piano";
            this.lnbButtonRow.Properties.FieldName = "Piano";
            this.sidesCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.targetMirrorRow, this.rightSideRow, this.leftSideRow });
            this.sidesCategory.Name = "categoryRow3";
            this.sidesCategory.Properties.Caption = "SPONDE";
            this.targetMirrorRow.Name = "_pgSpondeDerivatore";
            this.targetMirrorRow.Properties.Caption = "Utilizzo Specchio di Mira";
            this.targetMirrorRow.Properties.FieldName = "existSpecchioMira";
            this.targetMirrorRow.Properties.ReadOnly = true;
            this.rightSideRow.Name = "_pgSpondaDestraDerivatore";
            this.rightSideRow.Properties.Caption = "Utilizzo Sponda Destra";
            this.rightSideRow.Properties.FieldName = "SpondaDestra";
            this.rightSideRow.Properties.ReadOnly = true;
            this.leftSideRow.Name = "_pgSpondaSinistraDerivatore";
            this.leftSideRow.Properties.Caption = "Utilizzo Sponda Sinistra";
            this.leftSideRow.Properties.FieldName = "UtilizzaLatoSinistroandRigth";
            this.leftSideRow.Properties.ReadOnly = true;
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.frameRow, this.rightPortRow, this.leftPortRow });
            this.signalCategory.Name = "_categoryRow4";
            this.signalCategory.Properties.Caption = "PORTA DI SCORRIMENTO SPONDE";
            this.frameRow.Name = "_pgPSOutFrame3";
            this.frameRow.Properties.Caption = "Utilizzo Specchio di Mira";
            this.frameRow.Properties.FieldName = "PSOutFrame3";
            this.frameRow.Properties.ReadOnly = true;
            this.rightPortRow.Name = "_pgLatoDSponde";
            this.rightPortRow.Properties.Caption = "Utilizzo Sponda Destra";
            this.rightPortRow.Properties.FieldName = "PorteSpondeDestra";
            this.rightPortRow.Properties.ReadOnly = true;
            this.leftPortRow.Name = "_pgLatoSSPonde";
            this.leftPortRow.Properties.Caption = "Utilizzo Sponda Sinistra";
            this.leftPortRow.Properties.FieldName = "PorteSpondeSinistra";
            this.leftPortRow.Properties.ReadOnly = true;
            // 
            // UCPropertyDerivatore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "UCPropertyDerivatore";
            this.Size = new System.Drawing.Size(335, 402);
            ((System.ComponentModel.ISupportInitialize)propertyGrid).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
