/*
 * What the composer writes into the template from its Documento and Stampa: the client, the
 * technician and the site, the plant's schematic and the antenna mast check (technical report) or
 * the estimate's rows and totals (estimate), then the town and date of the print.
 */
using System.Text;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Language;

namespace Applicazione.RTF
{
    public partial class RTFManager
    {
        protected override void ComponiCorpo(StringBuilder buffer)
        {
            Paragrafo(buffer, ResCtrlStampa.Committente, Documento.Committente.DescrizioneExt);
            Paragrafo(buffer, ResCtrlStampa.Tecnico, Documento.Tecnico.DescrizioneExt);
            Recapito sito = Documento.DatiImpianto.Recapito;
            Paragrafo(buffer, ResCtrlStampa.Impianto, $"{Documento.DatiImpianto.Denominazione}\n{sito.Indirizzo} {sito.Cap} {sito.Comune} {sito.Provincia}");
            if (Stampa.TipoStampa == Stampa.TipiStampe.RELAZIONE_TECNICA)
            {
                // The plant's schematic, drawn by the document's navigator (CtrlDati) into a picture.
                if (DrawingExporter != null)
                    InserisciImmagine(buffer, DrawingExporter.ExportDrawingForRTF(new ExportDrawingInfo(ExportDrawingInfo.TipiDisegno.Schema)), 50);
                ComponiTabellaSostegni(buffer);
            }
            else if (Stampa.TipoStampa == Stampa.TipiStampe.PREVENTIVO)
                ComponiTabellaPreventivo(buffer);
            Comune luogo = DataStoreManager.GetListaComuni(Stampa.CodiceComuneDiStampa).Find(IsComuneDiStampa);
            Paragrafo(buffer, string.Empty, (luogo != null ? luogo.Nome + ", " : string.Empty) + Stampa.DataDiStampaTxt);
        }

        private static void Paragrafo(StringBuilder buffer, string titolo, string testo)
        {
            buffer.Append(@"\par{\b ").Append(Rtf.Testo(titolo)).Append(@"}\par ").Append(Rtf.Testo(testo.Trim())).Append(@"\par ");
        }

        // One row per estimate line (code, description, quantity, price, amount), then the totals.
        private void ComponiTabellaPreventivo(StringBuilder buffer)
        {
            var tabella = new TabellaTemplate("TabellaPreventivo");
            tabella.GetColumn(1).Width = 40;
            tabella.GetColumn(1).TextAlignment = Allineamento.Sinistra;
            foreach (RigaPreventivo riga in Documento.Preventivo.RighePreventivo)
            {
                tabella.CreateLastValueRow(new[] { riga.Codice, riga.Descrizione, riga.QuantitaTxt, riga.PrezzoTxt, riga.ImportoTxt });
                buffer.Append(tabella);
            }
            tabella.RowBold = true;
            tabella.UseDefaultValue = false;
            tabella.CreateLastValueRow(new[] { ResStringheRelazione.Imponibile, string.Empty, string.Empty, string.Empty, Documento.Preventivo.GetGetImponibileTxt() });
            buffer.Append(tabella);
            tabella.CreateLastValueRow(new[] { ResStringheRelazione.Iva, string.Empty, string.Empty, string.Empty, Documento.Preventivo.GetIvaTxt() });
            buffer.Append(tabella);
            tabella.CreateLastValueRow(new[] { ResStringheRelazione.Importo, string.Empty, string.Empty, string.Empty, Documento.Preventivo.GetImpotoTxt() });
            buffer.Append(tabella);
        }
    }
}
