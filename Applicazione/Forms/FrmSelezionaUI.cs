/*
 * Lists a floor's units by name in a dropdown and, on confirmation, returns the unit at the chosen
 * position. SetData must run before the dialog is shown, because the confirm handler reads the
 * stored floor.
 */
using Applicazione.Common;
using Applicazione.Common.Structural;
using System;
using System.Windows.Forms;


namespace Applicazione.Forms
{
    public partial class FrmSelezionaUI : FrmBase
    {

        #region Field

        private Piano piano;

        #endregion


        #region Property

        /// <summary>
        /// Stays null unless the user confirms.
        /// </summary>
        public UnitaImmobiliare UI { get; private set; }

        #endregion


        #region Constructor

        public FrmSelezionaUI()
        {

            InitializeComponent();

        }

        #endregion



        #region Method

        public void SetData(Piano piano)
        {
            this.piano = piano;

            cmbListaUI.Properties.Items.Clear();

            foreach (UnitaImmobiliare unitaImmobiliare in piano.UnitaImmobiliari)
            {
                int index = cmbListaUI.Properties.Items.Add(unitaImmobiliare.Nome);
            }

            cmbListaUI.SelectedIndex = 0;
            
        }


        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (cmbListaUI.SelectedIndex < 0)
                return;

            // Combo items were added in list order, so the selected index addresses the same unit.
            UI = piano.UnitaImmobiliari[cmbListaUI.SelectedIndex];

            // Setting a result closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        #endregion

    }
}
