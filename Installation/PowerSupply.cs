/*
 * Models a catalog power supply item built on CatalogItem2, with maximum input and output levels,
 * a current draw and a supply description. Equals, CopyFrom, ReadXml and WriteXml each cover all
 * four fields, so a new field must be added to each of them, and the TxtUM properties format the
 * numbers for display with units.
 */
using System;
using System.Xml;

namespace Installation
{
    public class PowerSupply : CatalogItem2
    {
        public PowerSupply()
            : base()
        {

        }

        private double ingressoMax;
        public double IngressoMax
        {
            get { return ingressoMax; }
            set { ingressoMax = value; }
        }

        private double uscitaMax;
        public double UscitaMax
        {
            get { return uscitaMax; }
            set { uscitaMax = value; }
        }

        private double consumo;
        public double Consumo
        {
            get { return consumo; }
            set { consumo = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null until it is set or read from XML.
        /// </summary>
        private string alimentatore = String.Empty;
        public string Alimentatore
        {
            get { return alimentatore; }
            set { alimentatore = value; }
        }

        /// <summary>
        /// A null argument or another type gives false. Otherwise the base must be equal, the
        /// levels and draw must match as exact doubles, and Alimentatore must match by string
        /// value.
        /// </summary>
        public override bool Equals(object obj)
        {
            PowerSupply comp = obj as PowerSupply;
            if (comp != null)
            {
                if (base.Equals(obj))
                {
                    if (IngressoMax == comp.IngressoMax)
                        if (UscitaMax == comp.UscitaMax)
                            if (Consumo == comp.Consumo)
                                if (Alimentatore == comp.Alimentatore)
                                    return true;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Only the base hash is used, so supplies that differ only in these fields share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public string IngressoMaxTxtUM
        {
            // Both levels are labelled dB and the draw mA, for example a Consumo of 250 gives "250
            // mA".
            get { return string.Format("{0} dB", IngressoMax); }
        }

        public string UscitaMaxTxtUM
        {
            get { return string.Format("{0} dB", UscitaMax); }
        }

        public string ConsumoTxtUM
        {
            get { return string.Format("{0} mA", Consumo); }
        }

        public void CopyFrom(PowerSupply comp)
        {
            base.CopyFrom(comp);

            IngressoMax = comp.IngressoMax;
            UscitaMax = comp.UscitaMax;
            Consumo = comp.Consumo;
            Alimentatore = comp.Alimentatore;
        }

        /// <summary>
        /// Assigns this Id explicitly alongside CopyFrom, so the clone keeps the same Id.
        /// </summary>
        public override object Clone()
        {
            PowerSupply comp = new PowerSupply();

            comp.Id = this.Id;
            comp.CopyFrom(this);

            return comp;
        }

        /// <summary>
        /// The input and output maxima are stored under I1Max and O1Max, the same names WriteXml
        /// uses; changing one side alone breaks loading of saved data.
        /// </summary>
        public override void ReadXml(XmlNode node)
        {
            base.ReadXml(node);
            
            IngressoMax = XmlHelper.ReadDistance(node, "I1Max");
            UscitaMax = XmlHelper.ReadDistance(node, "O1Max");
            Consumo = XmlHelper.ReadDistance(node, "Consumo");
            Alimentatore = XmlHelper.ReadText(node, "Alimentatore");
        }

        public override void WriteXml(XmlNode node)
        {
            base.WriteXml(node);
            
            XmlHelper.SetXmlValue(node, "I1Max", IngressoMax);
            XmlHelper.SetXmlValue(node, "O1Max", UscitaMax);
            XmlHelper.SetXmlValue(node, "Consumo", Consumo);
            XmlHelper.SetXmlValue(node, "Alimentatore", Alimentatore);
        }
    }
}
