// Stands in for DevExpress (DevExpress.XtraEditors.WindowsFormsSettings: the application-wide default fonts).
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = SystemFonts.DefaultFont;
        public static Font DefaultMenuFont { get; set; } = SystemFonts.MenuFont;
    }
}
