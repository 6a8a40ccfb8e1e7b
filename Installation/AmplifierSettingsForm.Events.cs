/*
 * Keeps an amplifier configuration object, config, in step with the form's editors. Each change
 * handler copies one editor's value into a field of config and then calls OnStateChanged with a
 * ChangedEventArgs whose flag is read from EmbeddedData2, so listeners learn that the view's state
 * moved. Several editors with different suffixes write the same config field, so the one changed
 * last sets the stored value. SetEditorsReadOnly locks or unlocks every editor from Initialized,
 * and UpdateTipologiaPanels picks the visible gain panels from config.Tipologia. The TV-input
 * handler sets the TV gain editors' Enabled state and, when the input is absent, resets both TV
 * gains.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Installation;

namespace Installation
{
    public partial class AmplifierSettingsForm : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Copies Initialized into the ReadOnly property of every editor on the form, so all
        /// settings become read-only together or editable together. The flag is copied, not bound,
        /// so the editors reflect Initialized only as it was at the time of the call. Callers must
        /// run this again after Initialized changes.
        /// </summary>
        private void SetEditorsReadOnly()
        {
            this.spinGuadagnoMinIO1.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO2b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO1c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO2c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO3b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO4b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO1b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO2b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO1c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO2c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO3b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO4b.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO1d.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO1d.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO2d.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO2d.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO3c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO3c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIO4c.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIO4c.Properties.ReadOnly = this.Initialized;
            this.spinOutputMax.Properties.ReadOnly = this.Initialized;
            this.spinConsumo.Properties.ReadOnly = this.Initialized;
            this.comboAmplifierType.Properties.ReadOnly = this.Initialized;
            this.spinIngressoMax.Properties.ReadOnly = this.Initialized;
            this.comboTvInput.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMinIOTV.Properties.ReadOnly = this.Initialized;
            this.spinGuadagnoMaxIOTV.Properties.ReadOnly = this.Initialized;
            this.textAlimentatore.Properties.ReadOnly = this.Initialized;
            this.comboTipologia.Properties.ReadOnly = this.Initialized;
        }

        private void UpdateTipologiaPanels()
        {
            // Each panel is shown only when the stored typology's integer value equals its own
            // constant read from EmbeddedData2. If the three constants differ, at most one panel
            // is visible, and a typology matching none of them hides all three.
            this.panelGainMax.Visible = (int)this.config.Tipologia == ((int)EmbeddedData2.ReadInt32(171955));
            this.panelGainMin.Visible = (int)this.config.Tipologia == ((int)EmbeddedData2.ReadInt32(171959));
            this.panelTipologia3.Visible = (int)this.config.Tipologia == ((int)EmbeddedData2.ReadInt32(171963));
        }

        /// <summary>
        /// Pattern shared by the spin handlers below: convert the editor's value to double, store
        /// it in the matching config field, then raise OnStateChanged so the host sees an edit.
        /// GuadagnoMaxIO2 is also written by spinGuadagnoMaxIO2b and spinGuadagnoMaxIO2c, so the
        /// last of the three edited wins.
        /// </summary>
        private void OnSpinMaxIO2dChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO2 = (double)this.spinGuadagnoMaxIO2d.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171967) != 0));
        }

        private void OnSpinMinIO2dChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO2 = (double)this.spinGuadagnoMinIO2d.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171971) != 0));
        }

        private void OnSpinMaxIO1dChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO1 = (double)this.spinGuadagnoMaxIO1d.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171975) != 0));
        }

        private void OnSpinMinIO1dChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO1 = (double)this.spinGuadagnoMinIO1d.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171979) != 0));
        }

        /// <summary>
        /// spinGuadagnoMaxIO4b writes the same GuadagnoMaxIO4 field, so either editor overwrites
        /// the other's value in config.
        /// </summary>
        private void OnSpinMaxIO4cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO4 = (double)this.spinGuadagnoMaxIO4c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171983) != 0));
        }

        private void OnSpinMinIO4cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO4 = (double)this.spinGuadagnoMinIO4c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171987) != 0));
        }

        private void OnSpinMaxIO3cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO3 = (double)this.spinGuadagnoMaxIO3c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171991) != 0));
        }

        private void OnSpinMinIO3cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO3 = (double)this.spinGuadagnoMinIO3c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171995) != 0));
        }

        /// <summary>
        /// The b-suffixed and c-suffixed editors for IO3 and IO4 write the same fields in both
        /// directions, min and max.
        /// </summary>
        private void OnSpinMaxIO4bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO4 = (double)this.spinGuadagnoMaxIO4b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(171999) != 0));
        }

        private void OnSpinMaxIO3bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO3 = (double)this.spinGuadagnoMaxIO3b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172003) != 0));
        }

        private void OnSpinMaxIO2cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO2 = (double)this.spinGuadagnoMaxIO2c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172007) != 0));
        }

        private void OnSpinMaxIO1cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO1 = (double)this.spinGuadagnoMaxIO1c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172011) != 0));
        }

        private void OnSpinMaxIO2bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO2 = (double)this.spinGuadagnoMaxIO2b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172015) != 0));
        }

        private void OnSpinMaxIO1bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIO1 = (double)this.spinGuadagnoMaxIO1b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172019) != 0));
        }

        private void OnSpinMinIO4bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO4 = (double)this.spinGuadagnoMinIO4b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172023) != 0));
        }

        private void OnSpinMinIO3bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO3 = (double)this.spinGuadagnoMinIO3b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172027) != 0));
        }

        private void OnSpinMinIO2cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO2 = (double)this.spinGuadagnoMinIO2c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172031) != 0));
        }

        private void OnSpinMinIO1cChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO1 = (double)this.spinGuadagnoMinIO1c.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172035) != 0));
        }

        private void OnSpinMinIO2bChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIO2 = (double)this.spinGuadagnoMinIO2b.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172039) != 0));
        }

        private void OnSpinMinIO1Changed(object sender, System.EventArgs e)
        {
            // Reads spinGuadagnoMinIO1, the editor without a suffix, and writes the same
            // GuadagnoMinIO1 field as spinGuadagnoMinIO1c and spinGuadagnoMinIO1d.
            this.config.GuadagnoMinIO1 = (double)this.spinGuadagnoMinIO1.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172043) != 0));
        }

        private void OnTipologiaChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is cast straight to the enum, so the combo items must be listed in the
            // enum's declared order. With no selection the index is -1, which yields a value
            // outside the named members.
            this.config.Tipologia = (AmplifierSettings2.Typology)this.comboTipologia.SelectedIndex;
            // Runs after config.Tipologia is stored, because UpdateTipologiaPanels reads the
            // typology from config and not from the combo.
            this.UpdateTipologiaPanels();
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172047) != 0));
        }

        /// <summary>
        /// Passes a change reported by another component on as this view's own state change. The
        /// incoming args are not used; the flag comes from EmbeddedData2 instead.
        /// </summary>
        private void OnSettingChangeRequested(object sender, ChangedEventArgs e)
        {
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172051) != 0));
        }

        private void OnGuadagnoMinIOTVChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMinIOTV = (double)this.spinGuadagnoMinIOTV.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172055) != 0));
        }

        private void OnGuadagnoMaxIOTVChanged(object sender, System.EventArgs e)
        {
            this.config.GuadagnoMaxIOTV = (double)this.spinGuadagnoMaxIOTV.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172059) != 0));
        }

        private void OnIngressoTVPresenteChanged(object sender, System.EventArgs e)
        {
            // EditValue must hold a boxed bool. A null value makes the unboxing cast throw
            // NullReferenceException, and any other type throws InvalidCastException.
            this.config.IngressoTVPresente = (bool)this.comboTvInput.EditValue;
            if (this.config.IngressoTVPresente)
            {
                // In both branches the Enabled flags of the two TV spins come from EmbeddedData2,
                // and each branch reads its own entries.
                this.spinGuadagnoMinIOTV.Enabled = EmbeddedData2.ReadInt32(172063) != 0;
                this.spinGuadagnoMaxIOTV.Enabled = EmbeddedData2.ReadInt32(172067) != 0;
            }
            else
            {
                this.spinGuadagnoMinIOTV.Enabled = EmbeddedData2.ReadInt32(172071) != 0;
                this.spinGuadagnoMaxIOTV.Enabled = EmbeddedData2.ReadInt32(172075) != 0;
                // With no TV input, the stored TV gains are overwritten with values read from
                // EmbeddedData2. Earlier values are lost, and turning the input back on does not
                // restore them.
                this.config.GuadagnoMinIOTV = EmbeddedData2.ReadDouble(172079);
                this.config.GuadagnoMaxIOTV = EmbeddedData2.ReadDouble(172087);
                // The handler is detached while the editor is set from code. Otherwise
                // EditValueChanged would run OnGuadagnoMinIOTVChanged, copy the value back into
                // config and raise an extra state change before this method's own. It is
                // reattached at once so that user edits are tracked again.
                this.spinGuadagnoMinIOTV.EditValueChanged -= this.OnGuadagnoMinIOTVChanged;
                this.spinGuadagnoMinIOTV.EditValue = this.config.GuadagnoMinIOTV;
                this.spinGuadagnoMinIOTV.EditValueChanged += this.OnGuadagnoMinIOTVChanged;
                // Same detach, set and reattach sequence for the max editor, for the same reason.
                this.spinGuadagnoMaxIOTV.EditValueChanged -= this.OnGuadagnoMaxIOTVChanged;
                this.spinGuadagnoMaxIOTV.EditValue = this.config.GuadagnoMaxIOTV;
                this.spinGuadagnoMaxIOTV.EditValueChanged += this.OnGuadagnoMaxIOTVChanged;
            }
            // One state change is raised for the toggle in both branches, after config and the
            // editors are consistent.
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172095) != 0));
        }

        private void OnUscitaMaxChanged(object sender, System.EventArgs e)
        {
            // The max-output setting comes from spinOutputMax, whose name differs from the
            // UscitaMax field it fills.
            this.config.UscitaMax = (double)this.spinOutputMax.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172099) != 0));
        }

        private void OnConsumoChanged(object sender, System.EventArgs e)
        {
            this.config.Consumo = (double)this.spinConsumo.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172103) != 0));
        }

        private void OnTipoAmplificatoreChanged(object sender, System.EventArgs e)
        {
            // The same ordering rule as the typology combo applies: item positions must match the
            // AmplifierType enum, and -1 maps to an unnamed value.
            this.config.TipoAmplificatore = (AmplifierSettings2.AmplifierType)this.comboAmplifierType.SelectedIndex;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172107) != 0));
        }

        private void OnIngressoMaxChanged(object sender, System.EventArgs e)
        {
            this.config.IngressoMax = (double)this.spinIngressoMax.Value;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172111) != 0));
        }

        private void OnAlimentatoreChanged(object sender, System.EventArgs e)
        {
            // The text is stored as typed, with no trimming or validation, on every change event.
            this.config.Alimentatore = this.textAlimentatore.Text;
            this.OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(172115) != 0));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on the Dispose() path, where disposing is
            // true. The finalizer path leaves managed objects alone, and the base class is called
            // in both cases to release its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
