/*
 * Toolbar control whose designer part creates six icon buttons in a row and exposes them as
 * internal fields. SetButtonsState enables them for the list shown: adding needs a list that may
 * be edited, deleting and duplicating also need a row, details and export need a row, and copying
 * to the user archive needs a row from another archive than the user's own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlToolbarElenco : UserControl
    {
        public CtrlToolbarElenco()
        {
            // Must run before any button field is used, since the buttons stay null until it
            // creates them.
            InitializeComponent();
        }

        public void SetButtonsState(Applicazione.Common.TipoArchivio tipoDocumento, int numeroRighe, bool readOnly)
        {
            bool righe = numeroRighe > 0;
            btnAdd.Enabled = !readOnly;
            btnDel.Enabled = !readOnly && righe;
            btnDuplica.Enabled = !readOnly && righe;
            btnVisualizzaDettagli.Enabled = righe;
            btnEsportaExcel.Enabled = righe;
            btnCopiaInArchivioUtente.Enabled = righe && tipoDocumento != Applicazione.Common.TipoArchivio.Utente;
        }
    }
}
