/*
 * Holds the configuration, signal levels, gains and power draw of a switch element, and turns them
 * into display texts, index values and XML attributes. The constructor sets defaults. Copy and
 * Clone duplicate the state, Equals compares it field by field, and Load and Save move the same
 * fields to and from attributes of one XML node after the DataElement base has handled its own
 * part. The branch gain is stored as one semicolon-separated string; GetGuadagni parses it into
 * numbers and the text properties reformat it. The *Ix properties map the enums and flags to plain
 * integers.
 */
using System;
using System.Collections.Generic;

using System.Xml;

namespace Applicazione.Archivi.Common
{
    /// <summary>
    /// Every property declared below is handled one by one in Copy, Equals, Load and Save. A new
    /// property must be added to all four, or clones, comparisons and saved files will silently
    /// lose it.
    /// </summary>
    public class DeSwitch : DataElement
    {
        /// <summary>
        /// The four enums are cast to and from int by the *Ix properties, by Load and by Save. The
        /// position of each member is therefore its stored value: RADIALE is 0, IN_CASCATA is 1 and
        /// WIDEBAND is 2. Reordering members would change the meaning of saved attributes.
        /// </summary>
        public enum TipiConfigurazione { RADIALE, IN_CASCATA, WIDEBAND }
        public enum TipiFunzionamento { ATTIVO, PASSIVO }
        public enum TipiGAC { ASSENTE, PRESENTE }
        public enum TipiUscita { SCR, STANDARD, IBRIDA }
        /// <summary>
        /// The defaults describe a radial, pass-through, active switch with one SAT input, no TV
        /// input, four branch outputs, SCR output and automatic gain control present. All levels
        /// and attenuations start at zero.
        /// </summary>
        public DeSwitch()
            : base()
        {
            // TipoElemento is set from the inherited member so that code working with the
            // DataElement base can tell this element is a switch.
            TipoElemento = Tipi.SWITCH;
            TipoConfigurazione = TipiConfigurazione.RADIALE;
            IsTerminale = false;
            NumeroIngressiSAT = 1;
            IngressoTVPresente = false;
            NumeroUsciteDerivate = 4;
            TipoUscita = TipiUscita.SCR;
            NumeroFrequenzeSCR = 0;
            TipoFunzionamento = TipiFunzionamento.ATTIVO;
            Consumo = 0;
            Alimentatore = string.Empty;
            TipoGAC = TipiGAC.PRESENTE;
            // The default branch gain comes from a configuration constant rather than a literal.
            // It is a string so that it can hold several semicolon-separated steps, as GetGuadagni
            // expects.
            GuadagnoDiDerivazione = Configurazioni.Values.CostGuadagnoDiDerivazioneSwitch;
            LivelloMinIngressoSAT = 0;
            LivelloMaxIngressoSAT = 0;
            LivelloMaxUscitaSAT = 0;
            AttenuazioneDiPassaggioSAT = 0;
            GuadagnoDerivazioneTV = 0;
            LivelloMaxIngressoTV = 0;
            LivelloMaxUscitaTV = 0;
            AttenuazioneDiPassaggioTV = 0;
        }// public DeSwitch()
        public TipiConfigurazione TipoConfigurazione { get; set; }
        public bool IsTerminale { get; set; }
        /// <summary>
        /// NumeroIngressiSATIx maps this value only to 1 or 2. Any other number read by Load is
        /// kept here but shown as index 1.
        /// </summary>
        public int NumeroIngressiSAT { get; set; }
        public bool IngressoTVPresente { get; set; }
        public int NumeroUsciteDerivate { get; set; }
        public TipiUscita TipoUscita { get; set; }
        /// <summary>
        /// This value is a double, not an int. It is passed as the format argument in
        /// TipoUscitaDisegnoTxt and TipoUscitaCompletaTxt, so it is printed with the number
        /// formatting of those resource strings.
        /// </summary>
        public double NumeroFrequenzeSCR { get; set; }
        public TipiFunzionamento TipoFunzionamento { get; set; }
        public double Consumo { get; set; }
        public string Alimentatore { get; set; }
        public TipiGAC TipoGAC { get; set; }
        /// <summary>
        /// Stored as gain steps separated by ';' and written with invariant-culture numbers, for
        /// example "3;5.5". The separator and the number format must stay like this, because
        /// GetGuadagni parses the string with invariant culture.
        /// </summary>
        public string GuadagnoDiDerivazione { get; set; }
        public double LivelloMinIngressoSAT { get; set; }
        public double LivelloMaxIngressoSAT { get; set; }
        public double LivelloMaxUscitaSAT { get; set; }
        public double AttenuazioneDiPassaggioSAT { get; set; }
        public double GuadagnoDerivazioneTV { get; set; }
        public double LivelloMaxIngressoTV { get; set; }
        public double LivelloMaxUscitaTV { get; set; }
        public double AttenuazioneDiPassaggioTV { get; set; }

       
        /// <summary>
        /// Calls base.Copy first so the inherited DataElement state is taken over, then assigns
        /// each field of this class. The only reference-type fields are the two strings, which are
        /// immutable, so sharing them with sw is harmless.
        /// </summary>
        public void Copy(DeSwitch sw)
        {
            base.Copy(sw);
            TipoConfigurazione = sw.TipoConfigurazione;
            IsTerminale = sw.IsTerminale;
            NumeroIngressiSAT = sw.NumeroIngressiSAT;
            IngressoTVPresente = sw.IngressoTVPresente;
            NumeroUsciteDerivate = sw.NumeroUsciteDerivate;
            TipoUscita = sw.TipoUscita;
            NumeroFrequenzeSCR = sw.NumeroFrequenzeSCR;
            TipoFunzionamento = sw.TipoFunzionamento;
            Consumo = sw.Consumo;
            Alimentatore = sw.Alimentatore;
            TipoGAC = sw.TipoGAC;
            GuadagnoDiDerivazione = sw.GuadagnoDiDerivazione;
            LivelloMinIngressoSAT = sw.LivelloMinIngressoSAT;
            LivelloMaxIngressoSAT = sw.LivelloMaxIngressoSAT;
            LivelloMaxUscitaSAT = sw.LivelloMaxUscitaSAT;
            AttenuazioneDiPassaggioSAT = sw.AttenuazioneDiPassaggioSAT;
            GuadagnoDerivazioneTV = sw.GuadagnoDerivazioneTV;
            LivelloMaxIngressoTV = sw.LivelloMaxIngressoTV;
            LivelloMaxUscitaTV = sw.LivelloMaxUscitaTV;
            AttenuazioneDiPassaggioTV = sw.AttenuazioneDiPassaggioTV;
        }// public void Copy(DeSwitch sw)
        /// <summary>
        /// The new instance first gets its constructor defaults. Id is assigned explicitly before
        /// Copy overwrites every other field with this object's values, so the clone keeps the same
        /// Id.
        /// </summary>
        public override object Clone()
        {
            DeSwitch sw = new DeSwitch();
            sw.Id = this.Id;
            sw.Copy(this);
            return sw;
        }// public object Clone()
        /// <summary>
        /// Returns false at once when obj is null or not a DeSwitch. Otherwise base.Equals must
        /// hold first, and then every field must match. Any single difference makes control fall
        /// through to the final return false.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeSwitch sw = obj as DeSwitch;
            if (sw != null)
            {
                if (base.Equals(obj))
                {
                    if (TipoConfigurazione == sw.TipoConfigurazione)
                    {
                        if (IsTerminale == sw.IsTerminale)
                        {
                            if (NumeroIngressiSAT == sw.NumeroIngressiSAT)
                            {
                                if (IngressoTVPresente == sw.IngressoTVPresente)
                                {
                                    if (NumeroUsciteDerivate == sw.NumeroUsciteDerivate)
                                    {
                                        if (TipoUscita == sw.TipoUscita)
                                        {
                                            // Doubles are compared with == here and in the level
                                            // checks below, so values that differ only by
                                            // rounding, such as 0.1+0.2 and 0.3, count as
                                            // different.
                                            if (NumeroFrequenzeSCR == sw.NumeroFrequenzeSCR)
                                            {
                                                if (TipoFunzionamento == sw.TipoFunzionamento)
                                                {
                                                    if (Consumo == sw.Consumo)
                                                    {
                                                        if (Alimentatore == sw.Alimentatore)
                                                        {
                                                            if (TipoGAC == sw.TipoGAC)
                                                            {
                                                                // String == compares by value and is case-sensitive.
                                                                // "3;5" and "3; 5" therefore differ even though
                                                                // GetGuadagni would parse both to the same numbers.
                                                                if (GuadagnoDiDerivazione == sw.GuadagnoDiDerivazione)
                                                                {
                                                                    if (LivelloMinIngressoSAT == sw.LivelloMinIngressoSAT)
                                                                    {
                                                                        if (LivelloMaxIngressoSAT == sw.LivelloMaxIngressoSAT)
                                                                        {
                                                                            if (LivelloMaxUscitaSAT == sw.LivelloMaxUscitaSAT)
                                                                            {
                                                                                if (AttenuazioneDiPassaggioSAT == sw.AttenuazioneDiPassaggioSAT)
                                                                                {
                                                                                    if (GuadagnoDerivazioneTV == sw.GuadagnoDerivazioneTV)
                                                                                    {
                                                                                        if (LivelloMaxIngressoTV == sw.LivelloMaxIngressoTV)
                                                                                        {
                                                                                            if (LivelloMaxUscitaTV == sw.LivelloMaxUscitaTV)
                                                                                            {
                                                                                                if (AttenuazioneDiPassaggioTV == sw.AttenuazioneDiPassaggioTV)
                                                                                                    return true;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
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
        }// public override bool Equals(object obj)
        /// <summary>
        /// Only the base state feeds the hash. Switches that differ only in the fields of this
        /// class get the same hash code. The value stays consistent with Equals, because equal
        /// objects must already be equal at base level.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }// public override int GetHashCode()
        /// <summary>
        /// Turns the branch gain string into a list of numbers and never returns an empty list.
        /// Example: "3;5.5" gives [3.0, 5.5], while a null or empty string gives [0].
        /// </summary>
        public List<double> GetGuadagni()
        {
            List<double> guadagni = new List<double>();

            if (!string.IsNullOrEmpty(GuadagnoDiDerivazione))
            {
                // Split keeps empty pieces. A trailing ';' or ";;" yields an empty token, and
                // double.Parse throws a FormatException on it.
                string[] steps = GuadagnoDiDerivazione.Split(';');
                foreach (string step in steps)
                {
                    // Invariant culture makes '.' the decimal separator whatever the user's locale
                    // is. A stored "4,5" would therefore not parse as 4.5.
                    guadagni.Add(double.Parse(step, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // This fallback keeps callers such as GuadagnoMinimoDerivata from having to handle an
            // empty list.
            if (guadagni.Count == 0)
                guadagni.Add(0);
            return guadagni;
        }// public List<double> GetGuadagni()
        /// <summary>
        /// Only RADIALE and IN_CASCATA have a case in the switch below. WIDEBAND, or any other
        /// value, leaves val as string.Empty.
        /// </summary>
        public string ConfigurazioneTxt
        {
            get
            {
                string val = string.Empty;

                switch (this.TipoConfigurazione)
                {
                    case TipiConfigurazione.RADIALE:
                        {
                            val = Language.ResStringheDataElement.Radiale;
                            break;
                        }
                    case TipiConfigurazione.IN_CASCATA:
                        {
                            val = Language.ResStringheDataElement.InCascata;
                            break;
                        }
                }// switch (this.TipoConfigurazione)
                return val;
            }
        }// public string ConfigurazioneTxt    { get ; }
        /// <summary>
        /// Returns fixed Italian literals instead of resource strings. Any value other than ATTIVO,
        /// including an undefined cast value, yields "Passivo".
        /// </summary>
        public string FunzionamentoTxt
        {
            get
            {
                if (TipoFunzionamento == TipiFunzionamento.ATTIVO)
                    return "Attivo";
                else
                    return "Passivo";
            }
        }// public string FunzionamentoTxt 
        /// <summary>
        /// Example: Consumo 120 gives "120 mA". string.Format is called without a provider, so a
        /// fractional value uses the current culture's decimal separator.
        /// </summary>
        public string ConsumoTxtUM
        {
            // restutuisce nella stringa l'unità di misura del consumo
            get
            {
                return string.Format("{0} mA", Consumo);
            }
        }// public string ConsumoTxtUM 
        /// <summary>
        /// A terminal switch gets the Terminale text. Every non-terminal switch is reported as
        /// Passante.
        /// </summary>
        public string TipoTxt
        {
            get
            {
                if (IsTerminale)
                    return Language.ResStringheDataElement.Terminale;
                else
                    return Language.ResStringheDataElement.Passante;
            }
        }// public string TipoTxt    
        public string IngressoTVPresenteTxt
        {
            get
            {
                if (IngressoTVPresente)
                    return Language.ResStringheDataElement.Presente;
                else
                    return Language.ResStringheDataElement.Assente;
            }
        }// public string IngressoTVPresenteTxt    
        public string TipoUscitaTxt
        {
            get
            {
                string val = string.Empty;
                switch (TipoUscita)
                {
                    case TipiUscita.SCR:
                        {
                            val = Language.ResStringheDataElement.SCR;
                            break;
                        }
                    case TipiUscita.STANDARD:
                        {
                            val = Language.ResStringheDataElement.Standard;
                            break;
                        }
                    case TipiUscita.IBRIDA:
                        {
                            val = Language.ResStringheDataElement.Ibrida;
                            break;
                        }
                }// switch (TipoUscita)
                return val;
            }
        }// public string TipoUscitaTxt
        /// <summary>
        /// Builds the label used for drawing. For SCR it appends the SCR frequency count through
        /// FormatFrequenzeSCR. For IBRIDA it starts from the Ibrido resource, not the Ibrida one
        /// that TipoUscitaTxt uses, and appends the count through FormatFrequenzeIbrido. STANDARD
        /// gets no count.
        /// </summary>
        public string TipoUscitaDisegnoTxt
        {
            get
            {
                string val = string.Empty;

                switch (TipoUscita)
                {
                    case TipiUscita.SCR:
                        {
                            val = Language.ResStringheDataElement.SCR + string.Format(Language.ResStringheDataElement.FormatFrequenzeSCR, NumeroFrequenzeSCR);
                            break;
                        }
                    case TipiUscita.STANDARD:
                        {
                            val = Language.ResStringheDataElement.Standard;
                            break;
                        }
                    case TipiUscita.IBRIDA:
                        {
                            val = Language.ResStringheDataElement.Ibrido + string.Format(Language.ResStringheDataElement.FormatFrequenzeIbrido, NumeroFrequenzeSCR);
                            break;
                        }
                }
                return val;
            }
        }// public string TipoUscitaDisegnoTxt
        /// <summary>
        /// Starts from TipoUscitaTxt and appends the frequency count only for SCR and IBRIDA.
        /// STANDARD falls through the switch and returns the bare type text.
        /// </summary>
        public string TipoUscitaCompletaTxt
        {
            get
            {
                string val = TipoUscitaTxt;

                switch (TipoUscita)
                {
                    case TipiUscita.SCR:
                        {
                            val += string.Format(Language.ResStringheDataElement.FormatFrequenzeSCR, NumeroFrequenzeSCR);
                            break;
                        }
                    case TipiUscita.IBRIDA:
                        {
                            val += string.Format(Language.ResStringheDataElement.FormatFrequenzeIbrido, NumeroFrequenzeSCR);
                            break;
                        }
                }
                return val;
            }
        }// public string TipoUscitaCompletaTxt
        /// <summary>
        /// Only swaps the separators for display: "3;5.5" becomes "3 / 5.5". The numbers are not
        /// parsed or reformatted.
        /// </summary>
        public string GuadagnoDiDerivazioneTxt
        {
            get
            {
                return this.GuadagnoDiDerivazione.Replace(";", " / ");
            }
        }// public string GuadagnoDiDerivazioneTxt
        /// <summary>
        /// Example: "3;5.5" becomes "3 / 5.5 dB".
        /// </summary>
        public string GuadagnoDiDerivazioneTxtUM
        {
            get
            {
                return this.GuadagnoDiDerivazioneTxt + " dB";
            }
        }// public string GuadagnoDiDerivazioneTxtUM
        public string ControlloAutomaticoGuadagnoTxt
        {
            get
            {
                if (TipoGAC == TipiGAC.ASSENTE)
                {
                    return Language.ResStringheDataElement.Assente;
                }
                else
                {
                    return Language.ResStringheDataElement.Presente;
                }
            }
        }// public string ControlloAutomaticoGuadagnoTxt
        /// <summary>
        /// Shows "--" when there is no TV input or when the switch is terminal. Otherwise it shows
        /// the value with one decimal, for example 1.24 becomes "1.2", using the current culture's
        /// decimal separator.
        /// </summary>
        public string AttenuazionePassaggioTVTxt
        {
            get
            {
                if (IngressoTVPresente == false || IsTerminale == true)
                    return "--";
                else
                    return AttenuazioneDiPassaggioTV.ToString("0.0");
            }
        }
        /// <summary>
        /// Unlike the TV pass-through attenuation, this value is still shown for a terminal switch.
        /// Only a missing TV input turns it into "--".
        /// </summary>
        public string GuadagnoDerivazioneTVTxt
        {
            get
            {
                if (IngressoTVPresente == false)
                    return "--";
                else
                    return GuadagnoDerivazioneTV.ToString("0.0");
            }
        }
        /// <summary>
        /// Only the terminal flag hides the SAT pass-through attenuation. The number of SAT inputs
        /// has no effect here.
        /// </summary>
        public string AttenuazionePassaggioSATTxt
        {
            get
            {
                if (IsTerminale)
                    return "--";
                else
                    return AttenuazioneDiPassaggioSAT.ToString("0.0");
            }
        }
        /// <summary>
        /// Adds nothing of its own and returns the base text unchanged.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                return base.AltriDati;
            }

        }// public override string AltriDati    { get ; }
        /// <summary>
        /// Returns the power-supply codes in Alimentatore as a list. A null or empty string gives
        /// an empty list.
        /// </summary>
        public List<string> GetCodiciApparatiAlimentazione()
        {
            List<string> codiciApparati = new List<string>();
            if (string.IsNullOrEmpty(this.Alimentatore) == false)
            {
                // The string is split only when it contains " x ". Otherwise the whole string,
                // untrimmed, becomes the single code, even if it contains Constans.SEPARATORE.
                if (this.Alimentatore.Contains(" x "))
                {
                    string[] pezzi = this.Alimentatore.Split(Constans.SEPARATORE);
                    foreach (string pezzo in pezzi)
                    {
                        // Each piece is trimmed, so spaces around the separator do not end up in
                        // the codes.
                        codiciApparati.Add(pezzo.Trim());
                    }
                }
                else
                {
                    codiciApparati.Add(this.Alimentatore);
                }
            }
            return codiciApparati;
        }// public List<string> GetCodiciApparatiAlimentazione()
        /// <summary>
        /// This property and TipoFunzionamentoIx, TipoUscitaIx and TipoGACIx cast directly between
        /// int and enum. The setters do no range check, so an int outside the enum is stored as an
        /// undefined enum value, and the text properties then fall back to their default branches.
        /// </summary>
        public int TipoConfigurazioneIx
        {
            get { return (int)this.TipoConfigurazione; }
            set { this.TipoConfigurazione = (TipiConfigurazione)value; }
        }
        /// <summary>
        /// The mapping is inverted from the bool: terminal is 0 and pass-through is 1. In the
        /// setter only 0 means terminal, so 1 and every other value give pass-through.
        /// </summary>
        public int TipoIx
        {
            get 
            {
                if (this.IsTerminale)
                    return 0;
                else
                    return 1;
            }
            set 
            {
                this.IsTerminale = value == 0;
            }
        }
        public int TipoFunzionamentoIx
        {
            get { return (int)this.TipoFunzionamento; }
            set { this.TipoFunzionamento = (TipiFunzionamento)value; }
        }
        /// <summary>
        /// Maps the input count to a two-item index. A count of 1 is index 0 and any other count is
        /// index 1. The setter turns 0 back into 1 and every other value into 2, so a stored count
        /// of 3 would be saved back as 2 after a round trip through this property.
        /// </summary>
        public int NumeroIngressiSATIx
        {
            get
            {
                if (this.NumeroIngressiSAT == 1)
                    return 0;
                else
                    return 1;
            }
            set
            {
                if (value == 0)
                    this.NumeroIngressiSAT = 1;
                else
                    this.NumeroIngressiSAT = 2;
            }
        }
        public int TipoUscitaIx
        {
            get { return (int)this.TipoUscita; }
            set { this.TipoUscita = (TipiUscita)value; }
        }
        public int TipoGACIx
        {
            get { return (int)this.TipoGAC; }
            set { this.TipoGAC = (TipiGAC)value; }
        }
        /// <summary>
        /// Inverted like TipoIx: present is 0 and absent is 1. In the setter only 0 means present.
        /// </summary>
        public int IngressoTVPresenteIx
        {
            get
            {
                if (this.IngressoTVPresente)
                    return 0;
                else
                    return 1;
            }
            set
            {
                this.IngressoTVPresente = value == 0;
            }
        }
        /// <summary>
        /// Returns the first gain step, not the smallest one. For "5;3" it returns 5. GetGuadagni
        /// always returns at least one element, so the Count check always passes and an empty
        /// string yields 0. The string is parsed twice per call.
        /// </summary>
        public double GuadagnoMinimoDerivata
        {
            get 
            {
                double guadagno = 0;
                if (this.GetGuadagni().Count > 0)
                {
                    guadagno = this.GetGuadagni()[0];
                }
                return guadagno;
            }
        }// public double GuadagnoMinimoDerivata
        /// <summary>
        /// True for SCR and IBRIDA. IsDSCR below gives the same result.
        /// </summary>
        public bool IsUscitaSCR
        {
            get
            {
                if (TipoUscita == TipiUscita.SCR ||
                        TipoUscita == TipiUscita.IBRIDA)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// True for STANDARD and IBRIDA. IsStandard below, by contrast, is true for STANDARD only.
        /// </summary>
        public bool IsUscitaStandard
        {
            get
            {
                if (TipoUscita == TipiUscita.STANDARD ||
                        TipoUscita == TipiUscita.IBRIDA)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// WIDEBAND also counts as cascade here, so IsCascata and IsWideband can both be true at
        /// the same time.
        /// </summary>
        public bool IsCascata
        {
            get 
            {
                if (TipoConfigurazione == TipiConfigurazione.IN_CASCATA ||
                    TipoConfigurazione == TipiConfigurazione.WIDEBAND) 
                    return true;
                else
                    return false;
            }
        }// public bool IsCascata
        public bool IsRadiale
        {
            get
            {
                return TipoConfigurazione == TipiConfigurazione.RADIALE;
            }
        }
        public bool IsDSCR
        {
            get
            {
                if (TipoUscita == TipiUscita.SCR ||
                    TipoUscita == TipiUscita.IBRIDA)
                    return true;
                else
                    return false;
            }
        }
        public bool IsStandard
        {
            get
            {
                return TipoUscita == TipiUscita.STANDARD;
            }
        }
        public bool IsWideband
        {
            get
            {
                return TipoConfigurazione == TipiConfigurazione.WIDEBAND;
            }
        }// public bool IsWideband
        #region IXmlSerializable Members
        /// <summary>
        /// Reads the base attributes first, then one attribute per field under the same
        /// Language.FileSave names that Save writes. Enums are read as integers and cast without a
        /// range check. How a missing attribute is handled depends on the Utility getters.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);

            this.TipoConfigurazione = (TipiConfigurazione)Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.TipoConfigurazione);
            this.IsTerminale = Utility.XmlCfg.GetAttributeValueBoolean(xmlNode, Language.FileSave.IsTerminale);
            this.NumeroIngressiSAT = Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.NumeroIngressiSAT);
            this.IngressoTVPresente = Utility.XmlCfg.GetAttributeValueBoolean(xmlNode, Language.FileSave.IngressoTVPresente);
            this.NumeroUsciteDerivate = Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.NumeroUsciteDerivate);
            this.TipoUscita = (TipiUscita)Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.TipoUscita);
            this.NumeroFrequenzeSCR = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.NumeroFrequenzeSCR);
            this.TipoFunzionamento = (TipiFunzionamento)Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.TipoFunzionamento);
            this.Consumo = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.Consumo);
            this.Alimentatore = Utility.XmlCfg.GetAttributeValue(xmlNode, Language.FileSave.Alimentatore);
            // The GAC state is read from the ControlloAutomaticoGuadagno attribute, the same name
            // Save writes it under.
            this.TipoGAC = (TipiGAC)Utility.XmlCfg.GetAttributeValueInt32(xmlNode, Language.FileSave.ControlloAutomaticoGuadagno);
            this.GuadagnoDiDerivazione = Utility.XmlCfg.GetAttributeValue(xmlNode, Language.FileSave.GuadagnoDiDerivazione);
            this.LivelloMinIngressoSAT = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.LivelloMinIngressoSAT);
            this.LivelloMaxIngressoSAT = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.LivelloMaxIngressoSAT);
            this.LivelloMaxUscitaSAT = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.LivelloMaxUscitaSAT);
            this.AttenuazioneDiPassaggioSAT = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.AttenuazioneDiPassaggioSAT);
            this.GuadagnoDerivazioneTV = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.GuadagnoDerivazioneTV);
            this.LivelloMaxIngressoTV = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.LivelloMaxIngressoTV);
            this.LivelloMaxUscitaTV = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.LivelloMaxUscitaTV);
            this.AttenuazioneDiPassaggioTV = Utility.XmlCfg.GetAttributeValueDouble(xmlNode, Language.FileSave.AttenuazioneDiPassaggioTV);
        }
        /// <summary>
        /// Writes the base attributes first and then every field of this class to the same node.
        /// The attribute names and the int encoding of the enums must stay in step with Load, or
        /// saved files will read back wrong.
        /// </summary>
        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);

            // Enums are written as their integer position, so the order of enum members is part of
            // the file format.
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.TipoConfigurazione, (int)this.TipoConfigurazione);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.IsTerminale, this.IsTerminale);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.NumeroIngressiSAT, this.NumeroIngressiSAT);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.IngressoTVPresente, this.IngressoTVPresente);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.NumeroUsciteDerivate, this.NumeroUsciteDerivate);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.TipoUscita, (int)this.TipoUscita);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.NumeroFrequenzeSCR, this.NumeroFrequenzeSCR);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.TipoFunzionamento, (int)this.TipoFunzionamento);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.Consumo, this.Consumo);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.Alimentatore, this.Alimentatore);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.ControlloAutomaticoGuadagno, (int)this.TipoGAC);
            // The gain string is saved exactly as stored, semicolons included, so it can be parsed
            // by GetGuadagni after loading.
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.GuadagnoDiDerivazione, this.GuadagnoDiDerivazione);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.LivelloMinIngressoSAT, this.LivelloMinIngressoSAT);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.LivelloMaxIngressoSAT, this.LivelloMaxIngressoSAT);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.LivelloMaxUscitaSAT, this.LivelloMaxUscitaSAT);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.AttenuazioneDiPassaggioSAT, this.AttenuazioneDiPassaggioSAT);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.GuadagnoDerivazioneTV, this.GuadagnoDerivazioneTV);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.LivelloMaxIngressoTV, this.LivelloMaxIngressoTV);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.LivelloMaxUscitaTV, this.LivelloMaxUscitaTV);
            Utility.XmlCfg.AddAttribute(xmlNode, Language.FileSave.AttenuazioneDiPassaggioTV, this.AttenuazioneDiPassaggioTV);
        }// public override void Save(XmlNode xmlNode)
        #endregion IXmlSerializable Members
    }// public class DeSwitch : DataElement
}// namespace Applicazione.Archivi.Common
