/*
 * Writes report content into a StringBuilder that holds rich text: image elements, either loaded
 * from files or given in memory, and the antenna support section. The section reuses a few
 * TabellaTemplate objects. Code changes a column's text, alignment or header flag and then appends
 * the object, so each append emits the table as it stands at that moment, and the order of changes
 * and appends sets the order of rows in the report. Every value comes from
 * Documento.SostegnoDiAntenna, so Documento must be set before the section is composed. Small
 * predicates compare a FileObjectCommune Id with the print comune code in Stampa or with the
 * client's address codes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using Applicazione.Common;
using Applicazione.Language;
using DevExpress.XtraRichEdit;

namespace Applicazione.RTF
{
    public partial class RTFManager
    {
        /// <summary>
        /// Appends the image as an element scaled to the given width and height and aligned top
        /// right; the caller keeps ownership, and the image is not disposed here.
        /// </summary>
        private void InserisciImmagine(StringBuilder buffer, Image immagine, int width, int height)
        {
            buffer.Append(immagine.ToImageElement(new Size(width, height), Allineamento.DestraSopra));
        }

        /// <summary>
        /// Loads the file only if it exists, so a missing path leaves the buffer unchanged and
        /// raises no error; the image is scaled by perc and centred.
        /// </summary>
        private void InserisciImmagine(StringBuilder buffer, string filePathImmagine, int perc)
        {
            if (File.Exists(filePathImmagine))
            {
                // The using block disposes the loaded image once its element is appended,
                // releasing the file that Image.FromFile keeps open while the image lives.
                using (var immagine = Image.FromFile(filePathImmagine))
                {
                    buffer.Append(immagine.ToImageElement(perc, Allineamento.Centrato));
                }
            }
        }

        /// <summary>
        /// Works like the centred overload but takes the alignment from the caller; a missing file
        /// again appends nothing.
        /// </summary>
        private void InserisciImmagine(StringBuilder buffer, string filePathImmagine, int perc, Allineamento alignment)
        {
            if (File.Exists(filePathImmagine))
            {
                using (var immagine = Image.FromFile(filePathImmagine))
                {
                    buffer.Append(immagine.ToImageElement(perc, alignment));
                }
            }
        }

        // Tabella Sostegni di Antenna
        //------------------------------------------------------------------------------
        private void ComponiTabellaSostegni(StringBuilder buffer)
        {
            // Header-styled template used for section titles; with the header flag off after
            // UpdateLastValueRow, it is also appended between blocks of rows.
            var table = new TabellaTemplate("TabellaSostegni")
            {
                Intestazione = true,
                UseDefaultValue = false
            };
            table.GetColumn(0).Width = 36;
            table.GetColumn(0).TextAlignment = Allineamento.DestraSopra;
            table.GetColumn(0).Text = ResStringheRelazione.DatiGenerali;
            // The header flag is switched off right after this append, so later appends of the
            // same object no longer come out as a title.
            buffer.Append(table);
            table.Intestazione = false;
            table.UpdateLastValueRow();
            buffer.Append(table);

            var tableSostegni = new TabellaTemplate("TabellaSostegni")
            {
                UseDefaultValue = false
            };
            var lastId = tableSostegni.CreateLastValueRow(new[] { 0, 1 });
            tableSostegni.GetColumn(0).Bold = true;
            // Each label/value pair is created and appended straight away, so the rows come out in
            // this order: height above ground, installation zone, sigma.
            tableSostegni.CreateLastValueRow(new[]
      {
        ResStringheRelazione.SostAltSuolo,
        Documento.SostegnoDiAntenna.AltezzaSostegnoTxt
      });
            buffer.Append(tableSostegni);
            tableSostegni.CreateLastValueRow(new[]
      {
        ResStringheRelazione.SostZonaInst,
        Documento.SostegnoDiAntenna.TipologiaZonaTxt
      });
            buffer.Append(tableSostegni);
            tableSostegni.CreateLastValueRow(new[]
      {
        ResStringheRelazione.TextSigma,
        Documento.SostegnoDiAntenna.SigmaTxtUM
      });
            buffer.Append(tableSostegni);

            // Appends the general table again in its non-header state, closing the general data
            // block before the moment tables.
            buffer.Append(table);
            // Moment tables, totals and results are written only when at least one antenna load or
            // pole section exists; with both lists empty, only the legend notes at the end can
            // follow.
            if (Documento.SostegnoDiAntenna.MomentiAntenna.Count + Documento.SostegnoDiAntenna.MomentiTratta.Count > 0)
            {
                if (Documento.SostegnoDiAntenna.MomentiAntenna.Count > 0)
                {
                    // Caratteristiche Momento Base Antenna (Mba)
                    //-------------------------------------------
                    table.Intestazione = true;
                    table.GetColumn(0).Text = ResStringheRelazione.TitleMba;
                    table.GetColumn(0).TextAlignment = Allineamento.Sinistra;
                    buffer.Append(table);
                    table.Intestazione = false;
                    table.UpdateLastValueRow();

                    // A separate template per section keeps the header and row styling of the Mba
                    // table apart from the Mp table.
                    var tableMomenti = new TabellaTemplate("TabellaMomento") { UseDefaultValue = false };
                    tableMomenti.CreateLastValueRow(new[] { 0, 1, 2, 3 });
                    tableMomenti.RowAlignment = Allineamento.Centrato;
                    tableMomenti.CreateLastValueRow(new[]
                    {
                    string.Empty,
                    ResStringheRelazione.TestoDescrizione,
                    ResStringheRelazione.TitleDistanza,
                    ResStringheRelazione.TitleW
                });
                    buffer.Append(tableMomenti);
                    // Header and bold are turned off only after the header row is appended, so the
                    // data rows below are written in plain style.
                    tableMomenti.Intestazione = false;
                    tableMomenti.RowBold = false;

                    var id = string.Empty; // Id
                    var individuazione = string.Empty; // Individuazione
                    var distanza = string.Empty; // D
                    var forza = string.Empty; // F

                    // The loop runs to the longer of the two lists so the Mba and Mp tables get
                    // the same number of rows; with 2 antenna loads and 3 sections, the Mba table
                    // gets rows 1 and 2 plus one blank row.
                    for (var i = 0; i < Math.Max(Documento.SostegnoDiAntenna.MomentiAntenna.Count, Documento.SostegnoDiAntenna.MomentiTratta.Count); i++)
                    {
                        if (i < Documento.SostegnoDiAntenna.MomentiAntenna.Count)
                        {
                            id = (i + 1).ToString();
                            individuazione = Documento.SostegnoDiAntenna.MomentiAntenna[i].Descrizione;
                            distanza = Documento.SostegnoDiAntenna.MomentiAntenna[i].DistanzaTxtUM;
                            forza = Documento.SostegnoDiAntenna.MomentiAntenna[i].ForzaTxtUM;
                        }
                        else
                        {
                            // Past the end of MomentiAntenna the fields are reset to empty, so the
                            // padding row is blank instead of repeating the last load.
                            id = string.Empty;
                            individuazione = string.Empty;
                            distanza = string.Empty;
                            forza = string.Empty;
                        }
                        tableMomenti.CreateLastValueRow(new[] { id, individuazione, distanza, forza });
                        buffer.Append(tableMomenti);
                    }

                    buffer.Append(table);
                }

                if (Documento.SostegnoDiAntenna.MomentiTratta.Count > 0)
                {
                    // Caratteristiche Momento Peggiore (Mp)
                    //-------------------------------------------
                    table.Intestazione = true;
                    table.GetColumn(0).Text = ResStringheRelazione.TitleMp;
                    table.GetColumn(0).TextAlignment = Allineamento.Sinistra;
                    buffer.Append(table);
                    table.Intestazione = false;
                    table.UpdateLastValueRow();

                    var tableMomenti = new TabellaTemplate("TabellaMomento") { UseDefaultValue = false };
                    tableMomenti.CreateLastValueRow(new[] { 0, 1, 2, 3 });
                    tableMomenti.RowAlignment = Allineamento.Centrato;
                    tableMomenti.CreateLastValueRow(new[]
                    {
                    string.Empty,
                    ResStringheRelazione.TitleLunghezza,
                    ResStringheRelazione.TitleDiametro,
                    ResStringheRelazione.Spessore
                });
                    buffer.Append(tableMomenti);
                    tableMomenti.Intestazione = false;
                    tableMomenti.RowBold = false;

                    var id = string.Empty; // Id
                    var lunghezza = string.Empty; // Lunghezza
                    var diametro = string.Empty; // Diametro
                    var spessore = string.Empty; // Spessore

                    // The bound is the same as in the Mba loop; with 3 loads and 1 section, this
                    // table shows section 1 and then two blank rows.
                    for (var i = 0; i < Math.Max(Documento.SostegnoDiAntenna.MomentiAntenna.Count,
                                   Documento.SostegnoDiAntenna.MomentiTratta.Count); i++)
                    {
                        if (i < Documento.SostegnoDiAntenna.MomentiTratta.Count)
                        {
                            // The Id is the 1-based position in MomentiTratta, numbered apart from
                            // the Mba rows.
                            id = (i + 1).ToString();
                            lunghezza = Documento.SostegnoDiAntenna.MomentiTratta[i].LunghezzaTxtUM;
                            diametro = Documento.SostegnoDiAntenna.MomentiTratta[i].DiametroTxtUM;
                            spessore = Documento.SostegnoDiAntenna.MomentiTratta[i].SpessoreTxtUM;
                        }
                        else
                        {
                            id = string.Empty; // Id
                            lunghezza = string.Empty; // Lunghezza
                            diametro = string.Empty; // Diametro
                            spessore = string.Empty; // Spessore
                        }
                        tableMomenti.CreateLastValueRow(new[] { id, lunghezza, diametro, spessore });
                        buffer.Append(tableMomenti);
                    }
                    buffer.Append(table);
                }
                // tableSostegni is reused for the totals, with columns 2 to 7 holding label/value
                // pairs for Mba, Mp and Rm; the labels in columns 2 and 4 are set not bold.
                tableSostegni.GetColumn(0).TextAlignment = Allineamento.Sinistra;
                tableSostegni.GetColumn(1).TextAlignment = Allineamento.Centrato;
                tableSostegni.GetColumn(2).Bold = false;
                tableSostegni.GetColumn(4).Bold = false;
                tableSostegni.GetColumn(0).Width = 24;
                tableSostegni.GetColumn(2).Width = 24;
                tableSostegni.GetColumn(2).Text = ResStringheRelazione.TitleTotaliMba;
                tableSostegni.GetColumn(3).Text = Documento.SostegnoDiAntenna.MbaTxtUM;
                // The three pairs are filled in first and the totals row is appended once, so each
                // total appears a single time.
                tableSostegni.GetColumn(4).Text = ResStringheRelazione.TitleTotaliMp;
                tableSostegni.GetColumn(5).Text = Documento.SostegnoDiAntenna.MpTxtUM;
                tableSostegni.GetColumn(6).Text = ResStringheRelazione.TitlePaloRm;
                tableSostegni.GetColumn(7).Text = Documento.SostegnoDiAntenna.RmTxtUM;
                buffer.Append(tableSostegni);
                buffer.Append(table);
                
                // Risultati
                table.Intestazione = false;
                // The results title reuses the general table as a centred non-header row.
                table.GetColumn(0).TextAlignment = Allineamento.Centrato;
                table.GetColumn(0).Text = ResStringheRelazione.Risultati;
                buffer.Append(table);
                // When Mbt passes the limit, the label gets one asterisk and the value is
                // recoloured red, pointing to the first legend note; columns 2 and 3 are
                // overwritten, replacing the Mba pair.
                if (!Documento.SostegnoDiAntenna.IsMbtMaggiore1650)
                {
                    tableSostegni.GetColumn(2).Text = ResStringheRelazione.TitleTotaliMbt;
                    tableSostegni.GetColumn(3).Text = Documento.SostegnoDiAntenna.MbtTxtUM;
                }
                else
                {
                    tableSostegni.GetColumn(2).Text = $"{ResStringheRelazione.TitleTotaliMbt} *";
                    tableSostegni.GetColumn(3).Text = Documento.SostegnoDiAntenna.MbtTxtUM.ReplaceRichTextFormat(Color.Red).ToString();
                }
                buffer.Append(tableSostegni);

                // Same pattern for Mmax, with two asterisks and the second legend note; columns 2
                // and 3 are overwritten again, so this row replaces the Mbt texts.
                if (!Documento.SostegnoDiAntenna.IsMbtMaggioreMmax)
                {
                    tableSostegni.GetColumn(2).Text = ResStringheRelazione.TitleTotaliMMax;
                    tableSostegni.GetColumn(3).Text = Documento.SostegnoDiAntenna.MMaxTxtUM;
                }
                else
                {
                    tableSostegni.GetColumn(2).Text = $"{ResStringheRelazione.TitleTotaliMMax} **";
                    tableSostegni.GetColumn(3).Text = Documento.SostegnoDiAntenna.MMaxTxtUM.ReplaceRichTextFormat(Color.Red).ToString();
                }
                buffer.Append(tableSostegni);
            }
            // The legend checks sit outside the moments block, so they depend only on the two
            // flags; they follow in the same order as the asterisks, each on its own line.
            buffer.Append(Environment.NewLine);
            if (Documento.SostegnoDiAntenna.IsMbtMaggiore1650)
            {
                buffer.Append(Environment.NewLine);
                buffer.Append(ResStringheRelazione.LegendaMaggiore1650);
            }
            if (Documento.SostegnoDiAntenna.IsMbtMaggioreMmax)
            {
                buffer.Append(Environment.NewLine);
                buffer.Append(ResStringheRelazione.LegenzaMaggioreMMax);
            }
        }

        /// <summary>
        /// Source of every value written by ComponiTabellaSostegni and of the client codes compared
        /// by the predicates; it must be set before either is used.
        /// </summary>
        public Documento Documento { get; set; }
        public IExportDrawing DrawingExporter { get; set; }
        /// <summary>
        /// Supplies CodiceComuneDiStampa for IsComuneDiStampa and IsComuneDiStampa2.
        /// </summary>
        public Stampa Stampa { get; set; }

        /// <summary>
        /// Predicate shape (FileObjectCommune to bool) matching the item whose Id equals the print
        /// comune code; IsComuneDiStampa2 applies the same test.
        /// </summary>
        private bool IsComuneDiStampa(Comune item)
        {
            return item.Id == Stampa.CodiceComuneDiStampa;
        }

        private bool IsComuneDiStampa2(Comune item)
        {
            return item.Id == Stampa.CodiceComuneDiStampa;
        }

        /// <summary>
        /// Matches the item whose Id is the comune code of the client's Recapito;
        /// IsComuneCommittente2 and IsComuneCommittente3 apply the same test.
        /// </summary>
        private bool IsComuneCommittente(Comune item)
        {
            return item.Id == Documento.Committente.Recapito.CodiceComune;
        }

        private bool IsComuneCommittente2(Comune item)
        {
            return item.Id == Documento.Committente.Recapito.CodiceComune;
        }

        private bool IsComuneCommittente3(Comune item)
        {
            return item.Id == Documento.Committente.Recapito.CodiceComune;
        }

        /// <summary>
        /// Compares against RecapitoGiuridica instead of Recapito; IsComuneGiuridicaCommittente2
        /// applies the same test.
        /// </summary>
        private bool IsComuneGiuridicaCommittente(Comune item)
        {
            return item.Id == Documento.Committente.RecapitoGiuridica.CodiceComune;
        }

        private bool IsComuneGiuridicaCommittente2(Comune item)
        {
            return item.Id == Documento.Committente.RecapitoGiuridica.CodiceComune;
        }
    }
}
