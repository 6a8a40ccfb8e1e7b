/*
 * Base of the plant's and the catalogue's persisted objects: the identifier by which nodes, edges,
 * catalogue items, prints and building parts are found again and linked after a load.
 */
namespace Applicazione.Common
{
    public class EntityBase
    {
        // A new object gets its own Id (floors, stairs and units are found by it; Clone copies it).
        public EntityBase() { Id = System.Guid.NewGuid().ToString(); }
        public string Id { get; set; }
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }
    }
}
