using App.Documents;
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using System.Windows.Forms;

namespace DocumentEditor
{
    /// <summary>
    /// Event data for a request that a handler can cancel.
    /// </summary>
    public class CancelRequestEventArgs : EventArgs
    {
        /// whether further processing is cancelled
        private bool cancel;

        /// <summary>
        /// Constructs <see cref="CancelRequestEventArgs"/> with default parameters that do not cancel
        /// further processing
        /// </summary>
        public CancelRequestEventArgs()
        {
            cancel = false;
        }
        /// <summary>
        /// Gets or sets whether further processing is cancelled
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            // Only the last value written is kept, so one handler setting true can be undone by a
            // later handler setting false.
            set { cancel = value; }
        }
    }

    /// <summary>
    /// Event data carrying an editor command.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        /// the command
        CommandKind command;


        /// <summary>
        /// Constructs <see cref="CommandEventArgs"/> with no command
        /// </summary>
        public CommandEventArgs()
        {
            // INVALID marks that no command was given, so EnumCommand returns INVALID for args
            // built with this constructor.
            command = CommandKind.INVALID;
        }
        /// <summary>
        /// Constructs <see cref="CommandEventArgs"/> with the given command
        /// </summary>
        /// <param name="command">The command</param>
        public CommandEventArgs(CommandKind command)
        {
            this.command = CommandKind.INVALID;
            // The command is stored as passed, INVALID included.
            this.command = command;
        }
        /// <summary>
        /// Gets the command
        /// </summary>
        public CommandKind EnumCommand { get { return command; } }
    }

    /// <summary>
    /// Event data for a text change, with the cursor position.
    /// </summary>
    public class TextCursorEventArgs : EventArgs
    {
        string testoMail = null;
        private int cursorCol = EmbeddedDataReader.ReadInt32(22348);
        private int cursorLine = EmbeddedDataReader.ReadInt32(22352);

        /// <summary>
        /// Costructs <see cref="TextCursorEventArgs"/> with the given parameters
        /// </summary>
        /// <param name="testo">The text changed</param>
        /// <param name="cursorCol">At the cursor column</param>
        /// <param name="cursorLine">At the cursor line</param>
        public TextCursorEventArgs(string testo, int cursorCol, int cursorLine)
        {
            // Field initializers run before this body, so these assignments replace the values
            // read from EmbeddedDataReader. The text is stored as given, null included.
            testoMail = testo;
            // No range check is done here, so a negative column or line reaches CursorCol and
            // CursorLine unchanged.
            this.cursorCol = cursorCol;
            this.cursorLine = cursorLine;
        }

        /// <summary>
        /// Gets the text
        /// </summary>
        public string Testo
        {
            get { return testoMail; }
        }
        
        /// <summary>
        /// Gets the cursor line
        /// </summary>
        public int CursorLine
        {
            get { return this.cursorLine; }
        }

        /// <summary>
        /// Gets the cursor column
        /// </summary>
        public int CursorCol
        {
            get { return this.cursorCol; }
        }
    }
}
