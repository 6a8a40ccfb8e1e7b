/*
 * Date patterns the plant's texts use: the estimate date and the print's compilation time.
 */
namespace Applicazione.Formats
{
    public static class Format
    {
        public const string Date = "dd/MM/yyyy";
        public const string DateOreText = "dd/MM/yyyy HH:mm";
    }
}
