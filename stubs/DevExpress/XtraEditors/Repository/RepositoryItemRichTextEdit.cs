// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit): a grid cell editor for
// formatted text; cells show the plain text of the document.
using DevExpress.Utils;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit
    {
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;

        public override string GetDisplayText(object editValue)
        {
            var text = base.GetDisplayText(editValue);
            return DocumentFormat == DocumentFormat.Html ? RichEditControl.HtmlToText(text) : text;
        }
    }
}
