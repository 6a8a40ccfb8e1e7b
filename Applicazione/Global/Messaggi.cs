/*
 * Finestre di messaggio del programma. I chiamanti le nominano in più modi (FormManager,
 * MessageManager, UtilityMessages, MessageBoxFactory, Send, MessageBoxDoppiID, Forms.Message):
 * tutte mostrano il testo in un MessageBox con l'icona del loro tipo.
 */
using System.Windows.Forms;

namespace Applicazione
{
    /// <summary>
    /// Each box here and in MessageManager passes an empty caption, so the title bar stays blank.
    /// </summary>
    public static class FormManager
    {
        public static void ShowMessageError(string message)
        {
            MessageBox.Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The caller gets Yes, No or Cancel. Closing the box without choosing also returns Cancel.
        /// </summary>
        public static DialogResult ShowQuestionYesNoCancel(string message)
        {
            return MessageBox.Show(message, string.Empty, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }

    /// <summary>
    /// MessageManager builds info, warning and yes/no boxes itself and sends errors to FormManager,
    /// so an error looks the same whichever class shows it.
    /// </summary>
    public static class MessageManager
    {
        public static void ShowInfo(string message)
        {
            MessageBox.Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// This shows the same box as ShowWarning.
        /// </summary>
        public static void ShowWarningBox(string message)
        {
            ShowWarning(message);
        }

        public static void ShowErrorBox(string message)
        {
            FormManager.ShowMessageError(message);
        }

        /// <summary>
        /// The caller gets Yes or No only.
        /// </summary>
        public static DialogResult ShowQuestionBox(string message)
        {
            return MessageBox.Show(message, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    public static class UtilityMessages
    {
        public static void MessageInfo(string message)
        {
            MessageManager.ShowInfo(message);
        }

        /// <summary>
        /// This shows the same information box as MessageInfo.
        /// </summary>
        public static void MessageOk(string message)
        {
            MessageManager.ShowInfo(message);
        }

        /// <summary>
        /// A stop message is shown as an error box.
        /// </summary>
        public static void MessageStop(string message)
        {
            FormManager.ShowMessageError(message);
        }
    }

    /// <summary>
    /// MessageBoxFactory and Send both route errors to FormManager.ShowMessageError.
    /// </summary>
    public static class MessageBoxFactory
    {
        public static void ShowError(string message)
        {
            FormManager.ShowMessageError(message);
        }
    }

    public static class Send
    {
        public static void Error(string message)
        {
            FormManager.ShowMessageError(message);
        }
    }

    /// <summary>
    /// A duplicate-ID message is shown as a warning.
    /// </summary>
    public static class MessageBoxDoppiID
    {
        public static void Show(string message)
        {
            MessageManager.ShowWarning(message);
        }
    }
}

namespace Applicazione.Forms
{
    /// <summary>
    /// Risposta di Message.Question.
    /// </summary>
    public enum CB
    {
        /// <summary>
        /// Question only ever yields YES or NO; it never produces OK.
        /// </summary>
        YES,
        NO,
        OK,
    }

    public static class Message
    {
        public static void Error(string message)
        {
            FormManager.ShowMessageError(message);
        }

        /// <summary>
        /// Any answer other than Yes maps to NO.
        /// </summary>
        public static CB Question(string message)
        {
            return MessageManager.ShowQuestionBox(message) == DialogResult.Yes ? CB.YES : CB.NO;
        }
    }
}
