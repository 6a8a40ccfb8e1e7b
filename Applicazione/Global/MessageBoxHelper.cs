/*
 * The message boxes the catalogue helpers show (DataElementHelper: copy to the user archive,
 * deletion refused or confirmed), under the name they call.
 */
using System.Windows.Forms;

namespace Applicazione
{
    public static class MessageBoxHelper
    {
        public static void ShowInformation(string message)
        {
            MessageManager.ShowInfo(message);
        }

        public static void ShowWarning(string message)
        {
            MessageManager.ShowWarning(message);
        }

        public static DialogResult ShowQuestion(string message)
        {
            return MessageManager.ShowQuestionBox(message);
        }
    }
}
