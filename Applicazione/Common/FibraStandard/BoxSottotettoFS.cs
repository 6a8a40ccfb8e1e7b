/*
 * Models the attic box of a fibre system as references to optical transmitters, grouped in SAT1,
 * SAT2 and TV lists, and to four splitters, all of them Node objects held elsewhere in the plant.
 * Beyond what BoxBase handles, it adds these parts to the accessory count, saves them to XML as
 * node Ids and resolves the Ids back to nodes on load, and marks the base quote lines with the
 * attic-box category. Load can only find nodes already in the deserialized list, so it must run
 * after the nodes themselves are read. It also derives the box input power.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using static Applicazione.Common.RigaPreventivo;

namespace Applicazione.Common.FibraStandard
{
    public class BoxSottotettoFS : BoxBase
    {
        public BoxSottotettoFS(Impianto impianto) : base(impianto)
        {
        }

        /// <summary>
        /// The lists only reference nodes; Clear and Load empty them without removing or changing
        /// the nodes themselves.
        /// </summary>
        public List<Node> TrasmettitoriSAT1 { get; set; } = new List<Node>();
        public List<Node> TrasmettitoriSAT2 { get; set; } = new List<Node>();
        public List<Node> TrasmettitoriTV { get; set; } = new List<Node>();

        /// <summary>
        /// Each splitter is optional; null means there is no splitter of that kind, and Save then
        /// writes nothing for it.
        /// </summary>
        public Node DivisoreSAT1 { get; set; }
        public Node DivisoreSAT2 { get; set; }
        public Node DivisoreTV { get; set; }
        public Node DivisoreSATTV { get; set; }

        public override void Clear()
        {
            base.Clear();

            this.TrasmettitoriSAT1.Clear();
            this.TrasmettitoriSAT2.Clear();
            this.TrasmettitoriTV.Clear();

            this.DivisoreSAT1 = null;
            this.DivisoreSAT2 = null;
            this.DivisoreSATTV = null;
            this.DivisoreTV = null;
        }

        public override List<DataElementQuantita> ListaAccessoriQuantita
        {
            get
            {
                // Starts from the base accessories, adds the transmitters list by list and then
                // the four splitters; an unset splitter passes null to AddToList through the ?.
                // operator.
                List<DataElementQuantita> lista = base.ListaAccessoriQuantita;

                this.TrasmettitoriSAT1.ForEach(delegate (Node x)
                {
                    DataElementQuantita elem = AddToList(lista, x.DataElement);
                });

                this.TrasmettitoriSAT2.ForEach(delegate (Node x)
                {
                    DataElementQuantita elem = AddToList(lista, x.DataElement);
                });

                this.TrasmettitoriTV.ForEach(delegate (Node x)
                {
                    DataElementQuantita elem = AddToList(lista, x.DataElement);
                });

                DataElementQuantita elemS1 = AddToList(lista, this.DivisoreSAT1?.DataElement);
                DataElementQuantita elemS2 = AddToList(lista, this.DivisoreSAT2?.DataElement);
                DataElementQuantita elemST = AddToList(lista, this.DivisoreSATTV?.DataElement);
                DataElementQuantita elemT = AddToList(lista, this.DivisoreTV?.DataElement);

                return lista;
            }
        }


        /// <summary>
        /// Resolves saved Ids against nodiDeserializzati, so every referenced node must already be
        /// in that list; an Id with no match is dropped without error.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Clearing first keeps a second Load from appending to what an earlier Load put in the
            // list.
            this.TrasmettitoriSAT1.Clear();
            string elencoSAT1 = XmlNodeHelper.GetAttributeString(xmlNode, "TrasmettitoriSAT1");
            string[] codiciSAT1 = elencoSAT1.Split(new char[] { '|' });
            // The saved value is a '|'-separated Id list, and each token is trimmed and looked up,
            // e.g. "A|B" where only A was loaded gives a list holding just A.
            for (int i = 0; i < codiciSAT1.Length; i += 1)
            {
                string codice = codiciSAT1[i];
                Node node = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (node != null)
                    this.TrasmettitoriSAT1.Add(node);

            }

            this.TrasmettitoriSAT2.Clear();
            string elencoSAT2 = XmlNodeHelper.GetAttributeString(xmlNode, "TrasmettitoriSAT2");
            string[] codiciSAT2 = elencoSAT2.Split(new char[] { '|' });
            for (int i = 0; i < codiciSAT2.Length; i += 1)
            {
                string codice = codiciSAT2[i];
                Node node = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (node != null)
                    this.TrasmettitoriSAT2.Add(node);

            }

            this.TrasmettitoriTV.Clear();
            string elencoTV = XmlNodeHelper.GetAttributeString(xmlNode, "TrasmettitoriTV");
            string[] codiciTV = elencoTV.Split(new char[] { '|' });
            for (int i = 0; i < codiciTV.Length; i += 1)
            {
                string codice = codiciTV[i];
                Node node = nodiDeserializzati.Find(x => x.Id == codice.Trim());
                if (node != null)
                    this.TrasmettitoriTV.Add(node);

            }

            // Splitter Ids are compared as read, without the Trim the list tokens get; a missing,
            // empty or unmatched Id sets the splitter to null, so an earlier value never survives
            // a Load.
            string codiceDivisoreSAT1 = XmlNodeHelper.GetAttributeString(xmlNode, "DivisoreSAT1");
            if (!string.IsNullOrEmpty(codiceDivisoreSAT1))
            {
                Node node = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSAT1);
                if (node != null)
                    this.DivisoreSAT1 = node;
                else
                    this.DivisoreSAT1 = null;
            }
            else
                this.DivisoreSAT1 = null;

            string codiceDivisoreSAT2 = XmlNodeHelper.GetAttributeString(xmlNode, "DivisoreSAT2");
            if (!string.IsNullOrEmpty(codiceDivisoreSAT2))
            {
                Node node = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSAT2);
                if (node != null)
                    this.DivisoreSAT2 = node;
                else
                    this.DivisoreSAT2 = null;
            }
            else
                this.DivisoreSAT2 = null;

            string codiceDivisoreTV = XmlNodeHelper.GetAttributeString(xmlNode, "DivisoreTV");
            if (!string.IsNullOrEmpty(codiceDivisoreTV))
            {
                Node node = nodiDeserializzati.Find(x => x.Id == codiceDivisoreTV);
                if (node != null)
                    this.DivisoreTV = node;
                else
                    this.DivisoreTV = null;
            }
            else
                this.DivisoreTV = null;

            string codiceDivisoreSATTV = XmlNodeHelper.GetAttributeString(xmlNode, "DivisoreSATTV");
            if (!string.IsNullOrEmpty(codiceDivisoreSATTV))
            {
                Node node = nodiDeserializzati.Find(x => x.Id == codiceDivisoreSATTV);
                if (node != null)
                    this.DivisoreSATTV = node;
                else
                    this.DivisoreSATTV = null;
            }
            else
                this.DivisoreSATTV = null;
        }

        /// <summary>
        /// Writes the base data first, then each list as its Ids joined with '|', the form that
        /// Load splits on.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            string codiceNodi = string.Empty;
            // The first Id is written bare and each later one gets a leading '|', e.g. Ids A, B, C
            // give "A|B|C"; an empty list writes an empty string.
            for (int i = 0; i < this.TrasmettitoriSAT1.Count; i += 1)
            {
                if (i == 0)
                    codiceNodi = this.TrasmettitoriSAT1[i].Id;
                else
                    codiceNodi = codiceNodi + "|" + this.TrasmettitoriSAT1[i].Id;
            }
            XmlNodeHelper.SetAttribute(xmlNode, "TrasmettitoriSAT1", codiceNodi);

            codiceNodi = string.Empty;
            for (int i = 0; i < this.TrasmettitoriSAT2.Count; i += 1)
            {
                if (i == 0)
                    codiceNodi = this.TrasmettitoriSAT2[i].Id;
                else
                    codiceNodi = codiceNodi + "|" + this.TrasmettitoriSAT2[i].Id;
            }
            XmlNodeHelper.SetAttribute(xmlNode, "TrasmettitoriSAT2", codiceNodi);

            codiceNodi = string.Empty;
            for (int i = 0; i < this.TrasmettitoriTV.Count; i += 1)
            {
                if (i == 0)
                    codiceNodi = this.TrasmettitoriTV[i].Id;
                else
                    codiceNodi = codiceNodi + "|" + this.TrasmettitoriTV[i].Id;
            }
            XmlNodeHelper.SetAttribute(xmlNode, "TrasmettitoriTV", codiceNodi);

            // A null splitter is skipped, so nothing is written under its key.
            if (this.DivisoreSAT1 != null)
            {
                string sCodice = this.DivisoreSAT1.Id;
                XmlNodeHelper.SetAttribute(xmlNode, "DivisoreSAT1", sCodice);
            }

            if (this.DivisoreSAT2 != null)
            {
                string sCodice = this.DivisoreSAT2.Id;
                XmlNodeHelper.SetAttribute(xmlNode, "DivisoreSAT2", sCodice);
            }

            if (this.DivisoreTV != null)
            {
                string sCodice = this.DivisoreTV.Id;
                XmlNodeHelper.SetAttribute(xmlNode, "DivisoreTV", sCodice);
            }

            if (this.DivisoreSATTV != null)
            {
                string sCodice = this.DivisoreSATTV.Id;
                XmlNodeHelper.SetAttribute(xmlNode, "DivisoreSATTV", sCodice);
            }
        }

        /// <summary>
        /// Takes the rows built by BoxBase and sets the same category on every one, so all lines of
        /// this box fall under the attic-box category in the quote.
        /// </summary>
        public override System.Collections.Generic.List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> lista = base.GetRighePreventivo();
            foreach (RigaPreventivo riga in lista)
            {
                riga.Categoria = RigaPreventivo.Categorie.BOX_SOTTOTETTO;
            }
            return lista;
        }

        /// <summary>
        /// Prefers the SAT/TV splitter: its TV attenuation is added to the input power of the first
        /// optical transmitter among that splitter's nodes, e.g. 2 plus 7 gives 9. Without that
        /// splitter it uses the first SAT1 transmitter. With neither, or with the splitter but no
        /// transmitter among its nodes, the result is 0. The SAT2 and TV lists are never consulted.
        /// </summary>
        public double PotenzaMediaIngresso
        {
            get
            {
                double potenza = 0;

                if (this.DivisoreSATTV != null)
                {
                    // The cast throws if DataElement holds some other type; a null DataElement
                    // becomes 0 attenuation through ?. and ??.
                    DeDivisore deDiv = (DeDivisore)this.DivisoreSATTV.DataElement;
                    double attTv = deDiv?.AttenuazioneTV ?? 0;

                    NodeTrasmettitoreOttico node = this.DivisoreSATTV.GetNodes().Find(x => x is NodeTrasmettitoreOttico) as NodeTrasmettitoreOttico;

                    if (node != null)
                    {
                        potenza = node.PotenzaMediaIngresso + attTv;
                    }
                }
                else if (this.TrasmettitoriSAT1.Count > 0)
                {
                    // Assumes the first SAT1 node is a NodeTrasmettitoreOttico; any other node
                    // type makes this cast throw.
                    potenza = ((NodeTrasmettitoreOttico)this.TrasmettitoriSAT1[0]).PotenzaMediaIngresso;
                }

                return potenza;
            }
        }


    }
}
