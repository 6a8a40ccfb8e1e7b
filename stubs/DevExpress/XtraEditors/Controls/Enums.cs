// Stands in for DevExpress (DevExpress.XtraEditors.Controls enums).
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default, None }
    /// <summary>
    /// Only five button kinds exist in this stub, while the DevExpress ButtonPredefines enum
    /// defines many more, such as Close, OK and Delete.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Plus }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { Never, SingleClick, DoubleClick, Always }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckStyles { Standard, Style1, Style2, Style3, Style4, Style3D, Style11, Style16, Style20, Radio, UserDefined, Native }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
}
