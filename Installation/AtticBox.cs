/*
 * Models the plant's attic box, which holds three lists of transmitter nodes for the SAT 1, SAT 2
 * and TV columns and up to four divider nodes, on top of whatever its base accessory list keeps.
 * The quantity list and the estimate records extend the base results with these nodes' catalog
 * items and mark the records with the attic-box category. LoadFromXml and SaveToXml mirror each
 * other: the lists are stored as pipe-joined node ids and the dividers as single ids, each under
 * its own key. On load those ids are matched against the node list passed in, so the nodes must
 * already exist by then. PotenzaMediaIngresso works out an input power from the SAT/TV divider's
 * downstream transmitter, or else from the first SAT 1 transmitter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AbstractElement = Installation.PlantAccessoryList;

namespace Installation
{
    /// <summary>
    /// Classe che rappresenta il BOX SOTTOTETTO
    /// </summary>
    public class AtticBox : PlantAccessoryList
    {
        #region FIELDS

        /// <summary>
        /// A divider node, or null when none is set; ClearAccessories resets all four dividers to
        /// null, and LoadFromXml does the same when the stored id is empty or matches no node.
        /// </summary>
        private Node divisoreSAT1;
        private Node divisoreSAT2;
        private Node divisoreTV;
        private Node divisoreSATTV;
        /// <summary>
        /// The three transmitter lists start empty and are cleared in place rather than replaced.
        /// </summary>
        private List<Node> trasmettitoriSAT1 = new List<Node>();
        private List<Node> trasmettitoriSAT2 = new List<Node>();
        private List<Node> trasmettitoriTV = new List<Node>();

        #endregion

        #region CTOR

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="Impianto"></param>
        public AtticBox(Plant Impianto)
            : base(Impianto)
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Lista di trasmettitori SAT a carico delle colonne SAT 1
        /// </summary>
        public List<Node> TrasmettitoriSAT1
        { get { return trasmettitoriSAT1; } set { trasmettitoriSAT1 = value; } }

        /// <summary>
        /// Lista di trasmettitori SAT a carico delle colonne SAT 2
        /// </summary>
        public List<Node> TrasmettitoriSAT2
        { get { return trasmettitoriSAT2; } set { trasmettitoriSAT2 = value; } }

        /// <summary>
        /// Lista di trasmettitori TV a carico delle colonne TV
        /// </summary>
        public List<Node> TrasmettitoriTV
        { get { return trasmettitoriTV; } set { trasmettitoriTV = value; } }

        /// <summary>
        /// Divisore SAT 1
        /// </summary>
        public Node DivisoreSAT1
        { get { return divisoreSAT1; } set { divisoreSAT1 = value; } }

        /// <summary>
        /// Divisore SAT 2
        /// </summary>
        public Node DivisoreSAT2
        { get { return divisoreSAT2; } set { divisoreSAT2 = value; } }

        /// <summary>
        /// Divisore TV
        /// </summary>
        public Node DivisoreTV
        { get { return divisoreTV; } set { divisoreTV = value; } }

        /// <summary>
        /// Divisore SAT/TV
        /// </summary>
        public Node DivisoreSATTV
        { get { return divisoreSATTV; } set { divisoreSATTV = value; } }

        #endregion

        #region METHODS

        /// <summary>
        /// Svuota l'elemento
        /// </summary>
        public override void ClearAccessories()
        {
            // The base accessories are cleared first; the box's own transmitters and dividers are
            // reset afterwards.
            base.ClearAccessories();

            // Clear empties the existing list objects, so any code holding one of these lists sees
            // it emptied too.
            TrasmettitoriSAT1.Clear();
            TrasmettitoriSAT2.Clear();
            TrasmettitoriTV.Clear();

            DivisoreSAT1 = null;
            DivisoreSAT2 = null;
            DivisoreSATTV = null;
            DivisoreTV = null;
        }

        #endregion

        #region ParrFunctions
        /// <summary>
        /// Starts from the base quantity list and adds one unit for each transmitter node in every
        /// column, then one unit for each divider.
        /// </summary>
        public override List<AccessoryLine> ListaAccessoriQuantita
        {
            get
            {
                // The transmitter and divider counts are added onto this base list, which is also
                // the list returned.
                List<AccessoryLine> accessories = base.ListaAccessoriQuantita;
                TrasmettitoriSAT1.ForEach(delegate (Node node)
                {
                    AccessoryLine line = IncrementAccessory(accessories, node.DataElement, 1);
                });
                TrasmettitoriSAT2.ForEach(delegate (Node node)
                {
                    AccessoryLine line = IncrementAccessory(accessories, node.DataElement, 1);
                });
                TrasmettitoriTV.ForEach(delegate (Node node)
                {
                    AccessoryLine line = IncrementAccessory(accessories, node.DataElement, 1);
                });

                // Resolves divider SAT 1's catalog item, or null when no divider is set, and
                // counts it once, the same way as the three dividers below.
                List<AccessoryLine> lista = accessories;
                Node divisore = DivisoreSAT1;
                CatalogItem2 item;
                if (divisore == null)
                {
                    item = null;
                }
                else
                {
                    item = divisore.DataElement;
                }
                IncrementAccessory(lista, item, 1);

                // The ?. passes null instead of throwing when a divider is not set.
                IncrementAccessory(accessories, DivisoreSAT2?.DataElement, 1);
                IncrementAccessory(accessories, DivisoreSATTV?.DataElement, 1);
                IncrementAccessory(accessories, DivisoreTV?.DataElement, 1);

                return accessories;
            }
        }

        #endregion
        #region XMLFunctions

        /// <summary>
        /// Carica la sottolista passata come parametro
        /// </summary>
        /// <param name="element">Elemento a.XmlElement</param>
        /// <param name="document">Documento corrente</param>
        /// <param name="nodes">Lista corrente di elementi</param>
        public override void LoadFromXml(XmlNode element, QuoteDocument document, List<Node> nodes)
        {
            /// Base
            base.LoadFromXml(element, document, nodes);
            //Colonna SAT 1
            TrasmettitoriSAT1.Clear();
            // Reads the SAT 1 ids under the same key that SaveToXml writes, for example "n1|n2|n3"
            // for three transmitters.
            String id = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141666));
            string[] split = id.Split('|');
            // Each piece is trimmed before matching, so " n1 | n2" still finds n1 and n2; an id
            // that matches no node in the list is skipped.
            for (int i = 0; i < split.Length; i++)
            {
                String s = split[i];
                Node trasmettitore = nodes.Find(delegate (Node node) { return node.Id == s.Trim(); });
                if (trasmettitore != null)
                    TrasmettitoriSAT1.Add(trasmettitore);
            }
            //Colonna SAT 2
            TrasmettitoriSAT2.Clear();
            // The SAT 2 column is loaded the same way, under its own key.
            id = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141713));
            split = id.Split('|');
            for (int i = 0; i < split.Length; i++)
            {
                String s = split[i];
                Node trasmettitore = nodes.Find(delegate (Node node) { return node.Id == s.Trim(); });
                if (trasmettitore != null)
                    TrasmettitoriSAT2.Add(trasmettitore);
            }
            //Colonna TV
            TrasmettitoriTV.Clear();
            // The TV column is loaded the same way, under its own key.
            id = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141760));
            split = id.Split('|');
            for (int i = 0; i < split.Length; i++)
            {
                String s = split[i];
                Node trasmettitore = nodes.Find(delegate (Node node) { return node.Id == s.Trim(); });
                if (trasmettitore != null)
                    TrasmettitoriTV.Add(trasmettitore);
            }
            // Divisore SAT 1
            String idDivisoreSAT1 = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141803));
            // An empty divider id leaves the divider null. SaveToXml writes no value for a null
            // divider, so after a save and load a missing divider stays missing.
            if (!string.IsNullOrEmpty(idDivisoreSAT1))
            {
                // Unlike the list ids, divider ids are compared exactly as read, without trimming.
                Node divisore = nodes.Find(delegate (Node node) { return node.Id == idDivisoreSAT1; });
                if (divisore != null)
                    DivisoreSAT1 = divisore;
                else
                    DivisoreSAT1 = null;
            }
            else
                DivisoreSAT1 = null;
            // Divisore SAT 2
            String idDivisoreSAT2 = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141840));
            // Divider SAT 2 follows the same rules as divider SAT 1.
            if (!string.IsNullOrEmpty(idDivisoreSAT2))
            {
                Node divisore = nodes.Find(delegate (Node node) { return node.Id == idDivisoreSAT2; });
                if (divisore != null)
                    DivisoreSAT2 = divisore;
                else
                    DivisoreSAT2 = null;
            }
            else
                DivisoreSAT2 = null;

            // Divisore TV
            String idDivisoreTV = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(63146));
            // Divider TV follows the same rules as divider SAT 1.
            if (!string.IsNullOrEmpty(idDivisoreTV))
            {
                Node divisore = nodes.Find(delegate (Node node) { return node.Id == idDivisoreTV; });
                if (divisore != null)
                    DivisoreTV = divisore;
                else
                    DivisoreTV = null;
            }
            else
                DivisoreTV = null;

            // Divisore SAT/TV
            String idDivisoreSATTV = XmlHelper.ReadText(element, ResourceDataReader.ReadPackedString(141877));
            // Divider SAT/TV follows the same rules as divider SAT 1.
            if (!string.IsNullOrEmpty(idDivisoreSATTV))
            {
                Node divisore = nodes.Find(delegate (Node node) { return node.Id == idDivisoreSATTV; });
                if (divisore != null)
                    DivisoreSATTV = divisore;
                else
                    DivisoreSATTV = null;
            }
            else
                DivisoreSATTV = null;
        }

        /// <summary>
        /// Salva la lista specificata in input
        /// </summary>
        /// <param name="element">Elemento XmlElement</param>
        /// <param name="nodes">Lista da elaborare</param>
        public override void SaveToXml(XmlNode element, List<Node> nodes)
        {
            /// Base
            base.SaveToXml(element, nodes);

            //Salvataggio della lista
            string strListaSAT1 = string.Empty;
            // Joins the ids with '|' and no separator before the first one, so ids A, B and C give
            // "A|B|C". An empty list writes an empty string.
            for (int i = 0; i < TrasmettitoriSAT1.Count; i++)
            {
                if (i == 0)
                    strListaSAT1 = TrasmettitoriSAT1[i].Id;
                else
                    strListaSAT1 += "|" + TrasmettitoriSAT1[i].Id;
            }
            // The list values are always written, even when empty, under the keys LoadFromXml
            // reads.
            XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141666), strListaSAT1);
            //Salvataggio della lista
            string strListaSAT2 = string.Empty;
            for (int i = 0; i < TrasmettitoriSAT2.Count; i++)
            {
                if (i == 0)
                    strListaSAT2 = TrasmettitoriSAT2[i].Id;
                else
                    strListaSAT2 += "|" + TrasmettitoriSAT2[i].Id;
            }
            // The SAT 2 list is written under its own key.
            XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141713), strListaSAT2);
            //Salvataggio della lista
            string strListaTV = string.Empty;
            for (int i = 0; i < TrasmettitoriTV.Count; i++)
            {
                if (i == 0)
                    strListaTV = TrasmettitoriTV[i].Id;
                else
                    strListaTV += "|" + TrasmettitoriTV[i].Id;
            }
            // The TV list is written under its own key.
            XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141760), strListaTV);

            //Divisore SAT 1
            if (DivisoreSAT1 != null)
            {
                // The dividers are written only when set, each under the key LoadFromXml reads for
                // it.
                XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141803), DivisoreSAT1.Id);
            }
            //Divisore SAT 2
            if (DivisoreSAT2 != null)
            {
                XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141840), DivisoreSAT2.Id);
            }
            // Divisore TV
            if (DivisoreTV != null)
            {
                XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(63146), DivisoreTV.Id);
            }

            // Divisore SAT/TV
            if (DivisoreSATTV != null)
            {
                XmlHelper.SetXmlValue(element, ResourceDataReader.ReadPackedString(141877), DivisoreSATTV.Id);
            }
        }

        #endregion
        /// <summary>
        /// Takes the base estimate records and tags each one with the attic-box category before
        /// returning the same list.
        /// </summary>
        public override List<EstimateItem> BuildAccessoryRecords()
        {
            List<EstimateItem> lista = base.BuildAccessoryRecords();
            foreach (EstimateItem item in lista)
            {
                item.Categoria = EstimateItem.Categorie.BoxSottotetto;
            }
            return lista;
        }

        /// <summary>
        /// Ritorna la potenza media d'ingresso ottenuta sommando i calcoli nei vari componenti
        /// </summary>
        public double PotenzaMediaIngresso
        {
            get
            {
                // Stays 0 when there is no SAT/TV divider and no SAT 1 transmitter, or when the
                // divider has no optical transmitter downstream.
                double totale = 0;

                // The SAT/TV divider takes priority: when it is set, the SAT 1 list is not
                // consulted.
                if (DivisoreSATTV != null)
                {
                    //Attenuazione TV del divisore SAT/TV
                    double attenuazione = (((SplitterUnit)DivisoreSATTV.DataElement)?.AttenuazioneTV).Value;
                    // Uses the first downstream node that is an OpticalTransmitterNode and adds
                    // the divider's TV attenuation to that transmitter's own average input power,
                    // so a power of 2.0 and an attenuation of 3.5 give 5.5.
                    OpticalTransmitterNode trasmettitore = DivisoreSATTV.GetDownstreamNodes().Find(delegate (Node node)
                    {
                        return node is OpticalTransmitterNode;
                    }) as OpticalTransmitterNode;
                    if (trasmettitore != null)
                        totale = trasmettitore.PotenzaMediaIngresso + attenuazione;
                }
                else if (TrasmettitoriSAT1.Count > 0)
                    totale = (TrasmettitoriSAT1[0] as OpticalTransmitterNode).PotenzaMediaIngresso;
                // Otherwise the value is the first SAT 1 transmitter's average input power.
                return totale;
            }
        }
    }
}
