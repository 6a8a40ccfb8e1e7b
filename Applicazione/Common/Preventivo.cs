/*
 * Holds a quote as a list of RigaPreventivo rows plus two separate rows for on-site inspection and
 * final testing, both created with a zero price. Every total, overall or per category, is computed
 * on demand by summing Importo, Imponibile or Iva over RighePreventivo only, so the inspection and
 * testing rows count only if they are also placed in that list. The Txt variants format the same
 * sums with N2. Save writes the rows under one container element followed by one element each for
 * inspection and testing, and Load reads that layout back, keeping the current data for any
 * element it doesn't find.
 */
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common
{
    public class Preventivo
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }

        /// <summary>
        /// Initialised so a new quote totals 0 and saves an empty container; the internal setter
        /// can replace the whole list.
        /// </summary>
        private List<RigaPreventivo> righePreventivo = new List<RigaPreventivo>();
        RigaPreventivo sopralluogo;
        RigaPreventivo collaudo;

        public Preventivo()
        {
            // Only Id, Descrizione and Prezzo of the two extra rows are saved and loaded, so
            // Codice and TipoElemento keep the values set here unless the row object is replaced
            // through its property.
            sopralluogo = new RigaPreventivo
            {
                Codice = Testo.Sopralluogo,
                TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.SopralluoganTEC,
                Descrizione = Testo.Sopralluogo_Descr,
                Prezzo = 0
            };
            collaudo = new RigaPreventivo
            {
                Codice = Testo.Collaudo,
                TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.CollaudoTEC,
                Descrizione = Testo.Collaudo_Descr,
                Prezzo = 0
            };
        }

        internal List<RigaPreventivo> RighePreventivo
        {
            get { return righePreventivo; }
            set { righePreventivo = value; }
        }

        public RigaPreventivo Sopralluogo
        {
            get { return sopralluogo; }
            set { sopralluogo = value; }
        }

        public RigaPreventivo Collaudo
        {
            get { return collaudo; }
            set { collaudo = value; }
        }

        public double GetImporto()
        {
            double result = 0;
            // An empty list gives 0; double addition can leave tiny rounding residue, which the N2
            // formatting hides.
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                result += rigaPreventivo.Importo;
            }
            return result;
        }

        public string GetImpotoTxt()
        {
            double totale = GetImporto();
            // N2 uses the current culture, so 1234.5 becomes 1,234.50 under en-US and 1.234,50
            // under it-IT.
            return totale.ToString("N2");
        }

        public double GetImponibile()
        {
            double result = 0;
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                result += rigaPreventivo.Imponibile;
            }
            return result;
        }

        public string GetGetImponibileTxt()
        {
            double totale = GetImponibile();
            return totale.ToString("N2");
        }

        public double GetIva()
        {
            double result = 0;
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                result += rigaPreventivo.Iva;
            }
            return result;
        }

        public string GetIvaTxt()
        {
            double totale = GetIva();
            return totale.ToString("N2");
        }

        /// <summary>
        /// Sums Importo only for rows whose Categoria equals the given value; rows of 10, 20 and 5
        /// where only the first two match give 30.
        /// </summary>
        public double GetImportoCategoria(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double result = 0;
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                if (rigaPreventivo.Categoria == tipoCategoriaPreventivo)
                {
                    result += rigaPreventivo.Importo;
                }
            }
            return result;
        }

        public List<RigaPreventivo> GetRighePreventivo(RigaPreventivo.Categorie tipoCategoria)
        {
            // FindAll returns a new list holding the same row objects, so adding to it doesn't
            // change the quote, but editing a row in it does.
            return righePreventivo.FindAll(delegate(RigaPreventivo item)
            {
                return item.Categoria == tipoCategoria;
            });
        }

        public string GetImportoCategoriaTxt(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double totale = GetImportoCategoria(tipoCategoriaPreventivo);
            return totale.ToString("N2");
        }

        public double GetImponibileCategoria(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double result = 0;
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                if (rigaPreventivo.Categoria == tipoCategoriaPreventivo)
                {
                    result += rigaPreventivo.Imponibile;
                }
            }
            return result;
        }

        public string GetImponibileCategoriaTxt(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double totale = GetImponibileCategoria(tipoCategoriaPreventivo);
            return totale.ToString("N2");
        }

        public double GetIvaCategoria(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double result = 0;
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                if (rigaPreventivo.Categoria == tipoCategoriaPreventivo)
                {
                    result += rigaPreventivo.Iva;
                }
            }
            return result;
        }

        public string GetIvaCategoriaTxt(RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            double totale = GetIvaCategoria(tipoCategoriaPreventivo);
            return totale.ToString("N2");
        }

        public void Save(System.Xml.XmlNode xmlNode)
        {
            // Rows are written in list order, each into its own child element filled by
            // RigaPreventivo.Save and appended to the container, which is appended to xmlNode
            // before the two extra rows.
            System.Xml.XmlNode nodeRighePreventivo = Funzioni.CreateNode(xmlNode, Testo.Preventivo_Righe);
            foreach (RigaPreventivo rigaPreventivo in RighePreventivo)
            {
                System.Xml.XmlNode nodeRigaPreventivo = Funzioni.CreateNode(nodeRighePreventivo, Testo.Preventivo_Riga);
                rigaPreventivo.Save(nodeRigaPreventivo);
                System.Xml.XmlNode nodeRigaPreventivoGiaAggiunto = nodeRighePreventivo.AppendChild(nodeRigaPreventivo);
            }
            System.Xml.XmlNode nodeRighePreventivoGiaAggiunto = xmlNode.AppendChild(nodeRighePreventivo);

            // The element is named after Testo.Sopralluogo_Descr and Load looks it up by that same
            // name; the Codice attribute carries sopralluogo.Id, not its Codice property.
            System.Xml.XmlNode nodeSopralluogo = Funzioni.CreateNode(xmlNode, Testo.Sopralluogo_Descr);
            Funzioni.SetAttribute(nodeSopralluogo, Testo.RigaPreventivo_Codice, sopralluogo.Id);
            Funzioni.SetAttribute(nodeSopralluogo, Testo.RigaPreventivo_Descrizione, sopralluogo.Descrizione);
            Funzioni.SetAttribute(nodeSopralluogo, Testo.RigaPreventivo_Prezzo, sopralluogo.Prezzo);
            System.Xml.XmlNode nodeSopralluogoGiaAggiunto = xmlNode.AppendChild(nodeSopralluogo);

            System.Xml.XmlNode nodeCollaudo = Funzioni.CreateNode(xmlNode, Testo.Collaudo_Descr);
            Funzioni.SetAttribute(nodeCollaudo, Testo.RigaPreventivo_Codice, collaudo.Id);
            Funzioni.SetAttribute(nodeCollaudo, Testo.RigaPreventivo_Descrizione, collaudo.Descrizione);
            Funzioni.SetAttribute(nodeCollaudo, Testo.RigaPreventivo_Prezzo, collaudo.Prezzo);
            System.Xml.XmlNode nodeCollaudoGiaAggiunto = xmlNode.AppendChild(nodeCollaudo);
        }

        public void Load(System.Xml.XmlNode xmlNode)
        {
            System.Xml.XmlNode nodeRighePreventivo = xmlNode[Testo.Preventivo_Righe];
            if (nodeRighePreventivo != null)
            {
                // Existing rows are cleared only when the container element is present, so loading
                // a node without it keeps the current rows.
                RighePreventivo.Clear();
                // Every child node of the container becomes a new row, in the same order Save
                // wrote them.
                foreach (System.Xml.XmlNode xmlNodeRigaPreventivo in nodeRighePreventivo.ChildNodes)
                {
                    RigaPreventivo rigaPreventivo = new RigaPreventivo();
                    rigaPreventivo.Load(xmlNodeRigaPreventivo);

                    RighePreventivo.Add(rigaPreventivo);
                }
            }

            // If the element is missing, the row keeps its current values, which on a new quote
            // means the zero price; fields are assigned on the existing object, so references held
            // to it stay valid.
            System.Xml.XmlNode nodeSopralluogo = xmlNode[Testo.Sopralluogo_Descr];
            if (nodeSopralluogo != null)
            {
                sopralluogo.Id = Funzioni.GetAttributeString(nodeSopralluogo, Testo.RigaPreventivo_Codice);
                sopralluogo.Descrizione = Funzioni.GetAttributeString(nodeSopralluogo, Testo.RigaPreventivo_Descrizione);
                sopralluogo.Prezzo = XmlNodeHelper.GetAttributeDouble(nodeSopralluogo, Testo.RigaPreventivo_Prezzo);
            }

            System.Xml.XmlNode nodeCollaudo = xmlNode[Testo.Collaudo_Descr];
            if (nodeCollaudo != null)
            {
                collaudo.Id = Funzioni.GetAttributeString(nodeCollaudo, Testo.RigaPreventivo_Codice);
                collaudo.Descrizione = Funzioni.GetAttributeString(nodeCollaudo, Testo.RigaPreventivo_Descrizione);
                collaudo.Prezzo = XmlNodeHelper.GetAttributeDouble(nodeCollaudo, Testo.RigaPreventivo_Prezzo);
            }
        }
    }
}
