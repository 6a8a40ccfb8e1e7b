/*
 * An accessory-list node that links to up to three optical receivers and to one apartment. These
 * links are saved only as ids and are resolved again from lists when the file is loaded. Its
 * accessory quantities include the converter items of the two SAT receivers, and every estimate
 * record it produces is given the Radiante category.
 */
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    public class ReceiverNode : PlantAccessoryList
    {
        #region Campi
        private OpticalReceiver _RicevitoreSAT1;
        private OpticalReceiver _RicevitoreSAT2;
        private OpticalReceiver _RicevitoreTV;
        private Apartment _Appartamento;
        #endregion
        #region Proprietà Pubbliche
        public OpticalReceiver RicevitoreSAT1 { get => _RicevitoreSAT1; set => _RicevitoreSAT1 = value; }
        public OpticalReceiver RicevitoreSAT2 { get => _RicevitoreSAT2; set => _RicevitoreSAT2 = value; }

        public OpticalReceiver RicevitoreTV { get => _RicevitoreTV; set => _RicevitoreTV = value; }
        public Apartment Appartamento { get => _Appartamento; set => _Appartamento = value; }
        #endregion
        #region Costruttori
        public ReceiverNode(Plant Ambiente) : base(Ambiente) { }
        #endregion
        #region Funzioni Pubbliche 
       
        /// <summary>
        /// Starts from the base quantities. For each SAT receiver whose DataElement is a
        /// ConverterItem, it passes that converter's code and a count read from embedded data to
        /// IncrementAccessory. The TV receiver adds nothing here.
        /// </summary>
        public override List<AccessoryLine> ListaAccessoriQuantita
        {
            get
            {
                List<AccessoryLine> lista = base.ListaAccessoriQuantita;
                if(this.RicevitoreSAT1 != null)
                {
                    if(this.RicevitoreSAT1.DataElement is ConverterItem DataSAT1)
                    {
                        IncrementAccessory(lista, DataSAT1.Codice, EmbeddedData2.ReadInt32(114067));
                    }
                }
                if (this.RicevitoreSAT2 != null)
                {
                    if (this.RicevitoreSAT2.DataElement is ConverterItem DataSAT2)
                    {
                        AccessoryLine elemento = IncrementAccessory(lista, DataSAT2.Codice, EmbeddedData2.ReadInt32(114071));
                    }
                }
                return lista;
            }
        }
        /// <summary>
        /// Each receiver id is resolved against ListaNodi. So a receiver link only comes back if
        /// that receiver is already in the list when this node loads. Otherwise, and for an empty
        /// id or a node that is not an OpticalReceiver, the property is set to null.
        /// </summary>
        public override void LoadFromXml(XmlNode xNode, QuoteDocument Documento, List<Node> ListaNodi)
        {
            string IdRicevitoreSAT1, IdRicevitoreSAT2, IdRicevitoreTV, IdAppartamento;

            base.LoadFromXml(xNode, Documento, ListaNodi);
            IdRicevitoreSAT1 = XmlHelper.ReadText(xNode, "IdRicevitoreSAT1");
            if (!string.IsNullOrEmpty(IdRicevitoreSAT1) && ListaNodi.Find(n => n.Id == IdRicevitoreSAT1) is OpticalReceiver NodeSAT)
            {
                this.RicevitoreSAT1 = NodeSAT;
            }
            else
            {
                this.RicevitoreSAT1 = null;
            }
            IdRicevitoreSAT2 = XmlHelper.ReadText(xNode, "IdRicevitoreSAT2");
            if (!string.IsNullOrEmpty(IdRicevitoreSAT2) && ListaNodi.Find(n => n.Id == IdRicevitoreSAT2) is OpticalReceiver NodeSAT2)
            {
                this.RicevitoreSAT2 = NodeSAT2;
            }
            else
            {
                this.RicevitoreSAT2 = null;
            }
            IdRicevitoreTV = XmlHelper.ReadText(xNode, "IdRicevitoreTV");
            if (!string.IsNullOrEmpty(IdRicevitoreTV) && ListaNodi.Find(n => n.Id == IdRicevitoreTV) is OpticalReceiver NodeTV)
            {
                this.RicevitoreTV = NodeTV;
            }
            else
            {
                this.RicevitoreTV = null;
            }
            IdAppartamento = XmlHelper.ReadText(xNode, "IdAppartamento");
            // The apartment id is looked up in the building's apartment list, not in ListaNodi.
            if (!string.IsNullOrEmpty(IdAppartamento) && Documento.Impianto.Edificio.ListaAppartamenti().Find(n => n.Id == IdAppartamento) is Apartment NodeAppartamento)
            {
                this.Appartamento = NodeAppartamento;
            }
            else
            {
                this.Appartamento = null;
            }
        }
        /// <summary>
        /// Only the links that are set are written. A missing element reads back as an empty id,
        /// which LoadFromXml turns into null.
        /// </summary>
        public override void SaveToXml(XmlNode xNode, List<Node> ListaNodi)
        {
            base.SaveToXml(xNode, ListaNodi);
            if (RicevitoreSAT1 != null)
            {
                XmlHelper.SetXmlValue(xNode, "IdRicevitoreSAT1", RicevitoreSAT1.Id);
            }
            if (RicevitoreSAT2 != null)
            {
                XmlHelper.SetXmlValue(xNode, "IdRicevitoreSAT2", RicevitoreSAT2.Id);
            }
            if (RicevitoreTV != null)
            {
                XmlHelper.SetXmlValue(xNode, "IdRicevitoreTV", RicevitoreTV.Id);
            }
            if (Appartamento != null)
            {
                XmlHelper.SetXmlValue(xNode, "IdAppartamento", Appartamento.Id);

            }
        }
        /// <summary>
        /// Replaces the category on every record from the base list, so all accessory rows from
        /// this node are grouped as Radiante whatever the base set.
        /// </summary>
        public override List<EstimateItem> BuildAccessoryRecords()
        {
            List<EstimateItem> ListaElementiCollegati = base.BuildAccessoryRecords();
            foreach (var item in ListaElementiCollegati)
            {
                item.Categoria = EstimateItem.Categorie.Radiante;
            }
            return ListaElementiCollegati;
        }


        #endregion
    }
}
