/*
 * Base delle finestre di dialogo di Applicazione (parametri impianto, componenti predefiniti del
 * wizard, splash, informazioni): una XtraForm che i designer delle finestre configurano.
 */
namespace Applicazione.Forms
{
    public class FrmBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// File di aiuto della finestra.
        /// </summary>
        protected string HelpFile;
    }
}
