/*
 * Messaggi per codice del framework ADF: FrmDefaultWizard e FrmDefaultWizardMarca mostrano con
 * ShowMessageByCode la conferma dei default salvati. Il testo di un codice non è nel programma:
 * il messaggio mostra il nome del codice, con l'icona del suo tipo.
 */
using System.Windows.Forms;

namespace ADF.Messages
{
    public enum Modulo
    {
        Programma
    }

    public enum MessageType
    {
        Information
    }

    public enum MessageCode
    {
        Error12224 = 12224
    }

    public static class MessageManager
    {
        public static void ShowMessageByCode(Modulo modulo, MessageType type, int code)
        {
            MessageBox.Show(((MessageCode)code).ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
