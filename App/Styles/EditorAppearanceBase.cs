using DevExpress.XtraEditors;

namespace App.Styles
{
    /// <summary>
    /// Base of the style controllers of App.Styles: each derived style sets its appearances in
    /// InitializeAppearance (or ApplyAppearance) from its constructor, over the default font
    /// and colours the controller starts with.
    /// </summary>
    public class EditorAppearanceBase : StyleController
    {
        protected virtual void InitializeAppearance()
        {
        }

        protected virtual void ApplyAppearance()
        {
        }
    }
}
