/*
 * Holds one plant's layout: a BoxSottotetto, a BoxScantinato, a list of ReceiverNode boxes and the
 * fiber cable between the two boxes, and moves it to and from XML. The counters and
 * Get...Receivers methods scan the box list and pick out the non-null receiver in one slot of each
 * box, while FindBoxByDevice maps a receiver back to its box. LoadFromXml and SaveToXml use the
 * same keys, and pass the QuoteDocument and the shared nodi list down to every part. Reset empties
 * the layout but keeps both box objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Installation
{
    public class ApartmentInstallation
    {
        private Plant impianto;
        private AtticBox2 boxSottotetto;
        private DivisorConfiguration boxScantinato;
        private OpticalFiber cavoMultifibra;

        /// <summary>
        /// Created here so that the counters and lookups work on an empty list before any load.
        /// </summary>
        private List<ReceiverNode> listaBoxAppartamenti = new List<ReceiverNode>();

        /// <summary>
        /// Both boxes are built on the same plant that is passed in, and the cable stays null until
        /// it is loaded or set.
        /// </summary>
        public ApartmentInstallation(Plant impiantoPadre)
        {
            Impianto = impiantoPadre;
            BoxSottotetto = new AtticBox2(impiantoPadre);
            BoxScantinato = new DivisorConfiguration(impiantoPadre);
        }

        public Plant Impianto
        {
            get
            {
                return impianto;
            }
            set
            {
                impianto = value;
            }
        }

        public AtticBox2 BoxSottotetto
        {
            get
            {
                return boxSottotetto;
            }
            set
            {
                boxSottotetto = value;
            }
        }

        public DivisorConfiguration BoxScantinato
        {
            get
            {
                return boxScantinato;
            }
            set
            {
                boxScantinato = value;
            }
        }

        public List<ReceiverNode> ListaBoxAppartamenti
        {
            get
            {
                return
                listaBoxAppartamenti;
            }
            set
            {
                listaBoxAppartamenti = value;
            }
        }

        public OpticalFiber CavoMultifibraSottotettoScantinato
        {
            get
            {
                return cavoMultifibra;
            }
            set
            {
                cavoMultifibra = value;
            }
        }

        /// <summary>
        /// Counts the boxes whose SAT1 slot is filled. For example, three boxes where two have
        /// RicevitoreSAT1 set give 2, whatever their other slots hold.
        /// </summary>
        public int NumeroRicevitoriSAT1
        {
            get
            {
                int Risultato = ListaBoxAppartamenti.Count(x => x.RicevitoreSAT1 != null);

                return Risultato;
            }
        }

        public int NumeroRicevitoriSAT2
        {
            get
            {
                int Risultato = ListaBoxAppartamenti.Count(x => x.RicevitoreSAT2 != null);

                return Risultato;
            }
        }

        public int NumeroRicevitoriTV
        {
            get
            {
                int Risultato = ListaBoxAppartamenti.Count(x => x.RicevitoreTV != null);

                return Risultato;
            }
        }

        /// <summary>
        /// Returns the receivers in box-list order, one per box at most, so the length equals
        /// NumeroRicevitoriSAT1.
        /// </summary>
        public List<Node> GetSat1Receivers()
        {
            List<Node> Risultato = new List<Node>();

            foreach (ReceiverNode Box in ListaBoxAppartamenti)
            {
                if (Box.RicevitoreSAT1 != null) Risultato.Add(Box.RicevitoreSAT1);
            }

            return Risultato;
        }

        public List<Node> GetSat2Receivers()
        {
            List<Node> Risultato = new List<Node>();

            foreach (ReceiverNode Box in ListaBoxAppartamenti)
            {
                if (Box.RicevitoreSAT2 != null) Risultato.Add(Box.RicevitoreSAT2);
            }

            return Risultato;
        }

        public List<Node> GetTvReceivers()
        {
            List<Node> Risultato = new List<Node>();

            foreach (ReceiverNode Box in ListaBoxAppartamenti)
            {
                if (Box.RicevitoreTV != null) Risultato.Add(Box.RicevitoreTV);
            }

            return Risultato;
        }

        /// <summary>
        /// Returns the first box that holds the receiver in any of its three slots, or null if no
        /// box matches, as List.Find does.
        /// </summary>
        public ReceiverNode FindBoxByDevice(OpticalReceiver ricevitore)
        {
            return
                ListaBoxAppartamenti.Find(x => x.RicevitoreSAT1 == ricevitore || x.RicevitoreSAT2 == ricevitore || x.RicevitoreTV == ricevitore);
        }

        /// <summary>
        /// Only the cable and the box list are dropped. The two box objects are kept and just
        /// emptied of accessories, so references held elsewhere to BoxSottotetto or BoxScantinato
        /// still point at the live boxes.
        /// </summary>
        public void Reset()
        {
            CavoMultifibraSottotettoScantinato = null;

            ListaBoxAppartamenti.Clear();

            BoxSottotetto.ClearAccessories();
            BoxScantinato.ClearAccessories();
        }

        /// <summary>
        /// Each section is optional, and a missing child leaves that part as it was. The box list
        /// is cleared only when its section exists, then refilled in document order with a new
        /// ReceiverNode on the current Impianto for each child node.
        /// </summary>
        public virtual void LoadFromXml(XmlNode nodo, QuoteDocument preventivo, List<Node> nodi)
        {
            XmlNode nodoSottotetto = nodo[ResourceDataReader.ReadPackedString(91310)];

            if (nodoSottotetto != null) { BoxSottotetto.LoadFromXml(nodoSottotetto, preventivo, nodi); }

            XmlNode nodoScantinato = nodo[ResourceDataReader.ReadPackedString(91283)];

            if (nodoScantinato != null) { BoxScantinato.LoadFromXml(nodoScantinato, preventivo, nodi); }

            XmlNode nodoAppartamenti = nodo[ResourceDataReader.ReadPackedString(141449)];

            if (nodoAppartamenti != null)
            {
                ListaBoxAppartamenti.Clear();

                foreach (XmlNode nodoBox in nodoAppartamenti.ChildNodes)
                {
                    ReceiverNode box = new ReceiverNode(Impianto);

                    box.LoadFromXml(nodoBox, preventivo, nodi);

                    ListaBoxAppartamenti.Add(box);
                }
            }

            // Unlike the sections above, this always assigns. If the archive lookup gives null or
            // an item that is not an OpticalFiber, the as cast yields null and replaces any
            // earlier cable.
            CavoMultifibraSottotettoScantinato = ArchiveHelper.FindItemByCode(preventivo, XmlHelper.ReadText(nodo, ResourceDataReader.ReadPackedString(141490))) as OpticalFiber;
        }

        /// <summary>
        /// Writes the two box sections and the apartment section even when the list is empty, so a
        /// later LoadFromXml clears the list and reloads it with zero boxes.
        /// </summary>
        public virtual void SaveToXml(XmlNode nodo, List<Node> nodi)
        {
            XmlNode nodoSottotetto = XmlHelper.CreateNode(nodo, ResourceDataReader.ReadPackedString(91310));

            BoxSottotetto.SaveToXml(nodoSottotetto, nodi);

            nodo.AppendChild(nodoSottotetto);

            XmlNode nodoScantinato = XmlHelper.CreateNode(nodo, ResourceDataReader.ReadPackedString(91283));

            BoxScantinato.SaveToXml(nodoScantinato, nodi);

            nodo.AppendChild(nodoScantinato);

            XmlNode nodoAppartamenti = XmlHelper.CreateNode(nodo, ResourceDataReader.ReadPackedString(141449));

            foreach (ReceiverNode box in ListaBoxAppartamenti)
            {
                // Every box gets its own child element under the same key, and LoadFromXml reads
                // all children without checking their names.
                XmlNode nodoBox = XmlHelper.CreateNode(nodoAppartamenti, ResourceDataReader.ReadPackedString(91252));

                box.SaveToXml(nodoBox, nodi);

                nodoAppartamenti.AppendChild(nodoBox);
            }

            nodo.AppendChild(nodoAppartamenti);

            // The cable code is written only when a cable is set.
            if (CavoMultifibraSottotettoScantinato != null)
            {
                XmlHelper.SetXmlValue(nodo, ResourceDataReader.ReadPackedString(141490), CavoMultifibraSottotettoScantinato.Codice);
            }
        }
    }
}
