/*
 * Edits an optical receiver item through a working clone, so the stored item changes only when the
 * edits are committed. SetData keeps the original, makes the clone and passes it to the shared
 * ctrlDataElement panel. LoadData then copies the clone into the editors, with their change
 * handlers detached. From then on, each handler writes one editor's value back into the clone and
 * raises OnModifiedData. Commit copies the clone onto the original, and the item's type decides
 * which fields are shown.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Resources;
using System;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlRicevitoreOttico : CtrlBaseDataElement
    {
        /// <summary>
        /// The item passed to SetData; it is written only in Commit, by copying the clone onto it.
        /// </summary>
        private DeRicevitoreOttico ricevitoreOttico;
        /// <summary>
        /// Receives every edit; it starts as a new default instance, so LoadData called before
        /// SetData reads default values instead of failing on null.
        /// </summary>
        private DeRicevitoreOttico ricevitoreOtticoClone = new DeRicevitoreOttico();

        public CtrlRicevitoreOttico()
        {
            InitializeComponent();
            this.helpFile = HelpFiles.CtrlRicevitoreOttico;
        }


        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }


        public override void LoadData()
        {
            // The shared panel loads its own fields first; it works on the same clone given to it
            // in SetData.
            this.ctrlDataElement.LoadData();

            // Handlers are detached while values are assigned, so filling the editors neither
            // writes back into the clone nor reports the item as modified.
            this.cmbTipo.SelectedIndexChanged -= cmbTipo_SelectedIndexChanged;
            this.sePotenzaMinimaIngressoOttico.EditValueChanged -= sePotenzaMinimaIngressoOttico_EditValueChanged;
            this.sePotenzaMassimaIngressoOttico.EditValueChanged -= sePotenzaMassimaIngressoOttico_EditValueChanged;
            this.sePotenzaUscitaDTT.EditValueChanged -= sePotenzaUscitaDTT_EditValueChanged;
            this.sePotenzaUscitaSAT.EditValueChanged -= sePotenzaUscitaSAT_EditValueChanged;
            this.cmbConnettore.SelectedIndexChanged -= cmbConnettore_SelectedIndexChanged;
            this.txtAlimentatore.EditValueChanged -= txtAlimentatore_EditValueChanged;
            this.seNumeroUscite.EditValueChanged -= SeNumeroUscite_EditValueChanged;

            // The combo index is the numeric TipiRicevitore value, so the combo items must follow
            // the enum order.
            this.cmbTipo.SelectedIndex = (int)ricevitoreOtticoClone.Tipo;
            this.sePotenzaMinimaIngressoOttico.EditValue = ricevitoreOtticoClone.PotenzaMinimaIngressoOttico;
            this.sePotenzaMassimaIngressoOttico.EditValue = ricevitoreOtticoClone.PotenzaMassimaIngressoOttico;
            this.sePotenzaUscitaDTT.EditValue = ricevitoreOtticoClone.PotenzaUscitaDTT;
            this.sePotenzaUscitaSAT.EditValue = ricevitoreOtticoClone.PotenzaUscitaSAT;
            // The connector is stored as a combo index, so the order of the connector list decides
            // the stored value.
            this.cmbConnettore.SelectedIndex = ricevitoreOtticoClone.ConnettoreIdx;
            this.txtAlimentatore.Text = ricevitoreOtticoClone.Alimentatore;
            this.seNumeroUscite.EditValue = ricevitoreOtticoClone.NumeroUscite;
            // Visibility follows the clone's type, so a reloaded item shows or hides the same
            // fields the type change would.
            AggiornaVisibilitaPannelli();

            this.cmbTipo.SelectedIndexChanged += cmbTipo_SelectedIndexChanged;
            this.sePotenzaMinimaIngressoOttico.EditValueChanged += sePotenzaMinimaIngressoOttico_EditValueChanged;
            this.sePotenzaMassimaIngressoOttico.EditValueChanged += sePotenzaMassimaIngressoOttico_EditValueChanged;
            this.sePotenzaUscitaDTT.EditValueChanged += sePotenzaUscitaDTT_EditValueChanged;
            this.sePotenzaUscitaSAT.EditValueChanged += sePotenzaUscitaSAT_EditValueChanged;
            this.cmbConnettore.SelectedIndexChanged += cmbConnettore_SelectedIndexChanged;
            this.txtAlimentatore.EditValueChanged += txtAlimentatore_EditValueChanged;
            this.seNumeroUscite.EditValueChanged += SeNumeroUscite_EditValueChanged;

            // The readOnly flag is set in SetData but only reaches the editors here, so SetData
            // must run before LoadData.
            this.EnableEditors();
        }

        private void SeNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fractional part of the spin editor's decimal value.
            ricevitoreOtticoClone.NumeroUscite = (int)seNumeroUscite.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        public override void Commit()
        {
            this.ctrlDataElement.Commit();

            // Up to this point edits live only in the clone; skipping Commit leaves the stored
            // item unchanged.
            this.ricevitoreOttico.Copy(this.ricevitoreOtticoClone);
        }


        public override bool ValidateData()
        {
            return this.ctrlDataElement.ValidateData();
        }


        public void SetData(Documento documento, DeRicevitoreOttico ricevitore, bool readOnly)
        {
            this.ricevitoreOttico = ricevitore;
            // Because the panel edits this same clone, its common fields are carried over by the
            // Copy in Commit as well.
            this.ricevitoreOtticoClone = this.ricevitoreOttico.Clone() as DeRicevitoreOttico;
            this.ctrlDataElement.SetData(documento, ricevitoreOtticoClone, readOnly);
            this.readOnly = readOnly;
        }


        private void EnableEditors()
        {
            // All eight editors follow the same flag; the shared panel receives it separately
            // through its own SetData.
            this.cmbTipo.Properties.ReadOnly = this.readOnly;
            this.sePotenzaMinimaIngressoOttico.Properties.ReadOnly = this.readOnly;
            this.sePotenzaMassimaIngressoOttico.Properties.ReadOnly = this.readOnly;
            this.sePotenzaUscitaDTT.Properties.ReadOnly = this.readOnly;
            this.sePotenzaUscitaSAT.Properties.ReadOnly = this.readOnly;
            this.cmbConnettore.Properties.ReadOnly = this.readOnly;
            this.txtAlimentatore.Properties.ReadOnly = this.readOnly;
            this.seNumeroUscite.Properties.ReadOnly = this.readOnly;
        }

        //Metodi per la gestione dei controlli

        private void AggiornaVisibilitaPannelli()
        {
            //Non sono ammessi per i ricevitori non sat

            if (ricevitoreOtticoClone.IsSAT)
            {
                // The SAT output label and editor are shown when IsSAT is true and hidden when it
                // is false.
                labelControl4.Visible = true;
                sePotenzaUscitaSAT.Visible = true;
            }
            else
            {
                labelControl4.Visible = false;
                sePotenzaUscitaSAT.Visible = false;
            }

            // The number of outputs appears only when IsHV is true.
            if (ricevitoreOtticoClone.IsHV)
            {
                seNumeroUscite.Visible = true;
                lblNumeroUscite.Visible = true;
            }
            else
            {
                seNumeroUscite.Visible = false;
                lblNumeroUscite.Visible = false;
            }

        }

        //Gestore eventi del pannello Generale
        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ricevitoreOtticoClone.ConnettoreIdx = this.cmbConnettore.SelectedIndex;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Changes from the shared panel are passed on as this control's own modified
            // notification.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePotenzaUscitaDTT_EditValueChanged(object sender, EventArgs e)
        {
            // The cast to int truncates the value, so 12.7 is stored as 12.
            this.ricevitoreOtticoClone.PotenzaUscitaDTT = (int)sePotenzaUscitaDTT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePotenzaUscitaSAT_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor's decimal Value is converted to double to match the other power
            // fields.
            this.ricevitoreOtticoClone.PotenzaUscitaSAT = (double)sePotenzaUscitaSAT.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePotenzaMinimaIngressoOttico_EditValueChanged(object sender, EventArgs e)
        {
            this.ricevitoreOtticoClone.PotenzaMinimaIngressoOttico = (double)sePotenzaMinimaIngressoOttico.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePotenzaMassimaIngressoOttico_EditValueChanged(object sender, EventArgs e)
        {
            this.ricevitoreOtticoClone.PotenzaMassimaIngressoOttico = (double)sePotenzaMassimaIngressoOttico.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index becomes the type, so 0 selects the first TipiRicevitore value.
            ricevitoreOtticoClone.Tipo = (TipiRicevitore)this.cmbTipo.SelectedIndex;
            // When the new type is not SAT, the stored SAT power and its editor are set to 0.
            if (!ricevitoreOtticoClone.IsSAT)
            {
                ricevitoreOtticoClone.PotenzaUscitaSAT = 0;
                // The handler is detached during the reset, so zeroing the editor does not write
                // again or raise a second notification; only the one at the end is sent.
                sePotenzaUscitaSAT.EditValueChanged -= sePotenzaUscitaSAT_EditValueChanged;
                sePotenzaUscitaSAT.EditValue = 0d;
                sePotenzaUscitaSAT.EditValueChanged += sePotenzaUscitaSAT_EditValueChanged;
            }

            // Visibility is refreshed after the type and SAT power are updated, because it reads
            // IsSAT and IsHV from the clone.
            this.AggiornaVisibilitaPannelli();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtAlimentatore_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored as typed, empty text included, and each change raises a modified
            // notification.
            this.ricevitoreOtticoClone.Alimentatore = this.txtAlimentatore.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
    }
}
