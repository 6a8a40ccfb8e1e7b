/*
 * Models one stairwell as an owned list of floors, and sums the TV, SAT and unmixed outlets across
 * those floors, which in turn sum their own units. Copy rebuilds the floor list in depth. Save and
 * Load nest the floors under a "Piani" element, and each floor writes its units below itself.
 */
using System.Collections.Generic;
using System.Xml;
using Applicazione.Interface;

namespace Applicazione.Common.Structural
{
    public class Scala : EdificioBaseObject
    {
        public Scala()
        {
            Piani = new List<Piano>();
        }

        /// <summary>
        /// Only Copy runs here, with no Id assignment like the one in Piano.Clone.
        /// </summary>
        public Scala Clone()
        {
            Scala s = new Scala();
            s.Copy(this);                      
            return s;
        }

        public double DistanzaSottotetto { get; set; }
        public List<Piano> Piani { get; private set; }
        public int GruppoPerMontante { get; set; }

        /// <summary>
        /// Adds the SAT and unmixed totals, both recomputed from every floor and unit on each read.
        /// For example, 3 SAT and 2 unmixed outlets across all floors give 5.
        /// </summary>
        public int NumeroTotalePreseSATStandard { get{ return NumeroPreseSAT + NumeroPreseDemiscelate; } }

        public override int NumeroPreseDemiscelate
        {
            get
            {
                int ret = 0;
                foreach (Piano p in Piani)
                    ret += p.NumeroPreseDemiscelate;
                return ret;
            }
        }
        public override int NumeroPreseSAT
        {
            get
            {
                int ret = 0;
                foreach (Piano p in Piani)
                    ret += p.NumeroPreseSAT;
                return ret;
            }
        }
        public override int NumeroPreseTV
        {
            get
            {
                int ret = 0;
                foreach (Piano p in Piani)
                    ret += p.NumeroPreseTV;
                return ret;
            }
        }

        /// <summary>
        /// obj must be a Scala. Floors are rebuilt through Piano.Copy, not Piano.Clone, so the Id
        /// that Piano.Clone sets is not set on them here. Their units are deep-copied as well.
        /// </summary>
        public override void Copy(EdificioBaseObject obj)
        {
            base.Copy(obj);

            Scala s = obj as Scala;
            DistanzaSottotetto = s.DistanzaSottotetto;
            GruppoPerMontante = s.GruppoPerMontante;
            Piani.Clear();
            for (int p = 0; p < s.Piani.Count; p++)
            {
                Piano nuovoPiano = new Piano();
                nuovoPiano.Copy(s.Piani[p]);
                Piani.Add(nuovoPiano);
            }
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            xmlNode.AddAttribute("DistanzaSottotetto", DistanzaSottotetto);
            xmlNode.AddAttribute("GruppoPerMontante", GruppoPerMontante);
            XmlNode xmlNodePiani = UtilityXML.CreaNodo(xmlNode, "Piani");

            foreach (Piano piano in Piani)
            {
                XmlNode xmlNodePiano = UtilityXML.CreaNodo(xmlNodePiani, "Piano");
                piano.Save(xmlNodePiano);
                xmlNodePiano = xmlNodePiani.AppendChild(xmlNodePiano);
            }
            xmlNode.AppendChild(xmlNodePiani);
        }

        /// <summary>
        /// Load replaces all floors, and a missing "Piani" element leaves the stairwell with none.
        /// Every child node of that element becomes a floor.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            DistanzaSottotetto = xmlNode.AttributeValue("DistanzaSottotetto");
            GruppoPerMontante = xmlNode.AttributeValue("GruppoPerMontante");
            Piani.Clear();
            XmlElement pianiElement = xmlNode["Piani"];
            if (pianiElement != null)
                foreach (XmlNode node in pianiElement.ChildNodes)
                {
                    Piano nuovoPiano = new Piano();
                    nuovoPiano.Load(node);
                    Piani.Add(nuovoPiano);
                }
        }
    }
}
