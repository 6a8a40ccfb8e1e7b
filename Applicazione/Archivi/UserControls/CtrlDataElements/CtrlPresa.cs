/*
 * Edits one distribution outlet through a working copy. SetData keeps the original and its clone,
 * and hands the clone to the shared ctrlDataElement panel. LoadData then pushes the clone into the
 * editors with their handlers detached. Each editor handler writes to the clone, zeroes
 * attenuations that no longer apply, refreshes which fields are enabled and raises OnModifiedData.
 * Only Commit copies the clone back into the original.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.UserControls.CtrlDataElements {
    /// <summary>
    /// user control per la gestione dei dati di una presa della rete di distribuzione.
    /// </summary>
    public partial class CtrlPresa : CtrlBaseDataElement {

        /// <summary>
        /// The caller's outlet. It is written only in Commit, so an edit that is never committed
        /// leaves it unchanged.
        /// </summary>
        private DePresa presa;
        /// <summary>
        /// Receives every edit. SetData replaces this default instance with a clone of the
        /// original.
        /// </summary>
        private DePresa presaClone = new DePresa();

        #region COSTRUTTORI

        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlPresa() {
            // Chiamata richiesta da Progettazione componenti.
            InitializeComponent();
            helpFile = Applicazione.Resources.HelpFiles.CtrlPresa;
        }

        #endregion

        #region METODI PUBBLICI

        public string GetTitle() {
            return this.ctrlHeader.Titolo;
        }

        #endregion

        #region METODI OVERRIDE

        public override void LoadData() {
            
            ctrlDataElement.LoadData();

            // Handlers are detached so that setting SelectedIndex does not write back to the
            // clone, zero attenuations or raise OnModifiedData while the screen is being loaded.
            cmbUso.SelectedIndexChanged -= new System.EventHandler(this.cmbUso_SelectedIndexChanged);
            cmbTipo.SelectedIndexChanged -= new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            cmbConnettore.SelectedIndexChanged -= new System.EventHandler(this.cmbConnettore_SelectedIndexChanged);

            // The cast means the combo items must stay in the same order as the DePresa.UsiPresa
            // values; cmbConnettore relies on the same rule with DePresa.Connettori.
            cmbUso.SelectedIndex = (int) presaClone.Uso;
            // The boolean is turned into a combo index (Passante 1, Attestazione 0), so
            // the "Attestazione"/"Passante" item order must match that enum.
            cmbTipo.SelectedIndex = presaClone.IsPassante? 1 : 0;
            cmbConnettore.SelectedIndex = (int)presaClone.Connettore;

            LoadDataAttenuazioni();

            // ReadOnly follows the readOnly flag, while Enabled follows the clone's state. Both
            // are applied, so a read-only outlet still greys out the fields that do not apply.
            this.EnableEditors();
            this.SetDisabledEditors();

            cmbUso.SelectedIndexChanged += new System.EventHandler(this.cmbUso_SelectedIndexChanged);
            cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            cmbConnettore.SelectedIndexChanged += new System.EventHandler(this.cmbConnettore_SelectedIndexChanged);
        }

        public override void Commit() {
            // ctrlDataElement received presaClone in SetData. Committing it first lets the
            // following Copy carry the clone's final state into presa.
            ctrlDataElement.Commit();
            presa.Copy(presaClone);
        }

        public override bool ValidateData() {
            // Only the shared panel is validated; the outlet-specific editors add no check here.
            return ctrlDataElement.ValidateData();
        }
        #endregion
        #region METODI PUBBLICI
        /// <summary>
        /// Must run before LoadData, which reads presaClone and readOnly. Cloning means that edits
        /// do not reach the caller's object until Commit.
        /// </summary>
        public void SetData(Documento documento, DePresa presa, bool readOnly) {
            this.presa = presa;
            this.presaClone = this.presa.Clone() as DePresa;
            ctrlDataElement.SetData(documento, this.presaClone, readOnly);
            this.readOnly = readOnly;
         }
        #endregion

        #region METODI PRIVATI

        private void LoadDataAttenuazioni() {
            // The spin edits are detached while their values are set from the clone. Otherwise
            // each assignment would write the value straight back and raise OnModifiedData. The
            // combo handlers call this after zeroing values so the editors show the zeros.
            seAttenuazioneUscitaSAT.EditValueChanged -= new System.EventHandler(this.seAttenuazioneUscitaSAT_EditValueChanged);
            seAttenuazioneUscitaTV.EditValueChanged -= new System.EventHandler(this.seAttenuazioneUscitaTV_EditValueChanged);
            seAttenuazionePassaggioSAT.EditValueChanged -= new System.EventHandler(this.seAttenuazionePassaggioSAT_EditValueChanged);
            seAttenuazionePassaggioTV.EditValueChanged -= new System.EventHandler(this.seAttenuazionePassaggioTV_EditValueChanged);

            seAttenuazioneUscitaSAT.EditValue = presaClone.AttenuazioneSATOut;
            seAttenuazioneUscitaTV.EditValue = presaClone.AttenuazioneTVOut;
            seAttenuazionePassaggioSAT.EditValue = presaClone.AttenuazioneSATPass;
            seAttenuazionePassaggioTV.EditValue = presaClone.AttenuazioneTVPass;

            seAttenuazioneUscitaSAT.EditValueChanged += new System.EventHandler(this.seAttenuazioneUscitaSAT_EditValueChanged); 
            seAttenuazioneUscitaTV.EditValueChanged += new System.EventHandler(this.seAttenuazioneUscitaTV_EditValueChanged);
            seAttenuazionePassaggioSAT.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioSAT_EditValueChanged);
            seAttenuazionePassaggioTV.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioTV_EditValueChanged);

        }

        private void EnableEditors() {
            cmbUso.Properties.ReadOnly = readOnly;
            cmbTipo.Properties.ReadOnly = readOnly;
            cmbConnettore.Properties.ReadOnly = readOnly;

            seAttenuazioneUscitaSAT.Properties.ReadOnly = readOnly;
            seAttenuazioneUscitaTV.Properties.ReadOnly = readOnly;
            seAttenuazionePassaggioSAT.Properties.ReadOnly = readOnly;
            seAttenuazionePassaggioTV.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Output fields depend only on the signal use. Pass fields also need a pass-through
        /// outlet. For example, if IsPassante is false, both pass editors are disabled whatever the
        /// use.
        /// </summary>
        private void SetDisabledEditors() {
            bool isPassante = presaClone.IsPassante;
            bool isUsoSAT = presaClone.IsUsoSAT;
            bool isUsoTV = presaClone.IsUsoTV;

            lblAttenuazioneUscitaSAT.Enabled = isUsoSAT;
            seAttenuazioneUscitaSAT.Enabled = isUsoSAT;

            lblAttenuazioneUscitaTV.Enabled = isUsoTV;
            seAttenuazioneUscitaTV.Enabled = isUsoTV;

            lblAttenuazionePassaggioSAT.Enabled = isPassante && isUsoSAT;
            seAttenuazionePassaggioSAT.Enabled = isPassante && isUsoSAT;

            lblAttenuazionePassaggioTV.Enabled = isPassante && isUsoTV;
            seAttenuazionePassaggioTV.Enabled = isPassante && isUsoTV;
        }

        #endregion

        #region  GESTIONE EVENTI
        #region controlli documento

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e) {
            // Changes reported by the shared panel are forwarded with false, while this control's
            // own editors raise true.
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        #endregion
        #region controlli editor

        private void cmbUso_SelectedIndexChanged(object sender, EventArgs e) {
            presaClone.Uso = (DePresa.UsiPresa) cmbUso.SelectedIndex;
            // Attenuations for a signal the outlet no longer uses are reset to 0 in the clone.
            // Because of this, switching the use away and back does not restore the earlier
            // values.
            if (!presaClone.IsUsoSAT) {
                presaClone.AttenuazioneSATOut = presaClone.AttenuazioneSATPass = 0;
            }
            if (!presaClone.IsUsoTV) {
                presaClone.AttenuazioneTVOut = presaClone.AttenuazioneTVPass = 0;
            }

            LoadDataAttenuazioni();

            this.SetDisabledEditors();

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e) {
            // Any index other than 1 (Passante), including -1 with no selection, counts as an end
            // outlet.
            presaClone.IsPassante = cmbTipo.SelectedIndex == 1;

            // An end outlet has no pass-through, so both pass attenuations are cleared. The output
            // values are kept.
            if (!presaClone.IsPassante) {
                presaClone.AttenuazioneSATPass = presaClone.AttenuazioneTVPass = 0;
            }

            LoadDataAttenuazioni();

            this.SetDisabledEditors();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e) {
            // Changing the connector affects neither the attenuations nor which fields are
            // enabled.
            presaClone.Connettore = (DePresa.Connettori) cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazioneUscitaSAT_EditValueChanged(object sender, EventArgs e) {
            // SpinEdit.Value is a decimal and is converted to double for the model. The f1 mask
            // shows one decimal place.
            presaClone.AttenuazioneSATOut = (double)seAttenuazioneUscitaSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazionePassaggioSAT_EditValueChanged(object sender, EventArgs e) {
            presaClone.AttenuazioneSATPass = (double)seAttenuazionePassaggioSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazioneUscitaTV_EditValueChanged(object sender, EventArgs e) {
            presaClone.AttenuazioneTVOut = (double)seAttenuazioneUscitaTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazionePassaggioTV_EditValueChanged(object sender, EventArgs e) {
            presaClone.AttenuazioneTVPass = (double)seAttenuazionePassaggioTV.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion
        #endregion

    }

}
