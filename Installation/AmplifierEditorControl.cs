/*
 * Shows and edits one amplifier node in a DevExpress property grid, through an AmplifierEditModel
 * held in _aPG. SetOwner wraps an AmplifierNode4 in a new model, prices it and fills the floor
 * list. ApplyDefaults then binds the grid to that model. The constructor lays out the rows and
 * swaps three of their editors for button combos: one picks an amplifier through a dialog, one
 * shows its details, and one starts automatic adjustment. Each change path rebinds the grid by
 * clearing and resetting SelectedObject, writes Codice into item 0 of the selector combo, and
 * reprices.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    /// <summary>
    /// pannello per la visualizzazione dell'amplificatore selezionato
    /// contiene un propertygrid
    /// </summary>
    public partial class AmplifierEditorControl : GridSettingsControl
    {
        /// <summary>
        /// The model that every method reads and writes. It stays null until SetOwner receives an
        /// AmplifierNode4, and most methods dereference it without a check, so SetOwner must come
        /// first.
        /// </summary>
        private AmplifierEditModel _aPG;
        /// <summary>
        /// Floor editor for _rowPiano, built in AggiungiRowEditorGenerico. Its items are rebuilt
        /// from the current staircase on each SetOwner.
        /// </summary>
        private RepositoryItemImageComboBox _editFiltroListino;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private CategoryRow categoryRowPrincipale;
        private EditorRow lnbModelRow;
        private EditorRow lnbPowerRow;
        private CategoryRow signalCategory;
        private EditorRow signal950Row;
        private EditorRow signal1350Row;
        private EditorRow generalRow;
        private CategoryRow deviceCategory;
        private EditorRow lnbSelectorRow;
        private EditorRow lnbButtonRow;
        /// <summary>
        /// Bound to IngressoPrimaOttica, the same field as _RigaIngressoPrimaOttica, so the
        /// Modifiche and Prima ottica groups show and edit one value.
        /// </summary>
        private EditorRow _rowIngresso;
        private EditorRow signal1750Row;
        private EditorRow signal2150Row;
        private EditorRow _rowDescrizione;
        private EditorRow _rowPiano;
        private CategoryRow levelCategory;
        /// <summary>
        /// Each level and signal row has an Alt partner bound to the same field with a different
        /// caption. For example, level950Row and level950AltRow both read SogliaMinima. All of them
        /// are read-only.
        /// </summary>
        private EditorRow level950Row;
        private EditorRow level1350Row;
        private EditorRow level1750Row;
        private EditorRow level2150Row;
        private CategoryRow _rowGruppoLista;
        private EditorRow _rowRegolazioneAutomatica;
        private EditorRow _rowGuadagno;
        /// <summary>
        /// Despite its caption, this row is bound to IngressoSecondaOttica, and _rowTenuta to
        /// GuadagnoSecondaOttica. They share those fields with the Seconda ottica rows.
        /// </summary>
        private EditorRow _rowPadding;
        private EditorRow _rowTenuta;
        private CategoryRow _rowGruppoModifiche;
        private EditorRow _rowStatoAmplificatore;
        private RepositoryItemImageComboBox _editStatoAmplificatore;
        private CategoryRow _rowParametriSecondaOttica;
        private EditorRow _rowIngressoSecondaOttica;
        private EditorRow _rowGuadagnoSecondaOttica;
        private EditorRow signal1750AltRow;
        private EditorRow signal2150AltRow;
        private EditorRow level1750AltRow;
        private EditorRow level2150AltRow;
        private EditorRow signal950AltRow;
        private EditorRow signal1350AltRow;
        private EditorRow level950AltRow;
        private EditorRow level1350AltRow;
        private CategoryRow _rowParametriPrimaOttica;
        private EditorRow _RigaIngressoPrimaOttica;
        private EditorRow _rowGuadagnoPrimaOttica;
        private EditorRow levelRow1;
        private EditorRow levelRow2;
        private EditorRow levelRow3;
        private EditorRow signalRow1;
        private EditorRow signalRow2;
        private EditorRow signalRow3;
        private EditorRow _rowTwist;


        /// <summary>
        /// Only builds the layout and editors. No model is bound until SetOwner and ApplyDefaults
        /// run.
        /// </summary>
        public AmplifierEditorControl()
        {
            InitializeComponent();
            // This must run after InitializeComponent. It replaces the FieldName and editor the
            // designer set on lnbSelectorRow, lnbButtonRow and _rowRegolazioneAutomatica, and it
            // needs _editStatoAmplificatore to exist already.
            AggiungiRowEditorGenerico();
        }

        /// <summary>
        /// Rebuilds the floor combo from the staircase of the current node. For example, a Scala
        /// with floors "A" and "B" yields two items whose value and text are "A" and "B".
        /// </summary>
        private void PopolaListinoTipiAmplificatore()
        {
            // Clearing first keeps repeated calls, one per SetOwner, from piling up items from
            // earlier nodes.
            _editFiltroListino.Items.Clear();
            // With no Scala the floor list stays empty, because Items was cleared above.
            var pianiAmplificatore = _aPG.NodeAmplificatore.Scala;
            if (pianiAmplificatore != null)
                foreach (var piano in pianiAmplificatore.Piani)
                {
                    // The floor's Nome is both the stored value and the text shown. The
                    // returned index is not used.
                    int index = _editFiltroListino.Items.Add(new ImageComboBoxItem(piano.Nome, piano.Nome, -1));
                }

            // The floor and description rows are hidden only when both Scala and Piano are null.
            // Otherwise they are made visible again here.
            _rowPiano.Visible = true;
            _rowDescrizione.Visible = true;
            // Example: Scala null with Piano set leaves both rows visible, though the combo has no
            // items to choose from.
            if (_aPG.NodeAmplificatore.Scala == null)
                if (_aPG.NodeAmplificatore.Piano == null)
                {
                    _rowPiano.Visible = false;
                    _rowDescrizione.Visible = false;
                }
        }

        /// <summary>
        /// Entry point when the panel is given a new selection. It builds the model that
        /// ApplyDefaults later binds.
        /// </summary>
        public override void SetOwner(object obj)
        {
            base.SetOwner(obj);
            // Any owner that is not an AmplifierNode4 leaves _aPG as it was, which may be null.
            // Each AmplifierNode4 gets a fresh model and a fresh subscription to
            // AggiornaAbAmplificatore.
            if (obj is AmplifierNode4)
            {
                _aPG = new AmplifierEditModel(obj as AmplifierNode4);
                _aPG.AggiornaAbAmplificatore += HandleChildChanged;
                // The price is computed before the floor list is filled, and both read the new
                // model.
                AggiornaPrezzo();
                PopolaListinoTipiAmplificatore();
            }
        }

        /// <summary>
        /// Binds the grid to the model set by SetOwner and brings the selector text and the row
        /// values up to date.
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing SelectedObject before assigning _aPG makes the grid rebind even when the
            // same model instance is set again. Assigning the same object alone would not reload
            // the rows.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _aPG;

            // AggiungiVoci runs after the rebind, so the rows it adds see the current model.
            AggiungiVoci();

            // occorre fare un aggiormaneto propertygrid 
            // altrimenti non si aggiornano o non vengono selezionati i relativi elementi.
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description =
                _aPG.Codice;
            // Redraws the grid so the new Description on item 0 shows.
            propertyGrid.Refresh();

        }

        /// <summary>
        /// Each listed row's Enabled simply takes the value of abilita.
        /// </summary>
        public override void SetEnabledState(bool abilita)
        {
            // Only the editable rows are toggled. Descrizione, Piano, StatoAmplificatore and the
            // read-only status and threshold rows are left as they are.
            generalRow.Enabled = abilita == true ? true : false;
            _rowIngresso.Enabled = abilita == true ? true : false;
            _rowGuadagno.Enabled = abilita == true ? true : false;
            _rowPadding.Enabled = abilita == true ? true : false;
            _rowTenuta.Enabled = abilita == true ? true : false;
            _RigaIngressoPrimaOttica.Enabled = abilita == true ? true : false;
            _rowGuadagnoPrimaOttica.Enabled = abilita == true ? true : false;
            _rowIngressoSecondaOttica.Enabled = abilita == true ? true : false;
            _rowGuadagnoSecondaOttica.Enabled = abilita == true ? true : false;
            _rowTwist.Enabled = abilita == true ? true : false;
            lnbSelectorRow.Enabled = abilita == true ? true : false;
            _rowRegolazioneAutomatica.Enabled = abilita == true ? true : false;
        }

        /// <summary>
        /// visualizza il popup per la selezione dell'amplificatore
        /// </summary>
        internal override void InitializeDefaults()
        {
            // The dialog starts from the current amplifier's type, so its list opens on that type.
            // This reads _aPG.DeAmplificatoreSAT, so SetOwner must have given an AmplifierNode4
            // first.
            var t = new AmplifierSettings { TipologiaAmplificatore = _aPG.DeAmplificatoreSAT != null ? _aPG.DeAmplificatoreSAT.Tipologia
                : (_aPG.NodeAmplificatore.Impianto.IsWideband ? AmplifierSettings2.Typology.Half : AmplifierSettings2.Typology.Full) };

            // The current model and the settings built above seed the dialog. Its result is
            // compared by reference only.
            var linkMen = AmplifierSatDialogs.SelectAmplifierSat(Owner, _aPG.DeAmplificatoreSAT, t, false);
            // The model is replaced only when the dialog returns a different instance. If it
            // returns the same reference, nothing is rebuilt, repriced or refreshed.
            if (!ReferenceEquals(linkMen, _aPG.DeAmplificatoreSAT))
            {
                // A null result while a model was set also counts as a change and is stored. After
                // that, the details button shows its warning.
                _aPG.DeAmplificatoreSAT = linkMen;
                // The rows are rebuilt and the price recomputed before the rebind.
                // RefreshPropertyGrid calls AggiornaPrezzo again after resetting SelectedObject.
                AggiungiVoci();
                AggiornaPrezzo();
                RefreshPropertyGrid();
            }
        }

        /// <summary>
        /// Called once from the constructor. It swaps the designer editors of three rows for button
        /// combos from EditorFactory, creates the floor editor, and styles the state editor.
        /// </summary>
        private void AggiungiRowEditorGenerico()
        {
            var factory = new EditorFactory();
            // All three rows rebound here use FieldName "Prezzo". Their combos serve as buttons,
            // and what they show comes from the combo items rather than from the field named by
            // each caption.
            lnbSelectorRow.Properties.FieldName = "Prezzo";
            // The Scala row is rebound to "Prezzo". Its value is shown through item 0 of this
            // combo, whose Description is set to _aPG.Codice on each refresh.
            lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(RepositoryItemButtonEdit1OnButtonClick);
            lnbButtonRow.Properties.FieldName = "Prezzo";
            // The button on this row, captioned "Longitudine", opens the details of the current
            // amplifier through RepositoryItemButtonEdit2OnButtonClick.
            lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(RepositoryItemButtonEdit2OnButtonClick, "Amplificatore");
            _rowRegolazioneAutomatica.Properties.FieldName = "Prezzo";
            // The button on this row runs AggiornaLocazioneAmp, which updates the staircase and
            // switches to automatic adjustment.
            _rowRegolazioneAutomatica.Properties.RowEdit = factory.CreateImageComboBoxWithItem(AggiornaLocazioneAmp, "Guad. automatico");

            // This editor is created in code and is not added to propertyGrid.RepositoryItems,
            // unlike _editStatoAmplificatore, which the designer registers.
            _editFiltroListino = new RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick,
            };

            // Every appearance state gets the same Calibri 11.25 pt font, so the text does not
            // change size when the row is focused, disabled, read-only or dropped down.
            _editFiltroListino.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editFiltroListino.Appearance.Options.UseFont = true;
            _editFiltroListino.AppearanceDisabled.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editFiltroListino.AppearanceDisabled.Options.UseFont = true;
            _editFiltroListino.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editFiltroListino.AppearanceDropDown.Options.UseFont = true;
            _editFiltroListino.AppearanceFocused.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editFiltroListino.AppearanceFocused.Options.UseFont = true;
            _editFiltroListino.AppearanceReadOnly.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editFiltroListino.AppearanceReadOnly.Options.UseFont = true;
            _editFiltroListino.Appearance.Options.UseTextOptions = true;
            _editFiltroListino.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

            // Clear runs before AddRange, so the ellipsis is the only button on the floor editor.
            _editFiltroListino.Buttons.Clear();
            _editFiltroListino.Buttons.AddRange(new EditorButton[] {
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
        	});
            // _rowPiano is bound to "Piano.Nome", so the value in the cell matches the floor-name
            // values given to the items.
            _rowPiano.Properties.RowEdit = this._editFiltroListino;

            // Gives the state editor the same Calibri 11.25 pt font in every appearance state,
            // matching the floor editor.
            _editStatoAmplificatore.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editStatoAmplificatore.Appearance.Options.UseFont = true;
            _editStatoAmplificatore.AppearanceDisabled.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editStatoAmplificatore.AppearanceDisabled.Options.UseFont = true;
            _editStatoAmplificatore.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editStatoAmplificatore.AppearanceDropDown.Options.UseFont = true;
            _editStatoAmplificatore.AppearanceFocused.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editStatoAmplificatore.AppearanceFocused.Options.UseFont = true;
            _editStatoAmplificatore.AppearanceReadOnly.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _editStatoAmplificatore.AppearanceReadOnly.Options.UseFont = true;
            // Picking a state posts it and rebuilds the grid at once, so rows that depend on
            // StatoAmplificatore show current values.
            _editStatoAmplificatore.SelectedIndexChanged += PropertyGrdiContainerPropertyiValueChanged;
            _editFiltroListino.AppearanceReadOnly.Options.UseFont = true;
        }

        /// <summary>
        /// Raised by the state combo's SelectedIndexChanged and wired in AggiungiRowEditorGenerico.
        /// </summary>
        private void PropertyGrdiContainerPropertyiValueChanged(object sender, EventArgs e)
        {
            // Commits the value still in the active editor to _aPG first. RefreshPropertyGrid
            // resets SelectedObject, and any edit not yet posted would be lost.
            propertyGrid.PostEditor();
            RefreshPropertyGrid();
        }

        /// <summary>
        /// Public rebind used after a dialog pick, a state change and an automatic adjustment.
        /// Rebind, selector text, price and redraw run in that order, so the price and the text
        /// reflect the model just bound.
        /// </summary>
        public void RefreshPropertyGrid()
        {
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _aPG;
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = _aPG.Codice;
            AggiornaPrezzo();
            propertyGrid.Refresh();
        }

        /// <summary>
        /// click del pulsante -> visualizza il popup per la selezione dell'amplificatore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit1OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The selector button and InitializeDefaults share one path, so a click behaves
            // exactly like opening the picker.
            InitializeDefaults();
        }

        /// <summary>
        /// Handles the button on lnbButtonRow. It only reads the model and changes nothing in the
        /// grid.
        /// </summary>
        private void RepositoryItemButtonEdit2OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The details dialog opens only when an amplifier model is set. Otherwise the user
            // gets a warning instead.
            if (_aPG.DeAmplificatoreSAT != null)
                AmplifierSatDialogs.ShowAmplifierSat(Owner, _aPG.DeAmplificatoreSAT, false);
            else
                Notifier.AvvisoMessageBox("Amplificatore non presente");
        }

        /// <summary>
        /// Handles the button on _rowRegolazioneAutomatica. It calls AggiornaScala on the node
        /// directly instead of going through the grid.
        /// </summary>
        private void AggiornaLocazioneAmp(object sender, ButtonPressedEventArgs e)
        {
            // The order matters. The staircase is updated first, then the mode is set to
            // automatic, and the grid is rebuilt from the new data. Only after that are listeners
            // told, with a null value, that a setting changed.
            _aPG.NodeAmplificatore.AggiornaScala();
            Notifier.ImpostaRegolazioneAutomatica(AdjustmentMode.IRegolazioneAutomatica);
            RefreshPropertyGrid();
            OnSettingChanged(new PropertyValueEventArgs(null));
        }

        /// <summary>
        /// Standard designer dispose pattern. base.Dispose always runs, whatever the value of
        /// disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The editors created in code are left
            // to the grid and the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Layout

        /// <summary>
        /// Designer layout. The grid fills the control between a title label docked at the top and
        /// a footer label docked at the bottom. Docked controls added later are laid out first in
        /// WinForms, so both labels take their space before the grid fills what is left. The grid
        /// holds eight category rows in a fixed order, with PropertySort NoSort. The state editor
        /// maps Automatico, Manutenzione and Test to the values 0, 1 and 2 of StatoAmplificatore.
        /// With ShowButtonMode OnlyInEditor, the row buttons appear only while a cell is being
        /// edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this._editStatoAmplificatore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.categoryRowPrincipale = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowStatoAmplificatore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGruppoModifiche = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this._rowIngresso = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGuadagno = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowPadding = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowTenuta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowTwist = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowParametriPrimaOttica = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this._RigaIngressoPrimaOttica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGuadagnoPrimaOttica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowParametriSecondaOttica = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.levelRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level950AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1350AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level1750AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.level2150AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.signalRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150AltRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGruppoLista = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this._rowRegolazioneAutomatica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowIngressoSecondaOttica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGuadagnoSecondaOttica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.propertyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this._editStatoAmplificatore)).BeginInit();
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (22)))),
                ((int) (((byte) (122)))), ((int) (((byte) (209)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (22)))),
                ((int) (((byte) (122)))), ((int) (((byte) (209)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (22)))),
                ((int) (((byte) (122)))), ((int) (((byte) (209)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (204)))),
                ((int) (((byte) (204)))), ((int) (((byte) (204)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 29);
            this.propertyGrid.Name = "_propertyGrdiContainer";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 4;
            this.propertyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this._editStatoAmplificatore
            });
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this.categoryRowPrincipale,
                this._rowGruppoModifiche,
                this._rowParametriPrimaOttica,
                this._rowParametriSecondaOttica,
                this.deviceCategory,
                this.levelCategory,
                this.signalCategory,
                this._rowGruppoLista
            });
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.OnlyInEditor;
            this.propertyGrid.Size = new System.Drawing.Size(212, 427);
            this.propertyGrid.TabIndex = 3;
            // 
            // _editStatoAmplificatore
            // 
            this._editStatoAmplificatore.AutoHeight = false;
            this._editStatoAmplificatore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            });
            this._editStatoAmplificatore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatico", 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Manutenzione", 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Test", 2, -1)
            });
            this._editStatoAmplificatore.Name = "_editFiltroListino";
            // 
            // categoryRowPrincipale
            // 
            this.categoryRowPrincipale.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this.generalRow,
                this._rowDescrizione,
                this._rowPiano,
                this._rowStatoAmplificatore
            });
            this.categoryRowPrincipale.Name = "categoryRowPrincipale";
            this.categoryRowPrincipale.Properties.Caption = "Principale";
            // 
            // generalRow
            // 
            this.generalRow.Name = "_rowCodice";
            this.generalRow.Properties.Caption = "Codice";
            this.generalRow.Properties.FieldName = "Codice";
            // 
            // _rowDescrizione
            // 
            this._rowDescrizione.Name = "_rowDescrizione";
            this._rowDescrizione.Properties.Caption = "Descrizione";
            this._rowDescrizione.Properties.FieldName = "Descrizione";
            this._rowDescrizione.Properties.ReadOnly = true;
            // 
            // _rowPiano
            // 
            this._rowPiano.Name = "_rowPiano";
            this._rowPiano.Properties.Caption = "Piano";
            this._rowPiano.Properties.FieldName = "Piano.Nome";
            // 
            // _rowStatoAmplificatore
            // 
            this._rowStatoAmplificatore.Name = "_rowStatoAmplificatore";
            this._rowStatoAmplificatore.Properties.Caption = "Stato amplificatore";
            this._rowStatoAmplificatore.Properties.FieldName = "StatoAmplificatore";
            this._rowStatoAmplificatore.Properties.RowEdit = this._editStatoAmplificatore;
            // 
            // _rowGruppoModifiche
            // 
            this._rowGruppoModifiche.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this._rowIngresso,
                this._rowGuadagno,
                this._rowPadding,
                this._rowTenuta,
                this._rowTwist
            });
            this._rowGruppoModifiche.Name = "_rowGruppoModifiche";
            this._rowGruppoModifiche.Properties.Caption = "Modifiche";
            // 
            // _rowIngresso
            // 
            this._rowIngresso.Name = "_rowIngresso";
            this._rowIngresso.Properties.Caption = "Ingresso";
            this._rowIngresso.Properties.FieldName = "IngressoPrimaOttica";
            // 
            // _rowGuadagno
            // 
            this._rowGuadagno.Name = "_rowGuadagno";
            this._rowGuadagno.Properties.Caption = "Guadagno";
            this._rowGuadagno.Properties.FieldName = "GuadagnoPrimaOttica";
            // 
            // _rowPadding
            // 
            this._rowPadding.Name = "_rowPadding";
            this._rowPadding.Properties.Caption = "Padding";
            this._rowPadding.Properties.FieldName = "IngressoSecondaOttica";
            // 
            // _rowTenuta
            // 
            this._rowTenuta.Name = "_rowTenuta";
            this._rowTenuta.Properties.Caption = "Tenuta";
            this._rowTenuta.Properties.FieldName = "GuadagnoSecondaOttica";
            // 
            // _rowTwist
            // 
            this._rowTwist.Name = "_rowTwist";
            this._rowTwist.Properties.Caption = "Twist";
            this._rowTwist.Properties.FieldName = "PadNotatoPrimaOttica";
            // 
            // _rowParametriPrimaOttica
            // 
            this._rowParametriPrimaOttica.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this._RigaIngressoPrimaOttica,
                this._rowGuadagnoPrimaOttica
            });
            this._rowParametriPrimaOttica.Name = "_rowParametriPrimaOttica";
            this._rowParametriPrimaOttica.Properties.Caption = "Prima ottica";
            // 
            // _RigaIngressoPrimaOttica
            // 
            this._RigaIngressoPrimaOttica.Name = "_RigaIngressoPrimaOttica";
            this._RigaIngressoPrimaOttica.Properties.Caption = "Ingresso";
            this._RigaIngressoPrimaOttica.Properties.FieldName = "IngressoPrimaOttica";
            // 
            // _rowGuadagnoPrimaOttica
            // 
            this._rowGuadagnoPrimaOttica.Name = "_rowGuadagnoPrimaOttica";
            this._rowGuadagnoPrimaOttica.Properties.Caption = "Guadagno";
            this._rowGuadagnoPrimaOttica.Properties.FieldName = "GuadagnoPrimaOttica";
            // 
            // _rowParametriSecondaOttica
            // 
            this._rowParametriSecondaOttica.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this._rowIngressoSecondaOttica,
                this._rowGuadagnoSecondaOttica
            });
            this._rowParametriSecondaOttica.Name = "_rowParametriSecondaOttica";
            this._rowParametriSecondaOttica.Properties.Caption = "seconda ottica";
            // 
            // _rowIngressoSecondaOttica
            // 
            this._rowIngressoSecondaOttica.Name = "_rowIngressoSecondaOttica";
            this._rowIngressoSecondaOttica.Properties.Caption = "Ingresso";
            this._rowIngressoSecondaOttica.Properties.FieldName = "IngressoSecondaOttica";
            // 
            // _rowGuadagnoSecondaOttica
            // 
            this._rowGuadagnoSecondaOttica.Name = "_rowGuadagnoSecondaOttica";
            this._rowGuadagnoSecondaOttica.Properties.Caption = "Guadagno";
            this._rowGuadagnoSecondaOttica.Properties.FieldName = "GuadagnoSecondaOttica";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this.lnbSelectorRow,
                this.lnbModelRow,
                this.lnbPowerRow,
                this.lnbButtonRow
            });
            this.deviceCategory.Name = "_rowGruppoLocalizzazione";
            this.deviceCategory.Properties.Caption = "Localizzazione";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "_rowScala";
            this.lnbSelectorRow.Properties.Caption = "Scala";
            this.lnbSelectorRow.Properties.FieldName = "Scala";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "_rowBlocco";
            this.lnbModelRow.Properties.Caption = "Blocco";
            this.lnbModelRow.Properties.FieldName = "Blocco";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "_rowLatitudine";
            this.lnbPowerRow.Properties.Caption = "Latitudine";
            this.lnbPowerRow.Properties.FieldName = "Latitudine";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "_rowLongitudine";
            this.lnbButtonRow.Properties.Caption = "Longitudine";
            this.lnbButtonRow.Properties.FieldName = "Scala.Nome";
            // 
            // levelCategory
            // 
            this.levelCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this.levelRow1,
                this.levelRow2,
                this.levelRow3,
                this.level950Row,
                this.level1350Row,
                this.level1750Row,
                this.level2150Row,
                this.level950AltRow,
                this.level1350AltRow,
                this.level1750AltRow,
                this.level2150AltRow
            });
            this.levelCategory.Name = "_rowGruppoStato";
            this.levelCategory.Properties.Caption = "Stato asset";
            // 
            // levelRow1
            // 
            this.levelRow1.Name = "levelRow1";
            this.levelRow1.Properties.Caption = "Msv";
            this.levelRow1.Properties.FieldName = "IsMessaInServizio";
            this.levelRow1.Properties.ReadOnly = true;
            // 
            // levelRow2
            // 
            this.levelRow2.Name = "levelRow2";
            this.levelRow2.Properties.Caption = "Rimozione";
            this.levelRow2.Properties.FieldName = "IsInRimozione";
            this.levelRow2.Properties.ReadOnly = true;
            // 
            // levelRow3
            // 
            this.levelRow3.Name = "levelRow3";
            this.levelRow3.Properties.Caption = "Non operativo";
            this.levelRow3.Properties.FieldName = "IsInNonOperativo";
            this.levelRow3.Properties.ReadOnly = true;
            // 
            // level950Row
            // 
            this.level950Row.Name = "level950Row";
            this.level950Row.Properties.Caption = "Minima";
            this.level950Row.Properties.FieldName = "SogliaMinima";
            this.level950Row.Properties.ReadOnly = true;
            // 
            // level1350Row
            // 
            this.level1350Row.Name = "level1350Row";
            this.level1350Row.Properties.Caption = "Massima";
            this.level1350Row.Properties.FieldName = "AbilitaBlocchi";
            this.level1350Row.Properties.ReadOnly = true;
            // 
            // level1750Row
            // 
            this.level1750Row.Name = "level1750Row";
            this.level1750Row.Properties.Caption = "Ricopertura";
            this.level1750Row.Properties.FieldName = "AbilitaInclinataria";
            this.level1750Row.Properties.ReadOnly = true;
            // 
            // level2150Row
            // 
            this.level2150Row.Name = "level2150Row";
            this.level2150Row.Properties.Caption = "Inclinataria";
            this.level2150Row.Properties.FieldName = "CalcoloBreakPoint";
            this.level2150Row.Properties.ReadOnly = true;
            // 
            // level950AltRow
            // 
            this.level950AltRow.Name = "level950AltRow";
            this.level950AltRow.Properties.Caption = "Blocchi";
            this.level950AltRow.Properties.FieldName = "SogliaMinima";
            this.level950AltRow.Properties.ReadOnly = true;
            // 
            // level1350AltRow
            // 
            this.level1350AltRow.Name = "level1350AltRow";
            this.level1350AltRow.Properties.Caption = "Calcolo breakpoint";
            this.level1350AltRow.Properties.FieldName = "AbilitaBlocchi";
            this.level1350AltRow.Properties.ReadOnly = true;
            // 
            // level1750AltRow
            // 
            this.level1750AltRow.Name = "level1750AltRow";
            this.level1750AltRow.Properties.Caption = "Calcolo guad. inclin.";
            this.level1750AltRow.Properties.FieldName = "AbilitaInclinataria";
            this.level1750AltRow.Properties.ReadOnly = true;
            // 
            // level2150AltRow
            // 
            this.level2150AltRow.Name = "level2150AltRow";
            this.level2150AltRow.Properties.Caption = "Calcolo pigtail";
            this.level2150AltRow.Properties.FieldName = "CalcoloBreakPoint";
            this.level2150AltRow.Properties.ReadOnly = true;
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this.signalRow1,
                this.signalRow2,
                this.signalRow3,
                this.signal950Row,
                this.signal1350Row,
                this.signal1750Row,
                this.signal2150Row,
                this.signal950AltRow,
                this.signal1350AltRow,
                this.signal1750AltRow,
                this.signal2150AltRow
            });
            this.signalCategory.Name = "_rowGruppoSoglie";
            this.signalCategory.Properties.Caption = "Soglie";
            // 
            // signalRow1
            // 
            this.signalRow1.Name = "signalRow1";
            this.signalRow1.Properties.Caption = "Msv";
            this.signalRow1.Properties.FieldName = "IsInManutenzione";
            this.signalRow1.Properties.ReadOnly = true;
            // 
            // signalRow2
            // 
            this.signalRow2.Name = "signalRow2";
            this.signalRow2.Properties.Caption = "Rimozione";
            this.signalRow2.Properties.FieldName = "IsInTest";
            this.signalRow2.Properties.ReadOnly = true;
            // 
            // signalRow3
            // 
            this.signalRow3.Name = "signalRow3";
            this.signalRow3.Properties.Caption = "Non operativo";
            this.signalRow3.Properties.FieldName = "CalcoloPigtail";
            this.signalRow3.Properties.ReadOnly = true;
            // 
            // signal950Row
            // 
            this.signal950Row.Name = "signal950Row";
            this.signal950Row.Properties.Caption = "Minima";
            this.signal950Row.Properties.FieldName = "SogliaMassima";
            this.signal950Row.Properties.ReadOnly = true;
            // 
            // signal1350Row
            // 
            this.signal1350Row.Name = "signal1350Row";
            this.signal1350Row.Properties.Caption = "Massima";
            this.signal1350Row.Properties.FieldName = "SogliaRicopertura";
            this.signal1350Row.Properties.ReadOnly = true;
            // 
            // signal1750Row
            // 
            this.signal1750Row.Name = "signal1750Row";
            this.signal1750Row.Properties.Caption = "Ricopertura";
            this.signal1750Row.Properties.FieldName = "GuadagnoTotaleTargetAutomatico";
            this.signal1750Row.Properties.ReadOnly = true;
            // 
            // signal2150Row
            // 
            this.signal2150Row.Name = "signal2150Row";
            this.signal2150Row.Properties.Caption = "Inclinataria";
            this.signal2150Row.Properties.FieldName = "GuadagnitoTotaleMassimoAutomatico";
            this.signal2150Row.Properties.ReadOnly = true;
            // 
            // signal950AltRow
            // 
            this.signal950AltRow.Name = "signal950AltRow";
            this.signal950AltRow.Properties.Caption = "Blocchi";
            this.signal950AltRow.Properties.FieldName = "SogliaMassima";
            this.signal950AltRow.Properties.ReadOnly = true;
            // 
            // signal1350AltRow
            // 
            this.signal1350AltRow.Name = "signal1350AltRow";
            this.signal1350AltRow.Properties.Caption = "Calcolo breakpoint";
            this.signal1350AltRow.Properties.FieldName = "SogliaRicopertura";
            this.signal1350AltRow.Properties.ReadOnly = true;
            // 
            // signal1750AltRow
            // 
            this.signal1750AltRow.Name = "signal1750AltRow";
            this.signal1750AltRow.Properties.Caption = "Calcolo guad. inclin.";
            this.signal1750AltRow.Properties.FieldName = "GuadagnoTotaleTargetAutomatico";
            this.signal1750AltRow.Properties.ReadOnly = true;
            // 
            // signal2150AltRow
            // 
            this.signal2150AltRow.Name = "signal2150AltRow";
            this.signal2150AltRow.Properties.Caption = "Calcolo pigtail";
            this.signal2150AltRow.Properties.FieldName = "GuadagnitoTotaleMassimoAutomatico";
            this.signal2150AltRow.Properties.ReadOnly = true;
            // 
            // _rowGruppoLista
            // 
            this._rowGruppoLista.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
            {
                this._rowRegolazioneAutomatica
            });
            this._rowGruppoLista.Name = "_rowGruppoLista";
            this._rowGruppoLista.Properties.Caption = "Lista";
            // 
            // _rowRegolazioneAutomatica
            // 
            this._rowRegolazioneAutomatica.Name = "_rowRegolazioneAutomatica";
            this._rowRegolazioneAutomatica.Properties.Caption = "Regolazione auto.";
            // 
            // _rowIngressoSecondaOttica
            // 
            this._rowIngressoSecondaOttica.Name = "_rowIngressoSecondaOttica";
            // 
            // _rowGuadagnoSecondaOttica
            // 
            this._rowGuadagnoSecondaOttica.Name = "_rowGuadagnoSecondaOttica";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 427);
            this.footerLabel.Name = "_labelPrezzoParziale";
            this.footerLabel.Size = new System.Drawing.Size(212, 40);
            this.footerLabel.TabIndex = 6;
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (204)))),
                ((int) (((byte) (204)))), ((int) (((byte) (204)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (28)))),
                ((int) (((byte) (28)))), ((int) (((byte) (28)))));
            this.lnbLabel.Appearance.Image = ImageResources5.Amplificatore24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "_labelTitolo";
            this.lnbLabel.Size = new System.Drawing.Size(212, 29);
            this.lnbLabel.TabIndex = 5;
            this.lnbLabel.Text = "{0}";
            // 
            // AmplifierEditorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "PannelloAmplificatore";
            this.Size = new System.Drawing.Size(212, 467);
            ((System.ComponentModel.ISupportInitialize) (this.propertyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this._editStatoAmplificatore)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
