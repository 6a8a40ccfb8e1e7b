/*
 * Builds report markup for an antenna support by appending image tags and ReportTable renderings
 * to a StringBuilder the caller supplies. AppendSupportTable reads every value it shows from
 * Documento.SostegnoDiAntenna. It reuses a few table objects, changing their text, alignment and
 * widths between appends, so each append records the table as it stands at that moment. Property
 * wrappers expose the document, label provider and print job. The municipality predicates compare
 * a Municipality Id with the print municipality code or with the client's address codes.
 */
namespace Installation {
    using System;
    using System.Text;
    using System.Drawing;

    public partial class DocumentRules : DocumentBase
{
		void AppendImage(System.Text.StringBuilder sb, Image image, int width, int height)
			{
				// The image is rendered at the exact width and height given and is always aligned
				// top-left.
				sb.Append(ReportFormatter.ImageTag(image, new Size(width, height), ColorSet.TopLeft));
			}

		void AppendImageFile(System.Text.StringBuilder sb, string path, int width)
			{
				// If the file is missing, nothing is appended and no error is raised.
				if (System.IO.File.Exists(path))
				{
					// Disposing the image right after its tag is appended releases the file lock
					// that Image.FromFile keeps.
					using (Image image = Image.FromFile(path))
					{
						sb.Append(ReportFormatter.ImageTag(image, width, ColorSet.TopLeft));
					}
				}
			}

		/// <summary>
		/// Works like AppendImageFile, but the caller chooses the alignment instead of top-left.
		/// </summary>
		void AppendImageFileAligned(System.Text.StringBuilder sb, string path, int width, ColorSet alignment)
			{
				if (System.IO.File.Exists(path))
				{
					using (Image image = Image.FromFile(path))
					{
						sb.Append(ReportFormatter.ImageTag(image, width, alignment));
					}
				}
			}

		/// <summary>
		/// Emits a general-data section (height, zone, sigma), then optional antenna-moment and
		/// pole-segment tables, totals, results and legends. Table sd serves as the one-column
		/// section header, and sc holds the two-column label/value rows.
		/// </summary>
		void AppendSupportTable(System.Text.StringBuilder sb)
			{
				ReportTable sd = new ReportTable(1) { Intestazione = false, UseDefaultValue = true };
				sd.Colonna(0).Width = 200;
				sd.Colonna(0).TextAlignment = ColorSet.TopLeft;
				sd.Colonna(0).Text = Labels.DatiGenerali;
				// StringBuilder.Append(object) calls ToString, so later changes to sd do not alter
				// text that was already appended.
				sb.Append(sd);
				sd.Intestazione = false;
				sd.AppendChild();
				sb.Append(sd);

				ReportTable sc = new ReportTable(2) { UseDefaultValue = true };
				int[] col = { 20, 50 };
				sc.CreateColonne(col);
				sc.Colonna(0).Bold = false;
				string[] s = { Labels.SostAltSuolo, Documento.SostegnoDiAntenna.AltezzaSostegnoTxt };
				sc.CreateRiga(s);
				sb.Append(sc);
				string[] t = { Labels.SostZonaInst, Documento.SostegnoDiAntenna.TipologiaZonaTxt };
				sc.CreateRiga(t);
				sb.Append(sc);
				string[] u = { Labels.TextSigma, Documento.SostegnoDiAntenna.SigmaTxtUM };
				sc.CreateRiga(u);
				sb.Append(sc);
				sb.Append(sd);
	
				// When both moment lists are empty, the tables, totals and results are all
				// skipped, and only the trailing break and any legends are written.
				if (Documento.SostegnoDiAntenna.MomentiAntenna.Count + Documento.SostegnoDiAntenna.MomentiTratta.Count > 0)
				{
					if (Documento.SostegnoDiAntenna.MomentiAntenna.Count > 0)
					{
						sd.Intestazione = false;
						sd.Colonna(0).Text = Labels.TitleMba;
						sd.Colonna(0).TextAlignment = ColorSet.TopCenter;
						sb.Append(sd);
						sd.Intestazione = false;
						sd.AppendChild();
						ReportTable sc2 = new ReportTable(4) { UseDefaultValue = true };
						int[] colonne = { 10, 40, 25, 25 };
						sc2.CreateColonne(colonne);
						sc2.RowAlignment = ColorSet.MiddleLeft;
						string[] i = { String.Empty, Labels.TestoDescrizione, Labels.TitleDistanza, Labels.TitleW };
						sc2.CreateRiga(i);
						sb.Append(sc2);
						sc2.Intestazione = false;
						sc2.RowBold = false;
						String x = String.Empty;
						String d = String.Empty;
						String df = String.Empty;
						String w = String.Empty;
						// The loop runs to the larger of the two list counts. Indexes past the end
						// of MomentiAntenna become blank rows. For example, 2 antenna moments and
						// 3 segments give rows "1" and "2" followed by one empty row.
						for (int h = 0; h < Math.Max(Documento.SostegnoDiAntenna.MomentiAntenna.Count, Documento.SostegnoDiAntenna.MomentiTratta.Count); h++)
						{
							if (h < Documento.SostegnoDiAntenna.MomentiAntenna.Count)
							{
								// Row numbers are 1-based, so index 0 is shown as "1".
								x = (h + 1).ToString();
								d = Documento.SostegnoDiAntenna.MomentiAntenna[h].Descrizione;
								df = Documento.SostegnoDiAntenna.MomentiAntenna[h].DistanzaTxtUM;
								w = Documento.SostegnoDiAntenna.MomentiAntenna[h].ForzaTxtUM;
							}
							else
							{
								x = String.Empty;
								d = String.Empty;
								df = String.Empty;
								w = String.Empty;
							}
							string[] totale = { x, d, df, w };
							sc2.CreateRiga(totale);
							sb.Append(sc2);
						}
						sb.Append(sd);
					}
					
					if (Documento.SostegnoDiAntenna.MomentiTratta.Count > 0)
					{
						sd.Intestazione = false;
						sd.Colonna(0).Text = Labels.TitleMp;
						sd.Colonna(0).TextAlignment = ColorSet.TopCenter;
						sb.Append(sd);
						sd.Intestazione = false;
						sd.AppendChild();
						ReportTable sc3 = new ReportTable(4) { UseDefaultValue = true };
						int[] colonne3 = { 10, 40, 25, 25 };
						sc3.CreateColonne(colonne3);
						sc3.RowAlignment = ColorSet.MiddleLeft;
						string[] i = { String.Empty, Labels.TitleLunghezza, Labels.TitleDiametro, Labels.Spessore };
						sc3.CreateRiga(i);
						sb.Append(sc3);
						sc3.Intestazione = false;
						sc3.RowBold = false;
						String x1 = String.Empty;
						String d1 = String.Empty;
						String df1 = String.Empty;
						String w1 = String.Empty;
						// This uses the same bound as the antenna loop, so the segment table is
						// padded with blank rows when MomentiAntenna is longer.
						for (int h = 0; h < Math.Max(Documento.SostegnoDiAntenna.MomentiAntenna.Count, Documento.SostegnoDiAntenna.MomentiTratta.Count); h++)
						{
							if (h < Documento.SostegnoDiAntenna.MomentiTratta.Count)
							{
								x1 = (h + 1).ToString();
								d1 = Documento.SostegnoDiAntenna.MomentiTratta[h].LunghezzaTxtUM;
								df1 = Documento.SostegnoDiAntenna.MomentiTratta[h].DiametroTxtUM;
								w1 = Documento.SostegnoDiAntenna.MomentiTratta[h].SpessoreTxtUM;
							}
							else
							{
								x1 = String.Empty;
								d1 = String.Empty;
								df1 = String.Empty;
								w1 = String.Empty;
							}
							string[] totale = { x1, d1, df1, w1 };
							sc3.CreateRiga(totale);
							sb.Append(sc3);
						}
						sb.Append(sd);
					}
					// sc is reused for the totals rows with new widths (65/45), and its text is
					// overwritten before each append.
					sc.Colonna(1).TextAlignment = ColorSet.TopCenter;
					sc.Colonna(2).TextAlignment = ColorSet.TopCenter;
					sc.Colonna(0).Bold = false;
					sc.Colonna(1).Bold = false;
					sc.Colonna(0).Width = 65;
					sc.Colonna(1).Width = 45;
					sc.Colonna(0).Text = Labels.TitleTotaliMba;
					sc.Colonna(1).Text = Documento.SostegnoDiAntenna.MbaTxtUM;
					sb.Append(sc);
					sc.Colonna(0).Text = Labels.TitleTotaliMp;
					sc.Colonna(1).Text = Documento.SostegnoDiAntenna.MpTxtUM;
					sb.Append(sc);
					sc.Colonna(0).Text = Labels.TitlePaloRm;
					sc.Colonna(1).Text = Documento.SostegnoDiAntenna.RmTxtUM;
					sb.Append(sc);
					sb.Append(sd);
					sd.Intestazione = false;
                    sd.Colonna(0).TextAlignment = ColorSet.TopLeft;
                    sd.Colonna(0).Text = Labels.Risultati;
					sb.Append(sd);
					// When Mbt exceeds the 1650 threshold, its value is shown in red and a newline
					// is added to its label. The matching legend line is appended after the
					// tables.
					if ( !(Documento.SostegnoDiAntenna.IsMbtMaggiore1650) )
					{
						sc.Colonna(0).Text = Labels.TitleTotaliMbt;
						sc.Colonna(1).Text = Documento.SostegnoDiAntenna.MbtTxtUM;
					}
					else
					{
						sc.Colonna(0).Text = Labels.TitleTotaliMbt + Environment.NewLine;
						sc.Colonna(1).Text = ReportFormatter.ColorText(Documento.SostegnoDiAntenna.MbtTxtUM, System.Drawing.Color.Red).ToString();
					}
					sb.Append(sc);
					// When Mbt exceeds Mmax, the MMax value is shown in red in the same way, and
					// its legend follows later.
					if ( !(Documento.SostegnoDiAntenna.IsMbtMaggioreMmax) )
					{
						sc.Colonna(0).Text = Labels.TitleTotaliMMax;
						sc.Colonna(1).Text = Documento.SostegnoDiAntenna.MMaxTxtUM;
					}
					else
					{
						sc.Colonna(0).Text = Labels.TitleTotaliMMax + Environment.NewLine;
						sc.Colonna(1).Text = ReportFormatter.ColorText(Documento.SostegnoDiAntenna.MMaxTxtUM, System.Drawing.Color.Red).ToString();
					}
					sb.Append(sc);
				}
	
				// The break and the legends are written even when the moment block was skipped,
				// because they depend only on the two flags.
				sb.Append("<br>");
				if (Documento.SostegnoDiAntenna.IsMbtMaggiore1650)
				{
					sb.Append("<br>");
					sb.Append(Labels.LegendaMaggiore1650);
				}
				
				if (Documento.SostegnoDiAntenna.IsMbtMaggioreMmax)
				{
					sb.Append("<br>");
					sb.Append(Labels.LegenzaMaggioreMMax);
				}
			}

		/// <summary>
		/// This is the data source for AppendSupportTable and for the client municipality
		/// predicates, so it must be set before they are used.
		/// </summary>
		public QuoteDocument Documento
		{
			get
			{
				return document;
			}
			set
			{
				document = value;
			}
		}
		
		public ILabelProvider DrawingExporter
		{
			get
			{
				return dialogSettings;
			}
			set
			{
				dialogSettings = value;
			}
		}

		/// <summary>
		/// Supplies CodiceComuneDiStampa to the print municipality predicates, so it must be set
		/// before they run.
		/// </summary>
		public PrintJob Stampa
		{
			get
			{
				return printOptions;
			}
			set
			{
				printOptions = value;
			}
		}
		
		/// <summary>
		/// Matches a municipality against the print job's municipality code by Id.
		/// </summary>
		bool MatchesPrintMunicipality(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == this.Stampa.CodiceComuneDiStampa;
        }
        bool MatchesPrintMunicipalityCheck(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == this.Stampa.CodiceComuneDiStampa;
        }
        /// <summary>
        /// Matches against the municipality code of the client's address.
        /// </summary>
        bool MatchesClientMunicipality(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == Documento.Committente.Recapito.CodiceComune;
        }
        bool MatchesClientMunicipalityCheck(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == Documento.Committente.Recapito.CodiceComune;
        }
        bool MatchesClientMunicipalityAlt(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == Documento.Committente.Recapito.CodiceComune;
        }
        /// <summary>
        /// Matches against the municipality code of the client's legal address (RecapitoGiuridica)
        /// rather than the ordinary one.
        /// </summary>
        bool MatchesLegalClientMunicipality(Municipality ComuneCompare)
        {
			return ComuneCompare.Id == Documento.Committente.RecapitoGiuridica.CodiceComune;
        }
}
}
