using System.Windows.Forms;

namespace Applicazione
{
    public static class ApplicazioneUtils
    {
        /// <summary>
        /// Esito di un accesso riuscito (HostAuthenticationHelper.LogOnUser).
        /// </summary>
        public const DialogResult OK = DialogResult.OK;

        /// <summary>
        /// Aliquota IVA proposta quando la si applica a tutte le righe del preventivo.
        /// </summary>
        public static double GetValoreIva() => 22;
    }
}
