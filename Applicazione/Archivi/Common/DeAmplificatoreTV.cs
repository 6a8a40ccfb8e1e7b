/*
 * Models a TV amplifier catalogue item with a single gain range in dB. It adds a min and max gain
 * to the base amplifier data and carries them through Equals, Copy, Clone and XML persistence,
 * reading an older layout that stored a top gain and a span.
 */
using System.Xml;

namespace Applicazione.Archivi.Common
{
    public class DeAmplificatoreTV : DeAmplificatore
    {
        public DeAmplificatoreTV()
        {
            TipoElemento = Tipi.AMPLIFICATORE_TV;
        }

        public double GuadagnoMin { get; set; }

        public double GuadagnoMax { get; set; }

        /// <summary>
        /// Rendered as min-max; for example, 28 and 40 give 28-40 dB.
        /// </summary>
        public string GuadagnoTxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMin, GuadagnoMax); }
        }

        #region Operatori

        public override bool Equals(object obj)
        {
            DeAmplificatoreTV dt = obj as DeAmplificatoreTV;
            if (dt != null)
            {
                // The base fields must match and both gains must be exactly equal.
                return (base.Equals(obj) && GuadagnoMin == dt.GuadagnoMin && GuadagnoMax == dt.GuadagnoMax);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        public void Copy(DeAmplificatoreTV amplificatore)
        {
            base.Copy(amplificatore);
            GuadagnoMin = amplificatore.GuadagnoMin;
            GuadagnoMax = amplificatore.GuadagnoMax;
        }

        public override object Clone()
        {
            DeAmplificatoreTV result = new DeAmplificatoreTV()
            {
                Id = Id
            };
            // The new instance gets the same Id, then Copy fills in the base fields and both
            // gains.
            result.Copy(this);
            return result;
        }

        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            // Controllo in modo da essere retro compatibile
            if (xmlNode.Attributes != null && xmlNode.Attributes["GainMin"] != null && xmlNode.Attributes["GainMax"] != null)
            {
                // When both attributes are present, the file is in the current layout and the
                // values are read as Save wrote them.
                GuadagnoMin = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMin");
                GuadagnoMax = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMax");
            }
            else
            {
                // Older files lack GainMin, so the minimum is the top gain minus Gain. For
                // example, GainMax 40 and Gain 12 give a range of 28–40 dB.
                GuadagnoMin = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMax") -
                              XmlNodeHelper.GetAttributeDouble(xmlNode, "Gain");
                GuadagnoMax = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMax");
            }
        }

        /// <summary>
        /// Always writes the current layout, so an item loaded from an older file is converted on
        /// its next save.
        /// </summary>
        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMin", GuadagnoMin);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMax", GuadagnoMax);
        }
    }
}
