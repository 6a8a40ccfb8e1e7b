using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Render;
using System.IO;
using System.Windows.Forms;

namespace Installation
{
    //-----------------------------------------------------------------------------------------------
    //
    #region  classe PriceListImporter
    /// <summary>
    /// Importazione del listino prezzi da file
    /// </summary>
    public class PriceListImporter
    {
        /// <summary>
        /// The whole file is read into memory before any price is touched. A malformed line, for
        /// example one with too few fields for the indexes used, throws during reading and aborts
        /// the import with no catalogue change. A failure during matching, however, leaves the
        /// prices already updated in place. The returned value is false when the import fails.
        /// </summary>
        public static bool ImportPriceList(QuoteDocument document, string filePath)
        {
            bool result = EmbeddedData2.ReadInt32(87671) != 0;
            // Leggo il file
            try
            {
                var access = document.Archivio;
                var list = new List<PriceListRow>();
                using (StreamReader reader = new StreamReader(File.OpenRead(filePath)))
                {
                    // The price column depends on which company the settings name, and the code
                    // column is fixed. Both indexes must exist in every line or Split leaves too
                    // few parts.
                    int priceColumn = EmbeddedData2.ReadInt32(87675);
                    if (VersionInfo.DefaultSettings.CompanyNameForRegistry == ResourceDataReader.ReadPackedString(16872))
                        priceColumn = EmbeddedData2.ReadInt32(87679);
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();
                        // Array slots that are not assigned stay '\0', which Split then also
                        // treats as a separator.
                        var separators = new char[EmbeddedData2.ReadInt32(87683)];
                        separators[EmbeddedData2.ReadInt32(87687)] = (char)EmbeddedData2.ReadInt32(87691);
                        var parts = line.Split(separators);
                        var riga = new PriceListRow()
                        {
                            CodiceArticolo = parts[EmbeddedData2.ReadInt32(87695)].Trim(),
                            PrezzoListino = parts[priceColumn].Replace((char)EmbeddedData2.ReadInt32(87699), (char)EmbeddedData2.ReadInt32(87703)).Replace(ResourceDataReader.ReadPackedString(112720), "").Trim().Replace(ResourceDataReader.ReadPackedString(112723), "").Replace((char)EmbeddedData2.ReadInt32(87707), (char)EmbeddedData2.ReadInt32(87711))
                        };
                        list.Add(riga);
                    }
                }
                int matchedCount = EmbeddedData2.ReadInt32(87715);
                // Categories are tried in a fixed order and the first match stops the search. A
                // code present in two categories updates only the earlier one. The count rises at
                // most once per row.
                foreach (var row in list)
                {
                    bool found = TryUpdatePrice(row, access.AmplificatoriTV.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.AmplificatoriSAT.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Antenne.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Cavi.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Centralini.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Derivatori.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Divisori.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.LNBs.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.MixDemixes.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Parabole.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Prese.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Switches.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.LNBOttici.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.DivisoriOttici.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.DerivatoriOttici.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.RicevitoriOttici.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.TrasmettitoriOttici.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.FibreOttiche.Cast<CatalogItem2>().ToList());
                    if (!found) found = TryUpdatePrice(row, access.Accessori.Cast<CatalogItem2>().ToList());
                    if (found) matchedCount += EmbeddedData2.ReadInt32(87719);
                }
                // The message reports all lines read, including lines that matched nothing, and
                // the number of lines that matched.
                Notifier.ShowInformation(string.Format(ResourceDataReader.ReadPackedString(112726), list.Count, matchedCount));
            }
            catch
            {
              // Any exception, from file access to a null article code, ends up here. Only the
              // generic error is shown, the counts are not reported, and the import reports failure.
              Notifier.ShowError(ErrorCode.ErroreAggiornamentoDaFile);
              result = false;
            }
            return result;
        }

        /// <summary>
        /// Cerca se c'è corrispondenza con l'articolo. Se si ne aggiorna il prezzo.
        /// </summary>
        static bool TryUpdatePrice(PriceListRow code, List<CatalogItem2> lista)
        {
            bool result = EmbeddedData2.ReadInt32(87723) != 0;
            // This company is matched on the tariff code, and every other company on the article
            // code. Both comparisons ignore case through the culture-sensitive ToUpper.
            if (VersionInfo.DefaultSettings.CompanyNameForRegistry == ResourceDataReader.ReadPackedString(16872))
            {
                // Find returns only the first item with an equal code, so duplicate codes within
                // one category leave the later items unchanged.
                var item = lista.Find(delegate (CatalogItem2 f) { return f.CodiceTariffa.ToUpper() == code.CodiceArticolo.ToUpper(); });
                if (item != null)
                {
                    double price;
                    // When parsing fails, the article keeps its price and does not count as a
                    // match.
                    bool parsed = double.TryParse(code.PrezzoListino, out price);
                    if (parsed)
                    {
                        item.Prezzo = price;
                        result = EmbeddedData2.ReadInt32(87727) != 0;
                    }
                }
            }
            else
            {
                var item = lista.Find(delegate (CatalogItem2 f) { return f.Codice.ToUpper() == code.CodiceArticolo.ToUpper(); });
                if (item != null)
                {
                    double price;
                    // TryParse writes 0 to price on failure, and that value is stored only
                    // when parsing succeeds.
                    if (double.TryParse(code.PrezzoListino, out price))
                    {
                        item.Prezzo = price;
                        result = EmbeddedData2.ReadInt32(87731) != 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Imposta lo stato di aggiornamento di tutti gli articoli.
        /// </summary>
        static public void SetUpdateStatus<T>(List<T> items) where T : CatalogItem2
        {
            // Every item in the list is set to the same status, taken from an embedded value. An
            // empty list does nothing.
            items.ForEach(delegate (T item) { item.StatoAggiornamentoArchivio = (CatalogItem2.ArchiveUpdateStatus)EmbeddedData2.ReadInt32(199527); });
        }

        static public void SetArchiveType<T>(List<T> items) where T : CatalogItem2
        {
            // This overwrites the archive type of all given items with the same embedded value.
            items.ForEach(delegate (T item) { item.TipoArchivio = (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(199531); });
        }
    }
    #endregion
    //
    //-----------------------------------------------------------------------------------------------
    internal class PriceListRow
    {
        public string CodiceArticolo
        {
            get { return codiceArticolo; }
            set { codiceArticolo = value; }
        }
        /// <summary>
        /// Both fields start empty rather than null, so a row that is created but not filled
        /// compares and trims without throwing.
        /// </summary>
        string codiceArticolo = string.Empty;

        public string PrezzoListino
        {
            get { return prezzoListino; }
            set { prezzoListino = value; }
        }
        string prezzoListino = string.Empty;
    }
}
