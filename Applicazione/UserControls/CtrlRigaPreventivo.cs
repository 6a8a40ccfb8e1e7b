/*
 * Edits one RigaPreventivo through a clone. SetData stores the line and makes the clone, LoadData
 * fills the editors from the clone, and each change handler writes one editor back into the clone.
 * Quantity, price and VAT changes also reread Imponibile and Importo from the clone into the read-only
 * editors. Commit copies the clone onto the original, so until then the original is never touched
 * and dropping the control leaves it as it was. SetData must run before LoadData or Commit,
 * because both dereference these fields.
 */
using System;
using System.Windows.Forms;
using Applicazione.Common;
using DevExpress.XtraEditors;

namespace Applicazione.UserControls
{
    public partial class CtrlRigaPreventivo : CtrlBase
    {
        /// <summary>
        /// The line handed in by SetData; only Commit writes to it.
        /// </summary>
        private RigaPreventivo rigaPreventivo;
        /// <summary>
        /// The working copy that every change handler edits.
        /// </summary>
        private RigaPreventivo rigaPreventivoClone;
        public CtrlRigaPreventivo()
        {
            InitializeComponent();
            #region Help File
            this.HelpFile = Resources.HelpFiles.CtrlRigaPreventivo;
            #endregion
        }

        public string GetTitle()
        {
            return this.panelControlEx1.Title;
        }

        public override void SetData(object obj)
        {
            // Any other argument, null included, leaves both fields as they were, so a later
            // LoadData or Commit uses the previous line, or throws if none was ever set.
            if (obj is RigaPreventivo)
            {
                this.rigaPreventivo = obj as RigaPreventivo;
                this.rigaPreventivoClone = rigaPreventivo.Clone();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached while the editors are filled, so loading does not write values
            // back into the clone. Delegate removal matches on method and target, so this also
            // removes the designer's subscriptions. Reattaching then leaves exactly one handler
            // per event, even when LoadData runs more than once.
            this.SetEvents(false);

            this.txtCodice.Text = this.rigaPreventivoClone.Codice;
            this.txtDescrizione.Text = this.rigaPreventivoClone.Descrizione;
            this.txtUM.Text = this.rigaPreventivoClone.UnitaMisura;
            this.seQuantita.EditValue = this.rigaPreventivoClone.Quantita;
            this.sePrezzoPubblico.EditValue = this.rigaPreventivoClone.Prezzo;
            this.seImponibile.EditValue = this.rigaPreventivoClone.Imponibile;
            this.seImporto.EditValue = this.rigaPreventivoClone.Importo;
            this.seIva.EditValue = this.rigaPreventivoClone.AliquotaIva;
            // The enum value doubles as the combo index, so its order must match the four items
            // N., L., T., S.
            this.cmbCategoriaElemento.SelectedIndex = (int)this.rigaPreventivoClone.Categoria;

            this.SetEvents(true);
        }

        public override void Commit()
        {
            this.rigaPreventivo.Copy(this.rigaPreventivoClone);
        }

        private void SetEvents(Boolean enabled)
        {
            if (enabled)
            {
                this.txtCodice.EditValueChanged += new EventHandler(txtCodice_EditValueChanged);
                this.txtDescrizione.EditValueChanged += new EventHandler(txtDescrizione_EditValueChanged);
                this.txtUM.EditValueChanged += new EventHandler(txtUM_SelectedIndexChanged);
                this.seQuantita.EditValueChanged += new EventHandler(seQuantita_EditValueChanged);
                this.seIva.EditValueChanged += new EventHandler(seIva_EditValueChanged);
                this.cmbCategoriaElemento.SelectedIndexChanged += new EventHandler(cmbCategoria_SelectedIndexChanged);
            }
            else
            {
                this.txtCodice.EditValueChanged -= new EventHandler(txtCodice_EditValueChanged);
                this.txtDescrizione.EditValueChanged -= new EventHandler(txtDescrizione_EditValueChanged);
                this.txtUM.EditValueChanged -= new EventHandler(txtUM_SelectedIndexChanged);
                this.seQuantita.EditValueChanged -= new EventHandler(seQuantita_EditValueChanged);
                this.seIva.EditValueChanged -= new EventHandler(seIva_EditValueChanged);
                this.cmbCategoriaElemento.SelectedIndexChanged -= new EventHandler(cmbCategoria_SelectedIndexChanged);
            }
        }

        #region eventi

        private void txtCodice_EditValueChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.Codice = this.txtCodice.Text;
        }

        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.Descrizione = this.txtDescrizione.Text;
        }

        private void txtUM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.UnitaMisura = this.txtUM.Text;
        }

        private void seQuantita_EditValueChanged(object sender, EventArgs e)
        {
            // The cast truncates, so a spin value of 2.7 is stored as 2.
            this.rigaPreventivoClone.Quantita = (Int32)this.seQuantita.Value;
            this.seImponibile.EditValue = this.rigaPreventivoClone.Imponibile;
            this.seImporto.EditValue = this.rigaPreventivoClone.Importo;
        }

        private void sePrezzoPubblico_EditValueChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.Prezzo = (Double)this.sePrezzoPubblico.Value;
            // The totals are read from the clone's properties after the price is set, so the
            // display follows whatever computation those properties perform.
            this.seImponibile.EditValue = this.rigaPreventivoClone.Imponibile;
            this.seImporto.EditValue = this.rigaPreventivoClone.Importo;
        }

        private void seIva_EditValueChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.AliquotaIva = (Double)this.seIva.Value;
            this.seImponibile.EditValue = this.rigaPreventivoClone.Imponibile;
            this.seImporto.EditValue = this.rigaPreventivoClone.Importo;
        }

        private void cmbCategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.rigaPreventivoClone.Categoria = (RigaPreventivo.Categorie)this.cmbCategoriaElemento.SelectedIndex;
        }

        #endregion
    }

}
