/*
 * Stores one signal level in dBµV with flags for too low and present, formats it as text, and
 * copies, compares and saves it as XML attributes.
 */
using System;
using System.Xml;

namespace Applicazione.Common.Segnali
{
    public class Level
    {
        static string SATURO_TXT;

        public Level()
        {
            // A new level holds NaN until it is set, and when formatted it prints the current
            // culture's NaN text.
            Valore = double.NaN;
            Bad = false;
            Presente = false;
        }

        public double Valore { get; set; }
        public bool Bad { get; set; }
        public bool Presente { get; set; }

        /// <summary>
        /// Formats to one decimal in the current culture, so 42.36 prints as "42.4" or "42,4"
        /// depending on the decimal separator.
        /// </summary>
        public string ValoreTxtPuro
        {
            get { return Valore.ToString("0.0"); }
        }

        public string ValoreTxtPuroUM
        {
            get { return ValoreTxtPuro + "dBµV"; }
        }

        public string ValoreSePresente
        {
            get
            {
                if (!Presente)
                    return String.Empty;

                return ValoreTxtPuro + "dBµV";
            }
        }

        public string ValoreTxt
        {
            get
            {
                return ValoreTxtPuro + (Bad ? " - TROPPO BASSO" : String.Empty);
            }
        }

        public void Copy(Level lvl)
        {
            Valore = lvl.Valore;
            Bad = lvl.Bad;
            Presente = lvl.Presente;
        }

        public Level Clone()
        {
            return new Level() { Valore = Valore, Bad = Bad, Presente = Presente };
        }

        /// <summary>
        /// Valore is compared with ==, and NaN never equals NaN. So two new levels are not equal,
        /// and neither is a level compared with itself while Valore is NaN.
        /// </summary>
        public override bool Equals(object obj)
        {
            Level other = obj as Level;
            if (other != null)
                return ((Valore == other.Valore) && (Bad == other.Bad) && (Presente == other.Presente));

            return false;
        }

        public override int GetHashCode()
        {
            return (Valore.GetHashCode() * 31 + Bad.GetHashCode()) * 31 + Presente.GetHashCode();
        }

        public void Load(XmlNode xmlNode)
        {
            Valore = xmlNode.AttributeValue("ValoreDaBalun");
            Bad = xmlNode.AttributeValue("Bad");
            Presente = xmlNode.AttributeValue("Presente");
        }

        public void Save(XmlNode xmlNode)
        {
            // Valore is saved under "ValoreDaBalun", the same name that Load reads.
            xmlNode.AddAttribute("ValoreDaBalun", Valore);
            xmlNode.AddAttribute("Bad", Bad);
            xmlNode.AddAttribute("Presente", Presente);
        }
    }
}
