/*
 * Event handlers that copy each edited control value into swClone and raise OnModifiedData(true)
 * after every change, so the host always learns of an edit. Some choices also force dependent
 * values and layout: a terminal switch type zeroes the pass-through attenuations, a missing TV
 * input zeroes the TV gain, attenuation and levels, and the intermediate-band output type zeroes
 * the SCR frequency count. Whenever a handler writes into another editor itself, it first detaches
 * that editor's handler and then reattaches it. The write therefore neither loops back into
 * swClone nor raises a second notification. The derived-output gains are loaded by CaricaGuadagni
 * when pceUsciteDerivate pops up, edited in gridViewGuadagniDerivazione, and read back through
 * SalvaGuadagni when the popup returns its value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlSwitch : CtrlBaseDataElement
    {
        /// <summary>
        /// The terminal test compares the combo's SelectedIndex with the TipiSwitch value, so the
        /// combo items must be listed in the same order as that enum.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //se il tipo selezionato è terminale pongo le attenuazioni a 0
            swClone.IsTerminale = cmbTipo.SelectedIndex == 0;
            if (swClone.IsTerminale)
            {
                swClone.AttenuazioneDiPassaggioSAT = 0;
                swClone.AttenuazioneDiPassaggioTV = 0;
                // Detaching first keeps the two attenuation handlers from copying the zeros back
                // and raising their own notifications; the single notification comes at the end of
                // this handler.
                seAttenuazionePassaggioSAT.EditValueChanged -= seAttenuazionePassaggioSAT_EditValueChanged;
                seAttenuazionePassaggioTV.EditValueChanged -= seAttenuazionePassaggioTV_EditValueChanged;
                seAttenuazionePassaggioSAT.EditValue = swClone.AttenuazioneDiPassaggioSAT;
                seAttenuazionePassaggioTV.EditValue = swClone.AttenuazioneDiPassaggioTV;
                seAttenuazionePassaggioSAT.EditValueChanged += seAttenuazionePassaggioSAT_EditValueChanged;
                seAttenuazionePassaggioTV.EditValueChanged += seAttenuazionePassaggioTV_EditValueChanged;
            }
            // The attenuation panels are hidden for a terminal switch and shown otherwise; while
            // hidden, the values stay at the zero set above.
            pnlAttenuazionePassaggioSAT.Visible = swClone.IsTerminale == false;
            pnlAttenuazionePassaggioTV.Visible = swClone.IsTerminale == false;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbNumeroIngressiSAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text is parsed as an integer, so every item in this combo must
            // be integer text, e.g. "4" gives 4.
            swClone.NumeroIngressiSAT = Int32.Parse(cmbNumeroIngressiSAT.EditValue.ToString());
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbIngressoTV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means a TV input is present; any other index, including 0, means it is
            // absent.
            swClone.IngressoTVPresente = cmbIngressoTV.SelectedIndex == 1;

            if (swClone.IngressoTVPresente == false)
            {
                swClone.GuadagnoDerivazioneTV = 0;
                swClone.AttenuazioneDiPassaggioTV = 0;
                swClone.LivelloMaxIngressoTV = 0;
                swClone.LivelloMaxUscitaTV = 0;
            }
            // Runs after the zeroing, so the TV editors are refreshed from the values just
            // cleared.
            LoadDatiTV();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seNumeroUsciteDerivate_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit's decimal Value is cast to int, which drops any fraction, e.g. 2.7
            // becomes 2.
            swClone.NumeroUsciteDerivate = (int)seNumeroUsciteDerivate.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbTipoUscita_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is cast straight to TipiUscita, so the item order must match the enum
            // order.
            swClone.TipoUscita = (Applicazione.Archivi.Common.DeSwitch.TipiUscita)cmbTipoUscita.SelectedIndex;
            if (swClone.TipoUscita == Applicazione.Archivi.Common.DeSwitch.TipiUscita.STANDARD)
            {
                swClone.NumeroFrequenzeSCR = 0;
                seNumeroFrequenzeSCR.EditValueChanged -= seNumeroFrequenzeSCR_EditValueChanged;
                seNumeroFrequenzeSCR.EditValue = swClone.NumeroFrequenzeSCR;
                seNumeroFrequenzeSCR.EditValueChanged += seNumeroFrequenzeSCR_EditValueChanged;
            }

            // The SCR count is only shown for SCR and IBRIDA; for other types it is hidden,
            // and only the STANDARD type also resets it to zero.
            pnlNumeroFrequenzeSCR.Visible = (swClone.TipoUscita == Applicazione.Archivi.Common.DeSwitch.TipiUscita.SCR
                                        || swClone.TipoUscita == Applicazione.Archivi.Common.DeSwitch.TipiUscita.IBRIDA);

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seNumeroFrequenzeSCR_EditValueChanged(object sender, EventArgs e)
        {
            swClone.NumeroFrequenzeSCR = (int)seNumeroFrequenzeSCR.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seConsumo_EditValueChanged(object sender, EventArgs e)
        {
            // The decimal spin value is converted to double before it is stored in swClone.
            swClone.Consumo = (double)seConsumo.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seGuadagnoDerivazioneTV_EditValueChanged(object sender, EventArgs e)
        {
            swClone.GuadagnoDerivazioneTV = (double)seGuadagnoDerivazioneTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazionePassaggioSAT_EditValueChanged(object sender, EventArgs e)
        {
            swClone.AttenuazioneDiPassaggioSAT = (double)seAttenuazionePassaggioSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void seAttenuazionePassaggioTV_EditValueChanged(object sender, EventArgs e)
        {
            swClone.AttenuazioneDiPassaggioTV = (double)seAttenuazionePassaggioTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void btnAddGuadagno_Click(object sender, EventArgs e)
        {
            AddGuadagno();
        }
        private void btnDelGuadagno_Click(object sender, EventArgs e)
        {
            DelGuadagno();
        }
        private void gridViewGuadagniDerivazione_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the gain column re-sort the list, so the grid keeps its rows in gain
            // order; RefreshData then redraws the grid with that new order.
            if (e.Column == colGuadagno)
            {
                guadagniDerivazione.Sort();
                gridViewGuadagniDerivazione.RefreshData();
            }
        }

        private void pceUsciteDerivate_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The grid is filled from the stored gains each time before the popup opens, so edits
            // start from swClone's current values.
            CaricaGuadagni();
        }

        private void pceUsciteDerivate_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // Commits any cell still being edited, so SalvaGuadagni reads the latest typed value
            // and not the previous one.
            bool post = gridViewGuadagniDerivazione.PostEditor();
            swClone.GuadagnoDiDerivazione = SalvaGuadagni();
            // The box shows swClone's text form of the gains rather than a value typed by the
            // user.
            pceUsciteDerivate.Text = swClone.GuadagnoDiDerivazioneTxt;
        }

        private void pceUsciteDerivate_EditValueChanged(object sender, EventArgs e)
        {
            //necessario perchè verrà invocata come evento in caso di load dati dal db
            pceUsciteDerivate.EditValueChanged -= pceUsciteDerivate_EditValueChanged;
            // Setting Text raises EditValueChanged again, which is why the handler is detached
            // around this line; whatever value arrives, the text is always replaced with swClone's
            // text form.
            pceUsciteDerivate.Text = swClone.GuadagnoDiDerivazioneTxt;
            pceUsciteDerivate.EditValueChanged += pceUsciteDerivate_EditValueChanged;
        }
        private void cmbControlloAutomaticoGuadagno_SelectedIndexChanged(object sender, EventArgs e)
        {
            //utilizzo del controllo automatico del guadagno
            swClone.TipoGAC = (Applicazione.Archivi.Common.DeSwitch.TipiGAC)cmbControlloAutomaticoGuadagno.SelectedIndex;

            // SelectedIndex is cast to TipiGAC, so the items must follow that enum's order. With
            // GAC the label and tooltip switch to the output-level wording and the minimum SAT
            // input level becomes visible.
            if (swClone.TipoGAC == Applicazione.Archivi.Common.DeSwitch.TipiGAC.PRESENTE)
            {
                lblAttenuazioneDerivazioneSAT.Text = Applicazione.Language.ResStringhe.LabelLivelloUscitaGAC;
                pceUsciteDerivate.ToolTip = Applicazione.Language.ResStringhe.TooltipLivelloUscitaGAC;

                pnlLivelloIngressoMinSAT.Visible = true;
            }
            else
            {
                lblAttenuazioneDerivazioneSAT.Text = Applicazione.Language.ResStringhe.LabelLivelloUscitaNOGAC;
                pceUsciteDerivate.ToolTip = Applicazione.Language.ResStringhe.TooltipLivelloUscitaNOGAC;

                // Hiding the panel leaves LivelloMinIngressoSAT unchanged in swClone; it is not
                // reset here.
                pnlLivelloIngressoMinSAT.Visible = false;
            }

            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void seLivelloMaxIngressoSAT_EditValueChanged(object sender, EventArgs e)
        {
            swClone.LivelloMaxIngressoSAT = (double)seLivelloMaxIngressoSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seLivelloMinIngressoSAT_EditValueChanged(object sender, EventArgs e)
        {
            swClone.LivelloMinIngressoSAT = (double)seLivelloMinIngressoSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seLivelloMaxUscitaSAT_EditValueChanged(object sender, EventArgs e)
        {
            swClone.LivelloMaxUscitaSAT = (double)seLivelloMaxUscitaSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Livello max ingresso TV
        /// </summary>
        private void seLivelloMaxIngressoTV_EditValueChanged(object sender, EventArgs e)
        {
            swClone.LivelloMaxIngressoTV = (double)seLivelloMaxIngressoTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Livello max uscita TV
        /// </summary>
        private void seLivelloMaxUscitaTV_EditValueChanged(object sender, EventArgs e)
        {
            swClone.LivelloMaxUscitaTV = (double)seLivelloMaxUscitaTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbFunzionamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Again a direct index-to-enum cast, so the item order must match TipiFunzionamento.
            swClone.TipoFunzionamento = (Applicazione.Archivi.Common.DeSwitch.TipiFunzionamento)cmbFunzionamento.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtAlimentatore_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored exactly as typed, with no trimming or validation.
            swClone.Alimentatore = txtAlimentatore.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it can be null when none were
            // added, hence the check before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
