/*
 * Two distribution boxes built on BoxBase keep links to other nodes: the basement box has three
 * lists of splitters, and the attic box has three lists of transmitters plus four single
 * splitters. Each override calls the base first and then handles its own links.
 * ListaAccessoriQuantita adds one unit per linked node. Save writes each list as one attribute of
 * joined node Ids, and Load turns those Ids back into nodes by matching them against the nodes
 * already deserialised. GetRighePreventivo stamps a box-specific category on every row the base
 * returns.
 */
using System;
using System.Collections.Generic;

using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using System.Xml;
using Applicazione.Common;

namespace Applicazione.Common.FTTH
{
    /// <summary>
    /// Basement box whose links are three separate splitter lists, one each for SAT1, SAT2 and TV,
    /// all kept in insertion order.
    /// </summary>
    public class BoxScantinato : BoxBase
    {
        /// <summary>
        /// The lists hold references to nodes owned elsewhere in the document, so removing a node
        /// does not remove it from these lists.
        /// </summary>
        public List<Node> DivisoriSAT1 { get; set; } = new List<Node>();
        public List<Node> DivisoriSAT2 { get; set; } = new List<Node>();
        public List<Node> DivisoriTV { get; set; } = new List<Node>();

        public BoxScantinato(Impianto impianto)
            : base(impianto)
        {
            
        }

        /// <summary>
        /// Clears the base state first, then empties all three lists so that no link from a
        /// previous project survives.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            DivisoriSAT1.Clear();
            DivisoriSAT2.Clear();
            DivisoriTV.Clear();
        }

        /// <summary>
        /// Starts from the base accessory list and adds one call with quantity 1 for every linked
        /// splitter, so a box with two SAT1 and one TV splitter makes three AddToList calls on top
        /// of the base items.
        /// </summary>
        public override List<DataElementQuantita> ListaAccessoriQuantita
        {
            get
            {
                var lista = base.ListaAccessoriQuantita;

                // A node listed twice in the same list is counted twice, because nothing here
                // removes duplicates.
                DivisoriSAT1.ForEach(x => AddToList(lista, x.DataElement, 1));
                DivisoriSAT2.ForEach(x => AddToList(lista, x.DataElement, 1));
                DivisoriTV.ForEach(x => AddToList(lista, x.DataElement, 1));

                return lista;
            }
        }

        /// <summary>
        /// The caller must have deserialised the referenced nodes into nodiDeserializzati before
        /// this runs, because each stored Id is looked up there and an Id with no match is dropped
        /// without an error.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Clearing before reading means Load replaces the links rather than adding to links
            // loaded earlier.
            DivisoriSAT1.Clear();
            var lista = XmlTools.GetAttribute(xmlNode, supportClass.DivisoriSAT1);
            // The attribute holds Ids joined into one string; splitting gives one entry per Id,
            // and each entry is trimmed before matching, so spaces around the separator do no
            // harm.
            var nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                // Find returns the first node with that Id, so if two nodes share an Id, only the
                // first is linked.
                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    DivisoriSAT1.Add(nodo);
            }

            DivisoriSAT2.Clear();
            lista = XmlTools.GetAttribute(xmlNode, supportClass.DivisoriSAT2);
            nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    DivisoriSAT2.Add(nodo);
            }

            DivisoriTV.Clear();
            lista = XmlTools.GetAttribute(xmlNode, supportClass.DivisoriTV);
            nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    DivisoriTV.Add(nodo);
            }
        }

        /// <summary>
        /// Writes each list as an attribute of joined Ids, after the base has saved its own data;
        /// Load reads these attributes back.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            // An empty list leaves elencoId empty, so the attribute is still written, with an empty
            // value.
            var elencoId = string.Empty;
            for (int i = 0; i < DivisoriSAT1.Count; i += 1)
            {
                // The first Id is taken as it is and later ones are prefixed with the separator,
                // so Ids A, B and C give A, separator, B, separator, C with no separator at the
                // start or end.
                if (i == 0)
                {
                    elencoId = DivisoriSAT1[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + DivisoriSAT1[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.DivisoriSAT1, elencoId);

            elencoId = string.Empty;
            for (int i = 0; i < DivisoriSAT2.Count; i += 1)
            {
                if (i == 0)
                {
                    elencoId = DivisoriSAT2[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + DivisoriSAT2[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.DivisoriSAT2, elencoId);

            elencoId = string.Empty;
            for (int i = 0; i < DivisoriTV.Count; i += 1)
            {
                if (i == 0)
                {
                    elencoId = DivisoriTV[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + DivisoriTV[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.DivisoriTV, elencoId);
        }

        /// <summary>
        /// Every row from the base is given the Armadietto category, whatever category the base
        /// set, so basement quote rows are grouped together.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            var lista = base.GetRighePreventivo();

            foreach (var riga in lista)
                riga.Categoria = RigaPreventivo.Categorie.BOX_SCANTINATO;

            return lista;
        }
    }

    /// <summary>
    /// Attic box with three transmitter lists plus four optional single splitters (SAT1, SAT2, TV
    /// and SATTV), each of which may be null.
    /// </summary>
    public class BoxSottotetto : BoxBase
    {
        public List<Node> TrasmettitoriSAT1 { get; set; } = new List<Node>();
        public List<Node> TrasmettitoriSAT2 { get; set; } = new List<Node>();
        public List<Node> TrasmettitoriTV { get; set; } = new List<Node>();

        public BoxSottotetto(Impianto impianto)
            : base(impianto)
        {
            
        }

        /// <summary>
        /// These single-splitter links are saved as one Id each rather than as a joined list.
        /// </summary>
        public Node DivisoreSAT1 { get; set; }
        public Node DivisoreSAT2 { get; set; }
        public Node DivisoreTV { get; set; }
        public Node DivisoreSATTV { get; set; }

        /// <summary>
        /// Empties the transmitter lists and resets all four splitter links to null, after the base
        /// has cleared its own state.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            TrasmettitoriSAT1.Clear();
            TrasmettitoriSAT2.Clear();
            TrasmettitoriTV.Clear();
            DivisoreSAT1 = null;
            DivisoreSAT2 = null;
            DivisoreSATTV = null;
            DivisoreTV = null;
        }

        /// <summary>
        /// Adds one unit per transmitter, as the basement box does for its splitters, then one unit
        /// for each of the four single splitters.
        /// </summary>
        public override List<DataElementQuantita> ListaAccessoriQuantita
        {
            get
            {
                var lista = base.ListaAccessoriQuantita;

                TrasmettitoriSAT1.ForEach(x => AddToList(lista, x.DataElement, 1));
                TrasmettitoriSAT2.ForEach(x => AddToList(lista, x.DataElement, 1));
                TrasmettitoriTV.ForEach(x => AddToList(lista, x.DataElement, 1));

                // When a splitter is not set, the null-conditional passes null as the element, and
                // AddToList receives that null as it is.
                AddToList(lista, DivisoreSAT1?.DataElement, 1);                
                AddToList(lista, DivisoreSAT2?.DataElement, 1);
                AddToList(lista, DivisoreSATTV?.DataElement, 1);
                AddToList(lista, DivisoreTV?.DataElement, 1);

                return lista;
            }
        }

        /// <summary>
        /// The transmitter lists are rebuilt as in the basement box; the four single splitters each
        /// come from their own attribute.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            TrasmettitoriSAT1.Clear();
            var lista = XmlTools.GetAttribute(xmlNode, supportClass.TrasmettitoriSAT1);
            var nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    TrasmettitoriSAT1.Add(nodo);
            }

            TrasmettitoriSAT2.Clear();
            lista = XmlTools.GetAttribute(xmlNode, supportClass.TrasmettitoriSAT2);
            nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    TrasmettitoriSAT2.Add(nodo);
            }

            TrasmettitoriTV.Clear();
            lista = XmlTools.GetAttribute(xmlNode, supportClass.TrasmettitoriTV);
            nodi = lista.Split(supportClass.separator1);
            for (int i = 0; i < nodi.Length; i += 1)
            {
                var codice = nodi[i];

                var nodo = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (nodo != null)
                    TrasmettitoriTV.Add(nodo);
            }

            // An empty attribute sets the splitter to null; otherwise the Id is matched without
            // trimming, and an Id with no match also leaves the property null, because Find
            // returns null.
            var codiceDivisoreSAT1 = XmlTools.GetAttribute(xmlNode, supportClass.DivisoreSAT1);
            if (!string.IsNullOrEmpty(codiceDivisoreSAT1))
            {
                var nodo = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSAT1);
                DivisoreSAT1 = nodo;
            }
            else
                DivisoreSAT1 = null;

            var codiceDivisoreSAT2 = XmlTools.GetAttribute(xmlNode, supportClass.DivisoreSAT2);
            if (!string.IsNullOrEmpty(codiceDivisoreSAT2))
            {
                var nodo = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSAT2);
                DivisoreSAT2 = nodo;
            }
            else
                DivisoreSAT2 = null;

            var codiceDivisoreTV = XmlTools.GetAttribute(xmlNode, supportClass.DivisoreTV);
            if (!string.IsNullOrEmpty(codiceDivisoreTV))
            {
                var nodo = nodiDeserializzati.Find(x => x.Id == codiceDivisoreTV);
                DivisoreTV = nodo;
            }
            else
                DivisoreTV = null;

            var codiceDivisoreSATTV = XmlTools.GetAttribute(xmlNode, supportClass.DivisoreSATTV);
            if (!string.IsNullOrEmpty(codiceDivisoreSATTV))
            {
                var nodo = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSATTV);
                DivisoreSATTV = nodo;
            }
            else
                DivisoreSATTV = null;
        }

        /// <summary>
        /// Transmitter lists are always written, even when empty; the four splitter attributes are
        /// written only when their splitter is set.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            var elencoId = string.Empty;
            for (int i = 0; i < TrasmettitoriSAT1.Count; i += 1)
            {
                if (i == 0)
                {
                    elencoId = TrasmettitoriSAT1[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + TrasmettitoriSAT1[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.TrasmettitoriSAT1, elencoId);

            elencoId = string.Empty;
            for (int i = 0; i < TrasmettitoriSAT2.Count; i += 1)
            {
                if (i == 0)
                {
                    elencoId = TrasmettitoriSAT2[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + TrasmettitoriSAT2[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.TrasmettitoriSAT2, elencoId);

            elencoId = string.Empty;
            for (int i = 0; i < TrasmettitoriTV.Count; i += 1)
            {
                if (i == 0)
                {
                    elencoId = TrasmettitoriTV[i].Id;
                }
                else
                {
                    elencoId = elencoId + supportClass.separator + TrasmettitoriTV[i].Id;
                }
            }
            XmlTools.SetAttribute(xmlNode, supportClass.TrasmettitoriTV, elencoId);

            // When a splitter is null, its attribute is not written at all, so the XML node keeps
            // any value it already had.
            if (DivisoreSAT1 != null)
            {
                XmlTools.SetAttribute(xmlNode, supportClass.DivisoreSAT1, DivisoreSAT1.Id);
            }
            if (DivisoreSAT2 != null)
            {
                XmlTools.SetAttribute(xmlNode, supportClass.DivisoreSAT2, DivisoreSAT2.Id);
            }
            if (DivisoreTV != null)
            {
                XmlTools.SetAttribute(xmlNode, supportClass.DivisoreTV, DivisoreTV.Id);
            }
            if (DivisoreSATTV != null)
            {
                XmlTools.SetAttribute(xmlNode, supportClass.DivisoreSATTV, DivisoreSATTV.Id);
            }
        }

        /// <summary>
        /// Puts every base row into the Sottotetto category, keeping attic rows apart from the
        /// basement box's Armadietto rows.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            var lista = base.GetRighePreventivo();

            foreach (var riga in lista)
                riga.Categoria = RigaPreventivo.Categorie.BOX_SOTTOTETTO;

            return lista;
        }
    }


}
