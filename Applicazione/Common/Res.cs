/*
 * Names of the attributes and elements under which the plant data (DatiImpianto) is saved.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// Each constant's text equals its identifier, and these texts are the exact names written into
    /// and looked up in the saved XML, so changing a value makes data saved under the old name read
    /// as missing.
    /// </summary>
    internal static class Res
    {
        internal const string Agenzia = "Agenzia";
        internal const string DataPreventivo = "DataPreventivo";
        internal const string DatiRecapito = "DatiRecapito";
        internal const string Denominazione = "Denominazione";
        internal const string Descrizione = "Descrizione";
        internal const string DescrizioneDestinazioneUso = "DescrizioneDestinazioneUso";
        internal const string DescrizioneTipoIntervento = "DescrizioneTipoIntervento";
        internal const string DescrizioneTipoUtenza = "DescrizioneTipoUtenza";
        /// <summary>
        /// Same text as XmlName.ID, but the two are separate constants: changing one leaves the
        /// other as it is.
        /// </summary>
        internal const string ID = "ID";
        internal const string NomeDistributore = "NomeDistributore";
        internal const string NumeroPreventivo = "NumeroPreventivo";
        internal const string PosizionamentoComponenti = "PosizionamentoComponenti";
        internal const string Regione = "Regione";
        internal const string Riferimento = "Riferimento";
    }
}
