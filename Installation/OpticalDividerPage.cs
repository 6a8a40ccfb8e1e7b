using System;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public partial class OpticalDividerPage : GridSettingsControl
    {
        public OpticalDividerPage()
            : base()
        {
            // InitializeGrid must run after InitializeComponent, because it replaces the editors
            // and field names of rows that InitializeComponent creates.
            InitializeComponent();
            InitializeGrid();
        }


        /// <summary>
        /// Permette il binding all'oggetto DivisoreOttico.
        /// </summary>
        public override void SetOwner(object dataSource)
        {
            base.SetOwner(dataSource);
            if (dataSource is Divider)
            {
                // Only a Divider source builds new settings and a new subscription. Any other
                // source keeps the previous dividerSettings.
                dividerSettings = new OpticalDividerSettings((Divider)dataSource);
                dividerSettings.PropertyChanged += new System.EventHandler<PropertyValueEventArgs>(HandleChildChanged);
            }
        }

        /// <summary>
        /// Ristampa i dati dopo l'aggiornamento di alcune properties
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing and reassigning the same instance makes the grid rebind and reread every
            // property value, not only repaint.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = dividerSettings;
            // aggiorna la descrizione del codice nel combo
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[1].Description = dividerSettings.Codice;
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Enable/Disable properties edit
        /// </summary>
        public override void SetEnabledState(bool state)
        {
            // Only the colour and code rows follow the state. The other rows keep whatever enabled
            // state they already have.
            generalRow.Enabled = state;
            lnbSelectorRow.Enabled = state;
        }

        /// <summary>
        /// Cerca in archivio un divisore ottico con un numero di uscite sufficiente
        /// e, se cambiato, aggiorna il controllo.
        /// </summary>
        internal override void InitializeDefaults()
        {
            // Outputs must be greater than or equal to those already in use, so a new splitter can
            // still serve every connected output.
            OutputCountCriteria criteria = new OutputCountCriteria
            {
                CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.GreaterThanOrEqual,
                NumeroUscite = dividerSettings.NodeDivisoreTestaOttico.NumeroUsciteUsate
            };
            OpticalDivider de = OpticalSplitterDialogs.SelectOpticalSplitter(Owner, dividerSettings.DeDivisoreOttico, criteria, EmbeddedData2.ReadInt32(66868) != 0);
            // cambiato De testa
            if (de != dividerSettings.DeDivisoreOttico)
            {
                dividerSettings.DeDivisoreOttico = de;
                // The grid and the combo description still show the old splitter until they are
                // rebound here. Nothing is redrawn when the selection is unchanged.
                RefreshDivisoreItem();
            }
        }

        private void InitializeGrid()
        {
            EditorFactory factory = new EditorFactory();
            lnbSelectorRow.Properties.FieldName = "Codice";
            lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(cell_ButtonPressed));

            // This overwrites the designer's field name, so this row binds to Codice too.
            lnbButtonRow.Properties.FieldName = "Codice";
            lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonPressed), ResourceDataReader.ReadPackedString(2456));
        }

        /// <summary>
        /// Ristampa i dati dopo il cambio del divisore ottico
        /// </summary>
        public void RefreshDivisoreItem()
        {
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = dividerSettings;
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(66872)].Description = dividerSettings.Codice;
            propertyGrid.Refresh();
        }

        /// <summary>
        /// Scatena l'evento del click su pulsante RepositoryItemButtonEdit
        /// </summary>
        void cell_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The search button runs the same catalogue selection as InitializeDefaults.
            InitializeDefaults();
        }

        /// <summary>
        /// Scatena l'evento del click su pulsante RepositoryItemButtonEdit
        /// </summary>
        void repositoryItemButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Details exist only once a splitter has been chosen. Otherwise the user gets a
            // message instead of a dialog.
            if (dividerSettings.DeDivisoreOttico != null)
            {
                OpticalSplitterDialogs.ShowOpticalSplitter(Owner, dividerSettings.DeDivisoreOttico, EmbeddedData2.ReadInt32(66876) != 0);
            }
            else
            {
                Notifier.DisplayInformationMessage("Dati non disponibili");
            }
        }

    }
}
