/*
 * Tests whether a municipality matches the municipality code in one of the current document's
 * addresses: the client's legal address, the technician's or the plant's. Each method has a
 * predicate's bool(Municipality) shape and only reads Documento.
 */
namespace Installation
{
    #region DocumentRules
    public partial class DocumentRules : DocumentBase
    {

        #region Metodi

        /// <summary>
        /// The cast makes the comparison use CatalogEntityBase's Id member. A null municipality,
        /// Committente or RecapitoGiuridica throws instead of returning false.
        /// </summary>
        private bool MatchesLegalClientMunicipality2(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.Committente.RecapitoGiuridica.CodiceComune;
        }

        private bool MatchesTechnicianMunicipality(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.Tecnico.Recapito.CodiceComune;
        }

        /// <summary>
        /// Same comparison as MatchesTechnicianMunicipality, so both give the same result for any
        /// input.
        /// </summary>
        private bool MatchesTechnicianMunicipality2(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.Tecnico.Recapito.CodiceComune;
        }

        private bool MatchesTechnicianMunicipality3(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.Tecnico.Recapito.CodiceComune;
        }

        private bool MatchesPlantMunicipality(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }
        private bool MatchesPlantMunicipality2(Municipality municipality)
        {
            return ((CatalogEntityBase)municipality).Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }


        #endregion
    }
    #endregion
}
