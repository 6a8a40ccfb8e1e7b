/*
 * Base of the document's component archive (Archivio); the archive adds every member it uses.
 */
namespace A
{
    public class ArchivioBase
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }
    }
}
