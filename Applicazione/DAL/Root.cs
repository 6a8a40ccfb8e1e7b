/*
 * Nomi degli elementi dei file d'archivio: l'elemento radice, una sezione per catalogo e un
 * elemento di dettaglio per articolo. ArchiviStream li usa sia per scrivere sia per leggere.
 */
namespace Applicazione.DAL
{
    /// <summary>
    /// Each Element__ constant's text is the part of its identifier after the double underscore,
    /// while Schema's text is the root element's name. Because ArchiviStream writes and reads with
    /// these same constants, a value changed here stays consistent for new files but no longer
    /// matches archives written under the old name.
    /// </summary>
    internal static class Root
    {
        /// <summary>
        /// Unlike the others this constant has no Element__ prefix, though it also names an
        /// element: the root one.
        /// </summary>
        public const string Schema = "Root";
        public const string Element__Accessori = "Accessori";
        public const string Element__AmpliSAT = "AmpliSAT";
        public const string Element__AmpliTV = "AmpliTV";
        public const string Element__Antenne = "Antenne";
        public const string Element__Cavi = "Cavi";
        public const string Element__Centralini = "Centralini";
        public const string Element__Dati = "Dati";
        public const string Element__Derivatori = "Derivatori";
        public const string Element__DerivatoriOttici = "DerivatoriOttici";
        public const string Element__Dettaglio = "Dettaglio";
        public const string Element__Divisori = "Divisori";
        public const string Element__DivisoriOttici = "DivisoriOttici";
        public const string Element__FibreOttiche = "FibreOttiche";
        public const string Element__LNBOttici = "LNBOttici";
        public const string Element__MiscelatoriMixDemix = "MiscelatoriMixDemix";
        public const string Element__Parabole = "Parabole";
        public const string Element__Prese = "Prese";
        public const string Element__RicevitoriOttici = "RicevitoriOttici";
        public const string Element__Switches = "Switches";
        public const string Element__TrasmettitoriOttici = "TrasmettitoriOttici";
    }
}
