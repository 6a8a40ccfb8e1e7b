/*
 * Models a mix/demix unit in the plant graph: one input signal feeding two output ports, TV and
 * SAT. PropagateSignal stores the incoming profile, and each output's profile is then derived from
 * it by subtracting that output's passage loss, then pushed into its port. The graph-walking
 * methods add both ports and everything reachable beyond them. The estimate methods turn each
 * output and the input into connector or terminator equipment, and the XML methods save each port
 * under its own child element, using the same keys on save and load.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Installation;
using VectorDraw.Geometry;
using XmlSerDeser;
namespace Installation
{
    public class MixDemixNode: Node, IOutputBearing
    {
        private OutputPort uscitaTV;
        private OutputPort uscitaSAT;
        /// <summary>
        /// Both ports are created here with names read from packed resources, so a new node always
        /// has two ports; LoadFromXml replaces a port only when its child element is present.
        /// </summary>
        public MixDemixNode(Plant plant) : base(plant)
        {
            Type = (Node.ElementType)EmbeddedData2.ReadInt32(111759);
            UscitaTV = new OutputPort(plant){Denominazione = ResourceDataReader.ReadPackedString(80428) };
            UscitaSAT = new OutputPort(plant) { Denominazione = ResourceDataReader.ReadPackedString(93440) };
        }

        public OutputPort UscitaTV
        {
            get { return uscitaTV; }
            private set { uscitaTV = value; }
        }

        public OutputPort UscitaSAT
        {
            get { return uscitaSAT; }
            private set { uscitaSAT = value; }
        }

        public SignalProfile SegnaleOUTTV
        {
            get
            {
                // Cloning keeps SegnaleIN untouched, since both output getters read it; each
                // access recomputes a fresh profile. If DataElement is not a PassageLossUnit, the
                // output simply equals the input.
                var s = SegnaleIN.Clone();
                if (DataElement is PassageLossUnit lossUnit)
                    s.SubtractFromBands(lossUnit.PerditaPassaggioTV);
                return s;
            }
        }

        public SignalProfile SegnaleOUTSAT
        {
            get
            {
                var s = SegnaleIN.Clone();
                if (DataElement is PassageLossUnit lossUnit)
                    s.SubtractFromSatLevels(lossUnit.PerditaPassaggioSAT);
                return s;
            }
        }

        public override void PropagateSignal(SignalProfile s)
        {
            // The input is copied into SegnaleIN before the outputs are computed, because
            // SegnaleOUTTV and SegnaleOUTSAT read it; reversing the order would send the previous
            // signal downstream.
            SegnaleIN.CopyFrom(s);
            if (UscitaTV != null)
                UscitaTV.PropagateSignal(SegnaleOUTTV);
            if (UscitaSAT != null)
                UscitaSAT.PropagateSignal(SegnaleOUTSAT);
        }

        public override string GetElementType()
        {
            return ResourceStrings.MixDeMix;
        }

        public override string GetElementTypeText()
        {
            return DescriptionNames.MixDemix;
        }

        public override List<PlantNode> GetSubNodeItems()
        {
            // Items come in a fixed order: the base node's first, then the TV port's, then the SAT
            // port's.
            List<PlantNode> e = base.GetSubNodeItems();

            if (this.UscitaTV != null)
                e.AddRange(this.UscitaTV.GetSubNodeItems());
            if (this.UscitaSAT != null)
                e.AddRange(this.UscitaSAT.GetSubNodeItems());
            return e;
        }

        public override List<Node> GetConnectedElements()
        {
            // Walks the graph depth-first: each port is added, then the node at the far end
            // (NodeB) of its outgoing edge is asked for its own connected elements recursively.
            List<Node> e = base.GetConnectedElements();
            if (this.UscitaTV != null)
            {
                e.Add(this.UscitaTV);
                if (this.UscitaTV.EdgeOut != null)
                    e.AddRange(this.UscitaTV.EdgeOut.NodeB.GetConnectedElements());
            }

            if (this.UscitaSAT != null)
            {
                e.Add(this.UscitaSAT);
                if (this.UscitaSAT.EdgeOut != null)
                    e.AddRange(this.UscitaSAT.EdgeOut.NodeB.GetConnectedElements());
            }
            return e;
        }

        public OutputPort UscitaLibera
        {
            get
            {
                // SAT is preferred over TV. For example, with SAT connected and TV free the result
                // is TV; with both connected it stays null.
                OutputPort e = null;
                if (UscitaSAT.EdgeOut == null)
                    e = UscitaSAT;
                else
                    if (UscitaTV.EdgeOut == null)
                    e = UscitaTV;
                return e;
            }
        }


        public override List<EstimateItem> BuildElementDescriptors()
        {
            // The base list is patched in place at indexes read from embedded data, which sets the
            // item type, category and label text for this unit.
            var e = base.BuildElementDescriptors();
            e[EmbeddedData2.ReadInt32(111715)].TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(111719);
            e[EmbeddedData2.ReadInt32(111723)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111727);
            e[EmbeddedData2.ReadInt32(111731)].TipoElementoTxt = ComponentLabels.MixDemix;
            return e;
        }

        public override List<Equipment> GetConnectorPorts()
        {
            // Each output yields a terminator when unconnected, or a connector taken from its
            // cable; the input adds a connector only if an incoming edge exists. With nothing
            // connected the list holds just two terminators.
            List<Equipment> e = new List<Equipment>();
            if (UscitaTV.EdgeOut == null)
                AddTerminator(e);
            else
            {
                Cable by = this.UscitaTV.EdgeOut.DataElement as Cable;
                AddOutputConnector(e, by);
            }

            if (UscitaSAT.EdgeOut == null)
               AddTerminator(e);
            else
            {
                Cable by = this.UscitaSAT.EdgeOut.DataElement as Cable;
                AddOutputConnector(e, by);
            }

            if(EdgeIn != null)
            {
                Cable by = this.EdgeIn.DataElement as Cable;
                AddInputConnector(e, by);
            }

            return e;
        }

        private void AddOutputConnector(List<Equipment> e, Cable by)
        {
            // The connector code depends on the cable's F connectors and the plant-wide connector
            // type; an empty code adds no equipment.
            String v = by.ConnettoriF.GetConnectorCode(Impianto.ParametriImpianto.TipoConnettoreF);
            if (! String.IsNullOrEmpty(v))
            {
                Equipment ea = new Equipment() { Codice = v, Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111735), Quantita = EmbeddedData2.ReadInt32(111739) };
                e.Add(ea);
            }
        }

        private void AddInputConnector(List<Equipment> e, Cable by)
        {
            String v = by.ConnettoriF.GetConnectorCode(Impianto.ParametriImpianto.TipoConnettoreF);
            if (!String.IsNullOrEmpty(v))
            {
                Equipment ea = new Equipment() { Codice = v, Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111743), Quantita = EmbeddedData2.ReadInt32(111747) };
                e.Add(ea);
            }
        }

        private void AddTerminator(List<Equipment> e)
        {
            // Unlike the connectors, a terminator is always added, with its code taken from the
            // wizard's default data.
            Equipment ea = new Equipment() { Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.TerminatorCode, Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111751), Quantita = EmbeddedData2.ReadInt32(111755) };
            e.Add(ea);
        }

        public override void SyncOutputsFrom(Node c9)
        {
            // Port settings are copied only when the source is also a MixDemixNode; any other node
            // type gets just the base sync.
            base.SyncOutputsFrom(c9);
            if (c9 is MixDemixNode m)
            {
                if (UscitaSAT != null)
                    UscitaSAT.SyncOutputsFrom(m.UscitaSAT);
                if (UscitaTV != null)
                    UscitaTV.SyncOutputsFrom(m.UscitaTV);
            }
        }

        public override void LoadFromXml(XmlNode cf, QuoteDocument c0, List<Node> c8)
        {
            var ce = new { XmlSource = cf };
            base.LoadFromXml(ce.XmlSource, c0, c8);

            // The unit is matched by Id against the text read from XML; with no match Find leaves
            // DataElement null, and then both outputs pass the input through with no loss.
            this.DataElement = c0.Archivio.MixDemixes.Find(unit => unit.Id == XmlHelper.ReadText(ce.XmlSource, ResourceDataReader.ReadPackedString(141016)));
            var ct = ce.XmlSource[ResourceDataReader.ReadPackedString(140042)];
            // When a port's child element is missing, the port built by the constructor is kept.
            if (ct != null)
            {
                var satN = new OutputPort(base.Impianto);
                satN.LoadFromXml(ct, c0, c8);
                this.UscitaSAT = satN;
            }
            ct = ce.XmlSource[ResourceDataReader.ReadPackedString(140061)];
            if (ct != null)
            {
                var scbN = new OutputPort(base.Impianto);
                scbN.LoadFromXml(ct, c0, c8);
                this.UscitaTV = scbN;
            }
        }

        public override void SaveToXml(XmlNode cf, List<Node> c1)
        {
            base.SaveToXml(cf, c1);
            // SAT is written before TV, under the same keys LoadFromXml reads; a null port writes
            // no element.
            if (this.UscitaSAT != null)
            {
                var cme = XmlHelper.CreateElement(cf, ResourceDataReader.ReadPackedString(140042));
                this.UscitaSAT.SaveToXml(cme, c1);
                cf.AppendChild(cme);
            }
            if (this.UscitaTV != null)
            {
                var cme = XmlHelper.CreateElement(cf, ResourceDataReader.ReadPackedString(140061));
                this.UscitaTV.SaveToXml(cme, c1);
                var cmN = cf.AppendChild(cme);
            }
        }
    }
}
