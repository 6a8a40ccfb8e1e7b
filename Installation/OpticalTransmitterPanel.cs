/*
 * Provides a DevExpress property-grid panel for an optical transmitter node, reached through a
 * TransmitterWrapper. The constructor builds the designer rows and then gives the selector and
 * button rows their editors. SetOwner must come first, because it creates the wrapper that every
 * other member reads. ApplyDefaults and RefreshTransmitterView bind the grid to the wrapper again.
 * The selector button goes through InitializeDefaults: it picks a model from the archive, stores
 * it on the wrapper, propagates the node's input signal, raises the settings change and refreshes
 * the view. The button row either disassociates the model from its attenuator or asks for a
 * selection.
 */
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    /// <summary>
    /// Pannello del trasmettitore ottico
    /// </summary>
    public partial class OpticalTransmitterPanel : GridSettingsControl
    {
        #region Private fields
        /// <summary>
        /// Stays null until SetOwner receives an OpticalTransmitterNode; every later member
        /// dereferences it without checking.
        /// </summary>
        private TransmitterWrapper m_CmmOdfTrasmissione;
        #endregion
        #region .ctor
        /// <summary>
        /// Inizializza la classe
        /// </summary>
        public OpticalTransmitterPanel()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the rows whose editors are assigned
            // here.
            CreateVGridPropertyGridControl();
        }
        #endregion

        #region Override
        /// <summary>
        /// Inizializzazione pannello
        /// </summary>
        /// <param name="appContainer">Reference to the application container</param>
        public override void SetOwner(object appContainer)
        {
            // The base owner is set before the wrapper is built, so the base state is in place
            // before InitFTrasmOttico runs.
            base.SetOwner(appContainer);
            // Any other owner type leaves the previous wrapper, or null, in place, because the
            // field is not reset here.
            if (appContainer is OpticalTransmitterNode)
            {
                m_CmmOdfTrasmissione = new TransmitterWrapper(appContainer as OpticalTransmitterNode);

                // Requires m_CmmOdfTrasmissione to be set first; the other methods also assume
                // SetOwner received an OpticalTransmitterNode, otherwise the field stays null and
                // they throw.
                InitFTrasmOttico();
                // Subscribed after the initial setup so the handler does not fire on a
                // half-initialised panel; each SetOwner with a new node creates a new wrapper and
                // a new subscription.
                m_CmmOdfTrasmissione.OnTX_FindDefaultTrasmettitoriOttici_CompleteEvent += HandleChildChanged;
            }
        }


        /// <summary>
        /// Ogni volta che si passa da un networke element all'altro devo SOLO settare la propertyGrid!!!
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing SelectedObject before reassigning the same wrapper forces the grid to
            // rebuild its rows; assigning the same reference alone would not reload values changed
            // behind it.
            propertyGrid.SelectedObject = null;
            // The cast below assumes that the selector row's editor is the image combo from
            // CreateSearchImageComboBox and has at least three items; the ?. passes null to the
            // attenuator editor when no model is chosen.
            propertyGrid.SelectedObject = m_CmmOdfTrasmissione;

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[2].Description = m_CmmOdfTrasmissione.Codice;

            //repository Attenuatori disponibili
            EditorFactory editorFactory = new EditorFactory();
            // The attenuator list is rebuilt on every call because it depends on the current
            // transmitter model; an editor built once would keep the previous model's compatible
            // attenuators.
            rowLocalizzazione.Properties.RowEdit = editorFactory.CreateListImageComboBox(m_CmmOdfTrasmissione.DeTrasmettitoreOttico?.AttenuatoriCompatibiliPerProperty, null, "", true);

            //Per evitare dei fastidiosi effetti grafici
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Abilitazione colonne
        /// </summary>
        /// <param name="abilitazioneSole"></param>
        public override void SetEnabledState(bool abilitazioneSole)
        {
            // The two rows are mutually exclusive: true enables only the code selector, false
            // enables only the general row.
            generalRow.Enabled = abilitazioneSole == false;
            // With false the user can edit only generalRow; with true only the code selector is
            // enabled.
            lnbSelectorRow.Enabled = abilitazioneSole == true;
        }
        #endregion


        #region Interfaccia pubblica

        /// <summary>
        /// Seleziona da archivio per il trasmettitore ottico
        /// </summary>
        internal override void InitializeDefaults()
        {
            // With no current model, filtering is off and Tipo falls back to the enum default,
            // which is Standard (0); with a model, the archive is limited to that model's type.
            TypeFilter selezionaTrasmettitoryDaArchivio = new TypeFilter
            {
                FiltraPerTipo = m_CmmOdfTrasmissione.DeTrasmettitoreOttico != null,
                Tipo = m_CmmOdfTrasmissione.DeTrasmettitoreOttico?.Tipo ?? default(OpticalPowerSupply.PowerSupplyType)
            };
            // The current model goes in as the starting choice, so what comes back is either it,
            // another instance or whatever the finder returns on cancel; the check below compares
            // that result.
            OpticalPowerSupply selezionato = DocumentFinder.SelezionaDaArchivio(Owner, m_CmmOdfTrasmissione.DeTrasmettitoreOttico, selezionaTrasmettitoryDaArchivio, false);
            // Reference comparison: only a different instance counts as a change, so cancelling
            // the picker or re-choosing the current model leaves the node, its signal and the grid
            // untouched.
            if (selezionato != m_CmmOdfTrasmissione.DeTrasmettitoreOttico)
            {
                // Goes through the wrapper, so the node sees the new model before the signal is
                // propagated.
                m_CmmOdfTrasmissione.DeTrasmettitoreOttico = selezionato;
                // Runs after the new model is assigned so the node's own input signal is pushed
                // downstream against the new transmitter; before the assignment it would propagate
                // through the old one.
                m_CmmOdfTrasmissione.NodeTrasmettitoreOttico.PropagateSignal(m_CmmOdfTrasmissione.NodeTrasmettitoreOttico.SegnaleIN); //metto un segnale di ingresso valido!
                // Fires with a null payload after the model and signal are updated, so listeners
                // see the final state rather than a half-changed one.
                OnSettingChanged(new PropertyValueEventArgs(null));
                //Aggiorna i valori nella proprertyGrid
                RefreshTransmitterView();
            }
        }

        /// <summary>
        /// Aggiorna la propertyGrid del trasmettitore ottico
        /// </summary>
        public void RefreshTransmitterView()
        {
            // Same null-then-reassign pattern as ApplyDefaults, so the grid picks up the newly
            // selected model.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = m_CmmOdfTrasmissione;
            // Re-run after the grid is rebound so the panel-specific setup reflects the new
            // transmitter.
            InitFTrasmOttico();
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[2].Description = m_CmmOdfTrasmissione.Codice;
            // Repaints once after all updates to avoid intermediate redraws.
            propertyGrid.Refresh();
        }
        #endregion
        #region Private

        /// <summary>
        /// Gestione eventi button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEditSelezEquip_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Button presses share the archive selection flow, including its no-change check.
            InitializeDefaults();
        }

        /// <summary>
        /// Gestione button pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEditRemoveAttenuatore_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
          
                //Se è associato ad un transduer, lo leviamo
                if (m_CmmOdfTrasmissione.DeTrasmettitoreOttico != null)
                {
                    //Se voglio gestire la rimozione del trasmettitore essendo le porte tutte depenedenti 
                    //dal singolo trasmettitore andrei a rompere la cascata.
                    //Cosa diversa è fare la sostituzione attraverso il popup menu. 
                    DocumentFinder.DoDisassociaDaAttenuatore(Owner, m_CmmOdfTrasmissione.DeTrasmettitoreOttico, false);
                }
                else
                    Notifier.Notify(ReceiverAction.ASelezionaDaArchivio);
           
        }



        #region Init
        #region Private

        #region Campo LocalizzazioneAssociata

        /// <summary>
        /// Population grid
        /// </summary>
        private void CreateVGridPropertyGridControl()
        {
            // A new factory is made here, as in ApplyDefaults; the editors it creates are attached
            // to the rows below.
            EditorFactory editorFactory = new EditorFactory();

            // Replaces the FieldName the designer set for this row.
            lnbSelectorRow.Properties.FieldName = "?";
            // The selector row's button opens the archive picker via InitializeDefaults.
            lnbSelectorRow.Properties.RowEdit = editorFactory.CreateSearchImageComboBox(new ButtonPressedEventHandler(RepositoryItemButtonEditSelezEquip_ButtonPressed));

            // Replaces the designer's FieldName here too; the ReceiverAction.Visualizza argument
            // is passed to the factory together with the handler.
            lnbButtonRow.Properties.FieldName = "?";
            // With a transmitter present this disassociates its attenuator; with none it asks the
            // user to select one from the archive instead.
            lnbButtonRow.Properties.RowEdit = editorFactory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(RepositoryItemButtonEditRemoveAttenuatore_ButtonPressed), ReceiverAction.Visualizza);
        }
       #endregion

        #endregion
        #endregion
        #endregion
        #region .designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// Bound to the wrapper by ApplyDefaults and RefreshTransmitterView; it is empty until one
        /// of them runs.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        /// <summary>
        /// Editable only while SetEnabledState was last called with false.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// Its editor comes from CreateVGridPropertyGridControl, and the description of that
        /// editor's third item is updated to the wrapper's Codice after every rebind.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGestioneSegnaleOut;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNote;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGestioneSegnaleIn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGestioneSegnaleBreakPoint;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProprieta;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProprieta2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProprieta3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProprieta4;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow4;
        /// <summary>
        /// Its editor is created again on every ApplyDefaults from the current model's attenuator
        /// list.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLocalizzazione;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose and only when it was
            // assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, including finalizer-driven calls with
            // disposing set to false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowGestioneSegnaleOut = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGestioneSegnaleIn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGestioneSegnaleBreakPoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowProprieta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProprieta2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProprieta3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProprieta4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowNote = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLocalizzazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(100)))), ((int)(((byte)(112)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.lnbLabel.Appearance.Image = ImageResources5.TrasmettitoreOttico24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lnbLabel";
            this.lnbLabel.Size = new System.Drawing.Size(273, 24);
            this.lnbLabel.TabIndex = 0;
            this.lnbLabel.Text = "Trasmettitore Ottico";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 263);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(273, 18);
            this.footerLabel.TabIndex = 1;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 24);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 5;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.deviceCategory,
            this.categoryRow2,
            this.categoryRow3,
            this.signalCategory,
            this.categoryRow4});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(273, 239);
            this.propertyGrid.TabIndex = 2;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Dati del Trasmettitore Selezionato:";
            // 
            // generalRow
            // 
            this.generalRow.Name = "generalRow";
            this.generalRow.Properties.Caption = "Il trasmettitore ottico";
            this.generalRow.Properties.FieldName = "Il trasmettitore ottico";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "deviceCategory";
            this.deviceCategory.Properties.Caption = "?";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "lnbSelectorRow";
            this.lnbSelectorRow.Properties.Caption = "Il Codice";
            this.lnbSelectorRow.Properties.FieldName = "Il Codice";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "lnbModelRow";
            this.lnbModelRow.Properties.Caption = "Il Modello";
            this.lnbModelRow.Properties.FieldName = "Il Modello";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "lnbPowerRow";
            this.lnbPowerRow.Properties.Caption = "Il Produttore";
            this.lnbPowerRow.Properties.FieldName = "Il Produttore";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Height = 25;
            this.lnbButtonRow.Name = "lnbButtonRow";
            this.lnbButtonRow.Properties.Caption = "Rimuovi";
            this.lnbButtonRow.Properties.FieldName = "Seleziona/Rimozione attenuatore";
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowGestioneSegnaleOut,
            this.rowGestioneSegnaleIn,
            this.rowGestioneSegnaleBreakPoint});
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "Gestione del Segnale IN/OUT:";
            // 
            // rowGestioneSegnaleOut
            // 
            this.rowGestioneSegnaleOut.Name = "rowGestioneSegnaleOut";
            this.rowGestioneSegnaleOut.Properties.Caption = "Segnale OUT";
            this.rowGestioneSegnaleOut.Properties.FieldName = "Segnale OUT";
            this.rowGestioneSegnaleOut.Properties.ReadOnly = true;
            // 
            // rowGestioneSegnaleIn
            // 
            this.rowGestioneSegnaleIn.Name = "rowGestioneSegnaleIn";
            this.rowGestioneSegnaleIn.Properties.Caption = "Segnale IN";
            this.rowGestioneSegnaleIn.Properties.FieldName = "Segnale IN";
            this.rowGestioneSegnaleIn.Properties.ReadOnly = true;
            // 
            // rowGestioneSegnaleBreakPoint
            // 
            this.rowGestioneSegnaleBreakPoint.Name = "rowGestioneSegnaleBreakPoint";
            this.rowGestioneSegnaleBreakPoint.Properties.Caption = "Punto di slegamento";
            this.rowGestioneSegnaleBreakPoint.Properties.FieldName = "Punto di slegamento";
            this.rowGestioneSegnaleBreakPoint.Properties.ReadOnly = true;
            // 
            // categoryRow3
            // 
            this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowProprieta,
            this.rowProprieta2,
            this.rowProprieta3,
            this.rowProprieta4});
            this.categoryRow3.Name = "categoryRow3";
            this.categoryRow3.Properties.Caption = "Proprieta\'";
            // 
            // rowProprieta
            // 
            this.rowProprieta.Name = "rowProprieta";
            this.rowProprieta.Properties.Caption = "?";
            this.rowProprieta.Properties.FieldName = "?";
            this.rowProprieta.Properties.ReadOnly = true;
            // 
            // rowProprieta2
            // 
            this.rowProprieta2.Name = "rowProprieta2";
            this.rowProprieta2.Properties.Caption = "?";
            this.rowProprieta2.Properties.FieldName = "?";
            this.rowProprieta2.Properties.ReadOnly = true;
            // 
            // rowProprieta3
            // 
            this.rowProprieta3.Name = "rowProprieta3";
            this.rowProprieta3.Properties.Caption = "?";
            this.rowProprieta3.Properties.FieldName = "?";
            this.rowProprieta3.Properties.ReadOnly = true;
            // 
            // rowProprieta4
            // 
            this.rowProprieta4.Name = "rowProprieta4";
            this.rowProprieta4.Properties.Caption = "?";
            this.rowProprieta4.Properties.FieldName = "?";
            this.rowProprieta4.Properties.ReadOnly = true;
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowNote});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Advanced";
            // 
            // rowNote
            // 
            this.rowNote.Name = "rowNote";
            this.rowNote.Properties.Caption = "Note";
            this.rowNote.Properties.FieldName = "Note";
            this.rowNote.Properties.ReadOnly = true;
            // 
            // categoryRow4
            // 
            this.categoryRow4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLocalizzazione});
            this.categoryRow4.Name = "categoryRow4";
            this.categoryRow4.Properties.Caption = "Localizzazione";
            // 
            // rowLocalizzazione
            // 
            this.rowLocalizzazione.Name = "rowLocalizzazione";
            this.rowLocalizzazione.Properties.Caption = "Associazioni";
            this.rowLocalizzazione.Properties.FieldName = "Associazioni";
            // 
            // OpticalTransmitterPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "OpticalTransmitterPanel";
            this.Size = new System.Drawing.Size(273, 281);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
