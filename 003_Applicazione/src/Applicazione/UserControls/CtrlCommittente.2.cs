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

namespace Applicazione.UserControls
{
    public partial class CtrlCommittente : CtrlBase
    {
        private void txtCodiceFiscale_EditValueChanged(object sender, EventArgs e)
        {
            // The editor's Text is stored without trimming or checks. Every handler copies first
            // and notifies second, so the working copy is already updated when the host handles
            // EntityChanged.
            this.committenteClone.CodiceFiscale = this.txtCodiceFiscale.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9800u, false)));
        }

        private void txtPartitaIva_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.PartitaIVA = this.txtPartitaIva.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9804u, false)));
        }

        private void cmbRuolo_TextChanged(object sender, EventArgs e)
        {
            // Using Text rather than a selected item means a freely typed role and one picked from
            // the list are stored the same way.
            this.committenteClone.Ruolo = this.cmbRuolo.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9808u, false)));
        }

        private void txtRagioneSociale_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.RagioneSociale = this.txtRagioneSociale.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9812u, false)));
        }

        private void txtIndirizzoGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.RecapitoGiuridica.Indirizzo = this.txtIndirizzoGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9816u, false)));
        }

        private void leComuneGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            // The cast keeps a null EditValue as null, but it throws InvalidCastException if the
            // lookup ever holds a value that is not a string.
            this.committenteClone.RecapitoGiuridica.CodiceComune = (string)this.leComuneGiuridica.EditValue;
            Comune comune = DataStoreManager.GetComune(this.committenteClone.RecapitoGiuridica.CodiceComune);
            // When the code matches a town, the province editor and the clone's Comune and
            // Provincia are all filled from it, so the three stay consistent. Otherwise all three
            // are blanked rather than left holding the previous town's values.
            if (comune != null)
            {
                this.txtProvinciaGiuridica.EditValue = comune.Provincia;
                this.committenteClone.RecapitoGiuridica.Comune = comune.Nome;
                this.committenteClone.RecapitoGiuridica.Provincia = comune.Provincia;
            }
            else
            {
                this.txtProvinciaGiuridica.EditValue = string.Empty;
                this.committenteClone.RecapitoGiuridica.Comune = string.Empty;
                this.committenteClone.RecapitoGiuridica.Provincia = string.Empty;
            }
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9820u, false)));
        }

        private void txtComuneGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the display text of the town lookup, not a code, and stores it as
            // Recapito.Comune.
            this.committenteClone.Recapito.Comune = this.leComuneGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9824u, false)));
        }

        private void txtProvinciaGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            // A province typed here overwrites the one the town lookup filled in, until the next
            // town change resets it.
            this.committenteClone.RecapitoGiuridica.Provincia = this.txtProvinciaGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9828u, false)));
        }

        private void txtCapGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.RecapitoGiuridica.Cap = this.txtCapGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9832u, false)));
        }

        private void txtTelefonoGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.ContattiGiuridica.NumeroTelefono = this.txtTelefonoGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9836u, false)));
        }

        private void txtFaxGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.ContattiGiuridica.NumeroFax = this.txtFaxGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9840u, false)));
        }

        private void txtEmailGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.ContattiGiuridica.Email = this.txtEmailGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9844u, false)));
        }

        private void txtCodiceFiscaleGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.CodiceFiscaleGiuridica = this.txtCodiceFiscaleGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9848u, false)));
        }

        private void txtPartitaIvaGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.PartitaIVAGiuridica = this.txtPartitaIvaGiuridica.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9852u, false)));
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
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9856u, false)));
        }

        private void cmbLuogoDiNascita_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.LuogoDiNascita = this.cmbLuogoDiNascita.Text;
            this.EntityChanged(new EntityChangedEventArgs(Utilities.GetBoolStatusProperty(9860u, false)));
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, when
            // disposing is true, and not from a finalizer. The base class then releases the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
