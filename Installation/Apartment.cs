/*
 * Apartment stores the outlet counts of one unit, plus Distanza, NumeroSAT and an extra count, and
 * is the leaf whose values the Floor and Riser totals add up. CopyFrom first runs the NamedCounter
 * copy and then copies every field of its own; Clone is built on it. WriteXml and ReadXml move
 * each value to and from a child value under a key from ResourceDataReader. After the main read,
 * ReadXml checks further optional elements that can replace the SAT and TV counts.
 */
#region

using System.Xml;
using ADF;

#endregion

namespace Installation
{
    public class Apartment : NamedCounter, IOutletCounter,
        IOutletCounts
    {
        private int numeroPreseDemiscelate; //NUMERO PRESE DEMISCELATE
        private int numeroPreseSAT; //NUMERO PRESE SAT
        private int numeroPreseTV;
        /// <summary>
        /// Starts from a value read from EmbeddedData2 and has no public accessor, so only CopyFrom
        /// and ReadXml change it.
        /// </summary>
        private int additionalCount = EmbeddedData2.ReadInt32(108971);

        private double distanza;
        /// <summary>
        /// NumeroSAT is kept apart from numeroPreseSAT, and both are written to XML under different
        /// keys.
        /// </summary>
        private int numeroSAT = EmbeddedData2.ReadInt32(108975);

        public Apartment()
        {
        }

        public double Distanza
        {
            get { return distanza; }
            set { distanza = value; }
        }

        public int NumeroSAT
        {
            get { return numeroSAT; }
            set { numeroSAT = value; }
        }

        /// <summary>
        /// Builds a blank Apartment and fills it through CopyFrom, so the clone shares no mutable
        /// state with this instance.
        /// </summary>
        public Apartment Clone()
        {
            Apartment apartment = new Apartment();
            apartment.CopyFrom(this);
            return apartment;
        }

        /// <summary>
        /// Unlike the Floor and Riser overrides, these three counts are stored values, which the
        /// containers' totals read.
        /// </summary>
        public override int NumeroPreseTV
        {
            get { return numeroPreseTV; }
            set { numeroPreseTV = value; }
        }

        public override int NumeroPreseDemiscelate
        {
            get { return numeroPreseDemiscelate; }
            set { numeroPreseDemiscelate = value; }
        }

        public override int NumeroPreseSAT
        {
            get { return numeroPreseSAT; }
            set { numeroPreseSAT = value; }
        }

        public override void CopyFrom(NamedCounter source)
        {
            base.CopyFrom(source);
            // Expects source to be an Apartment; any other type makes the cast null, and the next
            // line then throws.
            Apartment apartment = source as Apartment;
            numeroPreseTV = apartment.numeroPreseTV;
            numeroPreseDemiscelate = apartment.numeroPreseDemiscelate;
            numeroPreseSAT = apartment.numeroPreseSAT;
            additionalCount = apartment.additionalCount;
            // Copies through the properties, so any logic later added to those setters also runs
            // on copy.
            Distanza = apartment.Distanza;
            NumeroSAT = apartment.NumeroSAT;
        }

        public override void WriteXml(XmlNode xmlNode)
        {
            base.WriteXml(xmlNode);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138572), numeroPreseDemiscelate);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138583), numeroPreseSAT);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138594), numeroPreseTV);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138603), additionalCount);
            // Floor uses the same key for its Distanza, so both levels store this value under the
            // same element name.
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(28542), Distanza);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(39366), NumeroSAT);
        }

        public override void ReadXml(XmlNode xmlNode)
        {
            base.ReadXml(xmlNode);
            numeroPreseDemiscelate =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138572));
            numeroPreseSAT =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138583));
            numeroPreseTV =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138594));
            additionalCount =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138603));
            // Distanza is read with ReadDistance rather than ReadValue, so it keeps its double
            // type.
            Distanza =
                XmlHelper.ReadDistance(xmlNode,
                    ResourceDataReader.ReadPackedString(28542));
            NumeroSAT =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(39366));
            // Sums two optional elements into num, starting from a value in EmbeddedData2, and an
            // element that is absent adds nothing.
            int num = EmbeddedData2.ReadInt32(108963);
            if (xmlNode[ResourceDataReader.ReadPackedString(138612)] != null)
            {
                num += XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138612));
            }
            if (xmlNode[ResourceDataReader.ReadPackedString(138623)] != null)
            {
                num += XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138623));
            }
            // The summed value replaces the count read above only when it passes the EmbeddedData2
            // threshold; otherwise the stored numeroPreseSAT stays as it was read.
            if (num > EmbeddedData2.ReadInt32(108967))
            {
                numeroPreseSAT = num;
            }
            // The TV count is replaced only if this optional element exists, so a node without it
            // keeps the value read above.
            if (xmlNode[ResourceDataReader.ReadPackedString(138533)] != null)
            {
                numeroPreseTV =
                    XmlHelper.ReadValue(xmlNode,
                        ResourceDataReader.ReadPackedString(138533));
            }
        }
    }
}
