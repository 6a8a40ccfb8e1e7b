/*
 * Names and texts of the estimate rows (the inspection and testing rows take their description and element name from here) and of the building position.
 */
namespace Applicazione.Common
{
    internal static class Testo
    {
        internal const string Collaudo = "Collaudo";
        internal const string Collaudo_Descr = "Collaudo_Descr";
        internal const string Piano = "Piano";
        internal const string PosizioneEdificio_Piano = "PosizioneEdificio_Piano";
        internal const string PosizioneEdificio_Scala = "PosizioneEdificio_Scala";
        internal const string PosizioneEdificio_UnitaImmobiliare = "PosizioneEdificio_UnitaImmobiliare";
        internal const string Preventivo_Riga = "Preventivo_Riga";
        internal const string Preventivo_Righe = "Preventivo_Righe";
        internal const string RigaPreventivo_Codice = "RigaPreventivo_Codice";
        internal const string RigaPreventivo_Descrizione = "RigaPreventivo_Descrizione";
        internal const string RigaPreventivo_Prezzo = "RigaPreventivo_Prezzo";
        internal const string Scala = "Scala";
        internal const string Sopralluogo = "Sopralluogo";
        internal const string Sopralluogo_Descr = "Sopralluogo_Descr";
        internal const string UnitaImmobiliare = "UnitaImmobiliare";
    }
}
