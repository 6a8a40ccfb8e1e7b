/*
 * Describes a fibre-to-the-home box for one apartment, holding references to up to three optical
 * receiver nodes (SAT1, SAT2, TV) and to the housing unit it serves. Save writes only the Ids of
 * these objects. Load resolves those Ids against the nodes already in nodiDeserializzati and
 * against the building's housing units, so the receivers must have been loaded before this box or
 * they come back as null. The accessory list and the estimate rows extend what BoxBase produces.
 */
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using Applicazione.Archivi.Common;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.FTTH
{
    public class BoxAppartamento : BoxBase
    {
        public BoxAppartamento(Impianto impianto)
            : base(impianto)
        {

        }

        public NodeRicevitoreOttico RicevitoreSAT1
        {
            get;
            set;
        }
        
        public NodeRicevitoreOttico RicevitoreSAT2
        {
            get;
            set;
        }

        public NodeRicevitoreOttico RicevitoreTV
        {
            get;
            set;
        }

        public UnitaImmobiliare Appartamento
        {
            get; 
            set;
        }

        /// <summary>
        /// Starts from the BoxBase list and adds the receiver codes. Only the SAT1 and SAT2
        /// receivers add entries here, each only when its DataElement is a DeRicevitoreOttico, and
        /// each with a different category.
        /// </summary>
        public override List<DataElementQuantita> ListaAccessoriQuantita
        {
            get
            {
                List<DataElementQuantita> list = base.ListaAccessoriQuantita;
                if (this.RicevitoreSAT1 != null)
                {
                    DeRicevitoreOttico dataRicevitore = this.RicevitoreSAT1.DataElement as DeRicevitoreOttico;
                    if (dataRicevitore != null)
                    {
						var catGen = AddToList (list, dataRicevitore.Codice);
                    }
                }

                if (this.RicevitoreSAT2 != null)
                {
                    DeRicevitoreOttico dataRicevitore = this.RicevitoreSAT2.DataElement as DeRicevitoreOttico;
                    if (dataRicevitore != null)
                    {
						 AddToList (list, dataRicevitore.Codice);
                    }
                }

                return list;
            }
        }

        /// <summary>
        /// BoxBase loads first, then the references are read. A missing or empty attribute, or an
        /// Id that matches no loaded node of type NodeRicevitoreOttico, leaves that slot null.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            string codiceRicevitoreSAT1 = XmlNodeHelper.GetAttributeString(xmlNode, "RICEVITORE_SAT1_CODICE");
            NodeRicevitoreOttico nodeRicevitoreSAT1 = null;
            if (!string.IsNullOrEmpty(codiceRicevitoreSAT1))
            {
                nodeRicevitoreSAT1 = nodiDeserializzati.Find(x => x.Id == codiceRicevitoreSAT1) as NodeRicevitoreOttico;
            }
            this.RicevitoreSAT1 = nodeRicevitoreSAT1;
            string codiceRicevitoreSAT2 = XmlNodeHelper.GetAttributeString(xmlNode, "RICEVITORE_SAT2_CODICE");
            NodeRicevitoreOttico nodeRicevitoreSAT2 = null;
            if (!string.IsNullOrEmpty(codiceRicevitoreSAT2))
            {
                nodeRicevitoreSAT2 = nodiDeserializzati.Find(x => x.Id == codiceRicevitoreSAT2) as NodeRicevitoreOttico;
            }
            this.RicevitoreSAT2 = nodeRicevitoreSAT2;
            string codiceRicevitoreTV = XmlNodeHelper.GetAttributeString(xmlNode, "RICEVITORE_TV_CODICE");
            NodeRicevitoreOttico nodeRicevitoreTV = null;
            if (!string.IsNullOrEmpty(codiceRicevitoreTV))
            {
                nodeRicevitoreTV = nodiDeserializzati.Find(x => x.Id == codiceRicevitoreTV) as NodeRicevitoreOttico;
            }
            this.RicevitoreTV = nodeRicevitoreTV;
            string codiceAppartamento = XmlNodeHelper.GetAttributeString(xmlNode, "APPARTAMENTO_CODICE");
            UnitaImmobiliare appartamento = null;
            if (!string.IsNullOrEmpty(codiceAppartamento))
            {
                // The apartment is matched by Id among the building's housing units; if none
                // matches, Appartamento is null.
                appartamento = documento.Impianto.Edificio.GetUnitaImmobiliari().Find(x => x.Id == codiceAppartamento);
            }
            this.Appartamento = appartamento;
        }

        /// <summary>
        /// An empty slot writes no attribute; on Load the absent attribute reads as empty, so the
        /// slot comes back null.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            if (this.RicevitoreSAT1 != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "RICEVITORE_SAT1_CODICE", this.RicevitoreSAT1.Id);
            }
            if (this.RicevitoreSAT2 != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "RICEVITORE_SAT2_CODICE", this.RicevitoreSAT2.Id);
            }

            if (this.RicevitoreTV != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "RICEVITORE_TV_CODICE", this.RicevitoreTV.Id);
            }

            if (this.Appartamento != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "APPARTAMENTO_CODICE", this.Appartamento.Id);
            }
        }

        /// <summary>
        /// Every row, including the accessory rows made by the base class, is given the apartment
        /// FTTH category.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            foreach (RigaPreventivo rigaPreventivo in righePreventivo)
            {
                rigaPreventivo.Categoria = RigaPreventivo.Categorie.BOX_APPARTAMENTO;
            }

            return righePreventivo;
        }
    }
}
