/*
 * Styles check editors with the shared ChkForeColor, read once at construction, on top of the base
 * editor appearance.
 */
namespace App.Styles
{
   public class CheckEditStyle: EditorAppearanceBase
   {
        public CheckEditStyle()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();
            Appearance.ForeColor = AppearanceSettings.ChkForeColor;
            // DevExpress ignores ForeColor unless UseForeColor is set.
            Appearance.Options.UseForeColor = true;
        }
    }
}
