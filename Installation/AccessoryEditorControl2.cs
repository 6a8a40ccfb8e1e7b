using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;

namespace Installation
{
    public partial class AccessoryEditorControl2 : GridSettingsControl
    {
        #region Attributi
        /// <summary>
        /// Variabile di appoggio per separare la crezione dell'oggetto TipologiaAccessorio da quella dell'UC
        /// </summary>
        private AccessoryNode _TipologiaAccessorio;
        #endregion

        #region Costruttori
        public AccessoryEditorControl2()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it edits rows that the designer code creates.
            CommandBuildGridStructure();
        }
        #endregion

        #region Funzioni Virtuali Ereditate
        /// <summary>
        /// Imposto il documento proprietario e i dati dell'accessorio
        /// </summary>
        public override void SetOwner(object value)
        {
            base.SetOwner(value);

            // The owner may be a document, accessory data or something else. Each case is checked
            // on its own, and neither excludes the other.
            QuoteDocument document = value as QuoteDocument;

            if (document != null)
            {
                accessoriesPanel.SetOwnerContext(document);
            }

            AccessoryData TipologieAccessoriDB = value as AccessoryData;

            if (TipologieAccessoriDB != null)
            {
                // Every call with accessory data creates a new node and subscribes to its changes.
                // The grid still shows the old node until ApplyDefaults runs.
                _TipologiaAccessorio = new AccessoryNode(TipologieAccessoriDB);
                _TipologiaAccessorio.PropertyChanged += HandleChildChanged;
            }
        }
        /// <summary>
        /// Funzione che mi costruisce la struttura dell'oggetto PropertyGrid
        /// </summary>
        private void CommandBuildGridStructure()
        {
            EditorFactory factory = new EditorFactory();

            // Both rows are bound to the same field name. Each gets its own button editor, which
            // opens the selection dialog or the detail view.
            lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(ButtonEditCommand_ButtonPressed);

            lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(ButtonEditAccessorio_ButtonPressed, ResourceDataReader.ReadPackedString(2456));
        }
        /// <summary>
        /// Funzione di aggiorno della tabella Accessori
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing the selected object before assigning it again makes the grid rebuild its
            // rows even when the same node instance is set again.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _TipologiaAccessorio;
            // Runs after rebinding, so that VisibleRows reflects the new object.
            ResizeGridHeight();

            // Aggiornamento nome dell'accessorio
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = _TipologiaAccessorio.Codice;
            propertyGrid.Refresh();

            // Inserisco i codici nella griglia
            accessoriesPanel.GridAccessori.DataSource = _TipologiaAccessorio.NodeAccessorio.ListaAccessori;
        }
        /// <summary>
        /// Funzione per l'accorpamento della griglia
        /// </summary>
        private void ResizeGridHeight()
        {
            // Height is 18 plus 24 per visible category row and 21 per other row. For example, 3
            // categories and 5 editor rows give 18 + 72 + 105 = 195.
            int Height = 18;
            foreach (var item in propertyGrid.VisibleRows)
            {
                if (item is CategoryRow)
                {
                    Height += 24;
                }
                else
                {
                    Height += 21;
                }
            }
            propertyGrid.Height = Height;
        }
        /// <summary>
        /// Funzione per abilitare o disabilitare le righe modificabili
        /// </summary>
        /// <param name="state">true per abilitare le righe</param>
        public override void SetEnabledState(bool state)
        {
            // Only these two rows follow the state. The size rows keep their own setting.
            generalRow.Enabled = (state == true);
            lnbSelectorRow.Enabled = (state == true);
        }
        /// <summary>
        /// Funzione di selezione dell'accessorio
        /// </summary>
        internal override void InitializeDefaults()
        {
            // Requires a node from SetOwner. The returned accessory is compared by reference, and
            // the grid is refreshed only when it differs from the current one.
            Accessory Accessorio = AccessoryDialogs.SelectAccessory(Owner, _TipologiaAccessorio.DeAccessorio, null, EmbeddedData2.ReadInt32(65680) != 0);
            if (Accessorio != _TipologiaAccessorio.DeAccessorio)
            {
                _TipologiaAccessorio.DeAccessorio = Accessorio;
                RefreshDisplay();
            }
        }
        /// <summary>
        /// Funzione di aggiorno della griglia dopo la selezione dell'accessorio
        /// </summary>
        public void RefreshDisplay()
        {
            // Same clear-and-assign as ApplyDefaults, so the rows rebind to the changed accessory.
            // Unlike ApplyDefaults, this neither resizes the grid nor reloads the accessory list.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = _TipologiaAccessorio;

            // Aggiornamento nome dell'accessorio
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = _TipologiaAccessorio.Codice;
            propertyGrid.Refresh();
        }
        #endregion
        #region Funzioni Parametri
        /// <summary>
        /// Pressione del pulsante di selezione dell'accessorio
        /// </summary>
        private void ButtonEditCommand_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            InitializeDefaults();
        }
        /// <summary>
        /// Funzione di visualizzazione del dato Accessorio
        /// </summary>
        private void ButtonEditAccessorio_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Controllo che la Tipologia di Accessorio sia slezionata
            if (_TipologiaAccessorio.DeAccessorio == null)
            {
                // Without a chosen accessory there is nothing to show, so the user is warned and
                // no dialog opens.
                Notifier.ShowWarning(ResourceDataReader.ReadPackedString(59586));
                return;
            }

            AccessoryDialogs.ShowAccessory(Owner, _TipologiaAccessorio.DeAccessorio, EmbeddedData2.ReadInt32(65688) != 0);
        }
        #endregion
    }
}
