/*
 * Describes a catalog network part whose kind (Tipo) is a DeviceKind such as Splitter, Connector
 * or PassThrough, with per-band attenuation and separation, port counts and connector type, on top
 * of the CatalogItem2 base. A new instance starts from values read out of EmbeddedData2 at fixed
 * positions, and ReadXml, CopyFrom or the setters then replace them. Equals, CopyFrom, ReadXml and
 * WriteXml each delegate to the base class first and then handle the same nine local fields, and
 * Clone goes through CopyFrom, so a new field has to be added to all four. The Txt and Ix
 * properties derive display strings and integer views from the stored fields and keep no state of
 * their own.
 */
using System;

namespace Installation
{
	///<summary>
	///Definisce le proprietà del Particolare di Rete
	///</summary>
    public class SplitterUnit : CatalogItem2
    {
        /// <summary>
        /// The numbers are explicit because the kind is stored as an integer through TipoDivisoreIx
        /// and the IdTIPODIVISORE XML value, so renumbering a member changes how saved data is read
        /// back.
        /// </summary>
        public enum SplitterKind
        {
            Any=0, Tv=1, Sat=2
        }

        /// <summary>
        /// Backing fields for the public properties below; the rest of the class reads and writes
        /// them only through those properties.
        /// </summary>
        private DeviceKind m_Tipo;
        private SplitterUnit.SplitterKind m_TipoDivisore;
        private double m_AttenuazioneTV;
        private double m_AttenuazioneSAT;
        private double m_SeparazioneTV;
        private double m_SeparazioneSAT;
        private int m_NumeroIngressi;
        private int m_NumeroUscite;
        private ActiveState m_TipoConnettore;

        /// <summary>
        /// Every property starts from an EmbeddedData2 read at a fixed position, and the integers
        /// are cast straight to their enums without a range check; TipoElemento belongs to the base
        /// class.
        /// </summary>
        public SplitterUnit()
        {
            Tipo = (DeviceKind)EmbeddedData2.ReadInt32(196023);
            TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(196027);
            TipoDivisore = (SplitterKind)EmbeddedData2.ReadInt32(196031);
            AttenuazioneTV = EmbeddedData2.ReadDouble(196035);
            AttenuazioneSAT = EmbeddedData2.ReadDouble(196043);
            SeparazioneTV = EmbeddedData2.ReadDouble(196051);
            SeparazioneSAT = EmbeddedData2.ReadDouble(196059);
            NumeroIngressi = EmbeddedData2.ReadInt32(196067);
            NumeroUscite = EmbeddedData2.ReadInt32(196071);
            TipoConnettore = (ActiveState)EmbeddedData2.ReadInt32(196075);
        }

        /// <summary>
        /// Tipo di particolare (connettore/divisore)
        /// </summary>
        public DeviceKind Tipo
        {
            get { return m_Tipo; }
            set { m_Tipo = value; }
        }
        
        /// <summary>
        /// Tipologia del divisore
        /// 
        /// E.g. un divisore TV SAT oppure solo SAT oppure solo TV
        /// </summary>
        public SplitterUnit.SplitterKind TipoDivisore
        {
            get { return m_TipoDivisore; }
            set { m_TipoDivisore = value; }
        }

        /// <summary>
        /// Attenuazione TV definita sul connettore
        /// </summary>
        public double AttenuazioneTV
        {
            get { return m_AttenuazioneTV; }
            set { m_AttenuazioneTV = value; }
        }

        /// <summary>
        /// Attenuazione SAT definita sul connettore
        /// </summary>
        public double AttenuazioneSAT
        {
            get { return m_AttenuazioneSAT; }
            set { m_AttenuazioneSAT = value; }
        }

        /// <summary>
        /// Separazione TV definita sul divisore
        /// </summary>
        public double SeparazioneTV
        {
            get { return m_SeparazioneTV; }
            set { m_SeparazioneTV = value; }
        }

        /// <summary>
        /// Separazione SAT definita sul divisore
        /// </summary>
        public double SeparazioneSAT
        {
            get { return m_SeparazioneSAT; }
            set { m_SeparazioneSAT = value; }
        }

        /// <summary>
        /// Numero di ingressi del particolare
        /// </summary>
        public int NumeroIngressi
        {
            get { return m_NumeroIngressi; }
            set { m_NumeroIngressi = value; }
        }

        /// <summary>
        /// Numero di uscite del particolare
        /// </summary>
        public int NumeroUscite
        {
            get { return m_NumeroUscite; }
            set { m_NumeroUscite = value; }
        }

        /// <summary>
        /// Define il tipo del connettore (e.g. F)
        /// </summary>
        public ActiveState TipoConnettore
        {
            get { return m_TipoConnettore; }
            set { m_TipoConnettore = value; }
        }

        /// <summary>
        /// Index per serlializzazione XML
        /// </summary>
        public int TipoConnettoreIx
        {
            // The Ix setters cast any int without checking it, so setting 99 stores an enum value
            // outside the named members, which TipoConnettoreTxt then shows as an empty string.
            get { return (int)TipoConnettore; }
            set { TipoConnettore = (ActiveState)value; }
        }

        /// <summary>
        /// Returns false for null or for any object that is not a SplitterUnit, because the as cast
        /// then yields null. Otherwise base.Equals must pass and all nine local fields must match.
        /// Doubles are compared with exact ==, so 0.1 + 0.2 and 0.3 count as different.
        /// </summary>
        public override bool Equals(object obj)
        {	
			SplitterUnit l_obj2 = obj as SplitterUnit;

            if (l_obj2 != null)
            {
                if (base.Equals(obj))
                {				
					if(this.TipoDivisore == l_obj2.TipoDivisore)
						if( this.AttenuazioneTV == l_obj2.AttenuazioneTV)
							if(this.AttenuazioneSAT == l_obj2.AttenuazioneSAT)
								if(this.SeparazioneTV == l_obj2.SeparazioneTV)
									if(this.SeparazioneSAT == l_obj2.SeparazioneSAT)
										if(this.NumeroIngressi == l_obj2.NumeroIngressi)
											if(this.NumeroUscite == l_obj2.NumeroUscite)
												if(this.TipoConnettore == l_obj2.TipoConnettore)
													if(this.Tipo == l_obj2.Tipo)
															return true;
                        
                }
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// The hash comes from the base part only, so units that differ only in splitter fields
        /// share a hash. This stays consistent with Equals as long as the base hash follows
        /// base.Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Mappa il TipoConnettore in stringa per la visualizzazione
        /// </summary>
        public string TipoConnettoreTxt
        {
            get
            {
                // Only FScart and F have a text. Any other ActiveState value, including one set
                // out of range through TipoConnettoreIx, gives an empty string.
                switch (TipoConnettore)
                {
                    case ActiveState.FScart: return "F SCART";
                    case ActiveState.F: return "F";
                    default: return String.Empty;
                }
            }
        }
        
        /// <summary>
        /// Ritorna true se usato sullaa banda satellitare
        /// </summary>
        public bool IsUsoSAT
        {
			get {return (this.TipoDivisore == SplitterKind.Tv ||
		                    this.TipoDivisore == SplitterKind.Any);}
        }
        
        /// <summary>
        /// Ritorna true se usato sulla banda TV
        /// </summary>
        public bool IsUsoTV
        {
			get {return (this.TipoDivisore == SplitterKind.Sat ||
		                    this.TipoDivisore == SplitterKind.Any); }
        }
        
        /// <summary>
        /// Serializzazione XML
        /// </summary>
        public int TipoDivisoreIx
        {
            get { return (int)TipoDivisore; }
            set { TipoDivisore = (SplitterKind)value; }
        }
            
        /// <summary>
        /// Serializzazione XML
        /// </summary>
        public int TipoIdx
        {
            get { return (int)Tipo; }
            set { Tipo = (DeviceKind)value; }
        }

        /// <summary>
        /// Stringa di rappresentazione del divisore
        /// </summary>
        public string TipoDivisoreTxt
        {
            get
            {
                switch (TipoDivisore)
                {
                    case SplitterKind.Any: return "TV / SAT";
                    case SplitterKind.Tv: return "SAT";
                    case SplitterKind.Sat: return "TV";
                    default: return String.Empty;
                }
            }
        }
        public override string AltriDati
        {
            get
            {
                // The text depends on Tipo alone. A splitter with NumeroIngressi 1 and
                // NumeroUscite 4 gives "Ingressi: 1 - Uscite: 4". Connector and PassThrough ignore
                // the port counts, and any other Tipo gives an empty string.
                switch (Tipo)
                {
                    case DeviceKind.Splitter:
                        return string.Format("Ingressi: {0} - Uscite: {1}", NumeroIngressi, NumeroUscite);

                    case DeviceKind.Connector:
                        return "Connettore";

                    case DeviceKind.PassThrough:
                        return "Elemento di passaggio";

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Stringa di rappresentazione dell'attenuazione
        /// </summary>
        public string AttenuazioneTxt
        {
            get
            {
                // l_szVirgola stays empty until the first part is appended, so ", " appears only
                // between two parts. For Any with AttenuazioneTV 3.5 and AttenuazioneSAT 4, the
                // result is "3.5 dB, 4 dB", with the TV value first. Under a culture with a
                // decimal comma it is "3,5 dB, 4 dB". A kind outside the three members matches
                // neither test and yields an empty string.
                string l_szTesto = string.Empty;
                string l_szVirgola = string.Empty;

                if (this.TipoDivisore == SplitterKind.Sat || this.TipoDivisore == SplitterKind.Any)
                {
                    l_szTesto = l_szTesto + l_szVirgola + string.Format("{0} dB", AttenuazioneTV);
                    l_szVirgola = ", ";
                }

                if (this.TipoDivisore == SplitterKind.Tv || this.TipoDivisore == SplitterKind.Any)
                {
                    l_szTesto = l_szTesto + l_szVirgola + string.Format("{0} dB", AttenuazioneSAT);
                    l_szVirgola = ", ";
                }

                return l_szTesto;
            }
        }

        /// <summary>
        /// Stringa di rappresentazione dell separazione
        /// </summary>
        public string SeparazioneTxt
        {
            get
            {
                // Builds the string the same way as AttenuazioneTxt and in the same order, with
                // the TV value before the SAT value when both apply.
                string l_szTesto = string.Empty;
                string l_szVirgola = string.Empty;

                if (this.TipoDivisore == SplitterKind.Any || this.TipoDivisore == SplitterKind.Sat)
                {
                    l_szTesto = l_szTesto + l_szVirgola + string.Format("{0} dB", SeparazioneTV);
                    l_szVirgola = ", ";
                }
                if (this.TipoDivisore == SplitterKind.Any || this.TipoDivisore == SplitterKind.Tv)
                {
                    l_szTesto = l_szTesto + l_szVirgola + string.Format("{0} dB", SeparazioneSAT);
                    l_szVirgola = ", ";
                }

                return l_szTesto;
            }
        }

        /// <summary>
        /// Stringa di rappresentazione dell'attenuazione sulla banda SAT
        /// </summary>
        public string AttenuazioneSATTxtUM
        {
            get
            {
                // string.Format without a format provider uses the current culture, so the decimal
                // separator of these texts follows the machine settings.
                return string.Format("{0} dB", AttenuazioneSAT);
            }
        }

        /// <summary>
        /// Stringa di rappresentazione della separazione sulla banda SAT
        /// </summary>
        public string SeparazioneSATTxtUM
        {
            get
            {
                return string.Format("{0} dB", SeparazioneSAT);
            }
        }
        
        /// <summary>
        /// Stringa di rappresentazione dell'attenuazione sulla banda TV
        /// </summary>
        public string AttenuazioneTVTxtUM
        {
            get
            {
                return string.Format("{0} dB", AttenuazioneTV);
            }
        }

        /// <summary>
        /// Stringa di rappresentazione della separazione della banda TV
        /// </summary>
        public string SeparazioneTVTxtUM
        {
            get
            {
                return string.Format("{0} dB", SeparazioneTV);
            }
        }

        /// <summary>
        /// Copia in this i dati dell'oggetto specificato come parametro
        /// </summary>
        /// <param name="p_oData"></param>
        public void CopyFrom(SplitterUnit p_oData)
        {
            // The base part is copied first and then the nine local fields; this method assigns no
            // Id. p_oData must not be null, since every following line reads its properties.
            base.CopyFrom(p_oData);

            this.TipoDivisore = p_oData.TipoDivisore;
            this.AttenuazioneTV = p_oData.AttenuazioneTV;
            this.AttenuazioneSAT = p_oData.AttenuazioneSAT;
            this.SeparazioneTV = p_oData.SeparazioneTV;
            this.SeparazioneSAT = p_oData.SeparazioneSAT;
            this.NumeroIngressi = p_oData.NumeroIngressi;
            this.NumeroUscite = p_oData.NumeroUscite;
            this.TipoConnettore = p_oData.TipoConnettore;
            this.Tipo = p_oData.Tipo;
        }

        /// <summary>
        /// Restuisce una nuova instanza con la copia di "this"
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
			// The new instance runs the constructor, which loads the EmbeddedData2 values that
			// CopyFrom then overwrites. Id is assigned here because CopyFrom in this class does
			// not set it.
			SplitterUnit l_oPData = new SplitterUnit();

            l_oPData.Id = this.Id;

            l_oPData.CopyFrom(this);

            return l_oPData;
        }
        
        /// <summary>
        /// Legge il particolare di rete da un XML
        /// </summary>
        /// <param name="p_oNode"></param>
        public override void ReadXml(System.Xml.XmlNode p_oNode)
        {
            base.ReadXml(p_oNode);

            // Integers are cast to enums without validation. The four dB values go through
            // ReadDistance and the integer values through ReadValue. Each tag name must match the
            // one used in WriteXml.
            this.TipoDivisore = (SplitterKind)XmlHelper.ReadValue(p_oNode, "IdTIPODIVISORE");
            this.AttenuazioneSAT = XmlHelper.ReadDistance(p_oNode, "ATTEN_SAT");
            this.AttenuazioneTV = XmlHelper.ReadDistance(p_oNode, "ATTEN_TV");
            this.SeparazioneTV = XmlHelper.ReadDistance(p_oNode, "SEP_TV");
            this.SeparazioneSAT = XmlHelper.ReadDistance(p_oNode, "SEP_SAT");
            this.NumeroIngressi = XmlHelper.ReadValue(p_oNode, "INGRESSI");
            this.NumeroUscite = XmlHelper.ReadValue(p_oNode, "USCITE");
            this.TipoConnettore = (ActiveState)XmlHelper.ReadValue(p_oNode, "TIPOPRESAATT");
            this.Tipo = (DeviceKind)XmlHelper.ReadValue(p_oNode, "IdTIPORETE");
        }

        /// <summary>
        /// Salva il particolare di rete in un XML
        /// </summary>
        /// <param name="p_oNode"></param>
        public override void WriteXml(System.Xml.XmlNode p_oNode)
        {
            base.WriteXml(p_oNode);

            // Enums are written as their integer values. The tag names are the same ones ReadXml
            // looks up, so renaming a tag on only one side loses that value on reload.
            XmlHelper.SetXmlValue(p_oNode, "IdTIPODIVISORE", (int)this.TipoDivisore);
            XmlHelper.SetXmlValue(p_oNode, "ATTEN_SAT", this.AttenuazioneSAT);
            XmlHelper.SetXmlValue(p_oNode, "ATTEN_TV", this.AttenuazioneTV);
            XmlHelper.SetXmlValue(p_oNode, "SEP_TV", this.SeparazioneTV);
            XmlHelper.SetXmlValue(p_oNode, "SEP_SAT", this.SeparazioneSAT);
            XmlHelper.SetXmlValue(p_oNode, "INGRESSI", this.NumeroIngressi);
            XmlHelper.SetXmlValue(p_oNode, "USCITE", this.NumeroUscite);
            XmlHelper.SetXmlValue(p_oNode, "TIPOPRESAATT", (int)this.TipoConnettore);
            XmlHelper.SetXmlValue(p_oNode, "IdTIPORETE", (int)this.Tipo);
        }
    }
}
