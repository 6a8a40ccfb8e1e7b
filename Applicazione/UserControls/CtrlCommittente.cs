/*
 * Edits one Committente through a cloned working copy: SetData stores the caller's object and
 * clones it, and LoadData copies the clone's values into the editors. Each editor's change handler
 * writes its value back into the clone and raises a content-modified event. Commit copies the
 * clone onto the original, and Rollback copies the original back into the clone and reloads the
 * editors. The Italian country version picks the residence and company towns from lookup lists and
 * fills in the province from the chosen town. Other versions take town and province as free text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Applicazione.Biz;

namespace Applicazione.UserControls
{
    public partial class CtrlCommittente : CtrlBase
    {
        #region [=====FIELDS=====]

        /// <summary>
        /// Caller's object. In this class it is only written by Commit, which copies the working
        /// copy onto it.
        /// </summary>
        private Committente committente;
        /// <summary>
        /// Working copy that every change handler edits. It is replaced in SetData and overwritten
        /// in Rollback, so the caller's object is untouched until Commit.
        /// </summary>
        private Committente committenteClone;

        
        #endregion
        #region [=====CONSTRUCTORS=====]
        public CtrlCommittente()
        {
            // The working copy gets an object before SetData is first called.
            committenteClone = new Committente();
            InitializeComponent();
            // Must follow InitializeComponent, which creates pnlCenter. When the control is
            // smaller than the panel, the scrollable container shows scrollbars instead of
            // clipping the fields.
            this.scrollableControl.AutoScrollMinSize = new Size(this.pnlCenter.Width, this.pnlCenter.Height);
            this.HelpFile = Applicazione.Resources.HelpFiles.CtrlCommittente;
            // The birth-place combo is filled once, in every country version, with the names from
            // GetListaComuni. Its first item is the empty entry.
            cmbLuogoDiNascita.Properties.Items.AddRange(GetListaComuni());

            // In this edition labelControl1 is hidden and several descriptive labels get
            // replacement texts. Leading spaces indent the texts within their labels.
            if (Applicazione.Global.Core.IsCyvelia)
            {
                labelControl1.Visible = false;
                labelControl2.Text = "    Barrare nel caso il committente sia una persona fisica";
                labelControl3.Text = "    È l'indirizzo reale del committente";
                labelControl4.Text = "     Indirizzo di posta del committente (per le comunicazioni)";
                labelControl8.Text = "     Nome";
                labelControl7.Text = "     Cognome ";
                labelControl6.Text = "    Comune di nascita del committente";

            }

        }

        #endregion
        #region [=====METHODS=====]

        /// <summary>
        /// Any later LoadData shows the new clone's values. A non-Committente argument leaves
        /// committente null, so the Clone call throws.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            this.committente = obj as Committente;
            this.committenteClone = this.committente.Clone();
        }

        /// <summary>
        /// Copies the working copy into the editors and sets country-specific visibility. Every
        /// handler is detached first and reattached last, so assigning editor values here neither
        /// writes back into the clone nor raises content-modified events. Because Rollback also
        /// calls this method, removing the handlers before adding them keeps each handler
        /// subscribed once. In .NET, removing a handler that is not attached does nothing.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            cmbPersona.SelectedIndexChanged -= new EventHandler(cmbPersona_SelectedIndexChanged);
            txtNome.EditValueChanged -= new EventHandler(txtNome_EditValueChanged);
            txtCognome.EditValueChanged -= new EventHandler(txtCognome_EditValueChanged);
            txtIndirizzo.EditValueChanged -= new EventHandler(txtIndirizzo_EditValueChanged);

            leComune.EditValueChanged -= new EventHandler(leComune_EditValueChanged);
            txtComune.EditValueChanged -= new EventHandler(txtComune_EditValueChanged);
            txtProvincia.EditValueChanged -= new EventHandler(txtProvincia_EditValueChanged);
            txtCap.EditValueChanged -= new EventHandler(txtCap_EditValueChanged);

            txtTelefono.EditValueChanged -= new EventHandler(txtTelefono_EditValueChanged);
            txtFax.EditValueChanged -= new EventHandler(txtFax_EditValueChanged);
            txtEmail.EditValueChanged -= new EventHandler(txtEmail_EditValueChanged);
            txtCodiceFiscale.EditValueChanged -= new EventHandler(txtCodiceFiscale_EditValueChanged);
            txtPartitaIva.EditValueChanged -= new EventHandler(txtPartitaIva_EditValueChanged);
            dtDataDiNascita.DateTimeChanged -= new EventHandler(dtDataDiNascita_DateTimeChanged);
            cmbLuogoDiNascita.EditValueChanged -= new EventHandler(cmbLuogoDiNascita_EditValueChanged);
            
            cmbRuolo.TextChanged -= new EventHandler(cmbRuolo_TextChanged);
            txtRagioneSociale.EditValueChanged -= new EventHandler(txtRagioneSociale_EditValueChanged);
            txtIndirizzoGiuridica.EditValueChanged -= new EventHandler(txtIndirizzoGiuridica_EditValueChanged);

            leComuneGiuridica.EditValueChanged -= new EventHandler(leComuneGiuridica_EditValueChanged);
            txtComuneGiuridica.EditValueChanged -= new EventHandler(txtComuneGiuridica_EditValueChanged);
            txtProvinciaGiuridica.EditValueChanged -= new EventHandler(txtProvinciaGiuridica_EditValueChanged);
            txtCapGiuridica.EditValueChanged -= new EventHandler(txtCapGiuridica_EditValueChanged);
            
            txtTelefonoGiuridica.EditValueChanged -= new EventHandler(txtTelefonoGiuridica_EditValueChanged);
            txtFaxGiuridica.EditValueChanged -= new EventHandler(txtFaxGiuridica_EditValueChanged);
            txtEmailGiuridica.EditValueChanged -= new EventHandler(txtEmailGiuridica_EditValueChanged);
            txtCodiceFiscaleGiuridica.EditValueChanged -= new EventHandler(txtCodiceFiscaleGiuridica_EditValueChanged);
            txtPartitaIvaGiuridica.EditValueChanged -= new EventHandler(txtPartitaIvaGiuridica_EditValueChanged);
            
            // The combo's item order must match the numeric values of Committente.TipiPersona,
            // because the enum is cast straight to an index here and back in
            // cmbPersona_SelectedIndexChanged.
            cmbPersona.SelectedIndex = (Int32)committenteClone.TipoPersona;

            txtNome.EditValue = committenteClone.Nome;
            txtCognome.EditValue = committenteClone.Cognome;
            txtIndirizzo.EditValue = committenteClone.Recapito.Indirizzo;
            txtCap.EditValue = committenteClone.Recapito.Cap;


            txtTelefono.EditValue = committenteClone.Contatti.NumeroTelefono;
            txtFax.EditValue = committenteClone.Contatti.NumeroFax;
            txtEmail.EditValue = committenteClone.Contatti.Email;
            txtCodiceFiscale.EditValue = committenteClone.CodiceFiscale;
            txtPartitaIva.EditValue = committenteClone.PartitaIVA;
            dtDataDiNascita.EditValue = committenteClone.DataDiNascita;
            cmbLuogoDiNascita.EditValue = committenteClone.LuogoDiNascita;

            // The role combo is tracked through TextChanged rather than EditValueChanged, unlike
            // the other editors.
            cmbRuolo.EditValue = committenteClone.Ruolo;
            txtRagioneSociale.EditValue = committenteClone.RagioneSociale;
            txtIndirizzoGiuridica.EditValue = committenteClone.RecapitoGiuridica.Indirizzo;
            txtCapGiuridica.EditValue = committenteClone.RecapitoGiuridica.Cap;
            
            txtTelefonoGiuridica.EditValue = committenteClone.ContattiGiuridica.NumeroTelefono;
            txtFaxGiuridica.EditValue = committenteClone.ContattiGiuridica.NumeroFax;
            txtEmailGiuridica.EditValue = committenteClone.ContattiGiuridica.Email;
            txtCodiceFiscaleGiuridica.EditValue = committenteClone.CodiceFiscaleGiuridica;
            txtPartitaIvaGiuridica.EditValue = committenteClone.PartitaIVAGiuridica;

            // Italian version: towns are chosen by code from lookup editors, and province boxes
            // show the province of the town found for that code.
            if (Global.Core.CountryVersion == Global.Core.CountriesVersions.Italian)
            {
                // Each lookup gets its list from a call that is passed the clone's current town
                // code. The list is assigned before EditValue, so the lookup has data when it
                // receives the code.
                leComune.Properties.DataSource = DataStoreManager.GetListaComuni(committenteClone.Recapito.CodiceComune);
                leComuneGiuridica.Properties.DataSource = DataStoreManager.GetListaComuni(committenteClone.RecapitoGiuridica.CodiceComune);
                leComune.EditValue = committenteClone.Recapito.CodiceComune;
                // If no town is found for the stored code, the province box is blanked rather than
                // left with text from a previous client.
                Common.Comune comuneTemp = DataStoreManager.GetComune(committenteClone.Recapito.CodiceComune);
                if (comuneTemp != null)
                {
                    txtProvincia.EditValue = comuneTemp.Provincia;
                }
                else
                {
                    txtProvincia.EditValue = String.Empty;
                }


                // Same sequence for the company address, using RecapitoGiuridica.
                leComuneGiuridica.EditValue = committenteClone.RecapitoGiuridica.CodiceComune;
                Common.Comune comuneTemp2 = DataStoreManager.GetComune(committenteClone.RecapitoGiuridica.CodiceComune);
                if (comuneTemp2 != null)
                {
                    txtProvinciaGiuridica.EditValue = comuneTemp2.Provincia;
                }
                else
                {
                    txtProvinciaGiuridica.EditValue = String.Empty;
                }
                leComune.Visible = true;
                leComuneGiuridica.Visible = true;
                txtComune.Visible = false;
                txtComuneGiuridica.Visible = false;
                // In this version the province comes only from the chosen town, so it cannot be
                // typed.
                txtProvincia.Properties.ReadOnly = true;
                txtProvinciaGiuridica.Properties.ReadOnly = true;
            }
            else
            {
                // Non-Italian version: the stored town and province names are shown as they are in
                // free-text boxes, which stay editable.
                txtComune.EditValue = committenteClone.Recapito.Comune;
                txtProvincia.EditValue = committenteClone.Recapito.Provincia;
                txtComuneGiuridica.EditValue = committenteClone.RecapitoGiuridica.Comune;
                txtProvinciaGiuridica.EditValue = committenteClone.RecapitoGiuridica.Provincia;

                leComune.Visible = false;
                leComuneGiuridica.Visible = false;
                txtComune.Visible = true;
                txtProvincia.Properties.ReadOnly = false;
                txtComuneGiuridica.Visible = true;
                txtProvinciaGiuridica.Properties.ReadOnly = false;
            }

            // The company panel is enabled only for TipiPersona.Giuridica, and the person's VAT
            // box only for TipiPersona.Fisica. cmbPersona_SelectedIndexChanged repeats these two
            // rules when the type changes.
            pnlDatiAzienda.Enabled = committenteClone.TipoPersona == Committente.TipiPersona.GIURIDICA;
            txtPartitaIva.Enabled = committenteClone.TipoPersona == Committente.TipiPersona.FISICA;

            cmbPersona.SelectedIndexChanged += new EventHandler(cmbPersona_SelectedIndexChanged);
            txtNome.EditValueChanged += new EventHandler(txtNome_EditValueChanged);
            txtCognome.EditValueChanged += new EventHandler(txtCognome_EditValueChanged);
            txtIndirizzo.EditValueChanged += new EventHandler(txtIndirizzo_EditValueChanged);

            leComune.EditValueChanged += new EventHandler(leComune_EditValueChanged);
            txtComune.EditValueChanged += new EventHandler(txtComune_EditValueChanged);
            txtProvincia.EditValueChanged += new EventHandler(txtProvincia_EditValueChanged);
            txtCap.EditValueChanged += new EventHandler(txtCap_EditValueChanged);

            txtTelefono.EditValueChanged += new EventHandler(txtTelefono_EditValueChanged);
            txtFax.EditValueChanged += new EventHandler(txtFax_EditValueChanged);
            txtEmail.EditValueChanged += new EventHandler(txtEmail_EditValueChanged);
            txtCodiceFiscale.EditValueChanged += new EventHandler(txtCodiceFiscale_EditValueChanged);
            txtPartitaIva.EditValueChanged += new EventHandler(txtPartitaIva_EditValueChanged);
            dtDataDiNascita.DateTimeChanged += new EventHandler(dtDataDiNascita_DateTimeChanged);
            cmbLuogoDiNascita.EditValueChanged += new EventHandler(cmbLuogoDiNascita_EditValueChanged);
            
            cmbRuolo.TextChanged += new EventHandler(cmbRuolo_TextChanged);
            txtRagioneSociale.EditValueChanged += new EventHandler(txtRagioneSociale_EditValueChanged);
            txtIndirizzoGiuridica.EditValueChanged += new EventHandler(txtIndirizzoGiuridica_EditValueChanged);

            leComuneGiuridica.EditValueChanged += new EventHandler(leComuneGiuridica_EditValueChanged);
            txtComuneGiuridica.EditValueChanged += new EventHandler(txtComuneGiuridica_EditValueChanged);
            txtProvinciaGiuridica.EditValueChanged += new EventHandler(txtProvinciaGiuridica_EditValueChanged);
            txtCapGiuridica.EditValueChanged += new EventHandler(txtCapGiuridica_EditValueChanged);
            
            txtTelefonoGiuridica.EditValueChanged += new EventHandler(txtTelefonoGiuridica_EditValueChanged);
            txtFaxGiuridica.EditValueChanged += new EventHandler(txtFaxGiuridica_EditValueChanged);
            txtEmailGiuridica.EditValueChanged += new EventHandler(txtEmailGiuridica_EditValueChanged);
            txtCodiceFiscaleGiuridica.EditValueChanged += new EventHandler(txtCodiceFiscaleGiuridica_EditValueChanged);
            txtPartitaIvaGiuridica.EditValueChanged += new EventHandler(txtPartitaIvaGiuridica_EditValueChanged);
        }

        /// <summary>
        /// Copies the working copy onto the caller's object. The clone stays the working copy, so
        /// later edits continue from the committed state.
        /// </summary>
        public override void Commit()
        {
            base.Commit();
            this.committente.Copy(this.committenteClone);
        }

        /// <summary>
        /// Discards edits by copying the original back into the clone. LoadData then refreshes the
        /// editors; its handler detaching keeps the refresh from marking the content as modified.
        /// </summary>
        public override void Rollback()
        {
            base.Rollback();
            this.committenteClone.Copy(this.committente);
            this.LoadData();
        }

        /// <summary>
        /// After the base read-only handling, both province boxes are forced read-only too.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            base.ApplyReadOnly();
            txtProvincia.Properties.ReadOnly = true;
            txtProvinciaGiuridica.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Builds the birth-place list with one empty first entry, so "no town" can be chosen.
        /// Example: with three towns in DataStoreManager.Comuni the array has four items: empty,
        /// then the three names in store order. An empty store yields a single empty string.
        /// </summary>
        private string[] GetListaComuni()
        {
            string[] res = new String[DataStoreManager.Comuni.Count + 1];
            res[0] = String.Empty;
            for (Int32 i = 0; i < DataStoreManager.Comuni.Count; i++)
            {
                res[i + 1] = DataStoreManager.Comuni[i].Nome;
            }
            return (res);
        }
        #endregion
        #region [=====HANDLERS=====]

        #region [
        /// <summary>
        /// Each handler copies its editor's value into the matching property of the working copy
        /// and raises a content-modified event with true.
        /// </summary>
        private void cmbPersona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the type only enables or disables editors. Values already typed for the
            // other type stay in the clone and are saved by Commit.
            committenteClone.TipoPersona = (Committente.TipiPersona)cmbPersona.SelectedIndex;
            pnlDatiAzienda.Enabled = committenteClone.TipoPersona == Committente.TipiPersona.GIURIDICA;
            txtPartitaIva.Enabled = committenteClone.TipoPersona == Committente.TipiPersona.FISICA;
            base.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtNome_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Nome = txtNome.Text;
            base.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtCognome_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Cognome = txtCognome.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtIndirizzo_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.Recapito.Indirizzo = this.txtIndirizzo.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// The code is read from EditValue with a cast to string. The town name and province stored
        /// in the clone are taken from the town found for that code, not from anything typed.
        /// </summary>
        private void leComune_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Recapito.CodiceComune = (string)leComune.EditValue;
            Common.Comune comuneTemp = DataStoreManager.GetComune(committenteClone.Recapito.CodiceComune);
            if (comuneTemp != null)
            {
                // Assigning the province box here also runs txtProvincia_EditValueChanged, which
                // writes the same text into Recapito.Provincia and raises a second
                // content-modified event. The next lines then set the province again from the
                // town.
                txtProvincia.EditValue = comuneTemp.Provincia;
                committenteClone.Recapito.Comune = comuneTemp.Nome;
                committenteClone.Recapito.Provincia = comuneTemp.Provincia;
            }
            else
            {
                // When no town is found, name and province are both cleared, so the clone never
                // pairs a new code with the previous town's name.
                txtProvincia.EditValue = String.Empty;
                committenteClone.Recapito.Comune = String.Empty;
                committenteClone.Recapito.Provincia = String.Empty;
            }
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Used when the free-text town box is shown, in non-Italian versions.
        /// </summary>
        private void txtComune_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Recapito.Comune = txtComune.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// In the Italian version this handler also runs when leComune_EditValueChanged fills the
        /// province box.
        /// </summary>
        private void txtProvincia_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Recapito.Provincia = txtProvincia.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtCap_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Recapito.Cap = txtCap.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtTelefono_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.Contatti.NumeroTelefono = this.txtTelefono.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtFax_EditValueChanged(object sender, EventArgs e)
        {
            this.committenteClone.Contatti.NumeroFax = this.txtFax.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.Contatti.Email = txtEmail.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion

        /// <summary>
        /// Stores the personal tax code as typed; no format check is made here.
        /// </summary>
        private void txtCodiceFiscale_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.CodiceFiscale = txtCodiceFiscale.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// The person's VAT number. Its box is enabled only for TipiPersona.Fisica, but text
        /// already stored is kept when the type changes.
        /// </summary>
        private void txtPartitaIva_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.PartitaIVA = txtPartitaIva.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Company counterpart of leComune_EditValueChanged. It works on RecapitoGiuridica and
        /// txtProvinciaGiuridica, with the same two outcomes when a town is or is not found.
        /// </summary>
        private void leComuneGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.RecapitoGiuridica.CodiceComune = (string)leComuneGiuridica.EditValue;
            Common.Comune comuneTemp = DataStoreManager.GetComune(committenteClone.RecapitoGiuridica.CodiceComune);
            if (comuneTemp != null)
            {
                // This assignment also runs txtProvinciaGiuridica_EditValueChanged, which stores
                // the same province before the lines below overwrite it with the town's.
                txtProvinciaGiuridica.EditValue = comuneTemp.Provincia;
                committenteClone.RecapitoGiuridica.Comune = comuneTemp.Nome;
                committenteClone.RecapitoGiuridica.Provincia = comuneTemp.Provincia;
            }
            else
            {
                txtProvinciaGiuridica.EditValue = String.Empty;
                committenteClone.RecapitoGiuridica.Comune = String.Empty;
                committenteClone.RecapitoGiuridica.Provincia = String.Empty;
            }
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Free-text company town, used when txtComuneGiuridica is visible in non-Italian versions.
        /// </summary>
        private void txtComuneGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.RecapitoGiuridica.Comune = txtComuneGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Also runs when leComuneGiuridica_EditValueChanged fills the company province box.
        /// </summary>
        private void txtProvinciaGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.RecapitoGiuridica.Provincia = txtProvinciaGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtCapGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.RecapitoGiuridica.Cap = txtCapGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Company contact fields go to ContattiGiuridica, kept separate from the personal Contatti
        /// edited by txtTelefono and its siblings.
        /// </summary>
        private void txtTelefonoGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.ContattiGiuridica.NumeroTelefono = txtTelefonoGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtFaxGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.ContattiGiuridica.NumeroFax = txtFaxGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtEmailGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.ContattiGiuridica.Email = txtEmailGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Company tax code, stored separately from the personal CodiceFiscale.
        /// </summary>
        private void txtCodiceFiscaleGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.CodiceFiscaleGiuridica = txtCodiceFiscaleGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Company VAT number, editable only while the company panel is enabled, that is, for
        /// TipiPersona.Giuridica.
        /// </summary>
        private void txtPartitaIvaGiuridica_EditValueChanged(object sender, EventArgs e)
        {
            committenteClone.PartitaIVAGiuridica = txtPartitaIvaGiuridica.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion

  
    }
}
