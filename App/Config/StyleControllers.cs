using DevExpress.XtraEditors;

namespace App.Config
{
    /// <summary>
    /// The named style controllers of the ADF panels: each designer sets its appearances.
    /// </summary>
    public class ReadOnlyStyleController : StyleController
    {
    }

    public class LabelStyleController : StyleController
    {
    }

    public class TextStyleController : StyleController
    {
    }

    public class ErrorStyleController : StyleController
    {
    }

    public class PageStyleController : StyleController
    {
    }
}
