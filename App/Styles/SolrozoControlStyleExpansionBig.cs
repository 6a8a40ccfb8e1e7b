/*
 * Defines reusable editor and label styles, each a subclass of EditorAppearanceBase that fills its
 * per-state appearance objects. Each constructor calls InitializeAppearance, which first runs the
 * base setup and then overrides selected states: Appearance for normal display, plus
 * AppearanceDisabled, AppearanceDropDown, AppearanceDropDownHeader, AppearanceFocused and
 * AppearanceReadOnly. Colors, sizes and font styles mostly come from the shared AppearanceSettings
 * values, so changing a setting restyles every class that reads it. DefaultEditAppearances is the
 * exception and builds its own fonts and literal colors. Setting a value alone is not enough: the
 * matching Options.Use flag must also be set for it to take effect.
 */
using System.Drawing;
using Solrozo.Common.PublicNames;

namespace App.Styles
{
    /// <summary>
    /// Edit style that renders bold in the normal, focused, drop-down and read-only states. The
    /// disabled state switches to regular weight and takes the special foreground and background
    /// colors. The read-only state only replaces the background.
    /// </summary>
    public class SpecialEditAppearances : EditorAppearanceBase
    {
        /// <summary>
        /// Styling is applied during construction, so a new instance is ready to use without a
        /// further call. Every class below follows the same pattern.
        /// </summary>
        public SpecialEditAppearances()
        {
            InitializeAppearance();
        }

        protected override void InitializeAppearance()
        {
            // The base setup runs first, so if the base sets any of the same properties, the lines
            // below overwrite those values rather than the reverse.
            base.InitializeAppearance();

            Appearance.FontStyleDelta = FontStyle.Bold;

            AppearanceDisabled.FontStyleDelta = FontStyle.Regular;
            AppearanceDisabled.ForeColor = AppearanceSettings.EditSpecialForeColor;
            AppearanceDisabled.BackColor = AppearanceSettings.EditSpecialBackColor;
            // Without these Use flags, the disabled colors assigned above would be ignored, just
            // as with UseBackColor on the header title.
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;

            AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            AppearanceFocused.FontStyleDelta = FontStyle.Bold;

            AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            AppearanceReadOnly.BackColor = AppearanceSettings.EditSpecialBackColor;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Edit style that changes only the disabled and read-only states and leaves the normal,
    /// focused and drop-down states at the base values.
    /// </summary>
    public class StandardEditAppearances : EditorAppearanceBase
    {
        public StandardEditAppearances()
        {
            InitializeAppearance();
        }

        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            AppearanceDisabled.ForeColor = AppearanceSettings.EditStandardForeColor;
            AppearanceDisabled.BackColor = AppearanceSettings.EditStandardBackColor;
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;

            AppearanceReadOnly.BackColor = AppearanceSettings.EditStandardBackColor;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Edit style built from fixed values rather than AppearanceSettings. Each state gets its own
    /// new 10-point bold Font in the base font family.
    /// </summary>
    public class DefaultEditAppearances : EditorAppearanceBase
    {
        public DefaultEditAppearances()
        {
            InitializeAppearance();
        }

        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            // Only this Font also passes a point unit and a character-set argument. The others use
            // the family, size and style overload, whose size is also in points.
            Appearance.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold, GraphicsUnit.Point, 204);
            Appearance.Options.UseFont = true;

            AppearanceDisabled.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold);
            // Disabled editors show light text on a dark grey background, and read-only ones
            // further down get a mid grey background of 128, 128, 128 with no foreground change.
            AppearanceDisabled.ForeColor = Color.FromArgb(241, 243, 235);
            AppearanceDisabled.BackColor = Color.FromArgb(60, 60, 60);
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;
            AppearanceDisabled.Options.UseFont = true;

            AppearanceDropDown.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold);
            AppearanceDropDown.Options.UseFont = true;

            AppearanceDropDownHeader.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold);
            AppearanceDropDownHeader.Options.UseFont = true;


            AppearanceFocused.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold);
            AppearanceFocused.Options.UseFont = true;

            AppearanceReadOnly.Font = new Font(SystemDataNames.BaseFont.Family, 10, FontStyle.Bold);
            AppearanceReadOnly.BackColor = Color.FromArgb(128, 128, 128);
            AppearanceReadOnly.Options.UseFont = true;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Edit style whose normal state takes the summary foreground and background colors and is
    /// bold.
    /// </summary>
    public class SummaryEditAppearances : EditorAppearanceBase
    {
        public SummaryEditAppearances()
        {
            InitializeAppearance();
        }

        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            Appearance.BackColor = AppearanceSettings.EditSummaryBackColor;
            Appearance.FontStyleDelta = FontStyle.Bold;
            Appearance.ForeColor = AppearanceSettings.EditSummaryForeColor;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;

            // The disabled state uses regular weight and the summary disabled colors.
            AppearanceDisabled.FontStyleDelta = FontStyle.Regular;
            AppearanceDisabled.ForeColor = AppearanceSettings.EditSummaryDisabledForeColor;
            AppearanceDisabled.BackColor = AppearanceSettings.EditSummaryDisabledBackColor;

            AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            AppearanceDropDownHeader.Options.UseFont = true;

            AppearanceFocused.FontStyleDelta = FontStyle.Bold;

            AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
        }
    }

    /// <summary>
    /// Title style that enlarges the base font and applies the header colors and horizontal
    /// alignment.
    /// </summary>
    public class HeaderTitleAppearances : EditorAppearanceBase
    {

        public HeaderTitleAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            // This reads the font's current name and style, so it has to come after the base
            // setup. Only the size changes to FontSizeHeaderTitle; for example, a bold base font
            // stays bold at the new size.
            Appearance.Font = new Font(Appearance.Font.OriginalFontName, AppearanceSettings.FontSizeHeaderTitle, Appearance.Font.Style);
            Appearance.BackColor = AppearanceSettings.HeaderTitleBackColor;
            Appearance.ForeColor = AppearanceSettings.HeaderTitleForeColor;

            Appearance.Options.UseForeColor = true;
            // UseTextOptions is what lets the HAlignment assigned below take effect.
            Appearance.Options.UseTextOptions = true;
            // UseBackColor is set so HeaderTitleBackColor takes effect.
            Appearance.Options.UseBackColor = true;
            Appearance.TextOptions.HAlignment = AppearanceSettings.HeaderTitleHAlignment;

        }

    }

    /// <summary>
    /// Notice label that takes its color and font style from the notice settings.
    /// </summary>
    public class NoticeLabelAppearances : EditorAppearanceBase
    {

        public NoticeLabelAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            Appearance.ForeColor = AppearanceSettings.LblNoticeForeColor;
            // The style comes from settings, and UseFont is set below so that the style delta is
            // applied.
            Appearance.FontStyleDelta = AppearanceSettings.FontStyleLblNotice;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseFont = true;

        }

    }

    /// <summary>
    /// Special label in the special foreground color. All six appearance states set FontStyleDelta
    /// to Regular, so no state adds a bold or other style delta.
    /// </summary>
    public class SpecialLabelAppearances : EditorAppearanceBase
    {

        public SpecialLabelAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();
            Appearance.FontStyleDelta = FontStyle.Regular;
            Appearance.ForeColor = AppearanceSettings.LblSpecialForeColor;

            Appearance.Options.UseForeColor = true;

            AppearanceDisabled.FontStyleDelta = FontStyle.Regular;
            AppearanceDropDown.FontStyleDelta = FontStyle.Regular;
            AppearanceDropDownHeader.FontStyleDelta = FontStyle.Regular;
            AppearanceFocused.FontStyleDelta = FontStyle.Regular;
            AppearanceReadOnly.FontStyleDelta = FontStyle.Regular;
        }

    }

    /// <summary>
    /// Standard label that changes only the foreground color.
    /// </summary>
    public class StandardLabelAppearances : EditorAppearanceBase
    {

        public StandardLabelAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            Appearance.ForeColor = AppearanceSettings.LblStandardForeColor;
            Appearance.Options.UseForeColor = true;

        }

    }

    /// <summary>
    /// Summary label that uses the summary foreground color and FontStyleLblWarning for its style
    /// delta.
    /// </summary>
    public class SummaryLabelAppearances : EditorAppearanceBase
    {

        public SummaryLabelAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {

            base.InitializeAppearance();

            Appearance.ForeColor = AppearanceSettings.LblSummaryForeColor;
            Appearance.Options.UseForeColor = true;
            Appearance.FontStyleDelta = AppearanceSettings.FontStyleLblWarning;
            Appearance.Options.UseFont = true;

        }

    }

    /// <summary>
    /// Warning label that uses the warning foreground color and warning font style, with both Use
    /// flags set.
    /// </summary>
    public class WarningLabelAppearances : EditorAppearanceBase
    {

        public WarningLabelAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {
            base.InitializeAppearance();

            Appearance.ForeColor = AppearanceSettings.LblWarningForeColor;

            Appearance.FontStyleDelta = AppearanceSettings.FontStyleLblWarning;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseFont = true;
        }

    }

    /// <summary>
    /// Style for panel lines that sets only a background color and the border style.
    /// </summary>
    public class PanelLineAppearances : EditorAppearanceBase
    {
        public PanelLineAppearances()
        {
            InitializeAppearance();
        }
        protected override void InitializeAppearance()
        {

            base.InitializeAppearance();
            Appearance.BackColor = AppearanceSettings.PanelLineBackColor;
            Appearance.Options.UseBackColor = true;
            // BorderStyle is set on the style object itself, not on one of its state appearances,
            // and uses the DevExpress HotFlat border.
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        }

    }

}
