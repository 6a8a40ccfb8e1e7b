/*
 * Keeps an in-memory working copy of the client in step with this panel's editors. Each change
 * handler copies one editor's value into committenteClone or into its RecapitoGiuridica, Recapito
 * or ContattiGiuridica sub-objects, then calls EntityChanged so the host learns of the edit. Every
 * call builds its EntityChangedEventArgs from Utilities.GetBoolStatusProperty, with a key unique
 * to that field and false as the second argument. The town lookup is the only handler with real
 * logic: it resolves the selected code through DataStoreManager and sets town name and province
 * together. committenteClone and its sub-objects must be assigned before any editor fires, or the
 * assignments throw NullReferenceException.
 */
using Applicazione.Biz;
using System;
using System.Windows.Forms;
using Utilities = Applicazione.Consts;

namespace Applicazione.UserControls
{
    public partial class CtrlCommittente : CtrlBase
    {
        private void cmbRuolo_TextChanged(object sender, EventArgs e)
        {
            // Using Text rather than a selected item means a freely typed role and one picked from
            // the list are stored the same way.
            this.committenteClone.Ruolo = this.cmbRuolo.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(Utilities.GetBoolStatusProperty(9808u, false)));
        }

        private void txtRagioneSociale_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.RagioneSociale = this.txtRagioneSociale.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(Utilities.GetBoolStatusProperty(9812u, false)));
        }

        private void txtIndirizzoGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.RecapitoGiuridica.Indirizzo = this.txtIndirizzoGiuridica.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(Utilities.GetBoolStatusProperty(9816u, false)));
        }

        private void dtDataDiNascita_DateTimeChanged(object sender, EventArgs e)
        {
            // DateTime.MinValue is treated as no date, so a cleared editor stores null in the
            // clone instead of the year-one date.
            if (this.dtDataDiNascita.DateTime == DateTime.MinValue)
            {
                this.committenteClone.DataDiNascita = null;
            }
            else
            {
                this.committenteClone.DataDiNascita = new DateTime?(this.dtDataDiNascita.DateTime);
            }
            this.OnModifiedData(new ModifiedDataEventArgs(Utilities.GetBoolStatusProperty(9856u, false)));
        }

        private void cmbLuogoDiNascita_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.LuogoDiNascita = this.cmbLuogoDiNascita.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(Utilities.GetBoolStatusProperty(9860u, false)));
        }
    }
}
