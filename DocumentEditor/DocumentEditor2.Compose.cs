using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {
        /// <summary>
        /// The compose button: hands the current text and the caret's column and line to the
        /// contentChanged subscribers, who compose the document from it.
        /// </summary>
        private void RunToolbarItem18Command()
        {
            RaiseContentChanged(new TextCursorEventArgs(TestoCorrente, indentSize, lastCursorColumn));
        }
    }
}
