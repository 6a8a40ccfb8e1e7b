/*
 * Edits an amplifier's settings on a working copy. Initialize keeps the caller's
 * AmplifierSettings2, clones it into config and hands that clone to the DimensionsPanel editor.
 * OnBeforeInitialize detaches every change handler, loads config's values into the spin, text and
 * combo editors, then reattaches the handlers so that loading raises none of them.
 * OnAfterInitialize writes config back into the caller's object with CopyFrom, so Initialize must
 * run before it. Each lifecycle call is forwarded to editor before this form's own work.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
    public partial class AmplifierSettingsForm : StyledUserControl, IEditableView
    {
        /// <summary>
        /// The caller's object, null until Initialize sets it; OnAfterInitialize copies config into
        /// it, so that hook depends on Initialize having run.
        /// </summary>
        AmplifierSettings2 settingsSource = null;
        #region ----------- Variabili locali  -----------
        private System.ComponentModel.IContainer components;
        private TitledPanel2 panelInfo;
        private DimensionsPanel editor;
        private TitledPanel stateStore;
        private SpinEdit spinConsumo;
        private LabelControl labelConsumption;
        private SpinEdit spinOutputMax;
        private LabelControl labelOutputMax;
        private ComboBoxEdit comboAmplifierType;
        private LabelControl labelAmplifierType;
        private SpinEdit spinIngressoMax;
        private LabelControl labelInputMax;
        private LabelControl labelGainMinHeader;
        private LabelControl labelGainMaxHeader;
        private ImageComboBoxEdit comboTvInput;
        private TextEdit textAlimentatore;
        private LabelControl labelPowerSupply;
        private ComboBoxEdit comboTipologia;
        private LabelControl labelTypology;
        private Panel panelGainMin;
        private LabelControl labelCaption1;
        private LabelControl labelCaption2;
        private SpinEdit spinGuadagnoMinIO1;
        private LabelControl labelCaption3;
        private LabelControl labelCaption4;
        private SpinEdit spinGuadagnoMaxIO2b;
        private SpinEdit spinGuadagnoMaxIO1b;
        private LabelControl labelCaption5;
        private LabelControl labelCaption6;
        private SpinEdit spinGuadagnoMinIO2b;
        private Panel panelGainMax;
        private LabelControl labelCaption7;
        private LabelControl labelCaption8;
        private SpinEdit spinGuadagnoMinIO3b;
        private LabelControl labelCaption9;
        private LabelControl labelCaption10;
        private SpinEdit spinGuadagnoMaxIO4b;
        private SpinEdit spinGuadagnoMaxIO3b;
        private LabelControl labelCaption11;
        private LabelControl labelCaption12;
        private SpinEdit spinGuadagnoMinIO4b;
        private LabelControl labelCaption13;
        private LabelControl labelCaption14;
        private SpinEdit spinGuadagnoMinIO1c;
        private LabelControl labelCaption15;
        private LabelControl labelCaption16;
        private SpinEdit spinGuadagnoMaxIO2c;
        private SpinEdit spinGuadagnoMaxIO1c;
        private LabelControl labelCaption17;
        private LabelControl labelCaption18;
        private SpinEdit spinGuadagnoMinIO2c;
        private SpinEdit spinGuadagnoMinIOTV;
        private LabelControl labelCaption19;
        private LabelControl labelCaption20;
        private SpinEdit spinGuadagnoMaxIOTV;
        private Panel panelTipologia3;
        private LabelControl labelCaption21;
        private LabelControl labelCaption22;
        private SpinEdit spinGuadagnoMinIO3c;
        private LabelControl labelCaption23;
        private LabelControl labelCaption24;
        private SpinEdit spinGuadagnoMaxIO4c;
        private SpinEdit spinGuadagnoMaxIO3c;
        private LabelControl labelCaption25;
        private LabelControl labelCaption26;
        private SpinEdit spinGuadagnoMinIO4c;
        private LabelControl labelCaption27;
        private LabelControl labelCaption28;
        private SpinEdit spinGuadagnoMinIO1d;
        private LabelControl labelCaption29;
        private LabelControl labelCaption30;
        private SpinEdit spinGuadagnoMaxIO2d;
        private SpinEdit spinGuadagnoMaxIO1d;
        private LabelControl labelCaption31;
        private LabelControl labelCaption32;
        private SpinEdit spinGuadagnoMinIO2d;
        /// <summary>
        /// Working copy that the editors load from; the default instance is replaced by a clone in
        /// Initialize, so the caller's object stays unchanged until OnAfterInitialize copies this
        /// back.
        /// </summary>
        private AmplifierSettings2 config = new AmplifierSettings2();
        #endregion
        #region ----------- Costruttori  -----------
        public AmplifierSettingsForm()
        {
            // Must come first, because comboTvInput and the other controls are created here and
            // AddYesNoItems needs comboTvInput.Properties.
            InitializeComponent();
            HelpTopic = UiStrings.CtrlAmplificatoreSAT;
            // Gives comboTvInput its yes/no items, which OnBeforeInitialize later selects by
            // assigning the boolean IngressoTVPresente.
            EditorFactory.AddYesNoItems(comboTvInput.Properties);
        }
        #endregion
        //------------------------------------------
        #region ----------- Funzioni locali  -----------

        public string GetTitle()
        {
            // The title is whatever text the info panel currently holds.
            return panelInfo.Titolo;
        }
        //------------------------------------------
        public override void OnBeforeInitialize()
        {
            // The dimensions editor is prepared before this form loads its own fields.
            editor.OnBeforeInitialize();
            //Elimino l'assegnamento degli eventi alle spinedit
            spinGuadagnoMinIO1.EditValueChanged -= OnSpinMinIO1Changed;
            spinGuadagnoMinIO2b.EditValueChanged -= OnSpinMinIO2bChanged;
            spinGuadagnoMinIO1c.EditValueChanged -= OnSpinMinIO1cChanged;
            spinGuadagnoMinIO2c.EditValueChanged -= OnSpinMinIO2cChanged;
            spinGuadagnoMinIO3b.EditValueChanged -= OnSpinMinIO3bChanged;
            spinGuadagnoMinIO4b.EditValueChanged -= OnSpinMinIO4bChanged;
            spinGuadagnoMaxIO1b.EditValueChanged -= OnSpinMaxIO1bChanged;
            spinGuadagnoMaxIO2b.EditValueChanged -= OnSpinMaxIO2bChanged;
            spinGuadagnoMaxIO1c.EditValueChanged -= OnSpinMaxIO1cChanged;
            spinGuadagnoMaxIO2c.EditValueChanged -= OnSpinMaxIO2cChanged;
            spinGuadagnoMaxIO3b.EditValueChanged -= OnSpinMaxIO3bChanged;
            spinGuadagnoMaxIO4b.EditValueChanged -= OnSpinMaxIO4bChanged;
            spinOutputMax.EditValueChanged -= OnUscitaMaxChanged;
            spinConsumo.EditValueChanged -= OnConsumoChanged;
            comboAmplifierType.SelectedIndexChanged -= OnTipoAmplificatoreChanged;
            spinIngressoMax.EditValueChanged -= OnIngressoMaxChanged;
            comboTvInput.EditValueChanged -= OnIngressoTVPresenteChanged;
            spinGuadagnoMinIOTV.EditValueChanged -= OnGuadagnoMinIOTVChanged;
            spinGuadagnoMaxIOTV.EditValueChanged -= OnGuadagnoMaxIOTVChanged;
            textAlimentatore.EditValueChanged -= OnAlimentatoreChanged;
            comboTipologia.SelectedIndexChanged -= OnTipologiaChanged;
            spinGuadagnoMinIO1d.EditValueChanged -= OnSpinMinIO1dChanged;
            spinGuadagnoMaxIO1d.EditValueChanged -= OnSpinMaxIO1dChanged;
            spinGuadagnoMinIO2d.EditValueChanged -= OnSpinMinIO2dChanged;
            spinGuadagnoMaxIO2d.EditValueChanged -= OnSpinMaxIO2dChanged;
            spinGuadagnoMinIO3c.EditValueChanged -= OnSpinMinIO3cChanged;
            spinGuadagnoMaxIO3c.EditValueChanged -= OnSpinMaxIO3cChanged;
            spinGuadagnoMinIO4c.EditValueChanged -= OnSpinMinIO4cChanged;
            spinGuadagnoMaxIO4c.EditValueChanged -= OnSpinMaxIO4cChanged;
            //
            // Assegnazioni su campi variabili
            //
            spinGuadagnoMinIO1.EditValue = config.GuadagnoMinIO1;
            // One config value feeds several editors: GuadagnoMinIO2 goes to the 2b, 2c and 2d
            // spins, and IO1, IO3 and IO4 are copied the same way. All copies of a value therefore
            // start equal, whichever panel the user sees.
            spinGuadagnoMinIO2b.EditValue = config.GuadagnoMinIO2;
            spinGuadagnoMinIO1c.EditValue = config.GuadagnoMinIO1;
            spinGuadagnoMinIO2c.EditValue = config.GuadagnoMinIO2;
            spinGuadagnoMinIO3b.EditValue = config.GuadagnoMinIO3;
            spinGuadagnoMinIO4b.EditValue = config.GuadagnoMinIO4;
            spinGuadagnoMinIO1d.EditValue = config.GuadagnoMinIO1;
            spinGuadagnoMinIO2d.EditValue = config.GuadagnoMinIO2;
            spinGuadagnoMinIO3c.EditValue = config.GuadagnoMinIO3;
            spinGuadagnoMinIO4c.EditValue = config.GuadagnoMinIO4;
            spinGuadagnoMaxIO1b.EditValue = config.GuadagnoMaxIO1;
            spinGuadagnoMaxIO2b.EditValue = config.GuadagnoMaxIO2;
            spinGuadagnoMaxIO1c.EditValue = config.GuadagnoMaxIO1;
            spinGuadagnoMaxIO2c.EditValue = config.GuadagnoMaxIO2;
            spinGuadagnoMaxIO3b.EditValue = config.GuadagnoMaxIO3;
            spinGuadagnoMaxIO4b.EditValue = config.GuadagnoMaxIO4;
            spinGuadagnoMaxIO1d.EditValue = config.GuadagnoMaxIO1;
            spinGuadagnoMaxIO2d.EditValue = config.GuadagnoMaxIO2;
            spinGuadagnoMaxIO3c.EditValue = config.GuadagnoMaxIO3;
            spinGuadagnoMaxIO4c.EditValue = config.GuadagnoMaxIO4;
            spinOutputMax.EditValue = config.UscitaMax;
            spinConsumo.EditValue = config.Consumo;
            // The enum's numeric value is used directly as the list position, so the combo's items
            // must follow the enum's values from 0 upward; a value of 1, for example, selects the
            // second item.
            comboAmplifierType.SelectedIndex = (int)config.TipoAmplificatore;
            spinIngressoMax.EditValue = config.IngressoMax;
            // The boolean selects the matching yes/no item added in the constructor.
            comboTvInput.EditValue = config.IngressoTVPresente;
            spinGuadagnoMinIOTV.EditValue = config.GuadagnoMinIOTV;
            spinGuadagnoMaxIOTV.EditValue = config.GuadagnoMaxIOTV;

            // At load, the two TV gain editors can be edited only when config says a TV input is
            // present; with the flag false they show their values but stay disabled.
            spinGuadagnoMinIOTV.Enabled = config.IngressoTVPresente;
            spinGuadagnoMaxIOTV.Enabled = config.IngressoTVPresente;

            // Text is assigned directly; with OnAlimentatoreChanged detached this raises no
            // handler.
            textAlimentatore.Text = config.Alimentatore;
            // Same index rule as the amplifier type: the typology enum's numeric value picks the
            // combo item.
            comboTipologia.SelectedIndex = (int)config.Tipologia;

            //Assegno alla S.E. la procedura per leggere il valore di modifica
            spinGuadagnoMinIO1.EditValueChanged += OnSpinMinIO1Changed;
            // Every handler removed above is reattached here, one for one; any handler left out of
            // this list would stay detached once the form is loaded.
            spinGuadagnoMinIO2b.EditValueChanged += OnSpinMinIO2bChanged;
            spinGuadagnoMinIO1c.EditValueChanged += OnSpinMinIO1cChanged;
            spinGuadagnoMinIO2c.EditValueChanged += OnSpinMinIO2cChanged;
            spinGuadagnoMinIO3b.EditValueChanged += OnSpinMinIO3bChanged;
            spinGuadagnoMinIO4b.EditValueChanged += OnSpinMinIO4bChanged;
            spinGuadagnoMaxIO1b.EditValueChanged += OnSpinMaxIO1bChanged;
            spinGuadagnoMaxIO2b.EditValueChanged += OnSpinMaxIO2bChanged;
            spinGuadagnoMaxIO1c.EditValueChanged += OnSpinMaxIO1cChanged;
            spinGuadagnoMaxIO2c.EditValueChanged += OnSpinMaxIO2cChanged;
            spinGuadagnoMaxIO3b.EditValueChanged += OnSpinMaxIO3bChanged;
            spinGuadagnoMaxIO4b.EditValueChanged += OnSpinMaxIO4bChanged;
            spinOutputMax.EditValueChanged += OnUscitaMaxChanged;
            spinConsumo.EditValueChanged += OnConsumoChanged;
            comboAmplifierType.SelectedIndexChanged += OnTipoAmplificatoreChanged;
            spinIngressoMax.EditValueChanged += OnIngressoMaxChanged;
            comboTvInput.EditValueChanged += OnIngressoTVPresenteChanged;
            spinGuadagnoMinIOTV.EditValueChanged += OnGuadagnoMinIOTVChanged;
            spinGuadagnoMaxIOTV.EditValueChanged += OnGuadagnoMaxIOTVChanged;
            textAlimentatore.EditValueChanged += OnAlimentatoreChanged;
            comboTipologia.SelectedIndexChanged += OnTipologiaChanged;
            spinGuadagnoMinIO1d.EditValueChanged += OnSpinMinIO1dChanged;
            spinGuadagnoMaxIO1d.EditValueChanged += OnSpinMaxIO1dChanged;
            spinGuadagnoMinIO2d.EditValueChanged += OnSpinMinIO2dChanged;
            spinGuadagnoMaxIO2d.EditValueChanged += OnSpinMaxIO2dChanged;
            spinGuadagnoMinIO3c.EditValueChanged += OnSpinMinIO3cChanged;
            spinGuadagnoMaxIO3c.EditValueChanged += OnSpinMaxIO3cChanged;
            spinGuadagnoMinIO4c.EditValueChanged += OnSpinMinIO4cChanged;
            spinGuadagnoMaxIO4c.EditValueChanged += OnSpinMaxIO4cChanged;
            // Runs after values are loaded and handlers are reattached, so both calls see config's
            // current values.
            UpdateTipologiaPanels();
            SetEditorsReadOnly();
        }
        //-------------------------------------------------
        public override void OnAfterInitialize()
        {
            // The editor completes its own step before the working copy is written back.
            editor.OnAfterInitialize();
            //Copio su esterno il simbolo
            settingsSource.CopyFrom(config);
        }
        //-------------------------------------------------
        public override bool IsStyleEnabled()
        {
            // Style support is decided entirely by the dimensions editor.
            return editor.IsStyleEnabled();
        }
        //-------------------------------------------------
        #endregion

        #region ----------- Funzioni Publiche ----------
        public void Initialize(QuoteDocument adbmContAmpl, AmplifierSettings2 oAmplificatore, bool blIsNuovoSimbolo)
        {
            // Kept so OnAfterInitialize can copy the edited values back into this same object.
            settingsSource = oAmplificatore;
            // Edits go to a clone, so the caller's settings stay untouched while the form is open
            // and only receive the values through CopyFrom.
            config = settingsSource.Clone() as AmplifierSettings2;
            // The editor receives the same clone as config, so the editor and this form work on
            // one shared object.
            editor.Initialize(adbmContAmpl, config, blIsNuovoSimbolo);
            // Initialized takes the new-symbol flag: true for a new symbol, false when an existing
            // one is opened.
            Initialized = blIsNuovoSimbolo;
        }
        #endregion
    }
}
