/*
 * Shows a property grid for editing one cable link: its length, the chosen cable, and read-only
 * cable rows for each signal band at the input and output. The constructor builds the rows and
 * attaches the length, selector and reconfiguration editors. SetOwner wraps the incoming
 * CableObject, then sets which band rows are visible and what they are captioned, based on the
 * link's signal profiles and the node at each end. ApplyDefaults and RefreshCableView bind that
 * wrapper to the grid. The selector button runs the cable choice, which swaps the cable and brings
 * a fixed length into line. SetOwner must receive a CableObject first, because most other members
 * dereference the wrapper it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;

namespace Installation
{
    /// <summary>
    /// Controllo di dialogo per l'editing delle proprietà di un de-cavo
    /// </summary>
    public class CableEditor : GridSettingsControl
    {
        /// <summary>
        /// This wrapper is the grid's SelectedObject and the source of every link and cable value
        /// read here. It stays null until SetOwner receives a CableObject.
        /// </summary>
        private CableWrapper itemEMP;
        /// <summary>
        /// The enabled flag is kept so that RefreshCableView can reapply the length-row rule after
        /// a cable change without the caller passing it again.
        /// </summary>
        private bool enabled;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        /// <summary>
        /// This is the length row, bound to Lunghezza. It is the one row whose editor is rebuilt at
        /// run time and whose enabled state depends on the cable.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal950Row;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        /// <summary>
        /// This row shows the wire-reconfiguration button. Its editor is set in inizializza and its
        /// enabled state is never changed here.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal2150Row;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        /// <summary>
        /// These four rows are the OUT counterparts of the signal950/1350/1750/2150 rows. They take
        /// the same captions, but their visibility comes from SegnaleOUT.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow15;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        /// <summary>
        /// These three rows are the III, IV and V band rows for IN (8, 10, 12) and OUT (18, 20,
        /// 22).
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow18;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow22;

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CableEditor" />
        /// </summary>
        public CableEditor()
        {
            // InitializeComponent must run first, because inizializza assigns editors to rows that
            // only exist once it has created them.
            InitializeComponent();
            inizializza();
        }

        /// <summary>
        /// Imposta la sorgente dell'oggetto da editare 
        /// </summary>
        /// <param name="proprietaConnessione">un oggetto <see cref="CableObject" /></param>
        public override void SetOwner (object proprietaConnessione)
        {
            base.SetOwner (proprietaConnessione);
            // If the argument is not a CableObject, the base class still gets it, but the wrapper,
            // its subscription and the grid layout keep whatever the previous owner set.
            CableObject nodoSelezionato = proprietaConnessione as CableObject;
            if (nodoSelezionato != null)
            {
                // Each new owner gets a fresh wrapper, and its PropertyValueChanged is routed to
                // HandleChildChanged before the grid is first filled.
                this.itemEMP = new CableWrapper(nodoSelezionato);
                this.itemEMP.PropertyValueChanged += new EventHandler<PropertyValueEventArgs> (HandleChildChanged);
                // UpdatePGrid only adjusts visibility and captions and never assigns
                // SelectedObject. The values appear once ApplyDefaults or RefreshCableView binds
                // the wrapper.
                UpdatePGrid();
            }
        }
        /// <summary>
        /// Aggiorna le proprietà da visualizzare
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing SelectedObject before reassigning it forces the grid to rebind and re-read
            // every value, even when the wrapper instance is the same.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = itemEMP;
            ((RepositoryItemImageComboBox) lnbSelectorRow.Properties.RowEdit).Items[0].Description = itemEMP.Codice;
            // A new spin editor replaces the one inizializza installed, with the same format,
            // range and handler, so each ApplyDefaults call leaves the length row with a fresh
            // repository item.
            EditorFactory repository = new EditorFactory();
            // The length spin editor is rebuilt with format n2, range 0 to 9999 and step 1. Its
            // handler posts the edited value back to the wrapper.
            editorRow5.Properties.RowEdit = repository.CreateSpinEdit("n2", true, 0D, 9999D, 1D, new EventHandler(DoubleClickRiconFili));
            propertyGrid.Refresh();
        }
        /// <summary>
        /// Imposta lo stato del controllo (abilitato o meno) alla modifica
        /// </summary>
        /// <param name="abilitaControllo">vero per abilitare</param>
        public override void SetEnabledState(bool abilitaControllo)
        {
            this.enabled = abilitaControllo;
            // The length is editable only when the control is enabled and the cable has no
            // fixed length.
            this.editorRow5.Enabled = this.enabled && (this.itemEMP.DeCavo == null || this.itemEMP.DeCavo.LunghezzaFissa == false);
            // Only the length, B and selector rows follow the enabled flag. The model row and the
            // reconfiguration button row stay as they were.
            this.lnbPowerRow.Enabled = this.enabled == true;
            this.lnbSelectorRow.Enabled = this.enabled == true;
        }
        /// <summary>
        /// Chiama il controllo di gestione del decavo
        /// </summary>
        internal override void InitializeDefaults()
        {
            // complessivoDeCavo, newPrivato and argomento2 all refer to the same settings
            // instance, so the flag written through newPrivato is the one SelectCable receives.
            CableSettings complessivoDeCavo = new CableSettings();
            CableSettings newPrivato = complessivoDeCavo;
            bool soloColoreSingolo;
            // Worked cases: a riser with a satellite input gives false, a riser with a
            // non-satellite input gives true, and any non-riser gives true.
            if (this.itemEMP.EdgeCO.IsMontante == true)
            {
                // The single-colour restriction is lifted only for a riser link whose input signal
                // is satellite. Every other link is limited to single colour.
                soloColoreSingolo = this.itemEMP.EdgeCO.SegnaleIN.IsSat == false;
            }
            else
            {
                soloColoreSingolo = true;
            }
            newPrivato.SoloColoreSingolo = soloColoreSingolo;
            CableSettings argomento2 = complessivoDeCavo;
            // SelectCable receives the current cable, which may be null, and the settings with the
            // flag already set. Its result is compared by reference below.
            Cable selezionato = CableDialogs.SelectCable(Owner, this.itemEMP.DeCavo, argomento2, true);
            // The selected cable is swapped in and the view redrawn only when the dialog returns a
            // different instance. Getting the same instance back leaves everything untouched.
            if (object.ReferenceEquals(selezionato, this.itemEMP.DeCavo) == false)
            {
                this.itemEMP.DeCavo = selezionato;
                // RefreshCableView rebinds the grid, updates the selector text, applies a fixed
                // length and re-evaluates whether the length row can be edited.
                RefreshCableView();
            }
        }
        /// <summary>
        /// Inizializza il pannello
        /// </summary>
        private void inizializza()
        {
            EditorFactory repository = new EditorFactory();
            // These are the same spin parameters and handler that ApplyDefaults uses. If they are
            // changed here, they must be changed there too, or the length editor will behave
            // differently after ApplyDefaults.
            editorRow5.Properties.RowEdit = repository.CreateSpinEdit("n2", true, 0D, 9999D, 1D, new EventHandler(DoubleClickRiconFili));
            // The selector and button rows both bind to DeCavo. Each gets its own editor whose
            // button opens, respectively, the cable choice and the wire reconfiguration.
            lnbSelectorRow.Properties.FieldName = "DeCavo";
            // The selector's button runs buttonEdit1_ButtonClick, which runs InitializeDefaults.
            lnbSelectorRow.Properties.RowEdit = repository.CreateSearchImageComboBox (new ButtonPressedEventHandler (buttonEdit1_ButtonClick));
            lnbButtonRow.Properties.FieldName = "DeCavo";
            // The reconfiguration row gets a combo with a single item labelled with the button
            // text. Its button runs buttonEdit2_ButtonClick.
            lnbButtonRow.Properties.RowEdit = repository.CreateImageComboBoxWithItem (new ButtonPressedEventHandler(buttonEdit2_ButtonClick), "Riconfigurazione\nFili");
        }
        /// <summary>
        /// Aggiorna le proprietà da visualizzare
        /// </summary>
        public void RefreshCableView()
        {
            propertyGrid.SelectedObject = null;
            // A null then reassign forces a full rebind, so Lunghezza and DeCavo are read again
            // from the wrapper.
            propertyGrid.SelectedObject = itemEMP;
            ((RepositoryItemImageComboBox) lnbSelectorRow.Properties.RowEdit).Items[0].Description = itemEMP.Codice;
            // A fixed-length cable overrides the link length with the cable's own length, so the
            // two stay in agreement after a cable change.
            if (itemEMP.DeCavo != null && itemEMP.DeCavo.LunghezzaFissa == true)
                itemEMP.Lunghezza = itemEMP.DeCavo.LunghezzaCavo;
            // This applies the same enable rule as SetEnabledState, re-evaluated because the new
            // cable may differ in LunghezzaFissa.
            editorRow5.Enabled = this.enabled && (this.itemEMP.DeCavo == null || this.itemEMP.DeCavo.LunghezzaFissa == false);
            // Refresh runs after the length and enabled state change, so the grid shows the final
            // values.
            propertyGrid.Refresh();
        }
        /// <summary>
        /// Aggiorna le proprietà da visualizzare
        /// </summary>
        private void UpdatePGrid()
        {
            // Row visibility follows the Presente flag of each band: IN rows read SegnaleIN and
            // OUT rows read SegnaleOUT. The wideband branch below may then change captions and
            // visibility.
            Plant impianto = this.itemEMP.EdgeCO.Impianto;
            // banda is the input profile and drives the IN category rows. banda2 is the output
            // profile and drives the OUT category rows.
            SignalProfile banda = this.itemEMP.EdgeCO.SegnaleIN;
            SignalProfile banda2 = this.itemEMP.EdgeCO.SegnaleOUT;
            this.editorRow8.Visible = banda.LivelloIIIBanda.Presente;
            this.editorRow10.Visible = banda.LivelloIVBanda.Presente;
            this.editorRow12.Visible = banda.LivelloVBanda.Presente;
            this.editorRow18.Visible = banda2.LivelloIIIBanda.Presente;
            this.editorRow20.Visible = banda2.LivelloIVBanda.Presente;
            this.editorRow22.Visible = banda2.LivelloVBanda.Presente;
            // For example, if SegnaleIN.Livello1750.Presente is false, signal1750Row is hidden
            // here unless the wideband port branch below shows it again.
            this.signal950Row.Visible = banda.Livello950.Presente;
            this.signal1350Row.Visible = banda.Livello1350.Presente;
            this.signal1750Row.Visible = banda.Livello1750.Presente;
            this.signal2150Row.Visible = banda.Livello2150.Presente;
            this.editorRow9.Visible = banda2.Livello950.Presente;
            this.editorRow11.Visible = banda2.Livello1350.Presente;
            this.editorRow13.Visible = banda2.Livello1750.Presente;
            this.editorRow15.Visible = banda2.Livello2150.Presente;
            // Captions are rewritten only for wideband plants. Otherwise the captions set in
            // InitializeComponent stay as they are.
            if (impianto.IsWideband)
            {
                // A cable leaving a branch node, a splitter's output port, or an amplifier whose
                // settings mark it as NODO_RIPARTITORE gets the per-port captions (P1/P2). The
                // casts are guarded by the preceding is/as checks, so a mismatched type falls
                // through to the next branch.
                if (((this.itemEMP.EdgeCO.NodeA is BranchNode)
                    || ((this.itemEMP.EdgeCO.NodeA is OutputPort) && 
                        (((OutputPort)this.itemEMP.EdgeCO.NodeA).NodeParent is SplitterNode)))
                    || (((this.itemEMP.EdgeCO.NodeA as AmplifierNode2) != null) && 
                        ((((AmplifierNode2)this.itemEMP.EdgeCO.NodeA).DataElement as AmplifierSettings2) != null) &&
                        (((AmplifierNode2)this.itemEMP.EdgeCO.NodeA).DataElement as AmplifierSettings2).Tipologia == DB.TipoNodoAttestamento.NODO_RIPARTITORE))
                {
                    // Captions are always written in pairs, to an IN row and its OUT counterpart,
                    // so both categories stay labelled alike.
                    this.signal950Row.Properties.Caption = "De-Cavo P1- Ch F1";
                    this.editorRow9.Properties.Caption = "De-Cavo P1- Ch F1";
                    this.signal1350Row.Properties.Caption = "De-Cavo P2- Ch B1";
                    this.editorRow11.Properties.Caption = "De-Cavo P2- Ch B1";
                    // In this layout the 1750 and 2150 rows in both IN and OUT are always shown,
                    // whatever their Presente flags set above.
                    this.signal1750Row.Visible = 900 != 0;
                    this.editorRow13.Visible = 900 != 0;
                    this.signal2150Row.Visible = 900 != 0;
                    this.editorRow15.Visible = 900 != 0;
                }
                else if (((this.itemEMP.EdgeCO.NodeA is MultiswitchNode) || (this.itemEMP.EdgeCO.NodeB is MultiswitchNode)))
                {
                    // Unlike the first branch, this test also looks at NodeB. Branch order decides
                    // the case: a branch-node NodeA with a multiswitch NodeB takes the P1/P2
                    // captions.
                    this.signal950Row.Properties.Caption = "De-Cavo F1";
                    this.editorRow9.Properties.Caption = "De-Cavo F1";
                    this.signal1350Row.Properties.Caption = "De-Cavo B1";
                    this.editorRow11.Properties.Caption = "De-Cavo B1";
                    // Only with exactly two satellites do the third and fourth rows get the F2/B2
                    // captions. With any other count they keep their earlier captions.
                    if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
                    {
                        this.signal1750Row.Properties.Caption = "De-Cavo F2";
                        this.editorRow13.Properties.Caption = "De-Cavo F2";
                        this.signal2150Row.Properties.Caption = "De-Cavo B2";
                        this.editorRow15.Properties.Caption = "De-Cavo B2";
                    }
                }
                else
                {
                    // This fallback applies to every wideband link that matched neither the port
                    // nor the multiswitch test.
                    this.signal950Row.Properties.Caption = "De-Cavo F-BF";
                    this.editorRow9.Properties.Caption = "De-Cavo F-BF";
                    this.signal1350Row.Properties.Caption = "De-Cavo B-BF";
                    this.editorRow11.Properties.Caption = "De-Cavo B-BF";
                    // The same two-satellite rule applies: any other count leaves the third and
                    // fourth rows with their existing captions.
                    if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
                    {
                        this.signal1750Row.Properties.Caption = "De-Cavo F2-BF";
                        this.editorRow13.Properties.Caption = "De-Cavo F2-BF";
                        this.signal2150Row.Properties.Caption = "De-Cavo B2-BF";
                        this.editorRow15.Properties.Caption = "De-Cavo B2-BF";
                    }
                }
            }
        }
        #region Miei Metodi

        /// <summary>
        /// Gestisce il click sul tasto di selezione del De-Cavo
        /// </summary>
        private void buttonEdit1_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            // The selector's button reuses the same cable selection flow as InitializeDefaults.
            InitializeDefaults();
        }
        /// <summary>
        /// Gestisce il click sul tasto Riconfigurazione Fili
        /// </summary>
        private void buttonEdit2_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            // Wire reconfiguration needs a cable to be assigned. Without one, only an error
            // message is shown.
            if (this.itemEMP.DeCavo != null)
                CableDialogs.EditCable(Owner, this.itemEMP.DeCavo, false);
            else
                Notifier.ScriviErrore("La riconfigurazione dei fili è disponibile solo a computo attivo");
        }
        /// <summary>
        /// Gestisce la modifica del valore di lunghezza, confermando il valore dell'editor
        /// </summary>
        private void DoubleClickRiconFili (object sender, EventArgs e)
        {
            // This commits the value still pending in the active editor, so the grid's source
            // receives it without waiting for focus to leave the row.
            bool result = propertyGrid.PostEditor();
        }

    #endregion

        #region Disposed

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // The base class is disposed on both paths, whatever the value of disposing.
            base.Dispose(disposing);
        }

        #endregion
        
        #region 
        /// <summary>
        /// Builds the grid's four categories in display order: length, the cable rows, IN signal
        /// and OUT signal. Every band row is bound to DeCavo and marked read-only, so those rows
        /// only display the cable. Two labels are docked at the top and the grid fills the
        /// remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 36);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.deviceCategory,
            this.categoryRow2,
            this.signalCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForSelectedRow;
            this.propertyGrid.Size = new System.Drawing.Size(595, 425);
            this.propertyGrid.TabIndex = 4;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow5});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Proprietà del De-Cavo";
            // 
            // editorRow5
            // 
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.Properties.Caption = "Lunghezza";
            this.editorRow5.Properties.FieldName = "Lunghezza";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "deviceCategory";
            this.deviceCategory.Properties.Caption = "Routine";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "lnbSelectorRow";
            this.lnbSelectorRow.Properties.Caption = "De-Cavo";
            this.lnbSelectorRow.Properties.FieldName = "DeCavo";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "lnbModelRow";
            this.lnbModelRow.Properties.Caption = "De-Cavo F";
            this.lnbModelRow.Properties.FieldName = "DeCavo";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "lnbPowerRow";
            this.lnbPowerRow.Properties.Caption = "De-Cavo B";
            this.lnbPowerRow.Properties.FieldName = "DeCavo";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "lnbButtonRow";
            this.lnbButtonRow.Properties.Caption = "De-Cavo F1";
            this.lnbButtonRow.Properties.FieldName = "DeCavo";
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow8,
            this.editorRow10,
            this.editorRow12,
            this.signal950Row,
            this.signal1350Row,
            this.signal1750Row,
            this.signal2150Row});
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "Parametri per il Segnale IN";
            // 
            // editorRow8
            // 
            this.editorRow8.Name = "editorRow8";
            this.editorRow8.Properties.Caption = "De-Cavo III Banda";
            this.editorRow8.Properties.FieldName = "DeCavo";
            this.editorRow8.Properties.ReadOnly = true;
            // 
            // editorRow10
            // 
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.Properties.Caption = "De-Cavo IV Banda";
            this.editorRow10.Properties.FieldName = "DeCavo";
            this.editorRow10.Properties.ReadOnly = true;
            // 
            // editorRow12
            // 
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.Properties.Caption = "De-Cavo V Banda";
            this.editorRow12.Properties.FieldName = "DeCavo";
            this.editorRow12.Properties.ReadOnly = true;
            // 
            // signal950Row
            // 
            this.signal950Row.Name = "signal950Row";
            this.signal950Row.Properties.Caption = "De-Cavo F";
            this.signal950Row.Properties.FieldName = "DeCavo";
            this.signal950Row.Properties.ReadOnly = true;
            // 
            // signal1350Row
            // 
            this.signal1350Row.Height = 16;
            this.signal1350Row.Name = "signal1350Row";
            this.signal1350Row.Properties.Caption = "De-Cavo B";
            this.signal1350Row.Properties.FieldName = "DeCavo";
            this.signal1350Row.Properties.ReadOnly = true;
            // 
            // signal1750Row
            // 
            this.signal1750Row.Name = "signal1750Row";
            this.signal1750Row.Properties.Caption = "De-Cavo F1";
            this.signal1750Row.Properties.FieldName = "DeCavo";
            this.signal1750Row.Properties.ReadOnly = true;
            // 
            // signal2150Row
            // 
            this.signal2150Row.Name = "signal2150Row";
            this.signal2150Row.Properties.Caption = "De-Cavo B1";
            this.signal2150Row.Properties.FieldName = "DeCavo";
            this.signal2150Row.Properties.ReadOnly = true;
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow18,
            this.editorRow20,
            this.editorRow22,
            this.editorRow9,
            this.editorRow11,
            this.editorRow13,
            this.editorRow15});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Parametri per il Segnale OUT";
            // 
            // editorRow18
            // 
            this.editorRow18.Name = "editorRow18";
            this.editorRow18.Properties.Caption = "De-Cavo III Banda";
            this.editorRow18.Properties.FieldName = "DeCavo";
            this.editorRow18.Properties.ReadOnly = true;
            // 
            // editorRow20
            // 
            this.editorRow20.Name = "editorRow20";
            this.editorRow20.Properties.Caption = "De-Cavo IV Banda";
            this.editorRow20.Properties.FieldName = "DeCavo";
            this.editorRow20.Properties.ReadOnly = true;
            // 
            // editorRow22
            // 
            this.editorRow22.Name = "editorRow22";
            this.editorRow22.Properties.Caption = "De-Cavo V Banda";
            this.editorRow22.Properties.FieldName = "DeCavo";
            this.editorRow22.Properties.ReadOnly = true;
            // 
            // editorRow9
            // 
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.Properties.Caption = "De-Cavo F";
            this.editorRow9.Properties.FieldName = "DeCavo";
            this.editorRow9.Properties.ReadOnly = true;
            // 
            // editorRow11
            // 
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.Properties.Caption = "De-Cavo B";
            this.editorRow11.Properties.FieldName = "DeCavo";
            this.editorRow11.Properties.ReadOnly = true;
            // 
            // editorRow13
            // 
            this.editorRow13.Name = "editorRow13";
            this.editorRow13.Properties.Caption = "De-Cavo F1";
            this.editorRow13.Properties.FieldName = "DeCavo";
            this.editorRow13.Properties.ReadOnly = true;
            // 
            // editorRow15
            // 
            this.editorRow15.Name = "editorRow15";
            this.editorRow15.Properties.Caption = "De-Cavo B1";
            this.editorRow15.Properties.FieldName = "DeCavo";
            this.editorRow15.Properties.ReadOnly = true;
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 0);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(595, 36);
            this.footerLabel.TabIndex = 3;
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lnbLabel.Appearance.Image = ImageResources5.Cavo24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lnbLabel";
            this.lnbLabel.Size = new System.Drawing.Size(595, 36);
            this.lnbLabel.TabIndex = 3;
            this.lnbLabel.Text = "    Modifica De-Cavo";
            // 
            // CableEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "CableEditor";
            this.Size = new System.Drawing.Size(595, 461);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
