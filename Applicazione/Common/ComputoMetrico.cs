/*
 * Declares a class with an empty public parameterless constructor and the data-protection level
 * read by the document tree.
 */
namespace Applicazione.Common
{
    public class ComputoMetrico
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }

        public ComputoMetrico()
        {

        }
    }
}
