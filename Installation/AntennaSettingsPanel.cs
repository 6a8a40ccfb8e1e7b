/*
 * Lets the user edit an antenna through a working copy. Bind keeps the caller's antenna and clones
 * it, and every editor handler writes only to that clone and raises OnStateChanged with a true
 * flag. OnBeforeInitialize loads the clone's values into the editors with their handlers detached,
 * then sets read-only and enabled state. OnAfterInitialize passes the clone to CopyFrom on the
 * bound antenna. Bind has to run before both, because sourceAntenna is only assigned there.
 * dimensionsPanel is bound to the same clone and edits it directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public partial class AntennaSettingsPanel : StyledUserControl, IEditableView
    {
        /// <summary>
        /// The antenna passed to Bind; editor handlers never write to it, and it only changes
        /// through the CopyFrom call in OnAfterInitialize.
        /// </summary>
        private Antenna sourceAntenna;
        /// <summary>
        /// Working copy that Bind replaces with a clone and also hands to dimensionsPanel, so both
        /// panels edit the same object.
        /// </summary>
        private Antenna editedAntenna = new Antenna();

        #region Costruttore
        public AntennaSettingsPanel()
        {
            InitializeComponent();

            base.HelpTopic = UiStrings.CtrlAntenna;
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Handlers are detached while the editors are filled, so that loading values does not
        /// write them back into the clone or raise OnStateChanged.
        /// </summary>
        public override void OnBeforeInitialize()
        {
            dimensionsPanel.OnBeforeInitialize();

            bandCombo.SelectedIndexChanged -= bandCombo_SelectedIndexChanged;
            colorEdit.EditValueChanged -= colorEdit_EditValueChanged;
            windLoadEdit.EditValueChanged -= windLoadEdit_EditValueChanged;

            // The Band value is used directly as an index into bandCombo's six items, so each
            // value must fall within 0 to 5 for the list to show it.
            bandCombo.SelectedIndex = (Int32) editedAntenna.Bande;
            colorEdit.Text = editedAntenna.Colore;
            windLoadEdit.EditValue = editedAntenna.CaricoVento;
            
            bandCombo.SelectedIndexChanged += bandCombo_SelectedIndexChanged;
            colorEdit.EditValueChanged += colorEdit_EditValueChanged;
            windLoadEdit.EditValueChanged += windLoadEdit_EditValueChanged;

            // Runs after the handlers are reattached, which is fine because RefreshBandValues
            // detaches its own editors' handlers while it sets their values.
            RefreshBandValues();
            UpdateEditorsState();
        }

        /// <summary>
        /// Loads the VHF and UHF gain, ratio and aperture values into the editors without firing
        /// their change handlers. Both initialization and band changes call it.
        /// </summary>
        private void RefreshBandValues()
        {
            vhfGainEdit.EditValueChanged -= vhfGainEdit_EditValueChanged;
            uhfGainEdit.EditValueChanged -= uhfGainEdit_EditValueChanged;
            vhfRatioEdit.EditValueChanged -= vhfRatioEdit_EditValueChanged;
            uhfRatioEdit.EditValueChanged -= uhfRatioEdit_EditValueChanged;
            vhfApertureEdit.EditValueChanged -= vhfApertureEdit_EditValueChanged;
            uhfApertureEdit.EditValueChanged -= uhfApertureEdit_EditValueChanged;

            // SpinEdit values are set as Double, and the handlers read them back as decimal Value
            // cast to Double.
            vhfGainEdit.EditValue = (Double) editedAntenna.GuadagnoVHF;
            uhfGainEdit.EditValue = (Double) editedAntenna.GuadagnoUHF;
            vhfRatioEdit.EditValue = (Double) editedAntenna.RapportoAIVHF;
            uhfRatioEdit.EditValue = (Double) editedAntenna.RapportoAIUHF;
            vhfApertureEdit.Text = editedAntenna.AngoloAperturaVHF;
            uhfApertureEdit.Text = editedAntenna.AngoloAperturaUHF;

            vhfGainEdit.EditValueChanged += vhfGainEdit_EditValueChanged;
            uhfGainEdit.EditValueChanged += uhfGainEdit_EditValueChanged;
            vhfRatioEdit.EditValueChanged += vhfRatioEdit_EditValueChanged;
            uhfRatioEdit.EditValueChanged += uhfRatioEdit_EditValueChanged;
            vhfApertureEdit.EditValueChanged += vhfApertureEdit_EditValueChanged;
            uhfApertureEdit.EditValueChanged += uhfApertureEdit_EditValueChanged;
        }

        public override void OnAfterInitialize()
        {
            dimensionsPanel.OnAfterInitialize();

            sourceAntenna.CopyFrom(editedAntenna);
        }

        public override Boolean IsStyleEnabled()
        {
            return dimensionsPanel.IsStyleEnabled();
        }

        /// <summary>
        /// Clones the antenna with Clone() as Antenna, so a non-Antenna clone would leave
        /// editedAntenna null.
        /// </summary>
        public void Bind(QuoteDocument document, Antenna antenna, Boolean readOnly)
        {
            sourceAntenna = antenna;
            editedAntenna = sourceAntenna.Clone() as Antenna;

            dimensionsPanel.Bind(document, editedAntenna, readOnly);

            // Initialized takes the readOnly flag, and UpdateEditorsState then uses it as the
            // ReadOnly setting for every editor.
            Initialized = readOnly;
        }

        private void UpdateEditorsState()
        {
            bandCombo.Properties.ReadOnly = Initialized;
            colorEdit.Properties.ReadOnly = Initialized;
            windLoadEdit.Properties.ReadOnly = Initialized;
            vhfGainEdit.Properties.ReadOnly = Initialized;
            uhfGainEdit.Properties.ReadOnly = Initialized;
            vhfRatioEdit.Properties.ReadOnly = Initialized;
            uhfRatioEdit.Properties.ReadOnly = Initialized;
            vhfApertureEdit.Properties.ReadOnly = Initialized;
            uhfApertureEdit.Properties.ReadOnly = Initialized;

            // Enabled state follows the antenna's UHF and VHF flags and is separate from
            // read-only, so a section can be both read-only and disabled.
            uhfGainEdit.Enabled = editedAntenna.UHF;
            vhfGainEdit.Enabled = editedAntenna.VHF;

            uhfRatioEdit.Enabled = editedAntenna.UHF;
            vhfRatioEdit.Enabled = editedAntenna.VHF;

            uhfApertureEdit.Enabled = editedAntenna.UHF;
            vhfApertureEdit.Enabled = editedAntenna.VHF;
        }
        #endregion

        #region Control Events
        private void dimensionsPanel_Changed(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void colorEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.Colore = colorEdit.Text;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void vhfApertureEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.AngoloAperturaVHF = vhfApertureEdit.Text;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void uhfApertureEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.AngoloAperturaUHF = uhfApertureEdit.Text;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void vhfGainEdit_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is decimal, so it is cast to Double to match the antenna property.
            editedAntenna.GuadagnoVHF = (Double) (vhfGainEdit.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void uhfGainEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.GuadagnoUHF = (Double) (uhfGainEdit.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void vhfRatioEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.RapportoAIVHF = (Double) (vhfRatioEdit.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void uhfRatioEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.RapportoAIUHF = (Double) (uhfRatioEdit.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void windLoadEdit_EditValueChanged(object sender, EventArgs e)
        {
            editedAntenna.CaricoVento = (Double) (windLoadEdit.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        /// <summary>
        /// Stores the chosen band, enables only the sections the new band supports, and clears any
        /// unsupported section. For example, if the new band makes VHF false, VHF gain and ratio
        /// become 0.0 and the VHF aperture becomes empty.
        /// </summary>
        private void bandCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            editedAntenna.Bande = (Band) (bandCombo.SelectedIndex);

            uhfGainEdit.Enabled = editedAntenna.UHF;
            vhfGainEdit.Enabled = editedAntenna.VHF;

            uhfRatioEdit.Enabled = editedAntenna.UHF;
            vhfRatioEdit.Enabled = editedAntenna.VHF;

            uhfApertureEdit.Enabled = editedAntenna.UHF;
            vhfApertureEdit.Enabled = editedAntenna.VHF;

            if (!editedAntenna.VHF)
            {
                editedAntenna.GuadagnoVHF = 0.0;
                editedAntenna.RapportoAIVHF = 0.0;
                editedAntenna.AngoloAperturaVHF = String.Empty;
            }
            if (!editedAntenna.UHF)
            {
                editedAntenna.GuadagnoUHF = 0.0;
                editedAntenna.RapportoAIUHF = 0.0;
                editedAntenna.AngoloAperturaUHF = String.Empty;
            }

            // Pushes the cleared values into the editors, with handlers detached so they do not
            // write back, before raising OnStateChanged.
            RefreshBandValues();
            OnStateChanged(new ChangedEventArgs(true));
        }
        #endregion
    }
}
