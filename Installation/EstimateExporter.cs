/*
 * Turns a plant's accessory rows into price-list entries of an EstimateReport.
 * PrevediPrezziAccessori asks GetAccessoriPreventivabili for one aggregated list built from CPN
 * typologies, zone typologies and TV/SAT option accessories. It then stores one price-list
 * configuration per row against the report element found through that row's measurement record.
 * While the list is aggregated, each row gets a numeric price-list entry from a list of Ids shared
 * across the whole call, and rows sharing a tariff code are folded together.
 */
using System;
using System.Collections.Generic;

namespace Installation
{
    public class EstimateExporter
    {
        public static EstimateReport PrevediPrezziAccessori(EstimateReport sess, QuoteDocument reg)
        {
            var righePreventivo = GetAccessoriPreventivabili(sess, reg.Impianto);
            foreach (var rigaPreventivo in righePreventivo)
            {
                // Each aggregated row is looked up in the report through its measurement record;
                // the stored configuration has an empty first field and a fixed unit of pz.
                MeasurementRecord element = sess.GetZElementByCode(rigaPreventivo.ToMeasurementRecord());
                sess.Store_ElencoPrezzi(element, new ConfigElencoPrezziData(String.Empty, rigaPreventivo.TipoElementoTxt, rigaPreventivo.QuantitaComputoTxt, rigaPreventivo.LunghezzaTxt, "pz"));
            }
            // The same report instance is returned after being updated in place.
            return sess;
        }

        private static List<EstimateItem> GetAccessoriPreventivabili(EstimateReport sess, Plant impianto)
        {
            // Creazione Lista
            var righePreventivo = new List<EstimateItem>();
            // Shared by all three groups, so the same Id gets the same entry number wherever it
            // appears during this call.
            var codiciIndividuati = new List<string>();
            List<EstimateItem> righe;
            // CPN:
            foreach (var tipoImp in impianto.GetListaImpiantoCPNTipologie())
            {
                righe = tipoImp.GetListaInRighePreventivo();
                AddRigaPreventivoItem(sess, righePreventivo, codiciIndividuati, righe);
            }
            // Zona:
            foreach (var tipoImpO in impianto.GetListaImpiantoZonaTipologie())
            {
                righe = tipoImpO.BuildBillItems();
                AddRigaPreventivoItem(sess, righePreventivo, codiciIndividuati, righe);
            }
            // TV-Opzioni:
            righe = GetAccessoriTVOpzioni(impianto);
            AddRigaPreventivoItem(sess, righePreventivo, codiciIndividuati, righe);
            // Unlike the document builder, no FTTH or hospitality rows are gathered here.
            return righePreventivo;
        }

        private static List<EstimateItem> GetAccessoriTVOpzioni(Plant impianto)
        {
            // Creazione Lista
            var righePreventivo = new List<EstimateItem>();
            if (impianto.IsTV)
            {
                string[] values = impianto.ParametriImpianto.ImpiantoWizardDefaultData.AccessoriTVOpzioni.Split(';');
                for (int i = 0; i < values.Length; i++)
                {
                    string codice = values[i];
                    Accessory accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(delegate (Accessory acc) { return acc.Codice == codice; });
                    if (accessorio != null)
                    {
                        CatalogItem2 element = ArchiveHelper.FindOrCopyItem(impianto.Documento, accessorio);
                        EstimateItem riga = new EstimateItem()
                        {
                            Id = element.Id,
                            Categoria = EstimateItem.Categorie.Opzioni_TV,
                            CodiceTariffa = element.CodiceTariffa,
                            Codice = element.Codice,
                            Descrizione = element.Descrizione,
                            Prezzo = element.Prezzo,
                            Quantita = 1,
                            UnitaMisura = ComponentLabels.Pezzo
                        };
                        righePreventivo.Add(riga);
                    }
                }
            }
            // SAT lascio qui... anche se non è vincolante avere un tv per avere accessori sat SAT:
            if (impianto.IsSAT)
            {
                int quantita = 1;
                string[] values;
                values = impianto.ParametriImpianto.ImpiantoWizardDefaultData.AccessoriSATOpzioni.Split(';');
                for (int i = 0; i < values.Length; i++)
                {
                    string codice = values[i];
                    Accessory accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(delegate (Accessory acc) { return acc.Codice == codice; });
                    if (accessorio != null)
                    {
                        CatalogItem2 element = ArchiveHelper.FindOrCopyItem(impianto.Documento, accessorio);
                        EstimateItem riga = new EstimateItem()
                        {
                            Id = element.Id,
                            Categoria = EstimateItem.Categorie.Opzioni_SAT,
                            CodiceTariffa = element.CodiceTariffa,
                            Codice = element.Codice,
                            Descrizione = element.Descrizione,
                            Prezzo = element.Prezzo,
                            Quantita = quantita,
                            UnitaMisura = ComponentLabels.Pezzo
                        };
                        righePreventivo.Add(riga);
                    }
                }
            }
            return righePreventivo;
        }

        private static void AddRigaPreventivoItem(EstimateReport sess, List<EstimateItem> righePreventivo, List<string> codiciIndividuati, List<EstimateItem> righe)
        {
            foreach (var riga in righe)
            {
                // The row's Id is the grouping key, and its 1-based position among the Ids seen so
                // far becomes VoceElencoPrezzi, which changes the row object produced by the
                // typology.
                string tipoElementoTxt = riga.Id;
                string str = GetCodeForGroupByTipoComponenteTxt(codiciIndividuati, tipoElementoTxt);
                riga.VoceElencoPrezzi = str;
                bool exi = sess.GetZElementByCode_IfExist(riga.ToPriceListEntry());
                Add_RigaPreventivoItem(riga, righePreventivo);
            }
        }

        private static void Add_RigaPreventivoItem(EstimateItem sottotipoElementoItem, List<EstimateItem> righePreventivo)
        {
            bool exi_ = false;
            foreach (var item in righePreventivo)
            {
                // Rows merge on CodiceTariffa alone, whatever their Id or category, and only the
                // first matching row is updated.
                if (item.CodiceTariffa == sottotipoElementoItem.CodiceTariffa)
                {
                    // The existing row's unit decides what is summed: two length rows of 10 and 15
                    // with the same tariff give one row of length 25, and the incoming row's
                    // quantity is not added.
                    if (item.UnitaMisura == ComponentLabels.Lunghezza)
                        item.Lunghezza += sottotipoElementoItem.Lunghezza;
                    else
                        item.Quantita += sottotipoElementoItem.Quantita;
                    exi_ = true;
                    break;
                }
            }
            if (!exi_)
                righePreventivo.Add(sottotipoElementoItem);
        }

        private static string GetCodeForGroupByTipoComponenteTxt(List<string> list, string descr)
        {
            // Appends descr only when it is absent, so Ids X, Y, X return 1, 2, 1.
            if (list.Find(delegate (string desc) { return desc == descr; }) == null)
                list.Add(descr);
            return (list.IndexOf(descr) + 1).ToString();
        }
    }
}
