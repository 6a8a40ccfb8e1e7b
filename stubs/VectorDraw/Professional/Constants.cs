// Stands in for VectorDraw (VectorDraw.Professional.Constants): the enumerations the callers name.
// The text justifications carry every spelling the callers use; spellings of one side share its value.
namespace VectorDraw.Professional.Constants
{
    /// <summary>
    /// Only left, center and right exist here. The DXF text justification, which VectorDraw's
    /// horizontal values follow, also has aligned, middle and fit as 3 to 5.
    /// </summary>
    public enum VdConstHorJust
    {
        Left = 0,
        HorLeft = Left,
        VdTextAlignLeft = Left,
        VdTextHLeft = Left,
        VdTextHjLeft = Left,
        VdTextHjustLeft = Left,
        VdTextHorJustLeft = Left,
        VdTextHorLeft = Left,
        VdTextLeft = Left,
        hjstLeft = Left,
        vdAlignLeft = Left,
        vdTextHorLeft = Left,
        Center = 1,
        HorCenter = Center,
        VdTextAlignCenter = Center,
        VdTextHCenter = Center,
        VdTextHjCenter = Center,
        VdTextHorCenter = Center,
        vdTextHorizCenter = Center,
        Right = 2,
        VdTextHRight = Right,
        VdTextHjRight = Right,
        VdTextHorRight = Right,
        hjstRight = Right,
        vdAlignRight = Right,
        vdTextHorRight = Right,
    }

    public enum VdConstVerJust
    {
        Baseline = 0,
        VdTextVjBaseline = Baseline,
        VerBase = Baseline,
        Bottom = 1,
        VdTextBottom = Bottom,
        VdTextVerBottom = Bottom,
        vdAlignBottom = Bottom,
        Middle = 2,
        VdTextAlignMiddle = Middle,
        VdTextVCenter = Middle,
        VdTextVHalf = Middle,
        VdTextVMid = Middle,
        VdTextVerCenter = Middle,
        vdTextVerHalf = Middle,
        Top = 3,
        VdTextAlignTop = Top,
        VdTextVTop = Top,
        VdTextVerJustTop = Top,
        VdTextVerTop = Top,
        VerTop = Top,
    }

    public enum VdConstLineWeight
    {
        ByLayer = -1,
        Weight000 = 0,
        Weight060 = 60,
    }

    public enum VdConstZoom
    {
        All,
        Extension,
        Previous,
        Scale,
        Window,
    }

    public enum VdConstImg
    {
        DisplayAlways,
    }
}
