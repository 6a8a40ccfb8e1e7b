/*
 * Two appearance classes derive from EditorAppearanceBase and call their ApplyAppearance override
 * from the constructor, so a new instance is already styled from AppearanceSettings. Each override
 * runs the base version first, then sets panel-title font, color and alignment, or table-header
 * colors.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace App.Styles
{
    public class PanelTitleStyle : EditorAppearanceBase
    {
        public PanelTitleStyle() { ApplyAppearance(); }
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            // Rebuilds the font with the current family name and style, changing only the size.
            this.Appearance.Font = new Font(Appearance.Font.OriginalFontName,
                AppearanceSettings.FontSizePanelTitle,
                this.Appearance.Font.Style);
            this.Appearance.FontStyleDelta = AppearanceSettings.FontStylePanelTitle;
            this.Appearance.ForeColor = AppearanceSettings.PanelTitleForeColor;
            this.Appearance.TextOptions.HAlignment = AppearanceSettings.PanelTitleHAlignment;
            this.Appearance.TextOptions.VAlignment = AppearanceSettings.PanelTitleVAlignment;
            // The Use flags make the color and alignment set above take effect.
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseTextOptions = true;
        }
    }

    public class TableHeaderStyle : EditorAppearanceBase
    {
        public TableHeaderStyle()
        {
            ApplyAppearance();
        }

        protected override void ApplyAppearance()
        {
            // Base runs first so the header colors below take precedence over anything it sets.
            base.ApplyAppearance();
            this.Appearance.BackColor = AppearanceSettings.TableHeaderBackColor;
            this.Appearance.ForeColor = AppearanceSettings.TableHeaderForeColor;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
        }
    }
}
