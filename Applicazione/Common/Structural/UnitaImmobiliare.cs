/*
 * Holds one housing unit's outlet counts, distance and receiver setting, and copies, clones and
 * saves or loads them as XML attributes. Clone makes a new instance and passes it to Copy. Save
 * and Load each run the base class first, then handle this class's own attributes. Load ends by
 * turning legacy outlet attributes into the SAT count.
 */
using System.Xml;
using Applicazione.Interface;

namespace Applicazione.Common.Structural
{
    public class UnitaImmobiliare : EdificioBaseObject, IWizardDistanzaFibraUI, INumeroPrese
    {
        private const int DEFAULT_NUMERO_PRESE_UTENZA = 0;

        public UnitaImmobiliare()
        {
        }

        int numeroPreseTV;
        int numeroPreseDemiscelate;
        public override int NumeroPreseTV { get { return numeroPreseTV; } set { numeroPreseTV = value; } }
        public override int NumeroPreseDemiscelate { get { return numeroPreseDemiscelate; } set { numeroPreseDemiscelate = value; } }

        int numeroPreseSAT;
        public override int NumeroPreseSAT { get { return numeroPreseSAT; } set { numeroPreseSAT = value; } }
        public int NumeroSAT { get; set; } = 1;

        /// <summary>
        /// Starts at 4 and is only used by Copy, Save and Load, under the lowercase attribute name
        /// "numeroRicevitori", which Save and Load must keep in step.
        /// </summary>
        int numeroRicevitori = 4;

        public double Distanza { get; set; }

        public UnitaImmobiliare Clone()
        {
            UnitaImmobiliare ui = new UnitaImmobiliare();
            ui.Copy(this);           
            return ui;
        }

        /// <summary>
        /// obj must be a UnitaImmobiliare, because otherwise the as-cast gives null and the first
        /// field read throws.
        /// </summary>
        public override void Copy(EdificioBaseObject obj)
        {
            base.Copy(obj);
            UnitaImmobiliare ui = obj as UnitaImmobiliare;            
            numeroPreseTV = ui.numeroPreseTV;
            numeroPreseDemiscelate = ui.numeroPreseDemiscelate;
            numeroPreseSAT = ui.numeroPreseSAT;

            numeroRicevitori = ui.numeroRicevitori;
            Distanza = ui.Distanza;
            NumeroSAT = ui.NumeroSAT;
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            xmlNode.AddAttribute("NumeroPreseDemiscelate", numeroPreseDemiscelate);
            xmlNode.AddAttribute("NumeroPreseSAT", numeroPreseSAT);
            xmlNode.AddAttribute("NumeroPreseTV", numeroPreseTV);
            xmlNode.AddAttribute("numeroRicevitori", numeroRicevitori);
            xmlNode.AddAttribute("Distanza", Distanza);
            xmlNode.AddAttribute("NumeroSAT", NumeroSAT);
        }

        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            this.numeroPreseDemiscelate = xmlNode.AttributeValue("NumeroPreseDemiscelate");
            this.numeroPreseSAT = xmlNode.AttributeValue("NumeroPreseSAT");
            this.numeroPreseTV = xmlNode.AttributeValue("NumeroPreseTV");

            this.numeroRicevitori = xmlNode.AttributeValue("numeroRicevitori");
            this.Distanza = xmlNode.AttributeValue("Distanza");
            this.NumeroSAT = xmlNode.AttributeValue("NumeroSAT");


            // In caso ci siano dei progetti vecchi contenenti le vecchie vecchie chiavi "NumeroPreseUtenza" e "NumeroPreseMaster"
            // devo considerarle per convertirle nel nuovo attributo "NumeroPreseSAT"

            int numPreseUt = DEFAULT_NUMERO_PRESE_UTENZA;

            // The legacy sum starts at DEFAULT_NUMERO_PRESE_UTENZA and adds each legacy count it
            // finds, so legacy values of 2 and 1 give the default plus 3.
            if(xmlNode.Attributes["NumeroPreseUtenza"] != null)
            {
                numPreseUt += xmlNode.AttributeValue("NumeroPreseUtenza");
            }

            if (xmlNode.Attributes["NumeroPreseMaster"] != null)
            {
                numPreseUt += xmlNode.AttributeValue("NumeroPreseMaster");
            }

            // Only a sum above the starting default replaces the SAT count read earlier. If both
            // legacy entries are missing, or add up to zero or less, the NumeroPreseSAT attribute
            // stays as loaded.
            if (numPreseUt > DEFAULT_NUMERO_PRESE_UTENZA)
            {
                numeroPreseSAT = numPreseUt;
            }

            if (xmlNode.Attributes["NumeroPreseTerMaster"] != null)
            {
                int vecchioNumeroPreseTV = xmlNode.AttributeValue("NumeroPreseTerMaster");

                NumeroPreseTV = vecchioNumeroPreseTV;
            }
        }
    }
}
