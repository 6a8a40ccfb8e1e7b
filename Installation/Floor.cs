/*
 * Floor groups Apartment instances in UnitaImmobiliari and gives its outlet counts as live sums
 * over them, adding nothing stored at floor level apart from a start value. CopyFrom and ReadXml
 * both clear the list first and then rebuild it with new Apartment objects, so a floor never
 * shares apartments with its source. WriteXml nests one child node for each apartment inside a
 * container node, and ReadXml reads that same layout back in document order. Riser holds a list of
 * these floors and adds their totals in the same way.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using ADF;

#endregion

namespace Installation
{
    public class Floor : NamedCounter, IDistanceHolder,
        IOutletCounts
    {
        /// <summary>
        /// The setter is private, so the list instance made in the constructor stays for the
        /// object's lifetime; callers change its contents, not the reference.
        /// </summary>
        private List<Apartment> unitaImmobiliari;
        private int dislivelloPerDistanza;
        private double distanza;

        public Floor()
        {
            UnitaImmobiliari = new List<Apartment>();
            DislivelloPerDistanza = EmbeddedData2.ReadInt32(108999);
        }

        public List<Apartment> UnitaImmobiliari
        {
            get { return unitaImmobiliari; }
            private set { unitaImmobiliari = value; }
        }

        public int DislivelloPerDistanza
        {
            get { return dislivelloPerDistanza; }
            set { dislivelloPerDistanza = value; }
        }

        public double Distanza
        {
            get { return distanza; }
            set { distanza = value; }
        }

        /// <summary>
        /// Id is assigned from this floor after CopyFrom, so the clone ends up with this floor's Id
        /// whatever the base copy does with it.
        /// </summary>
        public Floor Clone()
        {
            Floor floor = new Floor();
            floor.CopyFrom(this);
            floor.Id = base.Id;
            return floor;
        }

        /// <summary>
        /// Recomputed on every read: a start value from EmbeddedData2 plus the value of each
        /// apartment, for example apartments with 2 and 3 give that start plus 5; an empty list
        /// gives just the start value.
        /// </summary>
        public override int NumeroPreseDemiscelate
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(108979);
                using (List<Apartment>.Enumerator enumerator = UnitaImmobiliari.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Apartment apartment = enumerator.Current;
                        num += apartment.NumeroPreseDemiscelate;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Same summing pattern as NumeroPreseDemiscelate, over each apartment's NumeroPreseSAT.
        /// </summary>
        public override int NumeroPreseSAT
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(108983);
                using (List<Apartment>.Enumerator enumerator = UnitaImmobiliari.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Apartment apartment = enumerator.Current;
                        num += apartment.NumeroPreseSAT;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Same summing pattern again, over each apartment's NumeroPreseTV.
        /// </summary>
        public override int NumeroPreseTV
        {
            get
            {
                int num = EmbeddedData2.ReadInt32(108987);
                using (List<Apartment>.Enumerator enumerator = UnitaImmobiliari.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Apartment apartment = enumerator.Current;
                        num += apartment.NumeroPreseTV;
                    }
                }
                return num;
            }
        }

        public override void CopyFrom(NamedCounter source)
        {
            base.CopyFrom(source);
            // source must be a Floor; any other type makes floor null, and the next property read
            // throws.
            Floor floor = source as Floor;
            DislivelloPerDistanza = floor.DislivelloPerDistanza;
            Distanza = floor.Distanza;
            // Clearing first means that copying onto a floor that already has apartments replaces
            // them instead of appending.
            UnitaImmobiliari.Clear();
            int num = EmbeddedData2.ReadInt32(108991);
            // Walks the source list by an index whose start and step come from EmbeddedData2 and
            // deep-copies each visited Apartment into a new instance.
            while (num < floor.UnitaImmobiliari.Count)
            {
                Apartment apartment =
                    new Apartment();
                apartment.CopyFrom(floor.UnitaImmobiliari[num]);
                UnitaImmobiliari.Add(apartment);
                num += EmbeddedData2.ReadInt32(108995);
            }
        }

        /// <summary>
        /// Writes the scalar values first, then a container node that holds one child per apartment
        /// in list order.
        /// </summary>
        public override void WriteXml(XmlNode xmlNode)
        {
            base.WriteXml(xmlNode);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(138634), DislivelloPerDistanza);
            XmlHelper.SetXmlValue(xmlNode,
                ResourceDataReader.ReadPackedString(28542), Distanza);
            XmlNode xmlNode2 = XmlHelper.CreateNode(xmlNode,
                ResourceDataReader.ReadPackedString(138677));
            using (List<Apartment>.Enumerator enumerator = UnitaImmobiliari.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Apartment apartment = enumerator.Current;
                    XmlNode xmlNode3 = XmlHelper.CreateNode(xmlNode2,
                        ResourceDataReader.ReadPackedString(8628));
                    apartment.WriteXml(xmlNode3);
                    // Each apartment node is filled by Apartment.WriteXml before it is appended to
                    // the container.
                    xmlNode2.AppendChild(xmlNode3);
                }
            }
            // The container is attached only after all apartments are written into it.
            xmlNode.AppendChild(xmlNode2);
        }

        public override void ReadXml(XmlNode xmlNode)
        {
            base.ReadXml(xmlNode);
            DislivelloPerDistanza =
                XmlHelper.ReadValue(xmlNode,
                    ResourceDataReader.ReadPackedString(138634));
            Distanza =
                XmlHelper.ReadDistance(xmlNode,
                    ResourceDataReader.ReadPackedString(28542));
            // The list is cleared even if the container element is missing, so reading such a node
            // leaves the floor with no apartments.
            UnitaImmobiliari.Clear();
            XmlElement xmlElement = xmlNode[ResourceDataReader.ReadPackedString(138677)];
            if (xmlElement != null)
            {
                // Every child node of the container, in document order, becomes a new Apartment
                // through Apartment.ReadXml.
                IEnumerator enumerator = xmlElement.ChildNodes.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        XmlNode xmlNode2 = (XmlNode) enumerator.Current;
                        Apartment apartment = new Apartment();
                        apartment.ReadXml(xmlNode2);
                        UnitaImmobiliari.Add(apartment);
                    }
                }
                finally
                {
                    // The finally block disposes the enumerator when it supports IDisposable, as a
                    // foreach loop would.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
    }
}
