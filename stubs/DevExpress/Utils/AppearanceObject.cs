// Stands in for DevExpress (DevExpress.Utils appearance): holds what the callers set; nothing is painted from it.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseImageList { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; } = SystemFonts.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Setting Font or a color leaves Options alone, unlike DevExpress, which turns on the
        /// matching Use option.
        /// </summary>
        public Font Font { get; set; } = DefaultFont;
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public object ImageList { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }

        /// <summary>
        /// Options are not copied, unlike DevExpress, whose Assign copies them too.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            Font = source.Font; ForeColor = source.ForeColor; BackColor = source.BackColor;
            BorderColor = source.BorderColor; Image = source.Image; GradientMode = source.GradientMode; ImageAlign = source.ImageAlign;
            ImageList = source.ImageList; FontStyleDelta = source.FontStyleDelta; FontSizeDelta = source.FontSizeDelta;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
        }

        public void Reset() => Assign(new AppearanceObject());
    }
}
