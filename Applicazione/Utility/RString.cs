/*
 * Separator strings of the catalogue records: sp is the space that DataElement.FolderImmagini
 * strips from a brand to name its image folder.
 */
namespace Applicazione
{
    public static class RString
    {
        public const string sp = " ";
    }
}
