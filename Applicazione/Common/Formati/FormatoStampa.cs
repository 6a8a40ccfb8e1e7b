/*
 * Keeps the print sheet format chosen for a drawing and turns it into a readable label, which is
 * worked out again on each read.
 */
namespace Applicazione.Common.Formati
{
    public class FormatoStampa
    {
        /// <summary>
        /// Starts as A3 landscape, so a new instance has a usable format even if the setter is
        /// never called.
        /// </summary>
        private DatiFormatoFogli.Foglio formato = DatiFormatoFogli.Foglio.A3_Orizzontale;

        public FormatoStampa()
        {
        }

        public DatiFormatoFogli.Foglio Formato
        {
            get { return this.formato; }
            set { this.formato = value; }
        }

        public string FormatoTxt
        {
            get
            {
                // Stays empty for any Foglio value not listed below, so such a value gives an
                // empty label rather than an exception.
                string ret = string.Empty;

                // Each case pairs sheet size and orientation, e.g. A4_Verticale gives "A4
                // Verticale".
                switch (this.formato)
                {
                    case DatiFormatoFogli.Foglio.A4_Orizzontale:
                        ret = "A4 Orizzontale";
                        break;

                    case DatiFormatoFogli.Foglio.A4_Verticale:
                        ret = "A4 Verticale";
                        break;

                    case DatiFormatoFogli.Foglio.A3_Orizzontale:
                        ret = "A3 Orizzontale";
                        break;

                    case DatiFormatoFogli.Foglio.A3_Verticale:
                        ret = "A3 Verticale";
                        break;

                    case DatiFormatoFogli.Foglio.A2_Orizzontale:
                        ret = "A2 Orizzontale";
                        break;

                    case DatiFormatoFogli.Foglio.A2_Verticale:
                        ret = "A2 Verticale";
                        break;

                    case DatiFormatoFogli.Foglio.A1_Orizzontale:
                        ret = "A1 Orizzontale";
                        break;

                    case DatiFormatoFogli.Foglio.A1_Verticale:
                        ret = "A1 Verticale";
                        break;

                    case DatiFormatoFogli.Foglio.A0_Orizzontale:
                        ret = "A0 Orizzontale";
                        break;

                    case DatiFormatoFogli.Foglio.A0_Verticale:
                        ret = "A0 Verticale";
                        break;
                }

                return ret;
            }
        }
    }
}
