/*
 * Groups the standard-fibre parts of one Impianto, here a single attic box, and passes Clear, Load
 * and Save on to it under a BoxSottotetto child element.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Applicazione.Common.FibraStandard
{
    public class ComponentiFibraStandard
    {
        public ComponentiFibraStandard(Impianto impianto)
        {
            this.Impianto = impianto;

            this.BoxSottotetto = new BoxSottotettoFS(impianto);
        }

        public Impianto Impianto { get; set; }

        public BoxSottotettoFS BoxSottotetto { get; set; }



        public void Clear()
        {
            this.BoxSottotetto.Clear();
        }

        public virtual void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            // With no BoxSottotetto element the box is left as it was, not cleared.
            XmlNode xmlBox = xmlNode["BoxSottotetto"];
            if (xmlBox != null)
            {
                BoxSottotetto.Load(xmlBox, documento, nodiDeserializzati);
            }

        }

        public virtual void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            // The element is created from the owner document and filled before it is appended to
            // xmlNode.
            XmlNode xmlBox = xmlNode.OwnerDocument.CreateElement("BoxSottotetto");
            BoxSottotetto.Save(xmlBox, nodiSerializzati);
            XmlNode xmlComp = xmlNode.AppendChild(xmlBox);
        }

    }
}
