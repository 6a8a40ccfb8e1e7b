/*
 * Defines two catalogue items that extend DataElement: a tap with fixed TV and SAT dB figures, and
 * a splitter whose displayed bands depend on its band type. Constructors set default figures, and
 * Load later overwrites every subclass field. Equals, Copy, Load and Save each handle the base
 * part first and then the subclass fields, so the inherited state is always compared, copied, read
 * or written before the rest. Clone builds a fresh item, gives it this item's Id and hands the
 * rest to Copy. The text properties turn the dB figures and enum values into display strings,
 * skipping bands by value for the tap and by band type for the splitter.
 */
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
    public class DeDerivatore : DataElement
    {
        /// <summary>
        /// Sets the element kind and the default tap: 4 outputs, 14dB attenuation and 20dB
        /// through-loss on both bands, 16dB TV and 20dB SAT isolation, and a female connector.
        /// </summary>
        public DeDerivatore()
        {
            this.TipoElemento = Tipi.DERIVATORE;

            NumeroUscite = 4;

            AttenuazioneTV = 14.0;
            AttenuazioneSAT = 14.0;
            PassaggioTV = 20.0;
            PassaggioSAT = 20.0;
            SeparazioneTV = 16.0;
            SeparazioneSAT = 20.0;
            TipoConnettore = TipiConnettori.FEMMINA;
        }

        public int NumeroUscite { get; set; }
        public double AttenuazioneTV { get; set; }
        public double PassaggioTV { get; set; }
        public double SeparazioneTV { get; set; }
        public double AttenuazioneSAT { get; set; }
        public double PassaggioSAT { get; set; }
        public double SeparazioneSAT { get; set; }
        public Applicazione.Common.TipiConnettori TipoConnettore { get; set; }

        /// <summary>
        /// Integer view of TipoConnettore. The setter casts without a range check, so any int is
        /// accepted, and a value outside the enum makes TipoConnettoreTxt return an empty string.
        /// </summary>
        public int TipoConnettoreIx
        {
            get { return (int)TipoConnettore; }
            set { TipoConnettore = (Applicazione.Common.TipiConnettori)value; }
        }

        /// <summary>
        /// Equal only when obj is a DeDerivatore or a subclass of it, base.Equals holds, and all
        /// eight tap fields match. Each failed test falls through to the shared return false.
        /// Doubles are compared with ==, so 14.0 and 14.0000001 count as different.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeDerivatore de;

            de = obj as DeDerivatore;

            if(de != null)
            {
                if (base.Equals(obj))
                {
                    if (NumeroUscite == de.NumeroUscite)
                    {
                        if (AttenuazioneTV == de.AttenuazioneTV)
                        {
                            if (AttenuazioneSAT == de.AttenuazioneSAT)
                            {
                                if (PassaggioTV == de.PassaggioTV)
                                {
                                    if (PassaggioSAT == de.PassaggioSAT)
                                    {
                                        if (SeparazioneTV == de.SeparazioneTV)
                                        {
                                            if (SeparazioneSAT == de.SeparazioneSAT)
                                            {
                                                return TipoConnettore == de.TipoConnettore;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Reuses the base hash, so items that differ only in tap fields share a hash code and are
        /// told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// With the defaults this yields "Derivatore a 4, Attenuazione=TV: 14dB - SAT: 14dB,
        /// Passaggio=TV: 20dB - SAT: 20dB". Isolation and connector are not part of it.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                string unc;

                // Only an output count of exactly 2 is spelled out as a word. Every other count,
                // including 0 or a negative value, is printed as digits.
                unc = (NumeroUscite == 2) ? "due" : string.Format("{0}", NumeroUscite);

                return string.Format("Derivatore a {0}, Attenuazione={1}, Passaggio={2}", unc, AttenuazioneTxt, PassaggioTxt);
            }
        }

        /// <summary>
        /// Only the two known connector kinds produce text. Any other value, for example one set
        /// through TipoConnettoreIx, falls out of the switch and yields an empty string.
        /// </summary>
        public string TipoConnettoreTxt
        {
            get
            {
                switch (TipoConnettore)
                {
                    case TipiConnettori.FEMMINA: return "Presa lato connettore";
                    case TipiConnettori.MASCHIO: return "Spina lato connettore";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// A band appears only when its value is above zero, and con adds the " - " separator only
        /// once a first part exists. With TV 0 and SAT 14 the result is "SAT: 14dB", and with both
        /// at or below zero it is empty. Numbers are formatted with the current culture, so 14.5
        /// may print with a comma.
        /// </summary>
        public string AttenuazioneTxt
        {
            get
            {
                string txt;
                string con;

                txt = string.Empty;
                con = string.Empty;

                if (AttenuazioneTV > 0)
                {
                    txt = txt + con + string.Format("TV: {0}dB", AttenuazioneTV);
                    con = " - ";
                }

                if (AttenuazioneSAT > 0)
                {
                    txt = txt + con + string.Format("SAT: {0}dB", AttenuazioneSAT);
                    con = " - ";
                }

                return txt;
            }
        }

        /// <summary>
        /// Follows the same rule as AttenuazioneTxt: bands at or below zero are left out, and the
        /// separator appears only between two parts.
        /// </summary>
        public string PassaggioTxt
        {
            get
            {
                string txt;
                string con;

                txt = string.Empty;
                con = string.Empty;

                if (PassaggioTV > 0)
                {
                    txt = txt + con + string.Format("TV: {0}dB", PassaggioTV);
                    con = " - ";
                }

                if (PassaggioSAT > 0)
                {
                    txt = txt + con + string.Format("SAT: {0}dB", PassaggioSAT);
                    con = " - ";
                }

                return txt;
            }
        }

        /// <summary>
        /// Follows the same skip-and-separator rule for isolation. With the defaults the result is
        /// "TV: 16dB - SAT: 20dB".
        /// </summary>
        public string SeparazioneTxt
        {
            get
            {
                string txt;
                string con;

                txt = string.Empty;
                con = string.Empty;

                if (SeparazioneTV > 0)
                {
                    txt = txt + con + string.Format("TV: {0}dB", SeparazioneTV);
                    con = " - ";
                }

                if (SeparazioneSAT > 0)
                {
                    txt = txt + con + string.Format("SAT: {0}dB", SeparazioneSAT);
                    con = " - ";
                }

                return txt;
            }
        }

        /// <summary>
        /// Unlike the Txt properties, the TxtUM forms always format their value, so 0 gives "0dB"
        /// and a negative value is shown as it is.
        /// </summary>
        public string AttenuazioneSATTxtUM
        {
            get
            {
                return string.Format("{0}dB", AttenuazioneSAT);
            }
        }

        public string PassaggioSATTxtUM
        {
            get
            {
                return string.Format("{0}dB", PassaggioSAT);
            }
        }

        public string SeparazioneSATTxtUM
        {
            get
            {
                return string.Format("{0}dB", SeparazioneSAT);
            }
        }

        public string AttenuazioneTVTxtUM
        {
            get
            {
                return string.Format("{0}dB", AttenuazioneTV);
            }
        }

        public string PassaggioTVTxtUM
        {
            get
            {
                return string.Format("{0}dB", PassaggioTV);
            }
        }

        public string SeparazioneTVTxtUM
        {
            get
            {
                return string.Format("{0}dB", SeparazioneTV);
            }
        }

        /// <summary>
        /// Overwrites this item from item, base part first and then all eight tap fields. A null
        /// item would fail at the first field read at the latest.
        /// </summary>
        public void Copy(DeDerivatore item)
        {
            base.Copy(item);

            this.NumeroUscite = item.NumeroUscite;

            this.AttenuazioneTV = item.AttenuazioneTV;
            this.AttenuazioneSAT = item.AttenuazioneSAT;
            this.PassaggioTV = item.PassaggioTV;
            this.PassaggioSAT = item.PassaggioSAT;
            this.SeparazioneTV = item.SeparazioneTV;
            this.SeparazioneSAT = item.SeparazioneSAT;

            this.TipoConnettore = item.TipoConnettore;
        }

        /// <summary>
        /// The new item is given this item's Id before Copy fills in the rest.
        /// </summary>
        public override object Clone()
        {
            DeDerivatore de;

            de = new DeDerivatore();

            de.Id = this.Id;

            de.Copy(this);

            return de;
        }

        /// <summary>
        /// Base data is read before the subclass fields, matching the order in Save. Each value is
        /// looked up by its element name. The connector int is cast to the enum without a range
        /// check.
        /// </summary>
        public override void Load(System.Xml.XmlNode xmlNode)
        {
            base.Load(xmlNode);

            NumeroUscite = cu.XmlReadInt(xmlNode, "NumeroUscite");
            AttenuazioneTV = cu.XmlReadFloat(xmlNode, "AttenuazioneTV");
            AttenuazioneSAT = cu.XmlReadFloat(xmlNode, "AttenuazioneSAT");
            PassaggioTV = cu.XmlReadFloat(xmlNode, "PassaggioTV");
            PassaggioSAT = cu.XmlReadFloat(xmlNode, "PassaggioSAT");
            SeparazioneTV = cu.XmlReadFloat(xmlNode, "SeparazioneTV");
            SeparazioneSAT = cu.XmlReadFloat(xmlNode, "SeparazioneSAT");
            TipoConnettore = (Applicazione.Common.TipiConnettori)cu.XmlReadInt(xmlNode, "TipoConnettore");
        }

        /// <summary>
        /// Writes the same names that Load reads. The SAT and TV attenuation are written in the
        /// opposite order to Load, which does not matter because each value is stored under its own
        /// name.
        /// </summary>
        public override void Save(System.Xml.XmlNode xmlNode)
        {
            base.Save(xmlNode);

            cu.XmlSaveInt(xmlNode, "NumeroUscite", NumeroUscite);
            cu.XmlSaveFloat(xmlNode, "AttenuazioneSAT", AttenuazioneSAT);
            cu.XmlSaveFloat(xmlNode, "AttenuazioneTV", AttenuazioneTV);
            cu.XmlSaveFloat(xmlNode, "PassaggioTV", PassaggioTV);
            cu.XmlSaveFloat(xmlNode, "PassaggioSAT", PassaggioSAT);
            cu.XmlSaveFloat(xmlNode, "SeparazioneTV", SeparazioneTV);
            cu.XmlSaveFloat(xmlNode, "SeparazioneSAT", SeparazioneSAT);
            cu.XmlSaveInt(xmlNode, "TipoConnettore", (int)TipoConnettore);
        }
    }

    /// <summary>
    /// Unlike the tap, its attenuation and isolation text picks bands by TipoDivisore rather than
    /// by whether a value is positive.
    /// </summary>
    public class DeDivisore : DataElement
    {
        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declaration order. These ints are what
        /// Save stores and Load casts back, so reordering or inserting members changes the meaning
        /// of saved data.
        /// </summary>
        public enum TipiDivisore
        {
            TV_SAT,
            TV,
            SAT
        }

        /// <summary>
        /// Defaults to a standard 1-in, 2-out TV splitter with 10dB attenuation, 16dB TV and 20dB
        /// SAT isolation, and a female connector.
        /// </summary>
        public DeDivisore()
        {
            this.Tipo = TipologieDivisore.STANDARD;

            this.TipoElemento = Tipi.DIVISORE;

            TipoDivisore = TipiDivisore.TV;

            AttenuazioneTV = 10.0;
            AttenuazioneSAT = 10.0;
            SeparazioneTV = 16.0;
            SeparazioneSAT = 20.0;

            NumeroIngressi = 1;
            NumeroUscite = 2;

            TipoConnettore = TipiConnettori.FEMMINA;
        }

        public TipologieDivisore Tipo { get; set; }
        public TipiDivisore TipoDivisore { get; set; }
        public double AttenuazioneTV { get; set; }
        public double AttenuazioneSAT { get; set; }
        public double SeparazioneTV { get; set; }
        public double SeparazioneSAT { get; set; }
        public int NumeroIngressi { get; set; }
        public int NumeroUscite { get; set; }
        public Applicazione.Common.TipiConnettori TipoConnettore { get; set; }

        public int TipoConnettoreIx
        {
            get { return (int)TipoConnettore; }
            set { TipoConnettore = (Applicazione.Common.TipiConnettori)value; }
        }

        /// <summary>
        /// Beyond the base check, every splitter field must match, including both Tipo and
        /// TipoDivisore. Doubles are compared exactly.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeDivisore de;

            de = obj as DeDivisore;

            if(de != null)
            {
                if (base.Equals(obj))
                {
                    if(TipoDivisore == de.TipoDivisore)
                    {
                        if (AttenuazioneTV == de.AttenuazioneTV)
                        {
                            if (AttenuazioneSAT == de.AttenuazioneSAT)
                            {
                                if (SeparazioneTV == de.SeparazioneTV)
                                {
                                    if (SeparazioneSAT == de.SeparazioneSAT)
                                    {
                                        if (NumeroIngressi == de.NumeroIngressi)
                                        {
                                            if (NumeroUscite == de.NumeroUscite && TipoConnettore == de.TipoConnettore)
                                            {
                                                return Tipo == de.Tipo;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public string TipoConnettoreTxt
        {
            get
            {
                switch (TipoConnettore)
                {
                    case TipiConnettori.FEMMINA: return "Presa lato connettore";
                    case TipiConnettori.MASCHIO: return "Spina lato connettore";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// True for TV_SAT and SAT. TV_SAT makes IsUsoTV true as well, so the two flags can both
        /// hold.
        /// </summary>
        public bool IsUsoSAT
        {
            get
            {
                return (TipoDivisore == TipiDivisore.TV_SAT || TipoDivisore == TipiDivisore.SAT ? true : false);
            }
        }

        public bool IsUsoTV
        {
            get
            {
                return (TipoDivisore == TipiDivisore.TV_SAT || TipoDivisore == TipiDivisore.TV ? true : false);
            }
        }

        /// <summary>
        /// Casts without a range check, like TipoIdx and TipoConnettoreIx. An out-of-range int
        /// leaves TipoDivisoreTxt and both band texts empty.
        /// </summary>
        public int TipoDivisoreIx
        {
            get { return (int)TipoDivisore; }
            set { TipoDivisore = (TipiDivisore)value; }
        }

        public int TipoIdx
        {
            get { return (int)Tipo; }
            set { Tipo = (TipologieDivisore)value; }
        }

        public string TipoDivisoreTxt
        {
            get
            {
                switch(TipoDivisore)
                {
                    case TipiDivisore.TV_SAT: return "TV/SAT";
                    case TipiDivisore.TV: return "TV";
                    case TipiDivisore.SAT: return "SAT";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Only STANDARD reports its input and output counts. PAR4 and PAR2WB return fixed text
        /// whatever NumeroUscite holds, and any other Tipo gives an empty string.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                switch(Tipo)
                {
                    case TipologieDivisore.STANDARD: return string.Format("Divisore Standard, Ingressi={0}, Uscite={1}", NumeroIngressi, NumeroUscite);
                    case TipologieDivisore.PAR4: return "Divisore Partitore 4 Uscite";
                    case TipologieDivisore.PAR2WB: return "Divisore Partitore 2 Uscite Waterbox";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Bands are chosen by TipoDivisore, so a 0 value is still shown. The default TV splitter
        /// gives "TV: 10dB", and TV_SAT gives "TV: 10dB - SAT: 10dB".
        /// </summary>
        public string AttenuazioneTxt
        {
            get
            {
                string txt;
                string con;

                txt = string.Empty;
                con = string.Empty;

                if(TipoDivisore == TipiDivisore.TV || TipoDivisore == TipiDivisore.TV_SAT)
                {
                    txt = txt + con + string.Format("TV: {0}dB", AttenuazioneTV);
                    con = " - ";
                }

                if (TipoDivisore == TipiDivisore.SAT || TipoDivisore == TipiDivisore.TV_SAT)
                {
                    txt = txt + con + string.Format("SAT: {0}dB", AttenuazioneSAT);
                    con = " - ";
                }

                return txt;
            }
        }

        /// <summary>
        /// Uses the same band choice as AttenuazioneTxt. A TV_SAT splitter with the defaults gives
        /// "TV: 16dB - SAT: 20dB".
        /// </summary>
        public string SeparazioneTxt
        {
            get
            {
                string txt;
                string con;

                txt = string.Empty;
                con = string.Empty;

                if (TipoDivisore == TipiDivisore.TV || TipoDivisore == TipiDivisore.TV_SAT)
                {
                    txt = txt + con + string.Format("TV: {0}dB", SeparazioneTV);
                    con = " - ";
                }

                if (TipoDivisore == TipiDivisore.SAT || TipoDivisore == TipiDivisore.TV_SAT)
                {
                    txt = txt + con + string.Format("SAT: {0}dB", SeparazioneSAT);
                    con = " - ";
                }

                return txt;
            }
        }

        public string AttenuazioneSATTxtUM
        {
            get
            {
                return string.Format("{0}dB", AttenuazioneSAT);
            }
        }

        public string SeparazioneSATTxtUM
        {
            get
            {
                return string.Format("{0}dB", SeparazioneSAT);
            }
        }

        public string AttenuazioneTVTxtUM
        {
            get
            {
                return string.Format("{0}dB", AttenuazioneTV);
            }
        }

        public string SeparazioneTVTxtUM
        {
            get
            {
                return string.Format("{0}dB", SeparazioneTV);
            }
        }

        /// <summary>
        /// Copies the base part, then every splitter field including Tipo, so a copy passes Equals
        /// against item whenever the base part also compares equal.
        /// </summary>
        public void Copy(DeDivisore item)
        {
            base.Copy(item);

            this.TipoDivisore = item.TipoDivisore;
            this.AttenuazioneTV = item.AttenuazioneTV;
            this.AttenuazioneSAT = item.AttenuazioneSAT;
            this.SeparazioneTV = item.SeparazioneTV;
            this.SeparazioneSAT = item.SeparazioneSAT;
            this.NumeroIngressi = item.NumeroIngressi;
            this.NumeroUscite = item.NumeroUscite;

            this.TipoConnettore = item.TipoConnettore;
            this.Tipo = item.Tipo;
        }

        public override object Clone()
        {
            DeDivisore de;

            de = new DeDivisore();

            de.Id = this.Id;

            de.Copy(this);

            return de;
        }

        /// <summary>
        /// Reads the base part first, then each field by name. The three enum values are cast from
        /// ints without range checks.
        /// </summary>
        public override void Load(System.Xml.XmlNode xmlNode)
        {
            base.Load(xmlNode);

            TipoDivisore = (TipiDivisore)cu.XmlReadInt(xmlNode, "TipoDivisore");
            AttenuazioneSAT = cu.XmlReadFloat(xmlNode, "AttenuazioneSAT");
            AttenuazioneTV = cu.XmlReadFloat(xmlNode, "AttenuazioneTV");
            SeparazioneTV = cu.XmlReadFloat(xmlNode, "SeparazioneTV");
            SeparazioneSAT = cu.XmlReadFloat(xmlNode, "SeparazioneSAT");
            NumeroIngressi = cu.XmlReadInt(xmlNode, "NumeroIngressi");
            NumeroUscite = cu.XmlReadInt(xmlNode, "NumeroUscite");
            TipoConnettore = (Applicazione.Common.TipiConnettori)cu.XmlReadInt(xmlNode, "TipoConnettore");
            Tipo = (TipologieDivisore)cu.XmlReadInt(xmlNode, "Tipo");
        }

        /// <summary>
        /// Writes the same nine names Load reads, storing enums as their int values.
        /// </summary>
        public override void Save(System.Xml.XmlNode xmlNode)
        {
            base.Save(xmlNode);

            cu.XmlSaveInt(xmlNode, "TipoDivisore", (int)TipoDivisore);
            cu.XmlSaveFloat(xmlNode, "AttenuazioneSAT", AttenuazioneSAT);
            cu.XmlSaveFloat(xmlNode, "AttenuazioneTV", AttenuazioneTV);
            cu.XmlSaveFloat(xmlNode, "SeparazioneTV", SeparazioneTV);
            cu.XmlSaveFloat(xmlNode, "SeparazioneSAT", SeparazioneSAT);
            cu.XmlSaveInt(xmlNode, "NumeroIngressi", NumeroIngressi);
            cu.XmlSaveInt(xmlNode, "NumeroUscite", NumeroUscite);
            cu.XmlSaveInt(xmlNode, "TipoConnettore", (int)TipoConnettore);
            cu.XmlSaveInt(xmlNode, "Tipo", (int)Tipo);
        }
    }
}
