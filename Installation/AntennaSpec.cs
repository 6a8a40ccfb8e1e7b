/*
 * Holds a catalog item whose TipoElemento is set to ItemType.Palina, adding seven fields to what
 * CatalogItem2 already stores. Equality, copying, cloning and XML reading and writing each call
 * the base class first and then handle the fields declared here. ReadXml fills DiametroNominale
 * either from its own element or from the Diametro text. That number then selects a band in the
 * static GetFactorA to GetFactorF lookups. WriteXml always emits DiametroNominale, even when it
 * was derived from Diametro.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Installation
{
    public class AntennaSpec : CatalogItem2
    {
        private string m_Colore;
        private string m_Diametro;
        private double m_Guadagno;
        private double m_CaricoVento;
        private string m_PhiPaloFissaggio;
        private double m_DiametroNominale;
        /// <summary>
        /// The constructor does not set Flangia, so this initializer is what gives a new object an
        /// empty string instead of null.
        /// </summary>
        private string m_Flangia = String.Empty;

        #region ************** COSTRUTTORI *******************

        /// <summary>
        /// Starts each field at an empty string or zero, so a new object holds no null text in
        /// these fields and has a DiametroNominale of 0.
        /// </summary>
        public AntennaSpec()
        {
            TipoElemento = ItemType.Palina;
            Colore = String.Empty;
            Diametro = string.Empty;
            Guadagno = 0;
            CaricoVento = 0;
            PhiPaloFissaggio = String.Empty;
            DiametroNominale = 0;
        }

        #endregion ************** COSTRUTTORI ******************

        #region ******************* PROPERTIES ******************

        public string Colore
        {
            set { m_Colore = value; }
            get { return m_Colore; }
        }

        public string Diametro
        {
            set { m_Diametro = value; }
            get { return m_Diametro; }
        }

        public double Guadagno
        {
            set { m_Guadagno = value; }
            get { return m_Guadagno; }
        }

        public double CaricoVento
        {
            set { m_CaricoVento = value; }
            get { return m_CaricoVento; }
        }

        public String PhiPaloFissaggio
        {
            set { m_PhiPaloFissaggio = value; }
            get { return m_PhiPaloFissaggio; }
        }

        public double DiametroNominale
        {
            set { m_DiametroNominale = value; }
            get { return m_DiametroNominale; }
        }

        public string Flangia
        {
            set { m_Flangia = value; }
            get { return m_Flangia; }
        }

        #endregion ******************* PROPERTIES ******************

        #region ******************* OPERATORI *******************

        /// <summary>
        /// A null obj or one of another type returns false before base.Equals is consulted.
        /// Otherwise the result is true only when base.Equals holds and all seven fields here
        /// match. The doubles are compared exactly, so 0.6 and 0.6000000001 count as different.
        /// </summary>
        public override Boolean Equals(object obj)
        {
            AntennaSpec _v = obj as AntennaSpec;

            if (_v == null)
                return false;

            if (base.Equals(obj))
                if (Colore == _v.Colore)
                    if (Diametro == _v.Diametro)
                        if (Guadagno == _v.Guadagno)
                            if (CaricoVento == _v.CaricoVento)
                                if (PhiPaloFissaggio == _v.PhiPaloFissaggio)
                                    return DiametroNominale == _v.DiametroNominale && Flangia == _v.Flangia;
            return false;
        }

        /// <summary>
        /// Uses only the base hash. Equals here requires base.Equals to hold, so two equal objects
        /// get the same hash as long as the base pair is consistent. Items differing only in the
        /// fields above all collide.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion ******************* OPERATORI *******************

        #region ********************************* FUNZIONI *********************************

        //--------------------------------------------
        //   GuadagnoTxtUM
        //--------------------------------------------
        public string GuadagnoTxtUM
        {
            // Formats with the current culture, so a Guadagno of 12.5 shows as "12.5 dBd" or "12,5
            // dBd" depending on the machine.
            get { return String.Format("{0} dBd", Guadagno); }

        }
        //--------------------------------------------
        //   CaricoVentoTxtUM
        //--------------------------------------------
        public string CaricoVentoTxtUM
        {
            // Same culture-dependent formatting as GuadagnoTxtUM, e.g. 800 gives "800 N/m2".
            get { return String.Format("{0} N/m2", CaricoVento); }

        }

        //-------------------------------------------
        //  AltriDati
        //-------------------------------------------
        public override string AltriDati
        {
            // Leaves out Colore, DiametroNominale and Flangia, and prints Guadagno and CaricoVento
            // without the units the TxtUM properties add.
            get { return String.Format("Diam: {0} Guadagno: {1} Vento: {2}, PhiPolo {3}", Diametro, Guadagno, CaricoVento, PhiPaloFissaggio); }
        }

        //--------------------------------------------
        //   CopyFrom
        //-------------------------------------------
        public void CopyFrom(AntennaSpec _src)
        {
            // Base state is copied first, then each of the seven fields declared here by plain
            // assignment.
            base.CopyFrom(_src);
            Colore = _src.Colore;
            Diametro = _src.Diametro;
            Guadagno = _src.Guadagno;
            CaricoVento = _src.CaricoVento;
            PhiPaloFissaggio = _src.PhiPaloFissaggio;
            DiametroNominale = _src.DiametroNominale;
            Flangia = _src.Flangia;
        }

        //--------------------------------------------
        //   Clone
        //-------------------------------------------
        public override object Clone()
        {
            AntennaSpec _d = new AntennaSpec();
            // Id is assigned directly on the fresh instance before CopyFrom copies the remaining
            // base and derived state into it.
            _d.Id = Id;
            _d.CopyFrom(this);
            return _d;
        }

        //--------------------------------------------
        //   ReadXml
        //-------------------------------------------
        public override void ReadXml(XmlNode nPadre)
        {
            // The base fields are read first from the same node, then each value below is looked
            // up on nPadre by its Constants name.
            base.ReadXml(nPadre);

            Colore = XmlHelper.ReadText(nPadre, Constants.REG_COLORE);
            Diametro = XmlHelper.ReadText(nPadre, Constants.REG_DIAMETRO);
            // Guadagno and CaricoVento go through ReadDistance, the same numeric reader used for
            // an explicit DiametroNominale element below.
            Guadagno = XmlHelper.ReadDistance(nPadre, Constants.REG_GUADAGNO);
            CaricoVento = XmlHelper.ReadDistance(nPadre, Constants.REG_CARICOVENTO);
            PhiPaloFissaggio = XmlHelper.ReadText(nPadre, Constants.REG_PHIPOLO);
            // Files without a DiametroNominale element derive it from the Diametro text, parsed
            // with the invariant culture and then with the current culture. For example, "0.6"
            // gives 0.6. If the text does not parse,
            // the value already held is kept, which is 0 on a freshly constructed object.
            if (nPadre["DiametroNominale"] == null)
            {
                double val;
                // A text such as "0,6" fails the first parse, because NumberStyles.Float allows no
                // group separators, and then goes to the current culture. Where comma is the
                // decimal separator it gives 0.6. Where comma is the group separator the default
                // number style accepts it and gives 6.
                if (Double.TryParse(Diametro, NumberStyles.Float, CultureInfo.InvariantCulture, out val)
                    || Double.TryParse(Diametro, out val))
                {
                    DiametroNominale = val;
                }
            }
            else
            {
                DiametroNominale = XmlHelper.ReadDistance(nPadre, Constants.REG_DIAMETRONOMINALE);
            }
            // Read whichever DiametroNominale branch ran.
            Flangia = XmlHelper.ReadText(nPadre, Constants.REG_FLANGIA);
        }

        //--------------------------------------------
        //   WriteXml
        //-------------------------------------------
        public override void WriteXml(XmlNode nPadre)
        {
            // The base writes its values first, then each field here is stored under the same
            // Constants name that ReadXml uses for it.
            base.WriteXml(nPadre);

            XmlHelper.SetXmlValue(nPadre, Constants.REG_COLORE, Colore);
            XmlHelper.SetXmlValue(nPadre, Constants.REG_DIAMETRO, Diametro);
            XmlHelper.SetXmlValue(nPadre, Constants.REG_GUADAGNO, Guadagno);
            XmlHelper.SetXmlValue(nPadre, Constants.REG_CARICOVENTO, CaricoVento);
            XmlHelper.SetXmlValue(nPadre, Constants.REG_PHIPOLO, PhiPaloFissaggio);
            // Written even when the value came from parsing Diametro, so the saved node then
            // carries it as its own element.
            XmlHelper.SetXmlValue(nPadre, Constants.REG_DIAMETRONOMINALE, DiametroNominale);
            XmlHelper.SetXmlValue(nPadre, Constants.REG_FLANGIA, Flangia);
        }

        #region *** class utils ***
        /// <summary>
        /// Picks a value by DiametroNominale band with inclusive upper bounds: up to 0.35 gives
        /// 0.275, above that up to 0.8 gives 1.65, and anything larger gives the 0.35 default. A
        /// zero or negative diameter, as on a new object, falls in the first band. For example,
        /// 0.35 gives 0.275 and 0.81 gives 0.35.
        /// </summary>
        public static double GetFactorA(AntennaSpec antenna)
        {
            double norma = 0.35;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 0.275;
            }
            else if (antenna.DiametroNominale <= 0.8)
            {
                norma = 1.65;
            }
            return norma;
        }
        /// <summary>
        /// The first band repeats the default, so only diameters above 0.35 up to 2.5 differ: 1.2
        /// gives 20.0, while 0.3 and 3.0 both give 12.0.
        /// </summary>
        public static double GetFactorB(AntennaSpec antenna)
        {
            double norma = 12.0;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 12.0;
            }
            else if (antenna.DiametroNominale <= 2.5)
            {
                norma = 20.0;
            }
            return norma;
        }

        /// <summary>
        /// Returns 10000 only for diameters above 0.35 up to 0.8, and 8000 otherwise. For example,
        /// 0.8 gives 10000 and 0.9 gives 8000.
        /// </summary>
        public static double GetFactorC(AntennaSpec antenna)
        {
            double norma = 8000;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 8000;
            }
            else if (antenna.DiametroNominale <= 0.8)
            {
                norma = 10000;
            }
            return norma;
        }

        /// <summary>
        /// Uses a narrower middle band than A, C and F: only diameters above 0.35 up to 0.45 give
        /// 180, so 0.4 gives 180 and 0.5 falls back to 120.
        /// </summary>
        public static double GetFactorD(AntennaSpec antenna)
        {
            double norma = 120;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 120;
            }
            else if (antenna.DiametroNominale <= 0.45)
            {
                norma = 180;
            }
            return norma;
        }

        /// <summary>
        /// Shares the 0.45 boundary with GetFactorD: 0.4 gives 420, while 0.35 and 0.5 both give
        /// 350.
        /// </summary>
        public static double GetFactorE(AntennaSpec antenna)
        {
            double norma = 350;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 350;
            }
            else if (antenna.DiametroNominale <= 0.45)
            {
                norma = 420;
            }
            return norma;
        }

        /// <summary>
        /// Uses the same 0.35 and 0.8 boundaries as GetFactorA and GetFactorC: 0.6 gives 30000,
        /// while 0.2 or 1.0 give 20000.
        /// </summary>
        public static double GetFactorF(AntennaSpec antenna)
        {
            double norma = 20000;
            if (antenna.DiametroNominale <= 0.35)
            {
                norma = 20000;
            }
            else if (antenna.DiametroNominale <= 0.8)
            {
                norma = 30000;
            }
            return norma;
        }
        #endregion *** class utils ***


        #endregion ********************************* FUNZIONI *********************************
    }
}
