/*
 * Nests a private helper type in the estimate control: a plain row of values (the item kind,
 * survey or test, is CtrlPreventivo.TipoElemento in the Commands part).
 */
using A;

namespace Applicazione.UserControls
{
    public partial class CtrlPreventivo : CtrlBase
    {
        /// <summary>
        /// Holds values only; nothing here derives Importo from Imponibile and AliquotaIva.
        /// </summary>
        private sealed class RigaPreventivoRaggruppata
        {
            public string Codice { get; set; }

            public string CodiceTariffa { get; set; }

            public string CodiceDescrizione { get; set; }

            public string Descrizione { get; set; }

            public string UnitaMisura { get; set; }

            public double Quantita { get; set; }

            public double Prezzo { get; set; }

            public double Imponibile { get; set; }

            public double AliquotaIva { get; set; }

            public double Importo { get; set; }
        }
    }
}
