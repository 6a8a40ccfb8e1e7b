/*
 * Models a catalog item for optical equipment: output count, optical power, supported node count,
 * consumption, a splitter kind and a list of compatible attenuators. The constructor seeds the
 * scalar fields from embedded data, and the read-only properties build display text from the
 * current values. CopyFrom does the deep copy that Clone relies on, and ReadXml and WriteXml use
 * the same element keys, so a written node reads back into the same values. Equals and GetHashCode
 * both build on the base class, so they stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using Alma.ControlStyles;

namespace Installation
{
    public class OpticalEquipment : CatalogItem
    {
        public OpticalEquipment()
        {
            // Every default, including the inherited element type, comes from embedded data at
            // fixed offsets rather than from literals, so a new instance matches whatever values
            // that store holds.
            TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(195167);
            NumeroUsciteOttiche = EmbeddedData2.ReadInt32(195171);
            PotenzaOttica = EmbeddedData2.ReadDouble(195175);
            NumeroNodiOtticiSupportati = EmbeddedData2.ReadInt32(195183);
            Consumo = EmbeddedData2.ReadDouble(195187);
            Tipo = (SplitterKind)EmbeddedData2.ReadInt32(195195);
        }

        #region Proprietà

        private int numeroUsciteOttiche;
        public int NumeroUsciteOttiche
        {
            get { return numeroUsciteOttiche; }
            set { numeroUsciteOttiche = value; }
        }

        private double potenzaOttica;
        public double PotenzaOttica
        {
            get { return potenzaOttica; }
            set { potenzaOttica = value; }
        }

        private int numeroNodiOtticiSupportati;
        public int NumeroNodiOtticiSupportati
        {
            get { return numeroNodiOtticiSupportati; }
            set { numeroNodiOtticiSupportati = value; }
        }

        private double consumo;
        public double Consumo
        {
            get { return consumo; }
            set { consumo = value; }
        }

        private SplitterKind tipo;
        public SplitterKind Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        /// <summary>
        /// Initialized here so the property never starts out null; CopyFrom and ReadXml clear and
        /// refill this list in place.
        /// </summary>
        private List<Attenuator> attenuatoriCompatibili = new List<Attenuator>();
        public List<Attenuator> AttenuatoriCompatibili
        {
            get { return attenuatoriCompatibili; }
            set { attenuatoriCompatibili = value; }
        }

        #endregion

        /// <summary>
        /// Compares the base state and the five scalar fields but not AttenuatoriCompatibili, so
        /// two items that differ only in their compatible attenuators are equal. For any object
        /// that is not an OpticalEquipment, the result comes from an embedded value, not from a
        /// comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            OpticalEquipment other = obj as OpticalEquipment;
            if (other != null)
            {
                return
                    base.Equals(obj) &&
                    NumeroUsciteOttiche == other.NumeroUsciteOttiche &&
                    PotenzaOttica == other.PotenzaOttica &&
                    NumeroNodiOtticiSupportati == other.NumeroNodiOtticiSupportati &&
                    Consumo == other.Consumo &&
                    Tipo == other.Tipo;
            }
            return EmbeddedData2.ReadInt32(195155) != 0;
        }

        /// <summary>
        /// Objects that are equal here must also pass base.Equals, so reusing the base hash keeps
        /// equal objects on equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Integer view of Tipo for code that binds by index. The cast in the setter has no range
        /// check, so any int is stored as a SplitterKind.
        /// </summary>
        public int TipoLNBIx
        {
            get { return (int)Tipo; }
            set { Tipo = (SplitterKind)value; }
        }

        #region Proprietà di sola lettura

        public override string AltriDati
        {
            get
            {
                // When the output count equals an embedded value, the fixed single-output text is
                // used; otherwise the count is put into the multi-output format.
                string usciteOttiche = NumeroUsciteOttiche == EmbeddedData2.ReadInt32(195159) ? FormatStrings.UnaUscita : string.Format(FormatStrings.FormatPiuUscite, NumeroUsciteOttiche);
                return string.Format(FormatStrings.FormatAltriDati, usciteOttiche, PotenzaOttica, NumeroNodiOtticiSupportati);
            }
        }

        public string TipoTxt
        {
            get
            {
                // Only two splitter kinds have display text; every other value, including ones set
                // through TipoLNBIx, shows as empty.
                switch (Tipo)
                {
                    case SplitterKind.CSingle:
                        return ResourceDataReader.ReadPackedString(50170);
                    case SplitterKind.CQuad:
                        return ResourceDataReader.ReadPackedString(54010);
                    default:
                        return string.Empty;
                }
            }
        }

        public string AttenuatoriCompatibiliTxt
        {
            get
            {
                // The separator starts empty and is set after the first pass, so only items after
                // the first get a separator. With attenuators A and B the result is format(empty,
                // A) followed by format(sep, B). An empty list gives an empty string.
                string result = string.Empty;
                string separator = string.Empty;
                foreach (Attenuator attenuator in AttenuatoriCompatibili)
                {
                    result += string.Format(ResourceDataReader.ReadPackedString(187159), separator, attenuator.Codice, attenuator.Valore);
                    separator = ResourceDataReader.ReadPackedString(43185);
                }
                return result;
            }
        }

        public string AttenuatoriCompatibiliPerProperty
        {
            get
            {
                // Unlike AttenuatoriCompatibiliTxt, this starts from a fixed prefix and sets the
                // separator before the loop, so even the first attenuator is preceded by it. An
                // empty list returns just the prefix.
                string result = ResourceDataReader.ReadPackedString(187198);
                string separator = ResourceDataReader.ReadPackedString(43185);
                foreach (Attenuator attenuator in AttenuatoriCompatibili)
                {
                    result += string.Format(ResourceDataReader.ReadPackedString(187159), separator, attenuator.Codice, attenuator.Valore);
                    separator = ResourceDataReader.ReadPackedString(43185);
                }
                return result;
            }
        }

        #endregion

        #region Metodi

        public void CopyFrom(OpticalEquipment source)
        {
            base.CopyFrom(source);
            NumeroUsciteOttiche = source.NumeroUsciteOttiche;
            PotenzaOttica = source.PotenzaOttica;
            NumeroNodiOtticiSupportati = source.NumeroNodiOtticiSupportati;
            Consumo = source.Consumo;
            Tipo = source.Tipo;

            // Clears, then adds clones, so the two objects never share Attenuator instances and a
            // later edit to one list leaves the other alone.
            AttenuatoriCompatibili.Clear();
            foreach (Attenuator attenuator in source.AttenuatoriCompatibili)
            {
                AttenuatoriCompatibili.Add(attenuator.Clone());
            }
        }

        /// <summary>
        /// Id is assigned explicitly before CopyFrom, so the copy keeps this item's identifier.
        /// </summary>
        public override object Clone()
        {
            OpticalEquipment copy = new OpticalEquipment();
            copy.Id = Id;
            copy.CopyFrom(this);
            return copy;
        }

        public override void ReadXml(XmlNode nodoXml)
        {
            base.ReadXml(nodoXml);
            NumeroUsciteOttiche = XmlHelper.ReadValue(nodoXml, ResourceDataReader.ReadPackedString(155135));
            PotenzaOttica = XmlHelper.ReadDistance(nodoXml, ResourceDataReader.ReadPackedString(10547));
            NumeroNodiOtticiSupportati = XmlHelper.ReadValue(nodoXml, ResourceDataReader.ReadPackedString(155269));
            Consumo = XmlHelper.ReadDistance(nodoXml, ResourceDataReader.ReadPackedString(150036));
            Tipo = (SplitterKind)XmlHelper.ReadValue(nodoXml, ResourceDataReader.ReadPackedString(41900));

            // Clearing first keeps a second ReadXml on the same object from adding to attenuators
            // already loaded. If the container element is missing, the list stays empty.
            AttenuatoriCompatibili.Clear();
            XmlNode nn = nodoXml[ResourceDataReader.ReadPackedString(187213)];
            if (nn != null)
            {
                // Each child node becomes one attenuator, in document order, with no filtering by
                // element name.
                foreach (XmlNode nodoAttenuatore in nn.ChildNodes)
                {
                    Attenuator attenuator = new Attenuator();
                    attenuator.ReadXml(nodoAttenuatore);
                    AttenuatoriCompatibili.Add(attenuator);
                }
            }
        }

        public override void WriteXml(XmlNode nodoXml)
        {
            base.WriteXml(nodoXml);
            XmlHelper.SetXmlValue(nodoXml, ResourceDataReader.ReadPackedString(155135), NumeroUsciteOttiche);
            XmlHelper.SetXmlValue(nodoXml, ResourceDataReader.ReadPackedString(10547), PotenzaOttica);
            XmlHelper.SetXmlValue(nodoXml, ResourceDataReader.ReadPackedString(155269), NumeroNodiOtticiSupportati);
            XmlHelper.SetXmlValue(nodoXml, ResourceDataReader.ReadPackedString(150036), Consumo);
            // Tipo is written as its integer value, which matches the int cast applied in ReadXml.
            XmlHelper.SetXmlValue(nodoXml, ResourceDataReader.ReadPackedString(41900), (int)Tipo);

            // The container is created and appended even when the list is empty, so ReadXml later
            // finds it and loads no attenuators.
            XmlNode xmlNode = XmlHelper.CreateNode(nodoXml, ResourceDataReader.ReadPackedString(187213));
            foreach (Attenuator attenuator in AttenuatoriCompatibili)
            {
                XmlNode xmlNode2 = XmlHelper.CreateNode(xmlNode, ResourceDataReader.ReadPackedString(187236));
                attenuator.WriteXml(xmlNode2);
                xmlNode.AppendChild(xmlNode2);
            }
            nodoXml.AppendChild(xmlNode);
        }

        #endregion
    }
}
