/*
 * Wraps a single Impianto reference so it can be passed around as one object; the constructor sets
 * it and the property stays settable.
 */
using System.Windows.Forms;
using Applicazione.Common.Structural;
using Applicazione.Language;
using static Applicazione.Common.ImpiantoWizard;

namespace Applicazione.Common
{
    /// <summary>
    /// Classe che contiene un riferimento ad un impianto
    /// </summary>
    internal sealed class Riepilogo
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }

        public Riepilogo(Impianto impianto)
        {
            Impianto = impianto;
        }

        public Impianto Impianto { get; set; }
    }
}
