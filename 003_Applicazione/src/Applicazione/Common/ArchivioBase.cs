/*
 * Base of the document's component archive (Archivio); the archive adds every member it uses.
 */
namespace A
{
    public class ArchivioBase
    {
    }
}
