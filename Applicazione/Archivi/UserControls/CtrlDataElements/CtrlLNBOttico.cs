/*
 * Edits an optical LNB through a working copy rather than the original object. SetData keeps the
 * original, clones it, and hands the clone to the shared data-element sub-control. Each editor and
 * button handler writes straight into the clone and raises OnModifiedData. Commit first lets the
 * sub-control commit into the clone, then copies the clone into the original, so the original
 * changes only at that point. ValidateData relies entirely on the sub-control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelGruppo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// User control per la gestione dell'inserimento/modifica di un LNB Ottico
    /// </summary>
    public partial class CtrlLNBOttico : CtrlBaseDataElement
    {
        #region Attributi

        /// <summary>
        /// LNB Ottico in questione
        /// </summary>
        private DeLNBOttico lnbOttico = null;

        /// <summary>
        /// Elemento di comodo per non modificare direttamente un componente durante la fase di editing
        /// </summary>
        private DeLNBOttico lnbOtticoClone = new DeLNBOttico();
        #endregion Attributi

        #region Controlli

        /// <summary>
        /// Holds the designer-created components that Dispose releases when disposing is true.
        /// </summary>
        private IContainer components;
        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private PanelGruppo pnlGenerale;
        private SpinEdit seConsumo;
        private LabelControl lblConsumo;
        private SpinEdit seNumeroNodiSupportati;
        private LabelControl lblNumeroNodiSupportati;
        private SpinEdit sePotenzaOttica;
        private LabelControl lblPotenzaOttica;
        private SpinEdit seNumeroUsciteOttiche;
        private LabelControl lblNumeroUsciteOttiche;
        private LabelControl lblTipo;
        private ComboBoxEdit cmbTipo;
        private LabelControl lblConnettore;
        private ComboBoxEdit cmbConnettore;
        private LabelControl lblIngressi;
        /// <summary>
        /// Shows the clone's AttenuatoriCompatibili list, which the add and delete buttons change
        /// directly.
        /// </summary>
        private GridControl gridCtrlAttenuatori;
        private GridView gridViewAttenuatori;
        private GridColumn gcCodice;
        private GridColumn gcValore;
        private RepositoryItemSpinEdit repGuadagni;
        private SimpleButton btnDelAttenuatore;
        private SimpleButton btnAddAttenuatore;
        #endregion Controlli

        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlLNBOttico()
        {
            InitializeComponent();
            helpFile = HelpFiles.CtrlLNBOttico;
        }

        /// <summary>
        /// Fornisce il titolo che descrive l'ambiente di comando
        /// </summary>
        /// <returns>Il titolo</returns>
        public string GetTitle()
        {
            // The title is read from the header control each time rather than being stored in this
            // control.
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Esegue l'acquisizione e il commit fisico dei dati manipolati dall'utente.
        /// </summary>
        public override void Commit()
        {
            // Prima va chiamata la "ctrlDataElement.Commit()" in quanto da in pasto l'elemento lnbOtticoClone
            // sul quale andrà a modificare alcune proprietà come il duty ad esempio; questo prima che vengano
            // effettive le coppie ]Chiave=Valore[ quindi in fase di sincronizzazione non leggera alcuna coppia
            // mettendo delle coppie di default al posto di quelle che ci vorbbero
            ctrlDataElement.Commit();

            // Runs only after the sub-control has committed, so the clone already carries its
            // changes. Until this copy the original is untouched, so a discarded edit leaves it
            // unchanged.
            lnbOttico.Copy(lnbOtticoClone);
        }

        /// <summary>
        /// Esegue il controllo di validità sui dati manipolati.
        /// </summary>
        /// <returns>True se i dati inseriti sono corretti, false altrimenti</returns>
        public override bool ValidateData()
        {
            // Only the common data is checked here; the values set by this control's own editors
            // are not validated in this method.
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// Permette all'esterno di definire quale LNB Ottico editare
        /// </summary>
        /// <param name="documento">Il contenitore dei dati</param>
        /// <param name="lnbOttico">L'LNB Ottico da editare</param>
        /// <param name="readOnly">In sola lettura o meno</param>
        public void SetData(Documento documento, DeLNBOttico lnbOttico, bool readOnly)
        {
            this.lnbOttico = lnbOttico;
            // Replaces the clone created by the field initializer. lnbOttico must not be null, and
            // the 'as' cast yields null if Clone returns another type.
            lnbOtticoClone = this.lnbOttico.Clone() as DeLNBOttico;
            // The sub-control gets the clone, not the original, so its edits also stay provisional
            // until Commit.
            ctrlDataElement.SetData(documento, lnbOtticoClone, readOnly);
            
            // The flag is stored after the sub-control has been given its own value; EnableEditors
            // reads this field to lock or unlock this control's editors.
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Fills the editors and the attenuator grid from the clone; the editors' handlers are
        /// detached meanwhile, so loading neither writes back nor reports a change.
        /// </summary>
        public override void LoadData()
        {
            ctrlDataElement.LoadData();

            seNumeroUsciteOttiche.EditValueChanged -= seNumeroUsciteOttiche_EditValueChanged;
            sePotenzaOttica.EditValueChanged -= sePotenzaOttica_EditValueChanged;
            seConsumo.EditValueChanged -= seConsumo_EditValueChanged;
            seNumeroNodiSupportati.EditValueChanged -= seNumeroNodiSupportati_EditValueChanged;
            cmbTipo.SelectedIndexChanged -= cmbTipo_SelectedIndexChanged;
            cmbConnettore.SelectedIndexChanged -= cmbConnettore_SelectedIndexChanged;

            seNumeroUsciteOttiche.EditValue = lnbOtticoClone.NumeroUsciteOttiche;
            sePotenzaOttica.EditValue = lnbOtticoClone.PotenzaOttica;
            seConsumo.EditValue = lnbOtticoClone.Consumo;
            seNumeroNodiSupportati.EditValue = lnbOtticoClone.NumeroNodiOtticiSupportati;
            cmbTipo.SelectedIndex = (int)lnbOtticoClone.Tipo;
            cmbConnettore.SelectedIndex = lnbOtticoClone.ConnettoreIdx;
            gridCtrlAttenuatori.DataSource = lnbOtticoClone.AttenuatoriCompatibili;

            seNumeroUsciteOttiche.EditValueChanged += seNumeroUsciteOttiche_EditValueChanged;
            sePotenzaOttica.EditValueChanged += sePotenzaOttica_EditValueChanged;
            seConsumo.EditValueChanged += seConsumo_EditValueChanged;
            seNumeroNodiSupportati.EditValueChanged += seNumeroNodiSupportati_EditValueChanged;
            cmbTipo.SelectedIndexChanged += cmbTipo_SelectedIndexChanged;
            cmbConnettore.SelectedIndexChanged += cmbConnettore_SelectedIndexChanged;

            EnableEditors();
        }

        /// <summary>
        /// Questo metodo consente di impostare i controlli sulle modifiche e
        /// sull'attivazione e disattivazione
        /// </summary>
        private void EnableEditors()
        {
            // Editors are set read-only rather than disabled, so their values stay visible.
            seNumeroUsciteOttiche.Properties.ReadOnly = readOnly;
            sePotenzaOttica.Properties.ReadOnly = readOnly;
            seConsumo.Properties.ReadOnly = readOnly;
            seNumeroNodiSupportati.Properties.ReadOnly = readOnly;

            cmbTipo.Properties.ReadOnly = readOnly;
            cmbConnettore.Properties.ReadOnly = readOnly;

            btnAddAttenuatore.Enabled = !readOnly;
            // Delete stays off when the list is empty, the same rule the add and delete handlers
            // apply.
            btnDelAttenuatore.Enabled = !readOnly && lnbOtticoClone.AttenuatoriCompatibili.Count > 0;
            gcCodice.OptionsColumn.AllowEdit = !readOnly;
            gcValore.OptionsColumn.AllowEdit = !readOnly;
        }
        #region Eventi

        /// <summary>
        /// Evento per la scelta del tipo di connettore
        /// </summary>
        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the raw index, which is -1 when nothing is selected.
            lnbOtticoClone.ConnettoreIdx = cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica dei dati dall'ambiente di comando dei dati comuni
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Always forwards true, whatever value the sub-control's event carries.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica del niumero di uscite ottiche
        /// </summary>
        private void seNumeroUsciteOttiche_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal, and the cast to int drops any fraction; for example 3.7
            // becomes 3.
            lnbOtticoClone.NumeroUsciteOttiche = (int)seNumeroUsciteOttiche.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica potenza ottica
        /// </summary>
        private void sePotenzaOttica_EditValueChanged(object sender, EventArgs e)
        {
            // Converts the decimal spin value to double; the clone stores a double.
            lnbOtticoClone.PotenzaOttica = (double)sePotenzaOttica.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica del consumo
        /// </summary>
        private void seConsumo_EditValueChanged(object sender, EventArgs e)
        {
            lnbOtticoClone.Consumo = (double)seConsumo.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica del numero di nodi ottici supportati
        /// </summary>
        private void seNumeroNodiSupportati_EditValueChanged(object sender, EventArgs e)
        {
            lnbOtticoClone.NumeroNodiOtticiSupportati = (int)seNumeroNodiSupportati.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento di modifica del tipo
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is mapped to the enum by position, so the combo item order must match the
            // enum order. An index of -1 gives a value outside the enum's names.
            lnbOtticoClone.Tipo = (TipiLNBOttici)cmbTipo.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento per la pressione del pulsante per aggiungere un attenuatore in una lista 
        /// di attenuatori compatibili con questo LNBOttico
        /// </summary>
        private void btnAddAttenuatore_Click(object sender, EventArgs e)
        {
            // The new attenuator keeps its default values until the user edits them in the grid.
            AttenuatoreFibra atf = new AttenuatoreFibra();

            lnbOtticoClone.AttenuatoriCompatibili.Add(atf);
            // Refreshes the grid so it shows the added row.
            gridCtrlAttenuatori.RefreshDataSource();
            // After an add the count is at least 1, so this always enables delete.
            btnDelAttenuatore.Enabled = (lnbOtticoClone.AttenuatoriCompatibili.Count > 0);

            // Moves focus to the last visible row, normally the one just added, so it is ready for
            // editing.
            gridViewAttenuatori.MoveLastVisible();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Evento per la pressione del pulsante per eliminare un attenuatore in una lista 
        /// di attenuatori compatibili con questo LNBOttico
        /// </summary>
        private void btnDelAttenuatore_Click(object sender, EventArgs e)
        {
            // The result is null when no row is focused or the focused row is not an attenuator;
            // in that case nothing is removed.
            AttenuatoreFibra atf = gridViewAttenuatori.GetFocusedRow() as AttenuatoreFibra;
            if (atf != null)
            {
                bool isRemoved = lnbOtticoClone.AttenuatoriCompatibili.Remove(atf);
                // Refreshes the grid so the removed row disappears.
                gridCtrlAttenuatori.RefreshDataSource();
                if (isRemoved)
                    OnModifiedData(new ModifiedDataEventArgs(true));
            }
            // The state is computed again after the removal; for example, deleting the only entry
            // makes the count 0 and turns delete off.
            btnDelAttenuatore.Enabled = (lnbOtticoClone.AttenuatoriCompatibili.Count > 0);
        }

        /// <summary>
        /// Disposes resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Eventi
    }
}
