namespace App.Styles
{
    partial class TitledPanel
    {
        /// <summary>
        /// Width kept free right of the line and of the title when they are sized to the panel.
        /// </summary>
        private const int _Reserved_Space_Right = 0;
        private const int _Reserved_Space_Titile = 0;
    }
}
