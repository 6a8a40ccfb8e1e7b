/*
 * Builds a plant's estimate rows into an EstimateDocument by merging each incoming row into the
 * document's own list. GetRighePreventivo gathers rows from each CPN and zone typology, the FTTH
 * boxes, the hospitality components and the configured TV/SAT option accessories. Each batch goes
 * through AggiungiRighe into AggiungiRiga, which sums the quantity into a row already present with
 * the same Id and Categoria. UnisciDocumento uses the same merge to fold one document into
 * another.
 */
using System;
using System.Collections.Generic;

namespace Installation
{
    internal class EstimateBindingSource
    {
        public List<EstimateItem> GetRighePreventivo(Plant impianto, EstimateDocument doc)
        {
            List<EstimateItem> righe = null;
            // CPN:
            foreach (var tipoImp in impianto.GetListaImpiantoCPNTipologie())
            {
                // Each typology batch is merged at once, so a row repeated across typologies ends
                // up as one row with a summed quantity.
                righe = tipoImp.GetListaInRighePreventivo();
                AggiungiRighe(doc, righe);
            }
            // Zona:
            foreach (var tipoImpO in impianto.GetListaImpiantoZonaTipologie())
            {
                righe = tipoImpO.BuildBillItems();
                AggiungiRighe(doc, righe);
            }
            // FTTH:
            if (impianto.IsFTTH)
            {
                // FTTH accessories come from the attic box, then the basement box, then every
                // apartment box in list order.
                AggiungiRighe(doc, impianto.ComponentiFTTH.BoxSottotetto.BuildAccessoryRecords());
                AggiungiRighe(doc, impianto.ComponentiFTTH.BoxScantinato.BuildAccessoryRecords());
                foreach (var boxAppartamento in impianto.ComponentiFTTH.ListaBoxAppartamenti)
                {
                    AggiungiRighe(doc, boxAppartamento.BuildAccessoryRecords());
                }
            }
            // Hospitality:
            if (impianto.IsTV)
            {
                // Hospitality components count only for a TV plant flagged for hospitality.
                if (impianto.ForHospitality)
                    AggiungiRighe(doc, impianto.ComponentiHospitality.BuildAccessoryRecords());
            }
            // TV-Opzioni:
            AggiungiRighe(doc, GetAccessoriTVOpzioni(impianto));
            // Returns the document's own list rather than a new one, so the caller holds the same
            // rows that later merges modify.
            return doc.RighePreventivo;
        }

        public void UnisciDocumento(EstimateDocument destinazione, EstimateDocument origine)
        {
            foreach (var riga in origine.RighePreventivo)
            {
                // A clone is handed over, so a row inserted into destinazione is not the row
                // object held by origine; when a match already exists, only its quantity is
                // summed.
                AggiungiRiga(destinazione, riga.Clone());
            }
        }

        public void AggiungiRighe(EstimateDocument doc, List<EstimateItem> righe)
        {
            foreach (var riga in righe)
            {
                AggiungiRiga(doc, riga);
            }
        }

        public void AggiungiRiga(EstimateDocument doc, EstimateItem riga)
        {
            List<EstimateItem> righePreventivo = doc.RighePreventivo;
            // Rows match on both Id and Categoria: Id A under Opzioni_TV with quantity 1, followed
            // by the same pair with quantity 2, gives one row of 3, while the same Id under
            // Opzioni_SAT stays a separate row.
            EstimateItem esistente = righePreventivo.Find(delegate (EstimateItem item) { return item.Id == riga.Id && item.Categoria == riga.Categoria; });
            if (esistente != null)
            {
                // Only Quantita is summed; the incoming row is dropped and its other fields are
                // ignored.
                esistente.Quantita += riga.Quantita;
                return;
            }
            // The row instance itself is stored, so later merges change the object the caller
            // passed in.
            righePreventivo.Add(riga);
        }

        private List<EstimateItem> GetAccessoriTVOpzioni(Plant impianto)
        {
            // Creazione Lista
            var righePreventivo = new List<EstimateItem>();
            if (impianto.IsTV)
            {
                // The option setting is a semicolon-separated list of codes; a segment that
                // matches no accessory Codice, such as the empty one left by a trailing semicolon,
                // is skipped.
                string[] values = impianto.ParametriImpianto.ImpiantoWizardDefaultData.AccessoriTVOpzioni.Split(';');
                for (int i = 0; i < values.Length; i++)
                {
                    string codice = values[i];
                    Accessory accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(delegate (Accessory acc) { return acc.Codice == codice; });
                    if (accessorio != null)
                    {
                        // Each accessory is resolved to a catalog item of the plant's document,
                        // and that item's Id, tariff code, description and price fill the row.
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
                        // A code listed twice yields two rows of quantity 1, which AggiungiRiga
                        // later merges into one row of 2.
                        righePreventivo.Add(riga);
                    }
                }
            }
            // SAT options apply to SAT plants and also to TV plants for hospitality.
            if (impianto.IsSAT || (impianto.IsTV && impianto.ForHospitality))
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
    }
}
