/*
 * Wraps one Node as a row of the validation tree. The caller sets the label, title, description,
 * visibility and the ID and ParentID strings. The remaining columns are read-only and pulled live
 * from the wrapped Node on every read. Each derived column returns string.Empty when Node is null
 * or lacks the needed interface, so a row with no node shows blank columns instead of throwing.
 */
using Applicazione.Common.Nodes;
using Applicazione.Interface;

namespace Applicazione.Common {
    /// <summary>
    ///  Cella nodo del documento di validazione, riferita al nodo base
    /// </summary>
    public class TreeNodeRow {

        #region Private 

        private string nameLabel;
        private string titolo;
        private string descrizione;
        private bool visibile;

        #endregion

        #region Public

        /// <summary>
        /// Text fields start empty rather than null and the row starts visible; ID, ParentID and
        /// Node are left null.
        /// </summary>
        public TreeNodeRow() {
            nameLabel = string.Empty;
            titolo = string.Empty;
            descrizione = string.Empty;
            visibile = true;
        }

        public string NameLabel {
            get { return nameLabel; }
            set { nameLabel = value; }
        }
        public string Titolo {
            get { return titolo; }
            set { titolo = value; }
        }
        public string Descrizione {
            get { return descrizione; }
            set { descrizione = value; }
        }
        public bool Visibile {
            get { return visibile; }
            set { visibile = value; }
        }
        public string ID { get; set; }
        public string ParentID { get; set; }
        public Node Node { get; set; }

        public string Codice {
            // Blank for a NodeIngressoCentralino even when it has a DataElement, and for any node
            // without one.
            get { if (Node != null && Node.DataElement != null && !(Node is NodeIngressoCentralino))  { return Node.DataElement.Codice; } else { return string.Empty; } }
        }

        public string DescrizioneElemento {
            // Uses the same conditions as Codice, so either both read from DataElement or both are
            // blank.
            get { if (Node != null && Node.DataElement != null && !(Node is NodeIngressoCentralino))  { return Node.DataElement.Descrizione; } else { return string.Empty; } }
        }
        public string ScalaNome {
            get { if (Node != null) { return Node.ScalaNome; } else { return string.Empty; } }
        }
        public string PianoNome {
            get { if (Node != null) { return Node.PianoNome; } else { return string.Empty; } }
        }
        public string UINome {
            get { if (Node != null) { return Node.UnitaImmobiliareNome; } else { return string.Empty; } }
        }
        public string SegnaleOUT200 {
            // The is test is false for a null Node, so no separate null check is needed; the same
            // pattern repeats for each band and for optical power.
            get { if (Node is ISegnaleIIIBanda) { return (Node as ISegnaleIIIBanda).SegnaleOUT200; } else { return string.Empty; } }
        }
        public string SegnaleOUT470 {
            get { if (Node is ISegnaleIVBanda) { return (Node as ISegnaleIVBanda).SegnaleOUT470; } else { return string.Empty; } }
        }
        public string SegnaleOUT862 {
            get { if (Node is ISegnaleVBanda) { return (Node as ISegnaleVBanda).SegnaleOUT862; } else { return string.Empty; } }
        }

        public string SegnaleOUT950 {
            get { if (Node is ISegnale950) { return (Node as ISegnale950).SegnaleOUT950; } else { return string.Empty; } }
        }
        public string SegnaleOUT1350 {
            get { if (Node is ISegnale1350) { return (Node as ISegnale1350).SegnaleOUT1350; } else { return string.Empty; } }
        }
        public string SegnaleOUT1750 {
            get { if (Node is ISegnale1750) { return (Node as ISegnale1750).SegnaleOUT1750; } else { return string.Empty; } }
        }
        public string SegnaleOUT2150 {
            get { if (Node is ISegnale2150) { return (Node as ISegnale2150).SegnaleOUT2150; } else { return string.Empty; } }
        }

        public string PotenzaOttica {
            get { if (Node is ISegnaleOttico) { return (Node as ISegnaleOttico).PotenzaOttica; } else { return string.Empty; } }
        }

        public int Verifica {
            get { 
                // Rows whose node does not implement IVerifica, or that have no node, report
                // DA_VERIFICARE cast to int, so the column always holds a state value.
                int toRet = (int)Applicazione.Common.Nodes.Node.EnumStato.DA_VERIFICARE; 
                if(Node is IVerifica){
                    toRet = (Node as IVerifica).Verifica;
                }
                return toRet;
            }
        }

        #endregion
    }
}
