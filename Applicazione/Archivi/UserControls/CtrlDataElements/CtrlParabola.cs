/*
 * Edits one antenna dish record through a working copy, so the original is untouched until Commit.
 * The caller first calls SetData, which clones the dish and hands the same clone to
 * ctrlDataElement for the shared fields. It then calls LoadData, which fills the editors. Each
 * editor's change handler writes its value into the clone and raises OnModifiedData. Commit copies
 * the clone back into the original. The readOnly flag set by SetData takes effect only at the next
 * LoadData.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlDataElements;


namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// User Control per la gestione dei dati del DeParabola
    /// </summary>
    public partial class CtrlParabola : CtrlBaseDataElement
    {
        /// <summary>
        /// Original record, null until SetData runs; Commit copies into it, so SetData must be
        /// called before Commit.
        /// </summary>
        private DeParabola parabola = null; //Parabola di partenza
        /// <summary>
        /// Starts as an empty record, so a LoadData before SetData shows its defaults; SetData
        /// replaces it with a clone shared with ctrlDataElement.
        /// </summary>
        private DeParabola parabolaClone = new DeParabola(); //Parabola su cui vengono fatte le modifiche

        public CtrlParabola()
        {
            InitializeComponent();
            helpFile = Resources.HelpFiles.CtrlParabola;
            
        }

		#region Interfaccia pubblica

        /// <summary>
        /// Ritorna il titolo del controllo
        /// </summary>
        /// <returns></returns>
		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}

        /// <summary>
        /// Caricamento dei dati negli editor
        /// </summary>
        public override void LoadData()
        {
            // The shared fields load first, through the embedded control that edits the same
            // clone.
            ctrlDataElement.LoadData();

            //Disabilita gli eventi sui controlli di input
            txtColore.EditValueChanged -= txtColore_EditValueChanged;            
			txtDiametro.EditValueChanged -= txtDiametro_EditValueChanged;
			txtPhiFissaggioPalo.EditValueChanged -= txtPhiFissaggioPalo_EditValueChanged;
			seGuadagno.EditValueChanged -= seGuadagno_EditValueChanged;
            seCaricoVento.EditValueChanged -= seCaricoVento_EditValueChanged;
            seDiametroNominale.EditValueChanged -= seDiametroNominale_EditValueChanged;
            txtFlangia.EditValueChanged -= TxtFlangia_EditValueChanged;

            //Assegna tutti i dati del documento attuale ai controlli di input
            txtColore.EditValue = parabolaClone.Colore;
            txtDiametro.EditValue = parabolaClone.Diametro;
            txtPhiFissaggioPalo.EditValue = parabolaClone.PhiPaloFissaggio;
            seGuadagno.EditValue = parabolaClone.Guadagno;
            seCaricoVento.EditValue = parabolaClone.CaricoVento;
            seDiametroNominale.EditValue = parabolaClone.DiametroNominale;
            txtFlangia.EditValue = parabolaClone.Flangia;

            //Abilita gli eventi sui controlli di input
            txtColore.EditValueChanged += txtColore_EditValueChanged;            
			txtDiametro.EditValueChanged += txtDiametro_EditValueChanged;
			txtPhiFissaggioPalo.EditValueChanged += txtPhiFissaggioPalo_EditValueChanged;
			seGuadagno.EditValueChanged += seGuadagno_EditValueChanged;
            seCaricoVento.EditValueChanged += seCaricoVento_EditValueChanged;
            seDiametroNominale.EditValueChanged += seDiametroNominale_EditValueChanged;
            txtFlangia.EditValueChanged += TxtFlangia_EditValueChanged;

            // Read-only state is applied after loading, so a readOnly value from SetData needs
            // this call to take effect.
            EnableEditors();
        }

        /// <summary>
        /// Assegna alla parabola passata nel costruttore i dati del controllo
        /// </summary>
        public override void Commit()
        {
            // Shared fields commit first, then the whole clone is copied into the original; the
            // clone stays the working copy for further edits.
            ctrlDataElement.Commit();
            parabola.Copy(parabolaClone);
        }

        public override bool ValidateData()
        {
            // Only the shared fields are validated; the dish fields are limited only by their
            // editors, such as a maximum length of 50 or a spin maximum.
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// Passa la parabola che verrà modificata dal controllo
        /// </summary>
        /// <param name="parabola"></param>
        public void SetData(Documento documento, DeParabola parabola, bool readOnly)
        {
            this.parabola = parabola;
            // The editors are not refreshed here, so LoadData must follow to show the cloned
            // values.
            parabolaClone = this.parabola.Clone() as DeParabola;
			ctrlDataElement.SetData(documento, parabolaClone, readOnly);
            this.readOnly = readOnly;
        }

        #endregion

        #region Metodi privati

        /// <summary>
        /// Abilita o meno l'inserimento in base ai permessi
        /// </summary>
        private void EnableEditors()
        {
            // ReadOnly is used rather than Enabled, so the read-only appearance of
            // styleEditStandard applies.
            txtColore.Properties.ReadOnly = readOnly;
			txtDiametro.Properties.ReadOnly = readOnly;
			txtPhiFissaggioPalo.Properties.ReadOnly = readOnly;
			seGuadagno.Properties.ReadOnly = readOnly;
            seCaricoVento.Properties.ReadOnly = readOnly;
            seDiametroNominale.Properties.ReadOnly = readOnly;
            txtFlangia.Properties.ReadOnly = readOnly;           
        }

        #endregion
        
        #region Eventi

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Forwards the embedded control's DeveRicaricareTutto flag unchanged.
            OnModifiedData(new ModifiedDataEventArgs(e.DeveRicaricareTutto));
        }


        private void seGuadagno_EditValueChanged(object sender, EventArgs e)
        {
            // The spin Value is decimal and is cast to double; the designer limits it to between 0
            // and 1000, shown with one decimal.
            parabolaClone.Guadagno = (double)seGuadagno.Value;            
            // Passes false for DeveRicaricareTutto, since only this field changed.
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void txtColore_EditValueChanged(object sender, EventArgs e)
        {
            // Text editors store their Text directly, so a cleared box stores an empty string.
            parabolaClone.Colore = txtColore.Text;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void txtDiametro_EditValueChanged(object sender, EventArgs e)
        {
            parabolaClone.Diametro = txtDiametro.Text;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void txtPhiFissaggioPalo_EditValueChanged(object sender, EventArgs e)
        {
            parabolaClone.PhiPaloFissaggio = txtPhiFissaggioPalo.Text;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seCaricoVento_EditValueChanged(object sender, EventArgs e)
        {            
            parabolaClone.CaricoVento = (double)seCaricoVento.Value;            
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seDiametroNominale_EditValueChanged(object sender, EventArgs e)
        {
            // The designer caps this value at 100000 and shows it with two decimals.
            parabolaClone.DiametroNominale = (double)seDiametroNominale.Value;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void TxtFlangia_EditValueChanged(object sender, EventArgs e)
        {
            parabolaClone.Flangia = txtFlangia.Text;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }
		
		#endregion            	    
    }
}
