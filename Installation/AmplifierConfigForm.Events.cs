/*
 * Event handlers for the amplifier configuration editor, which copy each edited control value into
 * the shared configuration object and then raise OnStateChanged with a ChangedEventArgs(true).
 * Some handlers also force related fields to fixed values and show or hide panels. A few detach
 * their own handler while they set an editor value, so that writing the value from code does not
 * run the handler again. The gain rows live in gainList, which is re-sorted after every add or
 * gain edit and turned into the configuration's gain setting through BuildGainString and
 * ParseGainList. UpdateControlStates locks most editors when Initialized is true and sets the grid
 * and button state from gainList and from integers read through EmbeddedData2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Installation
{
    public partial class AmplifierConfigForm : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Aggiorna lo stato di sola lettura e di abilitazione dei controlli
        /// </summary>
        private void UpdateControlStates()
        {
            // Most editors simply follow Initialized: read-only once it is true, editable while it
            // is false.
            configTypeCombo.Properties.ReadOnly = Initialized;
            terminalCombo.Properties.ReadOnly = Initialized;
            // Locked when Initialized; otherwise by the stored flag.
            satInputsCombo.Properties.ReadOnly = Initialized || EmbeddedData2.ReadInt32(174811) != 0;
            tvInputCombo.Properties.ReadOnly = Initialized;
            satOutputsSpin.Properties.ReadOnly = Initialized;
            // When Initialized is false, the output type is locked only in the Centralizzato
            // configuration, the same rule OnConfigurationTypeChanged applies.
            outputTypeCombo.Properties.ReadOnly = Initialized ? EmbeddedData2.ReadInt32(174819) != 0 : configuration.TipoConfigurazione == Switch.ConfigurationType.Centralizzato;
            scrFrequenciesSpin.Properties.ReadOnly = Initialized;
            consumptionSpin.Properties.ReadOnly = Initialized;
            gacTypeCombo.Properties.ReadOnly = Initialized ? EmbeddedData2.ReadInt32(174827) != 0 : configuration.TipoConfigurazione == Switch.ConfigurationType.Centralizzato;
            satMaxInputSpin.Properties.ReadOnly = Initialized;
            satMinInputSpin.Properties.ReadOnly = Initialized;
            satMaxOutputSpin.Properties.ReadOnly = Initialized;
            satPassThroughSpin.Properties.ReadOnly = Initialized;
            tvMaxInputSpin.Properties.ReadOnly = Initialized;
            tvMaxOutputSpin.Properties.ReadOnly = Initialized;
            tvDerivationSpin.Properties.ReadOnly = Initialized;
            tvPassThroughSpin.Properties.ReadOnly = Initialized;
            operatingModeCombo.Properties.ReadOnly = Initialized;
            gainPopupEdit.Properties.ReadOnly = Initialized;

            // The grid is enabled only when Initialized, taken as 1 or 0, equals the stored
            // integer.
            gainGrid.Enabled = ((Initialized) ? 1 : 0) == EmbeddedData2.ReadInt32(174831);
            // When Initialized is false, OK needs at least two gain rows: one row disables it and
            // two rows enable it.
            okButton.Enabled = Initialized ? EmbeddedData2.ReadInt32(174839) != 0 : gainList.Count > 1;
            cancelButton.Enabled = ((Initialized) ? 1 : 0) == EmbeddedData2.ReadInt32(174843);
            powerSupplyEdit.Properties.ReadOnly = Initialized;
        }

        /// <summary>
        /// Aggiunge una riga alla tabella dei guadagni
        /// </summary>
        private void AddEntry()
        {
            double GuadagnoMinimo = 0;

            // With no rows the new entry starts at gain 0. Otherwise it starts 0.2
            // above the current highest gain, so rows 3.0 and 5.5 give a new row of 5.7.
            if (gainList.Count > 0)
            {
                // The list is sorted before its last element is read, so the new value is based on
                // the last row in sort order, not the last row added.
                gainList.Sort();
                GuadagnoMinimo = gainList[gainList.Count - 1].Guadagno + 0.2;
            }

            gainList.Add(new GainEntry(GuadagnoMinimo));
            //Faccio riordinare la lista
            gainList.Sort();
            // RefreshData makes the grid show the re-sorted list, and MoveLastVisible then moves
            // the focus to the last visible row.
            gainGridView.RefreshData();
            gainGridView.MoveLastVisible();

            //abilito il pulsante di cancellazione dati
            okButton.Enabled = gainList.Count > 1;
        }

        /// <summary>
        /// Elimina la riga correntemente selezionata dalla tabella dei guadagni
        /// </summary>
        private void RemoveFocusedEntry()
        {

            // The cast yields null when no row has focus or the focused object is not a GainEntry,
            // and then nothing is removed.
            GainEntry row = gainGridView.GetFocusedRow() as GainEntry;

            if (!(row == null))
            {
                gainList.Remove(row);

                gainGridView.RefreshData();

                //disabilito il pulsante di cancellazione dati se non sono più presenti righe
                okButton.Enabled = gainList.Count > 1;
            }
        }

        private void HandleFlagChanged(object sender, ChangedEventArgs e)
        {
            // The incoming arguments are ignored, and a new ChangedEventArgs(true) is always
            // raised.
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnConfigurationTypeChanged(object sender, EventArgs e)
        {
            // The cast needs the combo items to be in the same order as the ConfigurationType
            // values.
            configuration.TipoConfigurazione = (Switch.ConfigurationType)configTypeCombo.SelectedIndex;
            if (configuration.TipoConfigurazione == Switch.ConfigurationType.Centralizzato)
            {
                // Index 1 of terminalCombo is the non-terminal choice, since OnTerminaleChanged
                // treats index 0 as terminal.
                terminalCombo.SelectedIndex = 1;
                outputTypeCombo.SelectedIndex = 2;
                gacTypeCombo.SelectedIndex = 0;
            }

            outputTypeCombo.Properties.ReadOnly = configuration.TipoConfigurazione == Switch.ConfigurationType.Centralizzato;
            gacTypeCombo.Properties.ReadOnly = configuration.TipoConfigurazione == Switch.ConfigurationType.Centralizzato;
            UpdateTvGroupVisibility();
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTerminaleChanged(object sender, EventArgs e)
        {
            // Index 0 of the combo means terminal, and any other index means non-terminal.
            configuration.IsTerminale = terminalCombo.SelectedIndex == 0;
            if (configuration.IsTerminale)
            {
                configuration.AttenuazioneDiPassaggioSAT = 0;
                configuration.AttenuazioneDiPassaggioTV = 0;
                //Aggiorno anche il valore dello spin edit relativo alle attenuazioni ripartite se no non
                //me lo aggiorna
                satPassThroughSpin.EditValueChanged -= new EventHandler(OnSatPassThroughAttenuationChanged);
                tvPassThroughSpin.EditValueChanged -= new EventHandler(OnTvPassThroughAttenuationChanged);
                satPassThroughSpin.EditValue = configuration.AttenuazioneDiPassaggioSAT;
                tvPassThroughSpin.EditValue = configuration.AttenuazioneDiPassaggioTV;
                satPassThroughSpin.EditValueChanged += new EventHandler(OnSatPassThroughAttenuationChanged);
                tvPassThroughSpin.EditValueChanged += new EventHandler(OnTvPassThroughAttenuationChanged);
            }
            // The pass-through and TV panels are shown only for non-terminal units, since terminal
            // attenuations were just forced to 0.
            terminalPanel.Visible = configuration.IsTerminale == false;
            tvPanel.Visible = configuration.IsTerminale == false;

            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnSatInputCountChanged(object sender, EventArgs e)
        {
            // int.Parse throws FormatException if the combo's value text is not an integer.
            configuration.NumeroIngressiSAT = int.Parse(satInputsCombo.EditValue.ToString());
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTvInputPresenceChanged(object sender, EventArgs e)
        {
            // Index 0 means a TV input is present. When none is present, the four TV gain and
            // level fields are reset to 0 before LoadTvSettings runs.
            configuration.IngressoTVPresente = tvInputCombo.SelectedIndex == 0;
            if (!configuration.IngressoTVPresente)
            {
                configuration.GuadagnoDerivazioneTV = 0.0;
                configuration.AttenuazioneDiPassaggioTV = 0.0;
                configuration.LivelloMaxIngressoTV = 0.0;
                configuration.LivelloMaxUscitaTV = 0.0;
            }

            LoadTvSettings();
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnDerivedOutputCountChanged(object sender, EventArgs e)
        {
            configuration.NumeroUsciteDerivate = (int)satOutputsSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnOutputTypeChanged(object sender, EventArgs e)
        {

            // Choosing NormaleAlta sets the SCR frequency count to 0. The spin's handler is
            // detached during the write, so the forced 0 does not run the handler again.
            configuration.TipoUscita = (Switch.OutputType)outputTypeCombo.SelectedIndex;
            if (configuration.TipoUscita == Switch.OutputType.NormaleAlta)
            {
                configuration.NumeroFrequenzeSCR = 0;
                scrFrequenciesSpin.EditValueChanged -= new EventHandler(OnScrFrequencyCountChanged);
                scrFrequenciesSpin.EditValue = configuration.NumeroFrequenzeSCR;
                scrFrequenciesSpin.EditValueChanged += new EventHandler(OnScrFrequencyCountChanged);
            }

            // The satellite output panel is visible only for SCR and NordicTech outputs.
            satOutputPanel.Visible = (configuration.TipoUscita == Switch.OutputType.SCR) || (configuration.TipoUscita == Switch.OutputType.NordicTech);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnScrFrequencyCountChanged(object sender, EventArgs e)
        {
            // The decimal spin values are cast straight to the configuration field types, int here
            // and double in the handlers below.
            configuration.NumeroFrequenzeSCR = (int)scrFrequenciesSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnConsumptionChanged(object sender, EventArgs e)
        {
            configuration.Consumo = (double)consumptionSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTvTapGainChanged(object sender, EventArgs e)
        {
            configuration.GuadagnoDerivazioneTV = (double)tvDerivationSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnSatPassThroughAttenuationChanged(object sender, EventArgs e)
        {
            configuration.AttenuazioneDiPassaggioSAT = (double)satPassThroughSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTvPassThroughAttenuationChanged(object sender, EventArgs e)
        {
            configuration.AttenuazioneDiPassaggioTV = (double)tvPassThroughSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnAddEntryClicked(object sender, EventArgs e)
        {
            //Aggiunge una riga di guadagno
            AddEntry();
        }

        private void OnRemoveEntryClicked(object sender, EventArgs e)
        {
            //Cancella la riga di guadagno selezionata
            RemoveFocusedEntry();
        }

        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits in the gain column re-sort the list, so an edited gain moves to its place
            // in sort order at once.
            if (e.Column == gainColumn)
            {
                gainList.Sort();
                gainGridView.RefreshData();

            }
        }

        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            // ParseGainList runs every time this handler fires, before the closing goes on, and
            // the handler never sets e.Cancel.
            ParseGainList();
        }

        private void OnGainQueryResult(object sender, QueryResultValueEventArgs e)
        {
            // PostEditor commits a cell edit that is still open, so BuildGainString also reads the
            // value being typed.
            gainGridView.PostEditor();
            // The popup then shows the configuration's text property in place of the raw edit
            // result.
            configuration.GuadagnoDiDerivazione = BuildGainString();
            gainPopupEdit.Text = configuration.GuadagnoDiDerivazioneTxt;
        }

        private void OnDerivationGainTextChanged(object sender, EventArgs e)
        {
            // Any typed change is replaced by the configuration's text, so the popup can only be
            // changed through the gain grid. Detaching the handler keeps this write from running
            // the handler again.
            gainPopupEdit.EditValueChanged -= new EventHandler(OnDerivationGainTextChanged);
            gainPopupEdit.Text = configuration.GuadagnoDiDerivazioneTxt;
            gainPopupEdit.EditValueChanged += new EventHandler(OnDerivationGainTextChanged);
        }

        private void OnGacTypeChanged(object sender, EventArgs e)
        {
            configuration.TipoGAC = (Switch.GacType)gacTypeCombo.SelectedIndex;
            // Only GAC_SAT_NO_Interaction shows the GAC level panel and uses the GAC label and
            // tooltip. Every other GAC type hides the panel and uses the NOGAC texts.
            if (configuration.TipoGAC == Switch.GacType.GAC_SAT_NO_Interaction)
            {
                labelGacLevel.Text = Strings.LabelLivelloUscitaGAC;
                gainPopupEdit.ToolTip = Strings.TooltipLivelloUscitaGAC;
                gacLevelPanel.Visible = true;
            }
            else
            {
                labelGacLevel.Text = Strings.LabelLivelloUscitaNOGAC;
                gainPopupEdit.ToolTip = Strings.TooltipLivelloUscitaNOGAC;
                gacLevelPanel.Visible = false;
            }

            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnSatMaxInputLevelChanged(object sender, EventArgs e)
        {
            configuration.LivelloMaxIngressoSAT = (double)satMaxInputSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnSatMinInputLevelChanged(object sender, EventArgs e)
        {
            configuration.LivelloMinIngressoSAT = (double)satMinInputSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnSatMaxOutputLevelChanged(object sender, EventArgs e)
        {
            configuration.LivelloMaxUscitaSAT = (double)satMaxOutputSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTvMaxInputLevelChanged(object sender, EventArgs e)
        {
            configuration.LivelloMaxIngressoTV = (double)tvMaxInputSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnTvMaxOutputLevelChanged(object sender, EventArgs e)
        {
            configuration.LivelloMaxUscitaTV = (double)tvMaxOutputSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnOperatingTypeChanged(object sender, EventArgs e)
        {
            // Like the other combo handlers, this cast needs the items to be in the same order as
            // the OperatingType values.
            configuration.TipoFunzionamento = (Switch.OperatingType)operatingModeCombo.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OnPowerSupplyChanged(object sender, EventArgs e)
        {
            // The power supply is stored as the editor's plain text, with no parsing.
            configuration.Alimentatore = powerSupplyEdit.Text;
            OnStateChanged(new ChangedEventArgs(true));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, that is, when
            // Dispose is called directly and not from a finalizer. The base class is always called
            // afterwards.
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
