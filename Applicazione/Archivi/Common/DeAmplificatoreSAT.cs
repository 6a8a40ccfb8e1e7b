/*
 * Models a satellite amplifier catalogue item with four satellite input/output gain ranges and an
 * optional TV input range, each stored as a min and max in dB. Its display properties summarise
 * those ranges, counting IO3 and IO4 only for the standard type, and add the TV range when a TV
 * input is present. Load accepts two XML layouts: an older one holding a single gain span plus
 * satellite and terrestrial top gains, which it expands into the per-port fields, and the current
 * one that Save always writes. Copy, Equals and Save each cover the same fields, so a new field
 * must be added to all of them.
 */
using System;
using System.Xml;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
    public class DeAmplificatoreSAT : DeAmplificatore
    {
        /// <summary>
        /// The values are explicit because Save writes them as integers and Load casts them back,
        /// so renumbering them would change how existing files are read.
        /// </summary>
        public enum TipiAmplificatore
        {
            DI_TESTA = 0,
            DI_LINEA = 1
        }

        /// <summary>
        /// Only STANDARD makes the gain summaries include IO3 and IO4; the two wide-band types use
        /// IO1 and IO2 alone.
        /// </summary>
        public enum TipologieAmplificatore
        {
            STANDARD = 0,
            WIDEBAND = 1,
            WIDEBAND_4VIE = 2
        }

        public DeAmplificatoreSAT()
        {
            TipoElemento = Tipi.AMPLIFICATORE_SAT;
        }

        public TipiAmplificatore TipoAmplificatore { get; set; }

        /// <summary>
        /// When true, RangeGuadagni appends the TV gain range; AltriDati ignores it.
        /// </summary>
        public bool IngressoTVPresente { get; set; }

        public TipologieAmplificatore Tipologia { get; set; }

        /// <summary>
        /// Gains are in dB, one min/max pair per port plus a pair for the TV input; nothing here
        /// enforces that a min is not above its max.
        /// </summary>
        public double GuadagnoMinIO1 { get; set; }

        public double GuadagnoMaxIO1 { get; set; }

        public double GuadagnoMinIO2 { get; set; }

        public double GuadagnoMaxIO2 { get; set; }

        public double GuadagnoMinIO3 { get; set; }

        public double GuadagnoMaxIO3 { get; set; }

        public double GuadagnoMinIO4 { get; set; }

        public double GuadagnoMaxIO4 { get; set; }

        public double GuadagnoMinIOTV { get; set; }

        public double GuadagnoMaxIOTV { get; set; }

        #region Operatori

        /// <summary>
        /// Equal only when the base fields match and every gain bound, both type enums and the TV
        /// flag agree; the doubles are compared exactly, so values that differ only in the last
        /// digit are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeAmplificatoreSAT ampl = obj as DeAmplificatoreSAT;
            if (ampl != null)
            {
                if (base.Equals(obj))
                {
                    if (TipoAmplificatore == ampl.TipoAmplificatore)
                    {
                        if (GuadagnoMinIO1 == ampl.GuadagnoMinIO1)
                        {
                            if (GuadagnoMinIO2 == ampl.GuadagnoMinIO2)
                            {
                                if (GuadagnoMinIO3 == ampl.GuadagnoMinIO3)
                                {
                                    if (GuadagnoMinIO4 == ampl.GuadagnoMinIO4)
                                    {
                                        if (GuadagnoMaxIO1 == ampl.GuadagnoMaxIO1)
                                        {
                                            if (GuadagnoMaxIO2 == ampl.GuadagnoMaxIO2)
                                            {
                                                if (GuadagnoMaxIO3 == ampl.GuadagnoMaxIO3)
                                                {
                                                    if (GuadagnoMaxIO4 == ampl.GuadagnoMaxIO4)
                                                    {
                                                        if (GuadagnoMinIOTV == ampl.GuadagnoMinIOTV)
                                                        {
                                                            if (GuadagnoMaxIOTV == ampl.GuadagnoMaxIOTV)
                                                            {
                                                                if (IngressoTVPresente == ampl.IngressoTVPresente)
                                                                {
                                                                    return (Tipologia == ampl.Tipologia);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// The hash is the base one, so items that differ only in the fields added here share a
        /// hash code, and Equals then tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Renders a pair as min-max using the current culture; for example, 20 and 30 give 20-30
        /// dB.
        /// </summary>
        public string GuadagnoIO1TxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMinIO1, GuadagnoMaxIO1); }
        }

        public string GuadagnoIO2TxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMinIO2, GuadagnoMaxIO2); }
        }

        public string GuadagnoIO3TxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMinIO3, GuadagnoMaxIO3); }
        }

        public string GuadagnoIO4TxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMinIO4, GuadagnoMaxIO4); }
        }

        public string GuadagnoIOTVTxtUM
        {
            get { return string.Format("{0}-{1} dB", GuadagnoMinIOTV, GuadagnoMaxIOTV); }
        }

        /// <summary>
        /// Integer bridges over the two enums; the setters cast without checking, so an unknown
        /// value is stored and the matching Txt property returns an empty string.
        /// </summary>
        public int TipologiaIx
        {
            get { return (int) Tipologia; }
            set { Tipologia = (TipologieAmplificatore) value; }
        }

        public int TipoAmplificatoreIx
        {
            get { return (int) TipoAmplificatore; }
            set { TipoAmplificatore = (TipiAmplificatore) value; }
        }

        public string TipoAmplificatoreTxt
        {
            get
            {
                switch (TipoAmplificatore)
                {
                    case TipiAmplificatore.DI_TESTA:
                        return "Testa";
                    case TipiAmplificatore.DI_LINEA:
                        return "Linea";
                    default:
                        return string.Empty;
                }
            }
        }

        public string TipologiaTxt
        {
            get
            {
                switch (Tipologia)
                {
                    case TipologieAmplificatore.STANDARD:
                        return "Standard";
                    case TipologieAmplificatore.WIDEBAND:
                        return "Wide-Band";
                    case TipologieAmplificatore.WIDEBAND_4VIE:
                        return "Wide-Band 4 vie";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Builds a summary from the overall minimum and maximum gain across the ports that count
        /// for this type. Each part starts with a carriage return, and the type is shown by
        /// TipoAmplificatoreTxt (for example Testa), as the typology by TipologiaTxt. For
        /// example, STANDARD with minima 20, 22, 15 and 18 gives 15, while the same values on
        /// WIDEBAND give 20 because IO3 and IO4 are skipped.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                // Guadagni
                double guadagnoMin = GuadagnoMinIO1;
                guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO2);
                if (Tipologia == TipologieAmplificatore.STANDARD)
                {
                    guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO3);
                    guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO4);
                }
                // The maximum follows the same rule: with maxima 30, 32, 25 and 28, a STANDARD
                // item reports 32 and a wide-band one also 32, taken from IO2.
                double guadagnoMax = GuadagnoMaxIO1;
                guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO2);
                if (Tipologia == TipologieAmplificatore.STANDARD)
                {
                    guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO3);
                    guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO4);
                }
                // Altri valori
                return string.Format("\r{0} {1}\rUscita max {2} dB µV {3}↔{4} dB", TipoAmplificatoreTxt, TipologiaTxt,
                    UscitaMax, guadagnoMin, guadagnoMax);
            }
        }

        /// <summary>
        /// Uses the same min and max rule as AltriDati. With a TV input present the result reads,
        /// for example, Satellite: 15↔32 dB  TV: 10↔20 dB; otherwise only 15↔32 dB.
        /// </summary>
        public string RangeGuadagni
        {
            get
            {
                // Guadagni
                double guadagnoMin = GuadagnoMinIO1;
                guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO2);
                if (Tipologia == TipologieAmplificatore.STANDARD)
                {
                    guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO3);
                    guadagnoMin = Math.Min(guadagnoMin, GuadagnoMinIO4);
                }
                double guadagnoMax = GuadagnoMaxIO1;
                guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO2);
                if (Tipologia == TipologieAmplificatore.STANDARD)
                {
                    guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO3);
                    guadagnoMax = Math.Max(guadagnoMax, GuadagnoMaxIO4);
                }
                // Altri valori
                string txtRangeGuadagni = string.Empty;
                if (IngressoTVPresente)
                {
                    txtRangeGuadagni = string.Format("Satellite: {0}↔{1} dB  TV: {2}↔{3} dB", guadagnoMin, guadagnoMax,
                        GuadagnoMinIOTV, GuadagnoMaxIOTV);
                }
                else
                {
                    txtRangeGuadagni = string.Format("{0}↔{1} dB", guadagnoMin, guadagnoMax);
                }
                return txtRangeGuadagni;
            }
        }

        /// <summary>
        /// Copies the base fields first, then every field of this class; Clone relies on this
        /// method to fill the new instance.
        /// </summary>
        public void Copy(DeAmplificatoreSAT amplificatore)
        {
            base.Copy(amplificatore);
            TipoAmplificatore = amplificatore.TipoAmplificatore;
            GuadagnoMinIO1 = amplificatore.GuadagnoMinIO1;
            GuadagnoMinIO2 = amplificatore.GuadagnoMinIO2;
            GuadagnoMinIO3 = amplificatore.GuadagnoMinIO3;
            GuadagnoMinIO4 = amplificatore.GuadagnoMinIO4;
            GuadagnoMaxIO1 = amplificatore.GuadagnoMaxIO1;
            GuadagnoMaxIO2 = amplificatore.GuadagnoMaxIO2;
            GuadagnoMaxIO3 = amplificatore.GuadagnoMaxIO3;
            GuadagnoMaxIO4 = amplificatore.GuadagnoMaxIO4;
            GuadagnoMinIOTV = amplificatore.GuadagnoMinIOTV;
            GuadagnoMaxIOTV = amplificatore.GuadagnoMaxIOTV;
            IngressoTVPresente = amplificatore.IngressoTVPresente;
            Tipologia = amplificatore.Tipologia;
        }

        /// <summary>
        /// Creates an instance with the same Id and fills the rest through Copy, so any field
        /// missing from Copy is also missing from the clone.
        /// </summary>
        public override object Clone()
        {
            DeAmplificatoreSAT result = new DeAmplificatoreSAT()
            {
                Id = Id
            };
            result.Copy(this);
            return result;
        }

        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            // The older layout is recognised by an attribute named Gain, which the current layout
            // never writes.
            bool esisteFormatoGain2 = (xmlNode.Attributes != null && xmlNode.Attributes["Gain"] != null);
            if (esisteFormatoGain2)
            {
                // In the older layout, Gain is a span taken as positive and GainSat and GainTerr
                // are top gains. For example, GainSat 30, GainTerr 25 and Gain -10 give 20–30 dB
                // on IO1 and IO2 and 15–25 dB on IO3 and IO4.
                double gain = Math.Abs(XmlNodeHelper.GetAttributeDouble(xmlNode, "Gain"));
                double gainSat = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainSat");
                double gainTerr = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainTerr");
                GuadagnoMinIO1 = gainSat - gain;
                GuadagnoMinIO2 = gainSat - gain;
                GuadagnoMinIO3 = gainTerr - gain;
                GuadagnoMinIO4 = gainTerr - gain;
                GuadagnoMaxIO1 = gainSat;
                GuadagnoMaxIO2 = gainSat;
                GuadagnoMaxIO3 = gainTerr;
                GuadagnoMaxIO4 = gainTerr;
                // The TV range collapses to the single value stored under SerSlope, which is used
                // as both min and max.
                var gainTv = XmlNodeHelper.GetAttributeDouble(xmlNode, "SerSlope");
                GuadagnoMinIOTV = gainTv;
                GuadagnoMaxIOTV = gainTv;
                // The older layout carries no type value, so it is read as STANDARD, which keeps
                // IO3 and IO4 in the summaries.
                Tipologia = TipologieAmplificatore.STANDARD;
            }
            else
            {
                // In the current layout, every bound and the type are read back exactly as Save
                // writes them.
                GuadagnoMinIO1 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMinIO1");
                GuadagnoMinIO2 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMinIO2");
                GuadagnoMinIO3 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMinIO3");
                GuadagnoMinIO4 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMinIO4");
                GuadagnoMaxIO1 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMaxIO1");
                GuadagnoMaxIO2 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMaxIO2");
                GuadagnoMaxIO3 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMaxIO3");
                GuadagnoMaxIO4 = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMaxIO4");
                GuadagnoMinIOTV = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMinIOTV");
                GuadagnoMaxIOTV = XmlNodeHelper.GetAttributeDouble(xmlNode, "GainMaxIOTV");
                Tipologia = (TipologieAmplificatore) XmlNodeHelper.GetAttributeInt(xmlNode, "Tipologia");
            }
            // The amplifier kind and the TV-input flag are read the same way in both layouts.
            TipoAmplificatore = (TipiAmplificatore) XmlNodeHelper.GetAttributeInt(xmlNode,
                "TipoAmplificatore");
            IngressoTVPresente = XmlNodeHelper.GetAttributeBool(xmlNode, "IngressoTVPresente");
        }

        /// <summary>
        /// Always writes the current layout, so an item loaded from the older one is converted on
        /// its next save; the attribute names here must match those read in Load.
        /// </summary>
        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            XmlNodeHelper.SetAttribute(xmlNode, "TipoAmplificatore", (int) TipoAmplificatore);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMinIO1", GuadagnoMinIO1);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMinIO2", GuadagnoMinIO2);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMinIO3", GuadagnoMinIO3);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMinIO4", GuadagnoMinIO4);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMaxIO1", GuadagnoMaxIO1);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMaxIO2", GuadagnoMaxIO2);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMaxIO3", GuadagnoMaxIO3);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMaxIO4", GuadagnoMaxIO4);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMinIOTV", GuadagnoMinIOTV);
            XmlNodeHelper.SetAttribute(xmlNode, "GainMaxIOTV", GuadagnoMaxIOTV);
            XmlNodeHelper.SetAttribute(xmlNode, "IngressoTVPresente", IngressoTVPresente);
            XmlNodeHelper.SetAttribute(xmlNode, "Tipologia", (int) Tipologia);
        }
    }
}
