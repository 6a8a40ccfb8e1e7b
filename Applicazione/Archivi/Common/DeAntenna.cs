/*
 * Holds an antenna catalogue record on top of DataElement: the constructor tags it as an antenna
 * and sets defaults, and Bande then drives everything else. The static band tests III, IV and V
 * feed the VHF and UHF flags, which decide whether each display text shows the VHF value, the UHF
 * value or both. The stricter IsCompatibile family ignores PROGRAMMABILE and answers whether the
 * record covers any band of a requested combination. Equals, Copy, Load and Save each list every
 * field, so a new field must be added to all four.
 */
using Applicazione.Common;
using System;
using System.Xml;
using Applicazione.Utils;


namespace Applicazione.Archivi.Common
{
    public class DeAntenna : DataElement
    {
        public DeAntenna() : base()
        {
            // The base constructor has already run, so this tag overrides whatever the base set.
            TipoElemento = DataElement.Tipi.ANTENNA;

            // PROGRAMMABILE makes III, IV and V all return true, so a new record counts as both
            // VHF and UHF and its texts print both pairs of values.
            Bande = BandeAntenna.PROGRAMMABILE;
            Colore = string.Empty;
            GuadagnoUHF = 0.0;
            GuadagnoVHF = 0.0;
            RapportoAIVHF = 0.0;
            RapportoAIUHF = 0.0;
            AngoloAperturaVHF = string.Empty;
            AngoloAperturaUHF = string.Empty;
            CaricoVento = 0.0;
        }

        public BandeAntenna Bande { get; set; }
        public string Colore { get; set; }
        public double GuadagnoUHF { get; set; }
        public double GuadagnoVHF { get; set; }
        public double RapportoAIVHF { get; set; }
        public double RapportoAIUHF { get; set; }
        public string AngoloAperturaVHF { get; set; }
        public string AngoloAperturaUHF { get; set; }
        public double CaricoVento { get; set; }

        /// <summary>
        /// Any type other than DeAntenna, and null, gives false. Doubles are compared with ==, so
        /// 12.5 and 12.50000001 count as different.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeAntenna d = obj as DeAntenna;
            if (d == null) return false;
            else return base.Equals(obj) &&
                Bande == d.Bande &&
                Colore == d.Colore &&
                GuadagnoUHF == d.GuadagnoUHF &&
                GuadagnoVHF == d.GuadagnoVHF &&
                RapportoAIVHF == d.RapportoAIVHF &&
                RapportoAIUHF == d.RapportoAIUHF &&
                AngoloAperturaVHF == d.AngoloAperturaVHF &&
                AngoloAperturaUHF == d.AngoloAperturaUHF &&
                CaricoVento == d.CaricoVento;
        }

        /// <summary>
        /// Equals only adds conditions to base.Equals, so two records it calls equal are also equal
        /// for the base and share its hash.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// PROGRAMMABILE counts as covering band III here, unlike in IsCompatibileIII.
        /// </summary>
        public static bool III(BandeAntenna banda)
        {
            return banda == BandeAntenna.III_IV_V || banda == BandeAntenna.III_IV || banda == BandeAntenna.III || banda == BandeAntenna.PROGRAMMABILE;
        }

        public static bool IV(BandeAntenna banda)
        {
            switch (banda)
            {
                case BandeAntenna.III_IV_V:
                case BandeAntenna.III_IV:
                case BandeAntenna.IV_V:
                case BandeAntenna.IV:
                case BandeAntenna.PROGRAMMABILE:
                    return true;
                default:
                    return false;
            }
        }

        public static bool V(BandeAntenna banda)
        {
            switch (banda)
            {
                case BandeAntenna.III_IV_V:
                case BandeAntenna.IV_V:
                case BandeAntenna.V:
                case BandeAntenna.PROGRAMMABILE:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// PROGRAMMABILE and any unlisted value fall to default and give an empty string.
        /// </summary>
        public static string BandaTxt(BandeAntenna banda)
        {
            switch (banda)
            {
                case BandeAntenna.III_IV_V: return "I/II/III - IV - V";
                case BandeAntenna.III_IV: return "I/II/III - IV";
                case BandeAntenna.III: return "I/II/III";
                case BandeAntenna.IV_V: return "IV - V";
                case BandeAntenna.IV: return "IV";
                case BandeAntenna.V: return "V";
                default: return string.Empty;
            }
        }

        public string BandaTXT { get { return BandaTxt(Bande); } }

        /// <summary>
        /// The setter casts without a range check, so any int is stored. A value outside the enum
        /// makes III, IV and V false and the band-dependent texts empty.
        /// </summary>
        public int BandaIx { get { return (int)Bande; } set { Bande = (BandeAntenna)value; } }

        /// <summary>
        /// True when the band set includes IV or V, for example IV_V or PROGRAMMABILE.
        /// </summary>
        public bool UHF { get { return IV(Bande) || V(Bande); } }
        public bool VHF { get { return III(Bande); } }
        public bool VHFUHF { get { return VHF && UHF; } }

        /// <summary>
        /// With Bande III_IV, GuadagnoVHF 8 and GuadagnoUHF 12.5, the result is "VHF 8.0 dB, UHF
        /// 12.5 dB". With Bande IV it is only "12.5 dB". The decimal separator follows the current
        /// culture.
        /// </summary>
        public string GuadagnoTxtUM
        {
            get
            {
                string retVal = string.Empty;
                // The checks go from both bands to one band, so a dual-band record never drops
                // into a single-value branch. If no flag holds, the text stays empty.
                if (VHFUHF)
                    retVal = string.Format("VHF {0:F1} dB, UHF {1:F1} dB", GuadagnoVHF, GuadagnoUHF);
                else if (VHF)
                    retVal = string.Format("{0:F1} dB", GuadagnoVHF);
                else if (UHF)
                    retVal = string.Format("{0:F1} dB", GuadagnoUHF);
                return retVal;
            }
        }

        /// <summary>
        /// Uses the same branch order as GuadagnoTxtUM, but with the RapportoAI pair.
        /// </summary>
        public string RapportoAITxtUM
        {
            get
            {
                string retVal = string.Empty;
                if (VHFUHF)
                    retVal = string.Format("VHF {0:F1} dB, UHF {1:F1} dB", RapportoAIVHF, RapportoAIUHF);
                else if (VHF)
                    retVal = string.Format("{0:F1} dB", RapportoAIVHF);
                else if (UHF)
                    retVal = string.Format("{0:F1} dB", RapportoAIUHF);
                return retVal;
            }
        }

        /// <summary>
        /// The angles are free text inserted as stored, so no unit is added. An empty angle leaves,
        /// for example, "VHF , UHF 30".
        /// </summary>
        public string AngoloAperturaTxtUM
        {
            get
            {
                string retVal = string.Empty;
                if (VHFUHF)
                    retVal = string.Format("VHF {0}, UHF {1}", AngoloAperturaVHF, AngoloAperturaUHF);
                else if (VHF)
                    retVal = string.Format("{0}", AngoloAperturaVHF);
                else if (UHF)
                    retVal = string.Format("{0}", AngoloAperturaUHF);
                return retVal;
            }
        }

        public string CaricoVentoTxtUM
        {
            get
            {
                // Uses the default number format with no fixed decimals, so 1.5 gives "1.5 Kg" and
                // 0 gives "0 Kg".
                return string.Format("{0} Kg", CaricoVento);
            }
        }

        /// <summary>
        /// The gain part is empty when the band is outside the enum, which leaves a trailing ", ".
        /// </summary>
        public override string AltriDati
        {
            get
            {
                return string.Format(
                    "Cod.: {0}, Marca {1}, {2}, {3}",
                    Codice, Marca, Descrizione, GuadagnoTxtUM);
            }
        }


        #region DataElement changes

        /// <summary>
        /// These three tests leave out PROGRAMMABILE, so a programmable record is never compatible
        /// through IsCompatibile.
        /// </summary>
        public bool IsCompatibileIII
        {
            get { return Bande == BandeAntenna.III_IV_V || Bande == BandeAntenna.III_IV || Bande == BandeAntenna.III; }
        }

        public bool IsCompatibileIV
        {
            get { return Bande == BandeAntenna.III_IV_V || Bande == BandeAntenna.III_IV || Bande == BandeAntenna.IV_V || Bande == BandeAntenna.IV; }
        }

        public bool IsCompatibileV
        {
            get { return Bande == BandeAntenna.III_IV_V || Bande == BandeAntenna.IV_V || Bande == BandeAntenna.V; }
        }

        /// <summary>
        /// True when the record covers at least one band of the requested combination. For example,
        /// a record with Bande IV asked about III_IV gets true from IsCompatibileIV. A request for
        /// PROGRAMMABILE matches no case and returns false.
        /// </summary>
        public bool IsCompatibile(BandeAntenna banda)
        {
            switch (banda)
            {
                case BandeAntenna.III_IV_V:
                    return IsCompatibileIII || IsCompatibileIV || IsCompatibileV;
                case BandeAntenna.III_IV:
                    return IsCompatibileIII || IsCompatibileIV;
                case BandeAntenna.III:
                    return IsCompatibileIII;
                case BandeAntenna.IV_V:
                    return IsCompatibileIV || IsCompatibileV;
                case BandeAntenna.IV:
                    return IsCompatibileIV;
                case BandeAntenna.V:
                    return IsCompatibileV;
            }
            return false;
        }
        #endregion

        #region DataElement

        /// <summary>
        /// Copies the base fields first and then every antenna field, in the same set that Equals
        /// compares.
        /// </summary>
        public void Copy(DeAntenna item)
        {
            base.Copy(item);
            Bande = item.Bande;
            Colore = item.Colore;
            GuadagnoVHF = item.GuadagnoVHF;
            GuadagnoUHF = item.GuadagnoUHF;
            RapportoAIVHF = item.RapportoAIVHF;
            RapportoAIUHF = item.RapportoAIUHF;
            AngoloAperturaVHF = item.AngoloAperturaVHF;
            AngoloAperturaUHF = item.AngoloAperturaUHF;
            CaricoVento = item.CaricoVento;
        }

        /// <summary>
        /// Clone sets Id from this record before calling Copy, so the clone always carries the same
        /// Id.
        /// </summary>
        public override object Clone()
        {
            DeAntenna retVal = new DeAntenna() { Id = Id };
            retVal.Copy(this);
            return retVal;
        }

        /// <summary>
        /// The element names must match the ones Save writes. Bande is read as an int and cast
        /// without a range check, as with BandaIx.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            Bande = (BandeAntenna)XmlUtils.ReadInt(xmlNode, "Bande");
            Colore = XmlUtils.ReadString(xmlNode, "Colore");
            GuadagnoVHF = XmlUtils.ReadDouble(xmlNode, "GuadagnoVHF");
            GuadagnoUHF = XmlUtils.ReadDouble(xmlNode, "GuadagnoUHF");
            RapportoAIVHF = XmlUtils.ReadDouble(xmlNode, "RapportoAIVHF");
            RapportoAIUHF = XmlUtils.ReadDouble(xmlNode, "RapportoAIUHF");
            AngoloAperturaVHF = XmlUtils.ReadString(xmlNode, "AngoloAperturaVHF");
            AngoloAperturaUHF = XmlUtils.ReadString(xmlNode, "AngoloAperturaUHF");
            CaricoVento = XmlUtils.ReadDouble(xmlNode, "CaricoVento");
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            // Bande is stored as its integer value, so renumbering or reordering the enum members
            // would change what stored files mean when they are loaded.
            XmlUtils.Write(xmlNode, "Bande", (int)Bande);
            XmlUtils.Write(xmlNode, "Colore", Colore);
            XmlUtils.Write(xmlNode, "GuadagnoVHF", GuadagnoVHF);
            XmlUtils.Write(xmlNode, "GuadagnoUHF", GuadagnoUHF);
            XmlUtils.Write(xmlNode, "RapportoAIVHF", RapportoAIVHF);
            XmlUtils.Write(xmlNode, "RapportoAIUHF", RapportoAIUHF);
            XmlUtils.Write(xmlNode, "AngoloAperturaVHF", AngoloAperturaVHF);
            XmlUtils.Write(xmlNode, "AngoloAperturaUHF", AngoloAperturaUHF);
            XmlUtils.Write(xmlNode, "CaricoVento", CaricoVento);
        }
        #endregion
    }
}
