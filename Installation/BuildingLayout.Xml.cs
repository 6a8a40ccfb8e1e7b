/*
 * Serializes a BuildingLayout to and from an XmlNode, and copies one layout into another. WriteXml
 * and ReadXml both pass the node to the base NamedCounter first. They then handle a Scale element
 * holding one Scala child per Riser, followed by the configured counts and the building type.
 * CopyFrom and ReadXml both clear Scale before refilling it, so no riser from the target's earlier
 * state survives.
 */
using System.Xml;

namespace Installation
{
    public partial class BuildingLayout : NamedCounter
    {
        /// <summary>
        /// The new layout's constructor builds the default tree, and CopyFrom then replaces it, so
        /// the clone's Scale holds new Riser objects.
        /// </summary>
        internal BuildingLayout Clone()
        {
            var copy = new BuildingLayout();
            copy.CopyFrom(this);
            return copy;
        }

        /// <summary>
        /// The source's members are read through the BuildingLayout cast. Risers are rebuilt
        /// through Riser.CopyFrom, while counts and type are copied as values.
        /// </summary>
        public override void CopyFrom(NamedCounter source)
        {
            base.CopyFrom(source);
            var other = source as BuildingLayout;

            Scale.Clear();
            int index = 0;
            while (index < other.Scale.Count)
            {
                var riser = new Riser();
                riser.CopyFrom(other.Scale[index]);
                Scale.Add(riser);
                index++;
            }

            this.NumeroScale = other.NumeroScale;
            this.NumeroPiani = other.NumeroPiani;
            this.NumeroUnitaImmobiliari = other.NumeroUnitaImmobiliari;

            this.NumeroPreseMistePerUI = other.NumeroPreseMistePerUI;
            this.NumeroPreseSATPerUI = other.NumeroPreseSATPerUI;
            this.NumeroPreseTVPerUI = other.NumeroPreseTVPerUI;

            this.NumeroMontantiPerScala = other.NumeroMontantiPerScala;

            this.TipoEdificio = other.TipoEdificio;
        }

        public override void WriteXml(XmlNode node)
        {
            base.WriteXml(node);

            // Risers are written in list order under a single Scale element, and ReadXml restores
            // them in that order.
            var scaleNode = XmlHelper.CreateNode(node, "Scale");
            foreach (var riser in Scale)
            {
                var riserNode = XmlHelper.CreateNode(scaleNode, "Scala");
                riser.WriteXml(riserNode);
                scaleNode.AppendChild(riserNode);
            }

            XmlHelper.SetXmlValue(node, "NumeroScale", NumeroScale);
            XmlHelper.SetXmlValue(node, "NumeroPiani", NumeroPiani);
            XmlHelper.SetXmlValue(node, "NumeroUnitaImmobiliari", NumeroUnitaImmobiliari);
            XmlHelper.SetXmlValue(node, "NumeroPreseMistePerUI", NumeroPreseMistePerUI);
            XmlHelper.SetXmlValue(node, "NumeroPreseSATPerUI", NumeroPreseSATPerUI);
            XmlHelper.SetXmlValue(node, "NumeroPreseTVPerUI", NumeroPreseTVPerUI);
            XmlHelper.SetXmlValue(node, "NumeroMontantiPerScala", NumeroMontantiPerScala);
            // The type is stored as its integer under EdificioOHotel. ReadXml casts it back, and
            // IsHotel treats 1 as a hotel.
            XmlHelper.SetXmlValue(node, "EdificioOHotel", (int)TipoEdificio);

            node.AppendChild(scaleNode);
        }

        public override void ReadXml(XmlNode node)
        {
            base.ReadXml(node);

            // Clearing first means that a node without a Scale element yields no risers, rather
            // than the constructor's default riser.
            Scale.Clear();

            XmlElement scaleElement = node["Scale"];
            if (scaleElement != null)
            {
                foreach (XmlNode riserNode in scaleElement.ChildNodes)
                {
                    var riser = new Riser();
                    riser.ReadXml(riserNode);
                    Scale.Add(riser);
                }
            }

            NumeroScale = XmlHelper.ReadValue(node, "NumeroScale");
            NumeroPiani = XmlHelper.ReadValue(node, "NumeroPiani");
            NumeroUnitaImmobiliari = XmlHelper.ReadValue(node, "NumeroUnitaImmobiliari");
            NumeroPreseMistePerUI = XmlHelper.ReadValue(node, "NumeroPreseMistePerUI");
            NumeroPreseSATPerUI = XmlHelper.ReadValue(node, "NumeroPreseSATPerUI");
            NumeroPreseTVPerUI = XmlHelper.ReadValue(node, "NumeroPreseTVPerUI");
            NumeroMontantiPerScala = XmlHelper.ReadValue(node, "NumeroMontantiPerScala");
            TipoEdificio = (OnOffState)XmlHelper.ReadValue(node, "EdificioOHotel");

            // Two further optional elements, named by packed resource strings, are summed. A
            // positive total, such as 2 plus 1 giving 3, replaces the NumeroPreseSATPerUI just
            // read; otherwise that value stays.
            var satOutlets = 0;
            if (node[ResourceDataReader.ReadPackedString(138554)] != null)
                satOutlets += XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(138554));
            if (node[ResourceDataReader.ReadPackedString(138563)] != null)
                satOutlets += XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(138563));
            if (satOutlets > 0)
                NumeroPreseSATPerUI = satOutlets;
        }

        /// <summary>
        /// Floor counter for ApplyRiserGroupLabels. Gruppo matches a riser's GruppoPerMontante, and
        /// NumeroPiani is decremented as that group's floors are named.
        /// </summary>
        public class ScaleGroup
        {
            private int group;

            private int floorCount;

            public int Gruppo
            {
                get => group;
                set => group = value;
            }

            public int NumeroPiani
            {
                get => floorCount;
                set => floorCount = value;
            }
        }
    }
}
