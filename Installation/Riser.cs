/*
 * Riser is the top of the Apartment and Floor tree: it holds Piani together with
 * DistanzaSottotetto and GruppoPerMontante. Its outlet counts are sums over floors, which in turn
 * sum over apartments, so every read walks the whole tree. CopyFrom, and Clone through it,
 * deep-copy the floors, and each Floor.CopyFrom in turn deep-copies its apartments. WriteXml and
 * ReadXml use the same container-and-child layout as Floor, one level up, and hand each floor node
 * to Floor.WriteXml and Floor.ReadXml.
 */
#region

using System.Collections.Generic;
using System.Xml;
using ADF;

#endregion

namespace Installation
{
    public class Riser : NamedCounter
    {
        private double distanzaSottotetto;
        /// <summary>
        /// Made once in the constructor; the private setter keeps callers from swapping the list
        /// itself.
        /// </summary>
        private List<Floor> piani;
        private int gruppoPerMontante;

        public Riser()
        {
            Piani = new List<Floor>();
        }

        public double DistanzaSottotetto
        {
            get { return distanzaSottotetto; }
            set { distanzaSottotetto = value; }
        }

        public List<Floor> Piani
        {
            get { return piani; }
            private set { piani = value; }
        }

        public int GruppoPerMontante
        {
            get { return gruppoPerMontante; }
            set { gruppoPerMontante = value; }
        }

        public Riser Clone()
        {
            Riser riser = new Riser();
            riser.CopyFrom(this);
            return riser;
        }

        /// <summary>
        /// Adds the two riser-wide totals; for example, if the floors sum to 4 SAT and 2
        /// demiscelate beyond their start values, the result is 6 plus all the EmbeddedData2 start
        /// values that the floor, apartment and riser sums add in.
        /// </summary>
        public int NumeroTotalePreseSATStandard
        {
            get { return NumeroPreseSAT + NumeroPreseDemiscelate; }
        }

        /// <summary>
        /// Each getter starts from a value in EmbeddedData2 and adds each floor's total, which is
        /// itself a sum over that floor's apartments.
        /// </summary>
        public override int NumeroPreseDemiscelate
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(109003);
                using (List<Floor>.Enumerator enumerator = Piani.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Floor floor = enumerator.Current;
                        num += floor.NumeroPreseDemiscelate;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Same pattern as NumeroPreseDemiscelate, over the floors' NumeroPreseSAT.
        /// </summary>
        public override int NumeroPreseSAT
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(109007);
                using (List<Floor>.Enumerator enumerator = Piani.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Floor floor = enumerator.Current;
                        num += floor.NumeroPreseSAT;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Same pattern again, over the floors' NumeroPreseTV.
        /// </summary>
        public override int NumeroPreseTV
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(109011);
                using (List<Floor>.Enumerator enumerator = Piani.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Floor floor = enumerator.Current;
                        num += floor.NumeroPreseTV;
                    }
                }
                return num;
            }
        }

        public override void CopyFrom(NamedCounter source)
        {
            base.CopyFrom(source);
            // source must be a Riser, or the next line dereferences null.
            Riser riser = source as Riser;
            DistanzaSottotetto = riser.DistanzaSottotetto;
            GruppoPerMontante = riser.GruppoPerMontante;
            // Clears existing floors so the copy replaces rather than extends them.
            Piani.Clear();
            int num = EmbeddedData2.ReadInt32(109015);
            // The index start and step come from EmbeddedData2; each visited floor is copied into
            // a new Floor, so the apartments are deep-copied too.
            while (num < riser.Piani.Count)
            {
                Floor floor =
                    new Floor();
                floor.CopyFrom(riser.Piani[num]);
                Piani.Add(floor);
                num += EmbeddedData2.ReadInt32(109019);
            }
        }

        /// <summary>
        /// Scalars first, then a floors container whose children are filled by Floor.WriteXml,
        /// which nests the apartments in turn.
        /// </summary>
        public override void WriteXml(XmlNode xmlNode)
        {
            base.WriteXml(xmlNode);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138682), DistanzaSottotetto);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138719), GruppoPerMontante);
            XmlNode xmlNode2 = XmlHelper.CreateNode(xmlNode,
                ResourceDataReader.ReadPackedString(138754));
            using (List<Floor>.Enumerator enumerator = Piani.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Floor floor = enumerator.Current;
                    XmlNode xmlNode3 = XmlHelper.CreateNode(xmlNode2,
                        ResourceDataReader.ReadPackedString(8470));
                    floor.WriteXml(xmlNode3);
                    xmlNode2.AppendChild(xmlNode3);
                }
            }
            xmlNode.AppendChild(xmlNode2);
        }

        public override void ReadXml(XmlNode xmlNode)
        {
            base.ReadXml(xmlNode);
            // DistanzaSottotetto uses ReadDistance, matching the double type of the property.
            DistanzaSottotetto =
                XmlHelper.ReadDistance(xmlNode,
                    ResourceDataReader.ReadPackedString(138682));
            GruppoPerMontante =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138719));
            // Cleared before the lookup, so a missing floors container leaves the riser with no
            // floors rather than the old ones.
            Piani.Clear();
            XmlElement xmlElement = xmlNode[ResourceDataReader.ReadPackedString(138754)];
            if (xmlElement != null)
            {
                // Every child node of the container becomes a Floor in document order; the finally
                // block disposes the enumerator when it can be disposed.
                System.Collections.IEnumerator enumerator = xmlElement.ChildNodes.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        XmlNode xmlNode2 = (XmlNode) enumerator.Current;
                        Floor floor = new Floor();
                        floor.ReadXml(xmlNode2);
                        Piani.Add(floor);
                    }
                }
                finally
                {
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
    }
}
