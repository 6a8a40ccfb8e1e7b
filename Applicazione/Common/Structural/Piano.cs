/*
 * Models one floor as an owned list of housing units, and works out the TV, SAT and unmixed outlet
 * counts by summing the units on each read instead of storing them. Copy rebuilds the unit list
 * from fresh unit copies, and Clone also copies the source Id. Save and Load write the floor's own
 * attributes, then put the units as children of a "UnitaImmobiliari" element.
 */
using System.Collections.Generic;
using System.Xml;
using Applicazione.Interface;

namespace Applicazione.Common.Structural
{
    public class Piano : EdificioBaseObject, IWizardDistanzaFibraPiano, INumeroPrese
    {
        public Piano()
        {
            UnitaImmobiliari = new List<UnitaImmobiliare>();            
            // New floors start with a level difference of 4, which Copy and Load overwrite.
            DislivelloPerDistanza = 4;
        }

        public Piano Clone()
        {
            Piano p = new Piano();
            p.Copy(this);
            p.Id = Id;  // Copio l'Id direttamente per poter usare la funzione "Contains" delle liste, che si basa
                        // sulla proprietà Id di Piano.
                        // Per altre classi l'Id si conserva, ma per le liste che contengono array (es: Scale, Piani, UnitaImmobiliari)
                        // no, serve a identificare immediatamente un elemento di lista e l'Id è obbligatorio.
            return p;
        }

        public List<UnitaImmobiliare> UnitaImmobiliari { get; private set; }

        public int DislivelloPerDistanza { get; set; }        
        public double Distanza { get; set; }        

        /// <summary>
        /// Each total walks the current units on every read, so an empty floor gives 0 and any
        /// change to a unit shows at once. For units with 2 and 3 unmixed outlets, the floor
        /// reports 5.
        /// </summary>
        public override int NumeroPreseDemiscelate
        {
            get
            {
                int ret = 0;
                foreach (UnitaImmobiliare ui in UnitaImmobiliari)
                    ret += ui.NumeroPreseDemiscelate;
                return ret;
            }
        }
        public override int NumeroPreseSAT
        {
            get
            {
                int ret = 0;
                foreach (UnitaImmobiliare ui in UnitaImmobiliari)
                    ret += ui.NumeroPreseSAT;
                return ret;
            }
        }
        public override int NumeroPreseTV
        {
            get
            {
                int ret = 0;
                foreach (UnitaImmobiliare ui in UnitaImmobiliari)
                    ret += ui.NumeroPreseTV;
                return ret;
            }
        }

        /// <summary>
        /// obj must be a Piano, or the cast yields null. The list is cleared first so that repeated
        /// copies do not pile up units. Each unit is copied into a new instance, so the copy never
        /// shares unit objects with its source.
        /// </summary>
        public override void Copy(EdificioBaseObject obj)
        {
            base.Copy(obj);
            Piano piano = obj as Piano;
            DislivelloPerDistanza = piano.DislivelloPerDistanza;            
            UnitaImmobiliari.Clear();
            for (int u = 0; u < piano.UnitaImmobiliari.Count; u++)
            {
                UnitaImmobiliare nuovaUI = new UnitaImmobiliare();
                nuovaUI.Copy(piano.UnitaImmobiliari[u]);
                UnitaImmobiliari.Add(nuovaUI);
            }
            Distanza = piano.Distanza;         
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            xmlNode.AddAttribute("DislivelloPerDistanza", DislivelloPerDistanza);
            xmlNode.AddAttribute("Distanza", Distanza);            
            XmlNode unitaImmobiliareXmlNode = UtilityXML.CreaNodo(xmlNode, "UnitaImmobiliari");

            foreach (UnitaImmobiliare unitaImmobiliare in UnitaImmobiliari)
            {
                XmlNode unitaImmobiliareXmlChild = UtilityXML.CreaNodo(unitaImmobiliareXmlNode, "UnitaImmobiliare");
                unitaImmobiliare.Save(unitaImmobiliareXmlChild);
                unitaImmobiliareXmlNode.AppendChild(unitaImmobiliareXmlChild);
            }

            xmlNode.AppendChild(unitaImmobiliareXmlNode);
        }

        /// <summary>
        /// Load replaces the unit list, and if the "UnitaImmobiliari" element is missing the floor
        /// ends up with no units.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            DislivelloPerDistanza = xmlNode.AttributeValue("DislivelloPerDistanza");
            Distanza = xmlNode.AttributeValue("Distanza");

            UnitaImmobiliari.Clear();
            XmlElement uiElement = xmlNode["UnitaImmobiliari"];
            if (uiElement != null)
                foreach (XmlNode unitaImmobiliareXmlNode in uiElement.ChildNodes)
                {
                    // Every child node under the element, whatever its name, is loaded as a unit,
                    // in document order.
                    UnitaImmobiliare nuovaUI = new UnitaImmobiliare();
                    nuovaUI.Load(unitaImmobiliareXmlNode);
                    UnitaImmobiliari.Add(nuovaUI);
                }
        }
    }
}
