/*
 * Base of the plant's and the catalogue's persisted objects: the identifier by which nodes, edges,
 * catalogue items, prints and building parts are found again and linked after a load.
 */
namespace Applicazione.Common
{
    public class EntityBase
    {
        public string Id { get; set; }
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }
    }
}
