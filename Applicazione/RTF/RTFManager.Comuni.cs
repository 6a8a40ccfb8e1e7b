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
        private bool oo(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        private bool op(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        private bool oq(Common.Comune item)
        {
            return item.Id == Documento.Tecnico.Recapito.CodiceComune;
        }
        /// <summary>
        /// Tests against the installation site's address instead.
        /// </summary>
        private bool os(Common.Comune item)
        {
            return item.Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }
        private bool ot(Common.Comune item)
        {
            return item.Id == Documento.DatiImpianto.Recapito.CodiceComune;
        }
    }
}
