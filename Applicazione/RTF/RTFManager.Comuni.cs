/*
 * Predicates that match a town, postal-code or province record by comparing its Id with the
 * municipality code held in either the technician's address or the installation site's address.
 * They read Documento on every call, so they follow whichever document is current.
 */
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Applicazione.RTF
{
    public partial class RTFManager
    {
        /// <summary>
        /// Tests against the technician's address. The CAP and Provincia predicates below use the
        /// same comparison.
        /// </summary>
        private bool IsComuneTecnico(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        private bool IsCapTecnico(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        private bool IsProvinciaTecnico(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        /// <summary>
        /// Tests against the installation site's address instead.
        /// </summary>
        private bool IsComuneImpianto(Common.Comune item)
        {
            return item.Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }
        private bool IsComuneImpianto2(Common.Comune item)
        {
            return item.Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }
    }
}
