namespace Solrozo.Common.PublicNames
{
    /// <summary>
    /// Names shared by the styles: the base font family of the edit styles.
    /// </summary>
    public static class SystemDataNames
    {
        public static class BaseFont
        {
            public const string Family = "Tahoma";
        }
    }
}
