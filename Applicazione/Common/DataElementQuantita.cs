/*
 * Pairs an archive element with a count; Codice reads through DataElement, which must be set.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Common
{
    public class DataElementQuantita
    {
        public DataElement DataElement { get; set; }
        public int Quantita { get; set; }
        public int Index;

        public string Codice { get => DataElement.Codice; }
    }
}
