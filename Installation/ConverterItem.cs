/*
 * A converter entry in the catalog that extends CatalogItem with two coaxial output power levels,
 * an optical input power range, an output type, an output count and a power-supply text. Text
 * properties build display strings from these values, and the Is… flags classify the output type.
 * Equals, CopyFrom and Clone work on the same seven fields on top of the base class. ReadXml and
 * WriteXml round-trip those fields through an XmlNode using the same key for each property, so a
 * key changed on only one side stops that value from round-tripping.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    public class ConverterItem : CatalogItem
    {
        public double PotenzaUscitaSAT
        {
            get { return potenzaUscitaSAT; }
            set { potenzaUscitaSAT = value; }
        }
        private double potenzaUscitaSAT;

        public double PotenzaUscitaDTT
        {
            get { return potenzaUscitaDTT; }
            set { potenzaUscitaDTT = value; }
        }
        private double potenzaUscitaDTT;

        public double PotenzaMinimaIngressoOttico
        {
            get { return potenzaMinimaIngressoOttico; }
            set { potenzaMinimaIngressoOttico = value; }
        }
        private double potenzaMinimaIngressoOttico;

        public double PotenzaMassimaIngressoOttico
        {
            get { return potenzaMassimaIngressoOttico; }
            set { potenzaMassimaIngressoOttico = value; }
        }
        private double potenzaMassimaIngressoOttico;

        public int NumeroUscite
        {
            get { return numeroUscite; }
            set { numeroUscite = value; }
        }
        /// <summary>
        /// Starts from a value read through EmbeddedData2 instead of zero. ReadXml passes the
        /// current value on when it reads this field, so this start value can matter for nodes
        /// loaded from XML.
        /// </summary>
        private int numeroUscite = EmbeddedData2.ReadInt32(195295);

        public string Alimentatore
        {
            get { return alimentatore; }
            set { alimentatore = value; }
        }
        /// <summary>
        /// Starts empty rather than null, so SplitSupplies and Equals begin with a non-null string
        /// until something assigns null.
        /// </summary>
        private string alimentatore = string.Empty;

        public OutputType Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        private OutputType tipo = (OutputType)EmbeddedData2.ReadInt32(195299);

        /// <summary>
        /// Integer view of Tipo. Casting an int to an enum in C# never fails, so a value outside
        /// the OutputType members is stored as it is, and TipoTxt then returns an empty string for
        /// it.
        /// </summary>
        public int TipoIx
        {
            get { return (int)Tipo; }
            set { Tipo = (OutputType)value; }
        }

        public ConverterItem()
        {
            // Sets the base item kind from a stored value, so every new converter, including the
            // one Clone creates, starts with that kind.
            TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(195303);
        }

        /// <summary>
        /// True only when obj is a ConverterItem, the base comparison passes, and all seven
        /// converter fields match. The two results for a failed comparison are read as stored
        /// values, not written as literals.
        /// </summary>
        public override bool Equals(object obj)
        {
            ConverterItem altro = obj as ConverterItem;

            if (altro != null)
            {
                // The checks are nested ifs, so the first mismatch falls through to the stored
                // result below. Double fields are compared with ==, so for example 0.1+0.2 and 0.3
                // count as different.
                if (base.Equals(obj))
                    if (this.PotenzaUscitaSAT == altro.PotenzaUscitaSAT)
                        if (this.PotenzaUscitaDTT == altro.PotenzaUscitaDTT)
                            if (this.PotenzaMinimaIngressoOttico == altro.PotenzaMinimaIngressoOttico
                                && this.PotenzaMassimaIngressoOttico == altro.PotenzaMassimaIngressoOttico)
                                if (this.Tipo == altro.Tipo)
                                    if (this.NumeroUscite == altro.NumeroUscite)
                                        return (this.Alimentatore == altro.Alimentatore);

                return EmbeddedData2.ReadInt32(195199) != 0;
            }
            else
                return EmbeddedData2.ReadInt32(195203) != 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string AltriDati
        {
            get { return this.TipoTxt; }
        }

        /// <summary>
        /// Lists the supply names held in Alimentatore. A null or empty value gives an empty list.
        /// Text without the marker string becomes a single entry, left untrimmed. Text with the
        /// marker is split on a stored character at a stored position. Entries are trimmed, and the
        /// start index and step are read through EmbeddedData2.
        /// </summary>
        public List<string> SplitSupplies()
        {
            List<string> lista = new List<string>();
            if (!string.IsNullOrEmpty(Alimentatore))
                if (Alimentatore.Contains(ResourceDataReader.ReadPackedString(187243)))
                {
                    // The array length, the slot that gets filled and the character code all come
                    // from stored values, so any unfilled slots keep the default '\0' character.
                    char[] separatori = new char[EmbeddedData2.ReadInt32(195207)];
                    separatori[EmbeddedData2.ReadInt32(195211)] = (char)EmbeddedData2.ReadInt32(195215);
                    string[] parti = Alimentatore.Split(separatori);
                    for (int i = EmbeddedData2.ReadInt32(195219); i < parti.Length; i += EmbeddedData2.ReadInt32(195223))
                        lista.Add(parti[i].Trim());
                }
                else
                    lista.Add(Alimentatore);
            return lista;
        }
        /// <summary>
        /// Display text for each OutputType member. Only Quad and Legacy insert NumeroUscite into
        /// their format string. Any other value gives an empty string.
        /// </summary>
        public string TipoTxt
        {
            get
            {
                switch (Tipo)
                {
                    case OutputType.Standard:
                        return ResourceDataReader.ReadPackedString(80428);

                    case OutputType.Quattro:
                        return ResourceDataReader.ReadPackedString(187246);

                    case OutputType.Quad:
                        return string.Format(ResourceDataReader.ReadPackedString(187319), NumeroUscite);

                    case OutputType.Dcss:
                        return ResourceDataReader.ReadPackedString(187376);

                    case OutputType.Legacy:
                        return string.Format(ResourceDataReader.ReadPackedString(187467), NumeroUscite);

                    default:
                        return string.Empty;
                }
            }
        }
        public string PotenzaOtticaTxt
        {
            get { return string.Format(ResourceDataReader.ReadPackedString(187552), PotenzaMinimaIngressoOttico, PotenzaMassimaIngressoOttico); }
        }
        /// <summary>
        /// Joins two formatted pieces, the SAT output power first and then the DTT output power,
        /// with nothing added between them.
        /// </summary>
        public string PotenzaCoaxTxt
        {
            get
            {
                return string.Format(ResourceDataReader.ReadPackedString(187583), PotenzaUscitaSAT)
                + string.Format(ResourceDataReader.ReadPackedString(187606), PotenzaUscitaDTT);
            }
        }

        /// <summary>
        /// IsHV, IsWideband and SATNoWideband share one shape. If Tipo equals the first stored
        /// type, the result is a stored flag. Otherwise the result is whether Tipo equals a second
        /// stored type.
        /// </summary>
        public bool IsHV
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195227) ? EmbeddedData2.ReadInt32(195235) != 0 : Tipo == (OutputType)EmbeddedData2.ReadInt32(195231); }
        }
        public bool IsLegacy
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195239); }
        }
        public bool IsDCSS
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195243); }
        }
        public bool IsTvOnly
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195247); }
        }
        public bool IsSAT
        {
            // Same shape, but the first test passes when Tipo equals any of three stored types.
            get { return (Tipo == (OutputType)EmbeddedData2.ReadInt32(195251) || Tipo == (OutputType)EmbeddedData2.ReadInt32(195255) || Tipo == (OutputType)EmbeddedData2.ReadInt32(195259)) ? EmbeddedData2.ReadInt32(195267) != 0 : Tipo == (OutputType)EmbeddedData2.ReadInt32(195263); }
        }
        public bool IsWideband
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195271) ? EmbeddedData2.ReadInt32(195279) != 0 : Tipo == (OutputType)EmbeddedData2.ReadInt32(195275); }
        }
        public bool SATNoWideband
        {
            get { return Tipo == (OutputType)EmbeddedData2.ReadInt32(195283) ? EmbeddedData2.ReadInt32(195291) != 0 : Tipo == (OutputType)EmbeddedData2.ReadInt32(195287); }
        }

        /// <summary>
        /// Copies the base state first, then the seven converter fields. Alimentatore is a string,
        /// so sharing the reference between the two items is harmless.
        /// </summary>
        public void CopyFrom(ConverterItem m)
        {
            base.CopyFrom(m);

            this.PotenzaUscitaSAT = m.PotenzaUscitaSAT;
            this.PotenzaUscitaDTT = m.PotenzaUscitaDTT;
            this.PotenzaMinimaIngressoOttico = m.PotenzaMinimaIngressoOttico;
            this.PotenzaMassimaIngressoOttico = m.PotenzaMassimaIngressoOttico;
            this.Tipo = m.Tipo;
            this.Alimentatore = m.Alimentatore;
            this.NumeroUscite = m.NumeroUscite;
        }
        public override object Clone()
        {
            // Id is set from this instance before CopyFrom runs, then the remaining state is
            // copied into the new item.
            var b = new ConverterItem
            {
                Id = base.Id
            };

            b.CopyFrom(this);
            return b;
        }

        public override void ReadXml(XmlNode nodeout)
        {
            base.ReadXml(nodeout);

            // The four power values are read with ReadDistance but written back with the plain
            // SetXmlValue.
            this.PotenzaUscitaSAT = XmlHelper.ReadDistance(nodeout, ResourceDataReader.ReadPackedString(152761));
            this.PotenzaUscitaDTT = XmlHelper.ReadDistance(nodeout, ResourceDataReader.ReadPackedString(152903));
            this.PotenzaMinimaIngressoOttico = XmlHelper.ReadDistance(nodeout, ResourceDataReader.ReadPackedString(152429));
            this.PotenzaMassimaIngressoOttico = XmlHelper.ReadDistance(nodeout, ResourceDataReader.ReadPackedString(152591));
            this.Tipo = (OutputType)XmlHelper.ReadValue(nodeout, ResourceDataReader.ReadPackedString(41900));
            this.Alimentatore = XmlHelper.ReadText(nodeout, ResourceDataReader.ReadPackedString(148864));
            // The only read that passes the current value along, which by default is the stored
            // start value from the field initializer.
            this.NumeroUscite = XmlHelper.ReadValue(nodeout, ResourceDataReader.ReadPackedString(157398), this.NumeroUscite);
        }
        public override void WriteXml(XmlNode nodeout)
        {
            base.WriteXml(nodeout);

            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(152761), this.PotenzaUscitaSAT);
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(152903), this.PotenzaUscitaDTT);
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(152429), this.PotenzaMinimaIngressoOttico);
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(152591), this.PotenzaMassimaIngressoOttico);
            // Tipo is written as its integer value, matching the integer cast in ReadXml.
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(41900), (int)this.Tipo);
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(148864), this.Alimentatore);
            XmlHelper.SetXmlValue(nodeout, ResourceDataReader.ReadPackedString(157398), this.NumeroUscite);
        }
    }
}
