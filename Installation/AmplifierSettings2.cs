/*
 * Holds an amplifier's settings on top of the PowerSupply base: a type, a typology, a TV-input
 * flag, and a minimum and maximum gain for four ports and a TV input. Display properties turn
 * these values into text using format strings from ResourceDataReader. AltriDati and RangeGuadagni
 * collapse the port gains into one overall range, and the typology decides how many ports that
 * range covers. ReadXml accepts two node layouts, while WriteXml always writes the per-port one.
 * Equals, CopyFrom and WriteXml each handle the same thirteen values after calling the base, so a
 * new field must be added to all of them and to ReadXml.
 */
using System;

using System.Xml;

namespace Installation
{
    public class AmplifierSettings2 : PowerSupply
    {
        private AmplifierSettings2.AmplifierType amplifierType;
        private bool tvInputPresent;
        /// <summary>
        /// The typology decides whether ports 3 and 4 count toward the aggregated gain range. Only
        /// Full brings them in.
        /// </summary>
        private AmplifierSettings2.Typology typology;
        /// <summary>
        /// There is one min/max pair per port 1 to 4, plus one pair for the TV input. The code
        /// never enforces min &lt;= max: each value is stored exactly as set or read from XML.
        /// </summary>
        private double minGainIO1;
        private double maxGainIO1;
        private double minGainIO2;
        private double maxGainIO2;
        private double minGainIO3;
        private double maxGainIO3;
        private double minGainIO4;
        private double maxGainIO4;
        private double minGainIOTV;
        private double maxGainIOTV;
        /// <summary>
        /// Sets TipoElemento by casting an integer read from EmbeddedData2 at a fixed offset. Clone
        /// goes through this constructor, so every copy starts with that same item type before
        /// CopyFrom runs.
        /// </summary>
        public AmplifierSettings2()
        {
            TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(195039);
        }
        public enum AmplifierType
        {
            None,
            /// <summary>
            /// TipoAmplificatoreTxt maps None directly to text. Any other value gets text only when
            /// its integer equals a value read from EmbeddedData2.
            /// </summary>
            Standard
        }
        public AmplifierType TipoAmplificatore
        {
            get
            {
                return this.amplifierType;
            }
            set
            {
                this.amplifierType = value;
            }
        }
        public bool IngressoTVPresente
        {
            get
            {
                return this.tvInputPresent;
            }
            set
            {
                this.tvInputPresent = value;
            }
        }
        /// <summary>
        /// The member order fixes the integers 0, 1 and 2. These integers are what TipologiaIx
        /// exposes and what WriteXml stores, so reordering the members changes how saved files are
        /// read.
        /// </summary>
        public enum Typology
        {
            Full,
            Half,
            Reduced
        }
        public AmplifierSettings2.Typology Tipologia
        {
            get
            {
                return this.typology;
            }
            set
            {
                this.typology = value;
            }
        }
        public double GuadagnoMinIO1
        {
            get
            {
                return this.minGainIO1;
            }
            set
            {
                this.minGainIO1 = value;
            }
        }
        public double GuadagnoMaxIO1
        {
            get
            {
                return this.maxGainIO1;
            }
            set
            {
                this.maxGainIO1 = value;
            }
        }
        public double GuadagnoMinIO2
        {
            get
            {
                return this.minGainIO2;
            }
            set
            {
                this.minGainIO2 = value;
            }
        }
        public double GuadagnoMaxIO2
        {
            get
            {
                return this.maxGainIO2;
            }
            set
            {
                this.maxGainIO2 = value;
            }
        }
        public double GuadagnoMinIO3
        {
            get
            {
                return this.minGainIO3;
            }
            set
            {
                this.minGainIO3 = value;
            }
        }
        public double GuadagnoMaxIO3
        {
            get
            {
                return this.maxGainIO3;
            }
            set
            {
                this.maxGainIO3 = value;
            }
        }
        public double GuadagnoMinIO4
        {
            get
            {
                return this.minGainIO4;
            }
            set
            {
                this.minGainIO4 = value;
            }
        }
        public double GuadagnoMaxIO4
        {
            get
            {
                return this.maxGainIO4;
            }
            set
            {
                this.maxGainIO4 = value;
            }
        }
        public double GuadagnoMinIOTV
        {
            get
            {
                return this.minGainIOTV;
            }
            set
            {
                this.minGainIOTV = value;
            }
        }
        public double GuadagnoMaxIOTV
        {
            get
            {
                return this.maxGainIOTV;
            }
            set
            {
                this.maxGainIOTV = value;
            }
        }
        /// <summary>
        /// Runs base.Equals first, then compares all thirteen amplifier values in turn. Only when
        /// every comparison matches does it return the typology comparison. Gains are compared with
        /// exact double equality, so two values that differ only by rounding count as different.
        /// </summary>
        public override bool Equals(object obj)
        {
            AmplifierSettings2 other = obj as AmplifierSettings2;
            if (other != null)
            {
                if (base.Equals(obj))
                {
                    if (this.TipoAmplificatore == other.TipoAmplificatore)
                    {
                        if (this.GuadagnoMinIO1 == other.GuadagnoMinIO1)
                        {
                            if (this.GuadagnoMinIO2 == other.GuadagnoMinIO2)
                            {
                                if (this.GuadagnoMinIO3 == other.GuadagnoMinIO3)
                                {
                                    if (this.GuadagnoMinIO4 == other.GuadagnoMinIO4)
                                    {
                                        if (this.GuadagnoMaxIO1 == other.GuadagnoMaxIO1)
                                        {
                                            if (this.GuadagnoMaxIO2 == other.GuadagnoMaxIO2)
                                            {
                                                if (this.GuadagnoMaxIO3 == other.GuadagnoMaxIO3)
                                                {
                                                    if (this.GuadagnoMaxIO4 == other.GuadagnoMaxIO4)
                                                    {
                                                        if (this.GuadagnoMinIOTV == other.GuadagnoMinIOTV)
                                                        {
                                                            if (this.GuadagnoMaxIOTV == other.GuadagnoMaxIOTV)
                                                            {
                                                                if (this.IngressoTVPresente == other.IngressoTVPresente)
                                                                {
                                                                    return this.Tipologia == other.Tipologia;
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
                // Reached when base.Equals fails or any field differs. The result is then not
                // fixed false but comes from an EmbeddedData2 integer tested against zero.
                return EmbeddedData2.ReadInt32(194979) != 0;
            }
            // Reached when obj is null or not an AmplifierSettings2. Here too the result is an
            // EmbeddedData2 integer tested against zero.
            return EmbeddedData2.ReadInt32(194983) != 0;
        }
        /// <summary>
        /// Delegates entirely to the base type's hash, adding nothing from the amplifier fields
        /// compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Passes min first and max second to the shared format string. The four sibling properties
        /// below use the same string with their own pair.
        /// </summary>
        public string GuadagnoIO1TxtUM
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(186255), this.GuadagnoMinIO1, this.GuadagnoMaxIO1);
            }
        }
        public string GuadagnoIO2TxtUM
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(186255), this.GuadagnoMinIO2, this.GuadagnoMaxIO2);
            }
        }
        public string GuadagnoIO3TxtUM
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(186255), this.GuadagnoMinIO3, this.GuadagnoMaxIO3);
            }
        }
        public string GuadagnoIO4TxtUM
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(186255), this.GuadagnoMinIO4, this.GuadagnoMaxIO4);
            }
        }
        public string GuadagnoIOTVTxtUM
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(186255), this.GuadagnoMinIOTV, this.GuadagnoMaxIOTV);
            }
        }
        /// <summary>
        /// Exposes the typology as a plain integer. The setter casts without a range check, so a
        /// value such as 5 is stored as is, and TipologiaTxt then returns an empty string for it.
        /// </summary>
        public int TipologiaIx
        {
            get
            {
                return (int)this.Tipologia;
            }
            set
            {
                this.Tipologia = (AmplifierSettings2.Typology)value;
            }
        }
        /// <summary>
        /// Integer view of the amplifier type. Like TipologiaIx, the cast in the setter accepts any
        /// integer, including ones outside the enum.
        /// </summary>
        public int TipoAmplificatoreIx
        {
            get
            {
                return (int)this.TipoAmplificatore;
            }
            set
            {
                this.TipoAmplificatore = (AmplifierSettings2.AmplifierType)value;
            }
        }
        /// <summary>
        /// Falls back to an empty string when the type is neither None nor equal to the
        /// EmbeddedData2 integer.
        /// </summary>
        public string TipoAmplificatoreTxt
        {
            get
            {
                AmplifierSettings2.AmplifierType type = this.TipoAmplificatore;
                if (type == AmplifierSettings2.AmplifierType.None)
                {
                    return ResourceDataReader.ReadPackedString(162132);
                }
                if ((int)type == EmbeddedData2.ReadInt32(194987))
                {
                    return ResourceDataReader.ReadPackedString(186292);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Typology values outside the three members, which TipologiaIx can set, drop through the
        /// switch to an empty string.
        /// </summary>
        public string TipologiaTxt
        {
            get
            {
                switch (this.Tipologia)
                {
                    case AmplifierSettings2.Typology.Full:
                        return ResourceDataReader.ReadPackedString(153033);
                    case AmplifierSettings2.Typology.Half:
                        return ResourceDataReader.ReadPackedString(149121);
                    case AmplifierSettings2.Typology.Reduced:
                        return ResourceDataReader.ReadPackedString(179264);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Computes the lowest minimum and highest maximum gain across the ports. Ports 1 and 2
        /// always count, and ports 3 and 4 count only for Full. For example, with minimums 10, 12,
        /// 8 and 9, Full gives 8, while Half or Reduced gives 10. The result is formatted with the
        /// type text, the typology text and UscitaMax from the base.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                double num = this.GuadagnoMinIO1;
                num = Math.Min(num, this.GuadagnoMinIO2);
                if (this.Tipologia == AmplifierSettings2.Typology.Full)
                {
                    num = Math.Min(num, this.GuadagnoMinIO3);
                    num = Math.Min(num, this.GuadagnoMinIO4);
                }
                double num2 = this.GuadagnoMaxIO1;
                num2 = Math.Max(num2, this.GuadagnoMaxIO2);
                if (this.Tipologia == AmplifierSettings2.Typology.Full)
                {
                    num2 = Math.Max(num2, this.GuadagnoMaxIO3);
                    num2 = Math.Max(num2, this.GuadagnoMaxIO4);
                }
                // The array length and each slot index come from EmbeddedData2. The format
                // string's placeholders must line up with those indices.
                object[] args = new object[EmbeddedData2.ReadInt32(194991)];
                args[EmbeddedData2.ReadInt32(194995)] = this.TipoAmplificatoreTxt;
                args[EmbeddedData2.ReadInt32(194999)] = this.TipologiaTxt;
                args[EmbeddedData2.ReadInt32(195003)] = this.UscitaMax;
                args[EmbeddedData2.ReadInt32(195007)] = num;
                args[EmbeddedData2.ReadInt32(195011)] = num2;
                return string.Format(ResourceDataReader.ReadPackedString(186309), args);
            }
        }
        /// <summary>
        /// Repeats the same min/max aggregation as AltriDati, so a change to one should be mirrored
        /// in the other. The TV gains are appended only when the TV input is present, and they
        /// never take part in the port aggregate.
        /// </summary>
        public string RangeGuadagni
        {
            get
            {
                double num = this.GuadagnoMinIO1;
                num = Math.Min(num, this.GuadagnoMinIO2);
                if (this.Tipologia == AmplifierSettings2.Typology.Full)
                {
                    num = Math.Min(num, this.GuadagnoMinIO3);
                    num = Math.Min(num, this.GuadagnoMinIO4);
                }
                double num2 = this.GuadagnoMaxIO1;
                num2 = Math.Max(num2, this.GuadagnoMaxIO2);
                if (this.Tipologia == AmplifierSettings2.Typology.Full)
                {
                    num2 = Math.Max(num2, this.GuadagnoMaxIO3);
                    num2 = Math.Max(num2, this.GuadagnoMaxIO4);
                }
                string text = string.Empty;
                if (this.IngressoTVPresente)
                {
                    // Four values go into this array: the port range first, then the TV minimum
                    // and TV maximum. The array size and slot positions come from EmbeddedData2.
                    object[] args = new object[EmbeddedData2.ReadInt32(195015)];
                    args[EmbeddedData2.ReadInt32(195019)] = num;
                    args[EmbeddedData2.ReadInt32(195023)] = num2;
                    args[EmbeddedData2.ReadInt32(195027)] = this.GuadagnoMinIOTV;
                    args[EmbeddedData2.ReadInt32(195031)] = this.GuadagnoMaxIOTV;
                    text = string.Format(ResourceDataReader.ReadPackedString(186475), args);
                }
                else
                {
                    text = string.Format(ResourceDataReader.ReadPackedString(186584), num, num2);
                }
                return text;
            }
        }
        /// <summary>
        /// The base state is copied first, then the thirteen values that Equals compares. source
        /// must be non-null, because its members are read directly.
        /// </summary>
        public void CopyFrom(AmplifierSettings2 source)
        {
            base.CopyFrom(source);
            this.TipoAmplificatore = source.TipoAmplificatore;
            this.GuadagnoMinIO1 = source.GuadagnoMinIO1;
            this.GuadagnoMinIO2 = source.GuadagnoMinIO2;
            this.GuadagnoMinIO3 = source.GuadagnoMinIO3;
            this.GuadagnoMinIO4 = source.GuadagnoMinIO4;
            this.GuadagnoMaxIO1 = source.GuadagnoMaxIO1;
            this.GuadagnoMaxIO2 = source.GuadagnoMaxIO2;
            this.GuadagnoMaxIO3 = source.GuadagnoMaxIO3;
            this.GuadagnoMaxIO4 = source.GuadagnoMaxIO4;
            this.GuadagnoMinIOTV = source.GuadagnoMinIOTV;
            this.GuadagnoMaxIOTV = source.GuadagnoMaxIOTV;
            this.IngressoTVPresente = source.IngressoTVPresente;
            this.Tipologia = source.Tipologia;
        }
        /// <summary>
        /// Sets Id in the initializer, then copies every other value through CopyFrom. The copy
        /// should therefore compare equal to the original as long as the base copy and base.Equals
        /// agree.
        /// </summary>
        public override object Clone()
        {
            AmplifierSettings2 copy = new AmplifierSettings2
            {
                Id = base.Id
            };
            copy.CopyFrom(this);
            return copy;
        }
        /// <summary>
        /// Supports two layouts. If the element named at offset 186627 exists, it is read as an
        /// absolute gain span, and the minimums are derived from two shared maximums. Otherwise
        /// each of the eleven gains is read by the same key WriteXml uses. The type and the TV flag
        /// are read in both cases.
        /// </summary>
        public override void ReadXml(XmlNode node)
        {
            base.ReadXml(node);
            if (node[ResourceDataReader.ReadPackedString(186627)] != null)
            {
                // Math.Abs makes a negative span behave like a positive one. For example, with a
                // span of -6 and maximums of 20 and 24, ports 1 and 2 get 14 to 20, and ports 3
                // and 4 get 18 to 24.
                double num = Math.Abs(XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(186627)));
                double num2 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(186650));
                double num3 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(186673));
                this.GuadagnoMinIO1 = num2 - num;
                this.GuadagnoMinIO2 = num2 - num;
                this.GuadagnoMinIO3 = num3 - num;
                this.GuadagnoMinIO4 = num3 - num;
                this.GuadagnoMaxIO1 = num2;
                this.GuadagnoMaxIO2 = num2;
                this.GuadagnoMaxIO3 = num3;
                this.GuadagnoMaxIO4 = num3;
                // In this layout a single value sets both the TV minimum and the TV maximum, so
                // the TV range has zero width.
                double num4 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(62075));
                this.GuadagnoMinIOTV = num4;
                this.GuadagnoMaxIOTV = num4;
                // This layout carries no typology of its own. The typology comes from an
                // EmbeddedData2 integer instead.
                this.Tipologia = (AmplifierSettings2.Typology)EmbeddedData2.ReadInt32(195035);
            }
            else
            {
                this.GuadagnoMinIO1 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(160314));
                this.GuadagnoMinIO2 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(160700));
                this.GuadagnoMinIO3 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161094));
                this.GuadagnoMinIO4 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161400));
                this.GuadagnoMaxIO1 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(160506));
                this.GuadagnoMaxIO2 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(160896));
                this.GuadagnoMaxIO3 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161246));
                this.GuadagnoMaxIO4 = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161552));
                this.GuadagnoMinIOTV = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161827));
                this.GuadagnoMaxIOTV = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(161949));
                this.Tipologia = (AmplifierSettings2.Typology)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(157912));
            }
            this.TipoAmplificatore = (AmplifierSettings2.AmplifierType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(186698));
            this.IngressoTVPresente = XmlHelper.ReadBoolean(node, ResourceDataReader.ReadPackedString(161677));
        }
        /// <summary>
        /// Writes the base state first, then all thirteen values under the per-port keys. A node
        /// read in the span layout is therefore saved in the per-port layout, with its derived
        /// minimums written out explicitly.
        /// </summary>
        public override void WriteXml(XmlNode node)
        {
            base.WriteXml(node);
            // Enums are stored as integers. ReadXml casts them back without a range check, so any
            // integer found in the file becomes the enum value.
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(186698), (int)this.TipoAmplificatore);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(160314), this.GuadagnoMinIO1);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(160700), this.GuadagnoMinIO2);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161094), this.GuadagnoMinIO3);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161400), this.GuadagnoMinIO4);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(160506), this.GuadagnoMaxIO1);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(160896), this.GuadagnoMaxIO2);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161246), this.GuadagnoMaxIO3);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161552), this.GuadagnoMaxIO4);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161827), this.GuadagnoMinIOTV);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161949), this.GuadagnoMaxIOTV);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(161677), this.IngressoTVPresente);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(157912), (int)this.Tipologia);
        }
    }
}
