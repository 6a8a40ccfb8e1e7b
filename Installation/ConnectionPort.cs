/*
 * Models a catalog port item built on CatalogItem2, with a usage kind, a pass-through/terminal
 * flag, a connector kind and four dB attenuation values. Each of these fields appears in Equals,
 * CopyFrom, ReadXml and WriteXml, so a new field must be added to all four to be compared, cloned
 * and persisted. Integer index properties expose the enums as plain numbers, and the text
 * properties turn the state into display strings, leaving empty any attenuation that does not
 * apply to the current usage or flag.
 */
using System;
using System.Xml;

namespace Installation
{
    public class ConnectionPort : CatalogItem2
    {
        public ConnectionPort()
            : base()
        {

            TipoElemento = CatalogItem2.ItemType.Amplificatore;

            Usage = UsageType.UsageSat;

            // A new port starts as terminal, so both pass-through attenuation strings below stay
            // empty until IsPassante is set to true.
            IsPassante = false;

            Connettore = ConnectorType.Standard;

            AttenuazioneSATOut = 0;
            AttenuazioneSATPass = 0;
            AttenuazioneTVOut = 0;
            AttenuazioneTVPass = 0;
        }

        private UsageType usage;
        public UsageType Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        private bool isPassante;
        public bool IsPassante
        {
            get { return isPassante; }
            set { isPassante = value; }
        }

        private ConnectorType connettore;
        public ConnectorType Connettore
        {
            get { return connettore; }
            set { connettore = value; }
        }

        private double attenuazioneSATOut;
        public double AttenuazioneSATOut
        {
            get { return attenuazioneSATOut; }
            set { attenuazioneSATOut = value; }
        }

        private double attenuazioneSATPass;
        public double AttenuazioneSATPass
        {
            get { return attenuazioneSATPass; }
            set { attenuazioneSATPass = value; }
        }

        private double attenuazioneTVOut;
        public double AttenuazioneTVOut
        {
            get { return attenuazioneTVOut; }
            set { attenuazioneTVOut = value; }
        }

        private double attenuazioneTVPass;
        public double AttenuazioneTVPass
        {
            get { return attenuazioneTVPass; }
            set { attenuazioneTVPass = value; }
        }

        /// <summary>
        /// A port is equal only if base equality holds and every port field matches; the
        /// attenuations are compared as exact double values.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or a different type leaves comp null, and the method returns false.
            var comp = obj as ConnectionPort;
            if (comp != null)
            {
                if (base.Equals(obj))
                {
                    if (Usage == comp.Usage)
                        if(IsPassante == comp.IsPassante)
                            if (Connettore == comp.Connettore)
                                if (AttenuazioneSATOut == comp.AttenuazioneSATOut)
                                    if (AttenuazioneSATPass == comp.AttenuazioneSATPass)
                                        if (AttenuazioneTVOut == comp.AttenuazioneTVOut)
                                            if (AttenuazioneTVPass == comp.AttenuazioneTVPass)
                                                return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Only the base hash is used, so ports that differ only in port fields share a hash and
        /// are told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Exposes Usage as its enum number, e.g. UsageTv is 2. The setter casts any int without a
        /// check, and a value outside the enum makes UsoTxt return an empty string.
        /// </summary>
        public int UsoIdx
        {
            get
            {
                return (int)Usage;
            }
            set
            {
                Usage = (UsageType)value;
            }
        }

        /// <summary>
        /// Exposes Connettore as its enum number, e.g. Auxiliary is 4. An out-of-range value is
        /// stored as is, and ConnettoreTxt then returns an empty string.
        /// </summary>
        public int ConnettoreIx
        {
            get
            {
                return (int)Connettore;
            }
            set
            {
                Connettore = (ConnectorType)value;
            }
        }

        /// <summary>
        /// The getter reports the TipoPassante value for the flag. The setter maps 0 to terminal
        /// and any other number, negatives included, to pass-through.
        /// </summary>
        public int IsPassanteIx
        {
            get
            {
                return (IsPassante) ? (int)TipoPassante.Passante : (int)TipoPassante.Terminale;
            }
            set
            {
                if (value == 0)
                    IsPassante = false;
                else
                    IsPassante = true;
            }
        }

        /// <summary>
        /// True for UsageNone, UsageTv and UsageOther, which is every defined Usage except
        /// UsageSat.
        /// </summary>
        public bool IsUsageSat
        {
            get
            {
                return ((Usage == UsageType.UsageNone) || (Usage == UsageType.UsageTv) || (Usage == UsageType.UsageOther)) ? true : false;
            }
        }

        /// <summary>
        /// True for UsageSat, UsageTv and UsageOther, which is every defined Usage except
        /// UsageNone.
        /// </summary>
        public bool IsUsageTv
        {
            get
            {
                return ((Usage == UsageType.UsageSat) || (Usage == UsageType.UsageTv) || (Usage == UsageType.UsageOther)) ? true : false;
            }
        }

        /// <summary>
        /// Builds three lines joined with \n; an unknown enum value leaves its line with only the
        /// label before the colon.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                return string.Format("Uso: {0}\nTipo: {1}\nConnettore: {2}", UsoTxt, TipoTxt, ConnettoreTxt);
            }
        }

        /// <summary>
        /// Empty when Usage is UsageSat; otherwise the value with a dB suffix, formatted with the
        /// current culture.
        /// </summary>
        public string AttenuazioneSATOutTxtUM
        {
            get
            {
                if ((Usage == UsageType.UsageSat))
                    return "";

                return string.Format("{0} dB", AttenuazioneSATOut);
            }
        }

        /// <summary>
        /// Shown only when Usage is not UsageSat and the port is pass-through. For example,
        /// UsageTv, IsPassante true and 3 give "3 dB", while the same port set to terminal gives
        /// "".
        /// </summary>
        public string AttenuazioneSATPassTxtUM
        {
            get
            {
                if (Usage == UsageType.UsageSat)
                    return "";

                if (IsPassante)
                    return string.Format("{0} dB", AttenuazioneSATPass);

                return "";
            }
        }

        /// <summary>
        /// Empty only for UsageNone; any other usage shows the value in dB.
        /// </summary>
        public string AttenuazioneTVOutTxtUM
        {
            get
            {
                if (Usage == UsageType.UsageNone)
                    return "";

                return string.Format("{0} dB", AttenuazioneTVOut);
            }
        }

        /// <summary>
        /// Needs a Usage other than UsageNone and a pass-through port, otherwise empty.
        /// </summary>
        public string AttenuazioneTVPassTxtUM
        {
            get
            {
                if (Usage == UsageType.UsageNone)
                    return "";

                if (IsPassante)
                    return string.Format("{0} dB", AttenuazioneTVPass);

                return "";
            }
        }

        /// <summary>
        /// Maps each defined Usage to a fixed label; values outside the enum fall to the empty
        /// string.
        /// </summary>
        public string UsoTxt
        {
            get
            {
                switch (Usage)
                {
                    case UsageType.UsageSat:
                        return "Terrestre TV";

                    case UsageType.UsageNone:
                        return "Satellit. SAT";

                    case UsageType.UsageTv:
                        return "Satellit. TV";

                    case UsageType.UsageOther:
                        return "Terre SAT";

                    default:
                        return string.Empty;
                }
            }
        }

        public string TipoTxt
        {
            get
            {
                return IsPassante ? PassanteLabels.Passante : PassanteLabels.Terminale;
            }
        }

        /// <summary>
        /// Maps each defined connector to a fixed label; values outside the enum give an empty
        /// string.
        /// </summary>
        public string ConnettoreTxt
        {
            get
            {
                switch (Connettore)
                {
                    case ConnectorType.Standard:
                        return "F-F";

                    case ConnectorType.Secondary:
                        return "F-M";

                    case ConnectorType.Tertiary:
                        return "F-M-F";

                    case ConnectorType.Quaternary:
                        return "F-M-M";

                    case ConnectorType.Auxiliary:
                        return "F-F-M";

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the base fields first, then every port field. comp must not be null, because its
        /// members are read without a check.
        /// </summary>
        public void CopyFrom(ConnectionPort comp)
        {
            base.CopyFrom(comp);

            Usage = comp.Usage;
            IsPassante = comp.IsPassante;
            Connettore = comp.Connettore;
            AttenuazioneSATOut = comp.AttenuazioneSATOut;
            AttenuazioneSATPass = comp.AttenuazioneSATPass;
            AttenuazioneTVOut = comp.AttenuazioneTVOut;
            AttenuazioneTVPass = comp.AttenuazioneTVPass;
        }

        /// <summary>
        /// Creates a fresh port, assigns this Id explicitly, then copies the base and port fields
        /// through CopyFrom, so the clone carries the same Id and values.
        /// </summary>
        public override object Clone()
        {
            ConnectionPort comp = new ConnectionPort();

            comp.Id = this.Id;
            comp.CopyFrom(this);

            return comp;
        }

        /// <summary>
        /// Reads the same element names that WriteXml writes. The enums come back from their stored
        /// integers, so renumbering an enum member changes how saved data loads.
        /// </summary>
        public override void ReadXml(XmlNode node)
        {
            base.ReadXml(node);

            Usage = (UsageType)XmlHelper.ReadValue(node, "Uso");
            IsPassante = XmlHelper.ReadBool(node, "IsPassante");
            Connettore = (ConnectorType)XmlHelper.ReadValue(node, "Connettore");
            AttenuazioneSATOut = XmlHelper.ReadDistance(node, "AttenuazioneSATOut");
            AttenuazioneSATPass = XmlHelper.ReadDistance(node, "AttenuazioneSATPass");
            AttenuazioneTVOut = XmlHelper.ReadDistance(node, "AttenuazioneTVOut");
            AttenuazioneTVPass = XmlHelper.ReadDistance(node, "AttenuazioneTVPass");
        }

        /// <summary>
        /// Writes the enums as ints and the attenuations as doubles, under the names ReadXml
        /// expects.
        /// </summary>
        public override void WriteXml(XmlNode node)
        {
            base.WriteXml(node);

            XmlHelper.SetXmlValue(node, "Uso", (int)Usage);
            XmlHelper.SetXmlValue(node, "IsPassante", IsPassante);
            XmlHelper.SetXmlValue(node, "Connettore", (int)Connettore);
            XmlHelper.SetXmlValue(node, "AttenuazioneSATOut", AttenuazioneSATOut);
            XmlHelper.SetXmlValue(node, "AttenuazioneSATPass", AttenuazioneSATPass);
            XmlHelper.SetXmlValue(node, "AttenuazioneTVOut", AttenuazioneTVOut);
            XmlHelper.SetXmlValue(node, "AttenuazioneTVPass", AttenuazioneTVPass);
        }

        /// <summary>
        /// These numbers are saved in XML and exposed through ConnettoreIx, so they must stay
        /// stable.
        /// </summary>
        public enum ConnectorType : int
        {
            Standard = 0,
            Secondary = 1,
            Tertiary = 2,
            Quaternary = 3,
            Auxiliary = 4,
        }

        /// <summary>
        /// These numbers are saved in XML and exposed through UsoIdx, so they must stay stable.
        /// </summary>
        public enum UsageType : int
        {
            UsageNone = 0,
            UsageSat = 1,
            UsageTv = 2,
            UsageOther = 3,
        }
    }
}
