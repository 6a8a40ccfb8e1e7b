using DevExpress.Utils;
using System.Drawing;

namespace App.Styles
{
    /// <summary>
    /// 默认风格设置.
    /// </summary>
    public class AppearanceSettings
    {
        /// <summary>
        /// 公共字体样式.
        /// </summary>
        static AppearanceSettings()
        {
            // The static constructor runs once, before the first use of any member. Later
            // assignments replace these values only for controls styled after the change.
            FontSizeHeaderTitle = 18F;
            FontSizePanelTitle = 9.75F;
            FontStylePanelTitle = FontStyle.Underline;
            // The title label spans y 40 to 68 (40 + 28).
            LblTitleLocation = new Point(2, 40);
            LblTitleSize = new Size(200, 28);
            // One pixel high, so this size draws a thin horizontal rule 645 wide.
            LineTitleSize = new Size(645, 1);
            // y 70 puts the rule 2 pixels below the label's bottom edge at 68. Keep this in step
            // if LblTitleLocation or LblTitleSize changes.
            LineTitleLocation = new Point(0, 70);

            //控件字体, 前景色, 背景色 设置

            /// <summary>
            /// checkbox  前景色.
            /// </summary>
            ChkForeColor = Color.FromArgb(41, 92, 126);
            // These are the same RGB values as ChkForeColor. Check boxes and standard editors stay
            // matched only while both are set together.
            EditStandardForeColor = Color.FromArgb(41, 92, 126);
            // The three-argument FromArgb sets alpha to 255, so every colour built this way is
            // fully opaque.
            EditStandardBackColor = Color.FromArgb(213, 240, 233);
            EditSpecialForeColor = Color.FromArgb(202, 162, 92);
            EditSpecialBackColor = Color.FromArgb(237, 240, 213);
            EditSummaryForeColor = Color.Maroon;
            EditSummaryBackColor = Color.White;
            // C# has no octal literals, so 016 is decimal 16. This matches LblStandardForeColor.
            EditSummaryDisabledForeColor = Color.FromArgb(016, 111, 105);
            EditSummaryDisabledBackColor = Color.FromArgb(217, 229, 218);
            LblStandardForeColor = Color.FromArgb(16, 111, 105);
            LblSpecialForeColor = Color.FromArgb(202, 162, 92);
            LblSummaryForeColor = Color.FromArgb(224, 111, 105);
            LblNoticeForeColor = SystemColors.HotTrack;
            FontStyleLblNotice = FontStyle.Bold;
            LblWarningForeColor = Color.FromArgb(255, 132, 0);
            FontStyleLblWarning = FontStyle.Bold;
            HeaderTitleForeColor = Color.FromArgb(124, 27, 31);
            HeaderTitleBackColor = Color.White;
            HeaderTitleHAlignment = HorzAlignment.Center;
            // The leading zero is decimal too, so the red channel is 83.
            PanelLineBackColor = Color.FromArgb(083, 150, 202);
            PanelTitleForeColor = Color.FromArgb(19, 94, 53);
            PanelTitleHAlignment = HorzAlignment.Far;
            PanelTitleVAlignment = VertAlignment.Bottom;
            TableHeaderForeColor = Color.Navy;
            TableHeaderBackColor = Color.LightSteelBlue;
            FontStyleLabelSummary = FontStyle.Bold;

            // The image below is loaded even while this flag is false, so it can be shown later by
            // setting only the flag.
            PanelTitleUseBackGroungImage = false;
            PanelTitleShowLine = false;
            // This resource is read inside the type initializer. If the read throws, a
            // TypeInitializationException follows, and every member of AppearanceSettings becomes
            // unusable for the rest of the process.
            PanelTitleBackGroungImage = ImageResources.bg;

            // Off by default, so forms using the default settings skip the panel style unless this
            // is set.
            UseDefaultStylePanelEx = false;
        }
        /// <summary>
        /// 统计类标签-字体样式.
        /// </summary>
        public static FontStyle FontStyleLabelSummary { get; set; }
        /// <summary>
        /// 标题-字体大小.
        /// </summary>
        public static float FontSizeHeaderTitle { get; set; }
        /// <summary>
        /// 面板标题-字体大小.
        /// </summary>
        public static float FontSizePanelTitle { get; set; }
        /// <summary>
        /// 面板标题-字体样式.
        /// </summary>
        public static FontStyle FontStylePanelTitle { get; set; }
        /// <summary>
        /// 标签-title-Location.
        /// </summary>
        public static Point LblTitleLocation { get; set; }
        /// <summary>
        /// 标签-title-size.
        /// </summary>
        public static Size LblTitleSize { get; set; }
        /// <summary>
        /// 线条-title-size.
        /// </summary>
        public static Size LineTitleSize { get; set; }
        /// <summary>
        /// 线条-title-位置
        /// </summary>
        public static Point LineTitleLocation { get; set; }
        /// <summary>
        /// 选择.
        /// </summary>
        public static Color ChkForeColor { get; set; }

        /// <summary>
        /// 文本框文本的前景色.
        /// </summary>
        public static Color EditStandardForeColor { get; set; }
        /// <summary>
        /// 文本框的背景色.
        /// </summary>
        public static Color EditStandardBackColor { get; set; }
        /// <summary>
        /// 文本框重点项-前景色.
        /// </summary>
        public static Color EditSpecialForeColor { get; set; }
        /// <summary>
        /// 文本框重点项-背景色.
        /// </summary>
        public static Color EditSpecialBackColor { get; set; }
        /// <summary>
        ///统计类文本 前景色.
        /// </summary>
        public static Color EditSummaryForeColor { get; set; }
        /// <summary>
        ///统计类文本 背景色.
        /// </summary>
        public static Color EditSummaryBackColor { get; set; }
        /// <summary>
        ///统计类文本-不可用状态 前景色.
        /// </summary>
        public static Color EditSummaryDisabledForeColor { get; set; }
        /// <summary>
        ///统计类文本-不可用状态 背景色.
        /// </summary>
        public static Color EditSummaryDisabledBackColor { get; set; }

        /// <summary>
        ///标签-前景色.
        /// </summary>
        public static Color LblStandardForeColor { get; set; }
        /// <summary>
        ///标签-重点项 前景色.
        /// </summary>
        public static Color LblSpecialForeColor { get; set; }
        /// <summary>
        ///统计类文本 前景色.
        /// </summary>
        public static Color LblSummaryForeColor { get; set; }
        /// <summary>
        ///通知类文本 前景色.
        /// </summary>
        public static Color LblNoticeForeColor { get; set; }
        /// <summary>
        /// 通知字体样式.
        /// </summary>
        public static FontStyle FontStyleLblNotice { get; set; }
        /// <summary>
        ///警告类文本 前景色.
        /// </summary>
        public static Color LblWarningForeColor { get; set; }
        /// <summary>
        /// 警告字体样式.
        /// </summary>
        public static FontStyle FontStyleLblWarning { get; set; }
        /// <summary>
        /// 窗口标题 -前景色.
        /// </summary>
        public static Color HeaderTitleForeColor { get; set; }
        /// <summary>
        /// 窗口标题--背景色.
        /// </summary>
        public static Color HeaderTitleBackColor { get; set; }
        /// <summary>
        /// 窗口标题--位置对齐方式.
        /// </summary>
        public static HorzAlignment HeaderTitleHAlignment { get; set; }
        /// <summary>
        /// 窗体面板--分割线颜色.
        /// </summary>
        public static Color PanelLineBackColor { get; set; }
        /// <summary>
        /// 窗体面板--标题--前景色.
        /// </summary>
        public static Color PanelTitleForeColor { get; set; }
        /// <summary>
        /// 窗体面板--标题--水平对齐方式.
        /// </summary>
        public static HorzAlignment PanelTitleHAlignment { get; set; }
        /// <summary>
        /// 窗体面板--标题--垂直对齐方式.
        /// </summary>
        public static VertAlignment PanelTitleVAlignment { get; set; }
        /// <summary>
        /// 表格标题-文字颜色.
        /// </summary>
        public static Color TableHeaderForeColor { get; set; }
        /// <summary>
        /// 表格标题--背景色.
        /// </summary>
        public static Color TableHeaderBackColor { get; set; }

        /// <summary>
        /// 窗体标题--使用背景图片.
        /// </summary>
        public static bool PanelTitleUseBackGroungImage { get; set; }
        /// <summary>
        /// 窗体标题--显示边框线.
        /// </summary>
        public static bool PanelTitleShowLine { get; set; }
        /// <summary>
        /// 窗体标题--背景图片.
        /// </summary>
        public static Image PanelTitleBackGroungImage { get; set; }

        /// <summary>
        /// IsFormDefault(窗体默认设置)下--是否使用窗体面板样式.
        /// </summary>
        public static bool UseDefaultStylePanelEx { get; set; }
    }

}
