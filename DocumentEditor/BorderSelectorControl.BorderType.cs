using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class BorderSelectorControl : UserControl
    {
        /// <summary>
        /// Index in imageList1 of the picture of the chosen sides, by the order of
        /// LoadBorderImages; the key is top, right, bottom, left as the bits 8, 4, 2, 1.
        /// </summary>
        private static readonly int[] borderPictures = { 0, 5, 4, 8, 3, 11, 7, 13, 2, 9, 10, 15, 6, 12, 14, 1 };

        private int GetBorderType()
        {
            int sides = (topBorder ? 8 : 0) | (rightBorder ? 4 : 0) | (bottomBorder ? 2 : 0) | (leftBorder ? 1 : 0);
            return borderPictures[sides];
        }
    }
}
