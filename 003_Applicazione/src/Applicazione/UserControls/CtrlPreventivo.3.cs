/*
 * Nests two private helper types in the estimate control: a plain row of values and a two-member
 * item kind.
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

        /// <summary>
        /// The int backing fixes COLLAUDO at 0 and SOPRALLUOGO at 1 for integer casts.
        /// </summary>
        private enum TipoElemento : int
        {
            COLLAUDO = 0,
            SOPRALLUOGO = 1,
        }
    }
}
