/*
 * Collects a floor name and unit count for the staircase handed in by SetData, which must run
 * first because validation and the final add both read that staircase. On confirm, a name not yet
 * on the staircase yields a new floor with one numbered unit per count. That floor is appended to
 * the staircase and exposed through Piano, and the dialog closes with OK. A taken name shows an
 * error and leaves the dialog open.
 */
using Applicazione.Common.Structural;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Applicazione.Forms
{
    public partial class FrmNuovoPiano : FrmBase
    {
        #region Constructor

        public FrmNuovoPiano()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        public Piano Piano { get; private set; }

        #endregion

        #region Public methods

        public Scala scala;

        /// <summary>
        /// Imposta i dati della maschera 
        /// </summary>
        /// <param name="scala">Scala a cui aggiungere il piano</param>
        public void SetData(Scala scala)
        {
            this.scala = scala;

            txtNome.EditValue = Language.Forms.ResFrmNuovoPiano.NomeDefault;
            seNumeroUI.EditValue = 1;
        }


        /// <summary>
        /// Esegue una validazione dei dati della maschera
        /// </summary>
        /// <returns>Esito della validazione</returns>
        private bool ValidateData()
        {
            // Exact, case-sensitive match on the entered text, so names that differ only in case
            // pass.
            if (scala.Piani.Find(x => x.Nome == txtNome.Text) != null)
                return false;

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Viene eseguita quando l'utente preme il bottone conferma e termina la maschera
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                this.Piano = new Piano()
                {
                    Nome = txtNome.Text,
                };

                // Units are numbered from 1: a count of 3 formats 1, 2 and 3.
                for (int i = 0; i < (int)seNumeroUI.Value; i++)
                    Piano.UnitaImmobiliari.Add(new UnitaImmobiliare() { Nome = string.Format(Language.Forms.ResFrmNuovoPiano.FormatDenominazioneUI, i + 1)});

                // The staircase is changed here, before OK is returned.
                scala.Piani.Add(Piano);
                
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageManager.ShowErrorBox(Language.Forms.ResFrmNuovoPiano.ENomePiano);
            }
        }
        
        #endregion

    }
}
