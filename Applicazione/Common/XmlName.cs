/*
 * Names of the attributes and elements of the print list and the building parts.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// As in the other name classes, each text equals its identifier and is the exact name written
    /// to and searched for in the XML.
    /// </summary>
    internal static class XmlName
    {
        internal const string CODICE_COMUNE_DI_STAMPA = "CODICE_COMUNE_DI_STAMPA";
        internal const string DATADISTAMPA = "DATADISTAMPA";
        internal const string DATA_COMPILAZIONE = "DATA_COMPILAZIONE";
        internal const string DESCRIZIONE = "DESCRIZIONE";
        internal const string FILENAME = "FILENAME";
        internal const string GENERATA = "GENERATA";
        internal const string ID = "ID";
        internal const string ID_EDIFICIO_BASE = "ID_EDIFICIO_BASE";
        internal const string NOME = "NOME";
        internal const string STAMPE = "STAMPE";
        /// <summary>
        /// Differs from STAMPE only by case; XML names are case-sensitive, so these are two
        /// distinct names.
        /// </summary>
        internal const string Stampa = "Stampa";
        internal const string TIPO_STAMPA = "TIPO_STAMPA";
    }
}
