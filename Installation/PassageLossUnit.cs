namespace Installation
{
	///<summary>
	///Definisce le perdite di passaggio sulle bande SAT e TV
	///</summary>
    public class PassageLossUnit : CatalogItem2
    {
        /// <summary>
        /// Pass-through losses in dB for the satellite and TV bands.
        /// </summary>
        private double m_PerditaPassaggioSAT;
        private double m_PerditaPassaggioTV;

        public PassageLossUnit()
        {
            // The defaults come from the embedded data table at fixed offsets. PerditaPassaggioSAT
            // and PerditaPassaggioTV are read as doubles.
            TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(196087);
            PerditaPassaggioSAT = EmbeddedData2.ReadDouble(196091);
            PerditaPassaggioTV = EmbeddedData2.ReadDouble(196099);
        }

        /// <summary>
        /// Perdita di passaggio sulla banda SAT [dB]
        /// </summary>
        public double PerditaPassaggioSAT
        {
            get { return m_PerditaPassaggioSAT; }
            set { m_PerditaPassaggioSAT = value; }
        }

        /// <summary>
        /// Perdita di passaggio sulla banda TV [dB]
        /// </summary>
        public double PerditaPassaggioTV
        {
            get { return m_PerditaPassaggioTV; }
            set { m_PerditaPassaggioTV = value; }
        }

        /// <summary>
        /// Stringa di rappresentazione della perdita di passaggio SAT
        /// </summary>
        public string PerditaPassaggioSATTxt
        {
            // There is no unit in this text, for example "Perdita Sat: 1.5". The TxtUM variant
            // adds " dB". The number follows the current culture.
            get { return string.Format("Perdita Sat: {0}", PerditaPassaggioSAT); }
        }

        /// <summary>
        /// Stringa di rappresentazione dell'unità di misura di perdita di passaggio SAT
        /// </summary>
        public string PerditaPassaggioSATTxtUM
        {
            get { return string.Format("{0} dB", PerditaPassaggioSAT); }
        }

        /// <summary>
        /// Stringa di rappresentazione della perdita di passaggio TV
        /// </summary>
        public string PerditaPassaggioTVTxt
        {
            get { return string.Format("Perdita Tv: {0}", PerditaPassaggioTV); }
        }

        /// <summary>
        /// Stringa di rappresentazione delll'unità di misura della perdita di passaggio TV
        /// </summary>
        public string PerditaPassaggioTVTxtUM
        {
            get { return string.Format("{0} dB", PerditaPassaggioTV); }
        }

        public override string AltriDati
        {
            get
            {
                // Adds nothing to the base summary text.
                return base.AltriDati;
            }
        }

        /// <summary>
        /// Ritorna true se la structura è identica al parametro simula
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
			// Equal only if the argument is a PassageLossUnit, base.Equals holds and both losses
			// match exactly as doubles. A null or another type gives false.
			PassageLossUnit l_obj2 = obj as PassageLossUnit;

            if (l_obj2 != null)
            {
                if (base.Equals(obj))
                {
                    if (this.PerditaPassaggioSAT == l_obj2.PerditaPassaggioSAT)
                        if (this.PerditaPassaggioTV == l_obj2.PerditaPassaggioTV)
                                return true;
                }
                return false;
            }
            return false;
        }
        
        public override int GetHashCode()
        {
            // Equals also requires base.Equals, so the base hash stays consistent with it.
            return base.GetHashCode();
        }
        /// <summary>
        /// Copia in this le variabili di p_oData
        /// </summary>
        /// <param name="p_oData"></param>
        public void CopyFrom(PassageLossUnit p_oData)
        {
            // Base fields first, then the two loss values.
            base.CopyFrom(p_oData);

            this.PerditaPassaggioSAT = p_oData.PerditaPassaggioSAT;
            this.PerditaPassaggioTV = p_oData.PerditaPassaggioTV;
        }

        /// <summary>
        /// Restuisce una nuova instanza con le variabili copiate dai this
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
			PassageLossUnit l_oData = new PassageLossUnit();
            // The Id is carried over so the clone keeps the source identity.
            l_oData.Id = this.Id;

            l_oData.CopyFrom(this);

            return l_oData;
        }

        public override void ReadXml(System.Xml.XmlNode p_oNode)
        {
            // The element names PERDPASSSAT and PERDPASSTV must match WriteXml for saved values to
            // round-trip.
            base.ReadXml(p_oNode);

            this.PerditaPassaggioSAT = XmlHelper.ReadDistance(p_oNode, "PERDPASSSAT");
            this.PerditaPassaggioTV = XmlHelper.ReadDistance(p_oNode, "PERDPASSTV");
        }

        public override void WriteXml(System.Xml.XmlNode p_oNode)
        {
            base.WriteXml(p_oNode);

            XmlHelper.SetXmlValue(p_oNode, "PERDPASSSAT", this.PerditaPassaggioSAT);
            XmlHelper.SetXmlValue(p_oNode, "PERDPASSTV", this.PerditaPassaggioTV);
        }
    }
}
