/*
 * Adds two nested helpers to the catalog edit form: a filter that matches a catalog code against
 * one stored code, and a context-menu kind enum.
 */
namespace Installation
{

    public partial class CatalogEditForm : BaseForm
    {
        sealed class CodeFilter
        {
            public string ExpectedCode;

            /// <summary>
            /// Uses C# string equality, which is exact and case-sensitive, so a null ExpectedCode
            /// matches only a null Codice.
            /// </summary>
            internal bool MatchesCode(CatalogCode @as)
            {
                return @as.Codice == ExpectedCode;
            }
        }

        private enum ContextMenuKind
        {
            Draft,
            Issued,
            Cancelled,
        }
    }
}
