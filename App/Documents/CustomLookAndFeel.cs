/*
 * Sets process-wide panel, label and font appearance from values read at fixed offsets of embedded
 * data whenever this look-and-feel component is constructed. Both constructors call one static
 * routine, which writes static members of the settings type, WindowsFormsSettings and
 * AppearanceObject, so every new instance reapplies the same values. Reads run in order and stop
 * at the first exception, leaving earlier assignments in place.
 */
namespace App.Documents
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using PanelStyleSettings = App.Styles.AppearanceSettings;
    using StyleHolder = App.Styles.GlobalStyles;
    using DefaultStyleController = App.Styles.PanelTitleStyle;

    public sealed class CustomLookAndFeel : DefaultLookAndFeel
    {
        public CustomLookAndFeel()
        {
            ApplyStyleSettings();
        }

        public CustomLookAndFeel(System.ComponentModel.IContainer container) : base(container)
        {
            ApplyStyleSettings();
        }

        /// <summary>
        /// Integer offsets step by 4 bytes, so offsets 0 to 84 hold 22 consecutive 32-bit values,
        /// followed by three 4-byte singles at 88, 92 and 96 used as font sizes.
        /// </summary>
        private static void ApplyStyleSettings()
        {
            try
            {
                // Nonzero maps to true, so 0 gives false and any other value, such as 1 or -1,
                // gives true.
                PanelStyleSettings.UseDefaultStylePanelEx = EmbeddedDataReader.ReadInt32(0) != 0;
                PanelStyleSettings.PanelTitleShowLine = EmbeddedDataReader.ReadInt32(4) != 0;
                PanelStyleSettings.PanelTitleUseBackGroungImage = EmbeddedDataReader.ReadInt32(8) != 0;
                PanelStyleSettings.FontStylePanelTitle = (FontStyle)EmbeddedDataReader.ReadInt32(12);
                // FromArgb with three integers takes red, green and blue with alpha fixed at 255;
                // a value outside 0 to 255 throws ArgumentException, which ends the routine here.
                PanelStyleSettings.PanelTitleForeColor = System.Drawing.Color.FromArgb(
                EmbeddedDataReader.ReadInt32(16), 
                EmbeddedDataReader.ReadInt32(20), 
                EmbeddedDataReader.ReadInt32(24));
                PanelStyleSettings.PanelLineBackColor = System.Drawing.Color.FromArgb(EmbeddedDataReader.ReadInt32(28), EmbeddedDataReader.ReadInt32(32), EmbeddedDataReader.ReadInt32(36));
                PanelStyleSettings.LblTitleLocation = new Point(EmbeddedDataReader.ReadInt32(40), EmbeddedDataReader.ReadInt32(44));
                PanelStyleSettings.LblTitleSize = new System.Drawing.Size(EmbeddedDataReader.ReadInt32(48), EmbeddedDataReader.ReadInt32(52));
                PanelStyleSettings.PanelTitleHAlignment = (HorzAlignment)EmbeddedDataReader.ReadInt32(56);
                PanelStyleSettings.PanelTitleVAlignment = (VertAlignment)EmbeddedDataReader.ReadInt32(60);
                PanelStyleSettings.LblStandardForeColor = System.Drawing.Color.FromArgb(
                EmbeddedDataReader.ReadInt32(64), 
                EmbeddedDataReader.ReadInt32(68), 
                EmbeddedDataReader.ReadInt32(72));
                // Black is fixed here rather than read from the data.
                PanelStyleSettings.ChkForeColor = System.Drawing.Color.Black;
                PanelStyleSettings.HeaderTitleForeColor = System.Drawing.Color.FromArgb(
                EmbeddedDataReader.ReadInt32(76), 
                EmbeddedDataReader.ReadInt32(80), 
                EmbeddedDataReader.ReadInt32(84));
                // All three fonts share the face name from string entry 1 and differ only in size.
                WindowsFormsSettings.DefaultFont = new System.Drawing.Font(StringTable.ReadString(1), EmbeddedDataReader.ReadSingle(88));
                WindowsFormsSettings.DefaultMenuFont = new System.Drawing.Font(StringTable.ReadString(1), EmbeddedDataReader.ReadSingle(92));
                AppearanceObject.DefaultFont = new System.Drawing.Font(StringTable.ReadString(1), EmbeddedDataReader.ReadSingle(96));
                // Created last, so it is assigned only when every read above succeeded.
                StyleHolder.GlobalTitleStyleController = new DefaultStyleController();
            }
            catch
            {

            }
        }
    }
}
