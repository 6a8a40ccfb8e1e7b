/*
 * Reads a semicolon-separated price list line by line into code and price pairs. It then looks for
 * each code in the document's archive categories and writes the parsed price into the first
 * component that matches. Which column holds the price, and which component field is compared with
 * the code, both depend on the registry company name. At the end it shows how many lines were read
 * and how many components were updated. Two small generic helpers reset the update state of any
 * archive list or mark the archive type of every element in it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Common;

namespace Applicazione.ImportazioneDatiArchivi
{
    public class AggiornaArchiviEVVOTROHelper
    {
        #region costruttore

        public AggiornaArchiviEVVOTROHelper()
        {
        }

        #endregion

        #region metodi pubblici

        /// <summary>
        /// Runs in two passes: the whole file is parsed into ElementoMSCAD rows first, and prices
        /// are written only afterwards. A parse error on any line therefore aborts the update
        /// before any price changes.
        /// </summary>
        public static bool AggiornaArchiviDaFile(Documento documento, string fileSorgente)
        {
            bool ret = (true);//se ci sono errori imposto false

            try
            {
                Archivio archivio = documento.Archivio;

                List<ElementoMSCAD> elementi = new List<ElementoMSCAD>();
                using FileStream fs = File.OpenRead(fileSorgente);
                using StreamReader sr = new StreamReader(fs);

                // The price column defaults to the list-price column; the company-name check below
                // switches it to another column. Column 0 of the code is fixed either way.
                int PVCColonna = (int)Contatti.Colonne.Prezzo_Listino;

                if (Applicazione.Global.Core.ApplicationInfo.CompanyNameForRegistry == "DORBEVO")
                    PVCColonna = (int)ContattiAlter.Colonne.PVC;

                while (!sr.EndOfStream)
                {
                    String riga = sr.ReadLine();
                    // A line with fewer fields than the largest index used, including a blank
                    // line, throws IndexOutOfRangeException. The outer catch handles it, so the
                    // whole update stops with the error message.
                    String[] valori = riga.Split(';');

                    // Price cleanup removes "EUR" and spaces, drops commas, then turns dots into
                    // commas. For example, "EUR 1,234.50" becomes "1,234.50", then "1234.50", then
                    // "1234,50".
                    ElementoMSCAD elemento = new ElementoMSCAD
                    {
                        CodiceArticolo = valori[(int)Contatti.Colonne.Codice_Articolo].Trim(),
                        PrezzoListino = valori[PVCColonna].Replace("EUR", "").Replace(" ", "").Trim().Replace(",", "").Replace(".", ",")
                    };

                    elementi.Add(elemento);
                }

                // Counts lines whose code matched a component in some category; lines that match
                // nowhere are still included in elementi.Count.
                int numArticoliAggiornati = (0);

                // Categories are tried in this fixed order and the search stops at the first hit,
                // so a code present in two categories updates only the first one. Each
                // Cast().ToList() builds a new list holding the same element references, so
                // setting Prezzo changes the archive objects themselves.
                foreach (var elemento in elementi)
                {
                    bool trovato = AggiornaPrezzo(elemento, archivio.AmplificatoriTV.Cast<DataElement>().ToList());
                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.AmplificatoriSAT.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Antenne.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Cavi.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Centralini.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Derivatori.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Divisori.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.LNBs.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.MixDemixes.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Parabole.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Prese.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Switches.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.LNBOttici.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.DivisoriOttici.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.DerivatoriOttici.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.RicevitoriOttici.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.TrasmettitoriOttici.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.FibreOttiche.Cast<DataElement>().ToList());
                    }

                    if (!trovato) {
                        trovato = AggiornaPrezzo(elemento, archivio.Accessori.Cast<DataElement>().ToList());
                    }

                    if (trovato) {
                        numArticoliAggiornati += (1);
                    }
                }

                // Formats the summary message with the number of lines read and the number of
                // components updated.
                UtilityMessages.MessageOk(String.Format(Language.Archivi.ResAggiornaArchivi.DatiDaFile, elementi.Count, numArticoliAggiornati));
            }
            catch
            {
                // Reached on any exception while opening, reading or updating; the update then
                // reports failure. Prices written before the exception stay changed.
                UtilityMessages.MessageStop(Language.Archivi.ResAggiornaArchivi.ErroreAggiornamentoDaFile);
                ret = (false);
            }

            return (ret);
        }
        /// <summary>
        /// Returns true when a component in lista has the same code as the row, compared after
        /// ToUpper on both sides. List.Find takes only the first match. Under the company-name
        /// check the key is CodiceTariffa; otherwise it is Codice. A price that does not parse changes nothing.
        /// </summary>
        static bool AggiornaPrezzo(ElementoMSCAD elemento, List<DataElement> lista)
        {
            bool ret = (false);

            if (Applicazione.Global.Core.ApplicationInfo.CompanyNameForRegistry == "DORBEVO")
            {
                DataElement dataElement = lista.Find(x => x.CodiceTariffa.ToUpper() == elemento.CodiceArticolo.ToUpper());

                if (dataElement != null)
                {
                    double parsedValue;
                    // The comma-decimal string from the cleanup is read with the Italian culture,
                    // whatever the machine's culture. If parsing fails, the component keeps its
                    // price and the line does not count as a match.
                    bool success = Double.TryParse(elemento.PrezzoListino, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.GetCultureInfo("it-IT"), out parsedValue);
                    if (success)
                    {
                        dataElement.Prezzo = parsedValue;

                        ret = (true);
                    }
                }
            }
            else
            {
                DataElement dataElement = lista.Find(x => x.Codice.ToUpper() == elemento.CodiceArticolo.ToUpper());

                if (dataElement != null)
                {
                    double parsedValue;
                    bool success = Double.TryParse(elemento.PrezzoListino, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.GetCultureInfo("it-IT"), out parsedValue);
                    if (success)
                    {
                        dataElement.Prezzo = parsedValue;

                        ret = (true);
                    }
                }
            }

            return (ret);
        }

        /// <summary>
        /// Sets StatoAggiornamentoArchivio to NessunStato on every element, changing the objects in
        /// place; an empty list does nothing.
        /// </summary>
        public static void ResetStatoAggiornamento<S>(List<S> source) where S : DataElement
        => source.ForEach(delegate (S de)
        {
            de.StatoAggiornamentoArchivio = DataElement.StatiAggiornamentoArchivio.NON_IN_FILE;
        });
        #endregion

        /// <summary>
        /// Sets TipoArchivio to ArchivioProgramma on every element of the list, in place.
        /// </summary>
        public static void TipoArchivioProgramma<S>(List<S> source) where S : DataElement
          => source.ForEach(delegate (S item)
          {
              item.TipoArchivio = DataElement.TipiArchivio.ArchivioProgramma;
          });
    }

    /// <summary>
    /// Holds one parsed price-list row: the trimmed article code and the price string already
    /// normalised to comma decimals. Both fields start as empty strings.
    /// </summary>
    internal sealed class ElementoMSCAD
    {
        string codiceArticolo = string.Empty;
        string prezzoListino = string.Empty;

        public string CodiceArticolo
        {
            get { return codiceArticolo; }
            set { codiceArticolo = value; }
        }

        public string PrezzoListino
        {
            get { return prezzoListino; }
            set { prezzoListino = value; }
        }
    }

}
