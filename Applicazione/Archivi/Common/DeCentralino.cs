/*
 * Models a head unit as a DataElement with noise and output limits per range, supply data, and a
 * list of nested IngressoCentralino inputs, each holding a band plus min/max gains for VHF and
 * UHF. The display properties build their text from these values. Gain is shown as the highest
 * MaxVHF/MaxUHF among the inputs that cover each range, or as LivelloAGC when IsProgrammabile is
 * set. Equals, Copy and Clone all walk the same field set plus the input list. Load and Save
 * mirror each other through XML attributes, with one child node per input, and IngressiPresenti
 * and IngressiCompatibili test whether each wizard antenna band can be given its own input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static Applicazione.Global.Core;
using Applicazione.Common;
using Applicazione.Global;

namespace Applicazione.Archivi.Common
{
    public class DeCentralino:DataElement
    {
        // Attribute and node names of Load and Save.
        private const string DEC_Tipo = "DEC_Tipo";
        private const string DEC_RumoreVHF = "DEC_RumoreVHF";
        private const string DEC_RumoreUHF = "DEC_RumoreUHF";
        private const string DEC_MaxUscitaVHF = "DEC_MaxUscitaVHF";
        private const string DEC_MaxUscitaUHF = "DEC_MaxUscitaUHF";
        private const string DEC_CorrenteAssorbita = "DEC_CorrenteAssorbita";
        private const string DEC_Alimentatore = "DEC_Alimentatore";
        private const string DEC_TensioneAlimentazione = "DEC_TensioneAlimentazione";
        private const string DEC_IsProgrammabile = "DEC_IsProgrammabile";
        private const string DEC_Ingressi = "DEC_Ingressi";
        private const string DEC_MaxVHF = "DEC_MaxVHF";
        private const string DEC_MaxUHF = "DEC_MaxUHF";
        private const string ING_LivelloMinimoIngresso = "ING_LivelloMinimoIngresso";
        private const string ING_LivelloAGC = "ING_LivelloAGC";
        private const string ING_Banda = "ING_Banda";
        private const string ING_MaxVHF = "ING_MaxVHF";
        private const string ING_MaxUHF = "ING_MaxUHF";
        private const string ING_MinVHF = "ING_MinVHF";
        private const string ING_MinUHF = "ING_MinUHF";
        private const string XML_NODE_INGRESSO = "Ingresso";

        #region Enums

        /// <summary>
        /// INTERNO is 0 and ESTERNO is 1, so the integer stored by Save and exposed by TipoIx is
        /// the enum's position; TipoTxt maps only these two values to text.
        /// </summary>
        public enum TipiCentralino
        {
            INTERNO = 0,
            ESTERNO
        }

        #endregion

        #region IDatasource_Members

        /// <summary>
        /// Both levels are set by initializers, not by the constructor, so a new unit starts at 0
        /// and 40. Copy, Equals, Load and Save all carry them alongside the other fields.
        /// </summary>
        public double LivelloMinimoIngresso { get; set; } = 0;
        /// <summary>
        /// When IsProgrammabile is true, this value replaces the per-input gains in GuadagnoTxtUM,
        /// GuadagnoVHFTxt and GuadagnoUHFTxt.
        /// </summary>
        public double LivelloAGC { get; set; } = 40;

        #endregion

        /// <summary>
        /// Sets every property to a neutral value and starts with an empty input list, so the gain,
        /// text and matching members can iterate Ingressi without a null check on a fresh unit.
        /// </summary>
        public DeCentralino()
        {
            TipoElemento = Tipi.CENTRALINO;
            Tipo = TipiCentralino.INTERNO;
            RumoreVHF = 0.0;
            RumoreUHF = 0.0;
            MaxUscitaVHF = 0.0;
            MaxUscitaUHF = 0.0;
            CorrenteAssorbita = 0.0;
            Alimentatore = string.Empty;
            TensioneAlimentazione = 0.0;
            Ingressi = new List<IngressoCentralino>();
        }
        #region Properties

        public TipiCentralino Tipo { get; set; }
        public Double RumoreVHF { get; set; }
        public Double RumoreUHF { get; set; }
        public Double MaxUscitaVHF { get; set; }
        public Double MaxUscitaUHF { get; set; }
        public Double CorrenteAssorbita { get; set; }
        public String Alimentatore { get; set; }
        public Double TensioneAlimentazione { get; set; }
        public List<IngressoCentralino> Ingressi { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts false. Load reads it and Save writes it;
        /// IsProgrammabileIdx exposes it as 0 or 1.
        /// </summary>
        public bool IsProgrammabile { get; set; }
        #endregion

        /// <summary>
        /// Compares the input lists as multisets using IngressoCentralino.Equals (band, MaxVHF,
        /// MaxUHF), ignoring order. Each match is taken out of a working copy so it cannot be
        /// reused. Example: this {A, A} against {A, B} matches the first A, removes it, then finds
        /// no A for the second and returns false.
        /// </summary>
        public bool IngressiUguali(DeCentralino centralino)
        {
            bool ret=true;
            // Different counts cannot be equal, and this check also guarantees that once every
            // input here is matched, the copy has been emptied exactly.
            if (Ingressi.Count== centralino.Ingressi.Count)
            {
                List<IngressoCentralino> ingressiTmp = new List<IngressoCentralino>();
                // Works on a copy so removing matched inputs never changes the other unit's list.
                ingressiTmp.AddRange(centralino.Ingressi);
                
                foreach (var ingresso in Ingressi)
                {
                    IngressoCentralino found = ingressiTmp.Find(x => x.Equals(ingresso));
                    if (found != null)
                    {
                        ingressiTmp.Remove(found);
                    }
                    else
                    {
                        ret = false;
                        break;
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns true only if every wizard antenna can take its own input. Each antenna tries, in
        /// order: an input with the same band; a VHFUHF input when the antenna is IV_V or III_IV;
        /// for one company setting, a PROGRAMMABILE input for VHF, UHF or III_IV_V antennas; and
        /// finally any input whose band converts to zero. Matching is greedy in wizard order, and
        /// an input once taken is never given back.
        /// </summary>
        public bool IngressiPresenti(List<IngressoAntennaWizard> ingressiAntennaWizard)
        {
            bool isGood = true;
            // A unit with fewer inputs than antennas fails at once; surplus inputs are allowed and
            // simply stay unused.
            if (Ingressi.Count >= ingressiAntennaWizard.Count)
            {
                List<IngressoCentralino> ingressiTmp = new List<IngressoCentralino>();
                ingressiTmp.AddRange(Ingressi);

                for (int i = 0; i < ingressiAntennaWizard.Count && isGood; i++)
                {
                    // An exact band match is tried first, so a same-band input is used before a
                    // broader VHFUHF one for that antenna.
                    var found = ingressiTmp.Find(x => x.Banda == ingressiAntennaWizard[i].Banda);
                    if (found == null)
                    {
                        // These fallback lambdas test the antenna band inside the predicate. When
                        // the antenna is not IV_V, the condition is false for every input, and
                        // found stays null.
                        found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.VHFUHF && ingressiAntennaWizard[i].Banda == BandeAntenna.IV_V));
                    }
                    if (found == null)
                    {
                        found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.VHFUHF && ingressiAntennaWizard[i].Banda == BandeAntenna.III_IV));
                    }
                    // The PROGRAMMABILE fallbacks apply only when the registry company name equals
                    // this one Amministrazioni value; for any other value, PROGRAMMABILE inputs
                    // match only an antenna whose band is PROGRAMMABILE.
                    if (Core.ApplicationInfo.CompanyNameForRegistry == Amministrazioni.SelroDex)
                    {
                        if (found == null)
                        {
                            found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.PROGRAMMABILE && (ingressiAntennaWizard[i].Banda == BandeAntenna.VHF || ingressiAntennaWizard[i].Banda == BandeAntenna.UHF)));
                        }
                        if (found == null)
                        {
                            found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.PROGRAMMABILE && (ingressiAntennaWizard[i].Banda == BandeAntenna.III_IV_V)));
                        }
                    }
                    if (found == null)
                    {
                        // Last resort: an input whose Banda converts to integer zero accepts an
                        // antenna of any band.
                        found = ingressiTmp.Find(x => x.Banda == 0);
                    }

                    // Removing the chosen input means two antennas of the same band need two such
                    // inputs. Example: antennas {V, V} against inputs {V, VHFUHF} give V, then no
                    // V, no applicable fallback, and false unless a zero-band input remains.
                    if (found != null)
                    {
                        ingressiTmp.Remove(found);
                    }
                    else
                    {
                        // Setting isGood stops the loop through its condition, so the later
                        // antennas are not checked.
                        isGood = false;
                    }

                }
            }
            else
            {
                isGood = false;
            }
            return isGood;
        }
        /// <summary>
        /// Same greedy assignment as IngressiPresenti, with one extra fallback: a VHFUHF input also
        /// accepts an antenna of band III. Because of this, a unit can pass here and fail
        /// IngressiPresenti, for example with antenna {III} and input {VHFUHF}.
        /// </summary>
        public bool IngressiCompatibili(List<IngressoAntennaWizard> ingressiAntennaWizard)
        {
            bool isGood = true;
            if (Ingressi.Count >= ingressiAntennaWizard.Count)
            {
                List<IngressoCentralino> ingressiTmp = new List<IngressoCentralino>();
                ingressiTmp.AddRange(Ingressi);

                for (int i = 0; i < ingressiAntennaWizard.Count && isGood; i++)
                {
                    var found = ingressiTmp.Find(x => x.Banda == ingressiAntennaWizard[i].Banda);
                    if (found == null)
                    {
                        found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.VHFUHF && ingressiAntennaWizard[i].Banda == BandeAntenna.IV_V));
                    }
                    if (found == null)
                    {
                        found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.VHFUHF && ingressiAntennaWizard[i].Banda == BandeAntenna.III_IV));
                    }
                    if (found == null)
                    {
                        // This fallback is the only step missing from IngressiPresenti.
                        found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.VHFUHF && ingressiAntennaWizard[i].Banda == BandeAntenna.III));
                    }
                    if (Core.ApplicationInfo.CompanyNameForRegistry == Amministrazioni.SelroDex)
                    {                        
                        if (found == null)
                        {
                            found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.PROGRAMMABILE && (ingressiAntennaWizard[i].Banda == BandeAntenna.VHF || ingressiAntennaWizard[i].Banda == BandeAntenna.UHF)));
                        }
                        if (found == null)
                        {
                            found = ingressiTmp.Find(x => (x.Banda == BandeAntenna.PROGRAMMABILE && (ingressiAntennaWizard[i].Banda == BandeAntenna.III_IV_V)));
                        }
                    }
                    if (found == null)
                    {
                        found= ingressiTmp.Find(x => x.Banda == 0);
                    }
                    if (found != null)
                    {
                        ingressiTmp.Remove(found);
                    }
                    else
                    {
                        isGood = false;
                    }
                    
                }
            }
            else
            {
                isGood = false;
            }
            return isGood;
        }
        #region Operators

        /// <summary>
        /// True only for another DeCentralino that also passes base.Equals and matches every field:
        /// type, noise, output limits, current, supply, inputs (compared as a multiset through
        /// IngressiUguali), programmable flag and both levels. Doubles are compared with exact ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            DeCentralino dece = obj as DeCentralino;

            if (dece != null)
            {
                if (base.Equals(obj))
                {
                    if (this.Tipo==dece.Tipo)
                    {
                        if (this.RumoreVHF == dece.RumoreVHF)
                        {
                            if (this.RumoreUHF == dece.RumoreUHF)
                            {
                                if (this.MaxUscitaVHF == dece.MaxUscitaVHF)
                                {
                                    if (this.MaxUscitaUHF == dece.MaxUscitaUHF)
                                    {
                                        if (this.CorrenteAssorbita == dece.CorrenteAssorbita)
                                        {
                                            if (this.Alimentatore == dece.Alimentatore)
                                            {
                                                if (this.TensioneAlimentazione == dece.TensioneAlimentazione)
                                                {
                                                    // The input lists are compared after the scalar
                                                    // fields, so this loop runs only when everything
                                                    // before it already matched.
                                                    if (IngressiUguali(dece))
                                                    {
                                                        if (this.IsProgrammabile == dece.IsProgrammabile)
                                                        {
                                                            if (this.LivelloMinimoIngresso == dece.LivelloMinimoIngresso)
                                                            {
                                                                return (this.LivelloAGC == dece.LivelloAGC);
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
            return false;
        }
        #endregion
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Properties

        /// <summary>
        /// Empty for a Tipo outside the two enum values (a raw integer set through TipoIx or Load).
        /// The programmable suffix is added even then, for example giving " (programmable)" alone.
        /// </summary>
        public String TipoTxt
        {
            get
            {
                string tmpStr = String.Empty;
                switch (Tipo)
                {
                    case TipiCentralino.INTERNO:
                        tmpStr = "Interno";
                        break;

                    case TipiCentralino.ESTERNO:
                        tmpStr = "Esterno";
                        break;
                    default:
                        break;
                }
                if (IsProgrammabile)
                {
                    tmpStr += " (programmabile)";
                }
                return tmpStr;
            }
        }

        /// <summary>
        /// The setter casts any integer without a range check; TipoTxt then shows an empty type for
        /// values other than 0 and 1.
        /// </summary>
        public Int32 TipoIx
        {
            get
            {
                return Convert.ToInt32(Tipo);
            }
            set
            {
                Tipo = (TipiCentralino)value;
            }
        }
        /// <summary>
        /// The number is formatted with the current culture through String.Format, so the decimal
        /// separator follows the machine settings; the same holds for the other unit texts below.
        /// </summary>
        public String CorrenteAssorbitaTxtUM
        {
            get
            {
                return String.Format("{0} mA", CorrenteAssorbita);
            }
        }
        public String TensioneAlimentazioneTxtUM
        {
            get
            {
                return String.Format("{0} V", TensioneAlimentazione);
            }
        }
        public String RumoreTxtUM
        {
            get
            {
                return String.Format("VHF:{0} db | UHF:{1} db", RumoreVHF, RumoreUHF);
            }
        }
        /// <summary>
        /// For a programmable unit this shows the single LivelloAGC value instead of the per-range
        /// maxima.
        /// </summary>
        public String GuadagnoTxtUM
        {
            get
            {
                if (IsProgrammabile)
                {
                    return String.Format("{0} db", LivelloAGC);
                }
                else
                {
                    return String.Format("VHF:{0} db | UHF:{1} db", GuadagnoVHF, GuadagnoUHF);
                }
            }
        }
        /// <summary>
        /// The largest MaxVHF among the inputs whose band covers VHF; the start value of 0 means no
        /// such input, or only negative maxima, gives 0. Example: inputs VHFUHF (MaxVHF 30) and III
        /// (MaxVHF 40) give 40.
        /// </summary>
        public Double GuadagnoVHF
        {
            get
            {
                Double gu = 0.0;
                foreach(IngressoCentralino ingresso in Ingressi)
                {
                    if (ingresso.VHF)
                    {
                        gu = Math.Max(gu, ingresso.MaxVHF);
                    }
                }
                return gu;
            }
        }
        /// <summary>
        /// An empty string, not "0 db", is returned when the unit is not programmable and no VHF
        /// input has a positive maximum.
        /// </summary>
        public String GuadagnoVHFTxt
        {
            get
            {
                if (IsProgrammabile)
                {
                    return String.Format("{0} db", LivelloAGC);
                }
                else if (GuadagnoVHF > 0)
                {
                    return String.Format("{0} db", GuadagnoVHF);
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        public String GuadagnoUHFTxt
        {
            get
            {
                if (IsProgrammabile)
                {
                    return String.Format("{0} db", LivelloAGC);
                }
                else if (GuadagnoUHF > 0)
                {
                    return String.Format("{0} db", GuadagnoUHF);
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        /// <summary>
        /// The same rule as GuadagnoVHF for inputs that cover UHF. Example: VHFUHF (MaxUHF 35) and
        /// III (MaxUHF 50) give 35, because III does not count as UHF.
        /// </summary>
        public Double GuadagnoUHF
        {
            get
            {
                Double gu = 0.0;
                foreach (IngressoCentralino ingresso in Ingressi)
                {
                    if (ingresso.UHF)
                    {
                        gu = Math.Max(gu, ingresso.MaxUHF);
                    }
                }
                return gu;
            }
        }
        public String MaxUscitaTxtUM
        {
            get
            {
                return String.Format("VHF:{0} dbmV | UHF:{1} dbmV", MaxUscitaVHF, MaxUscitaUHF);
            }
        }

        /// <summary>
        /// Example: inputs III and IV_V give "2 Ingressi: " followed by their two descriptions
        /// joined by ", ". A VHFUHF input falls to BandaTXT's default and adds an empty entry, but
        /// it is still counted.
        /// </summary>
        public String IngressiTxt
        {
            get
            {
                String tmpStr = String.Format("{0} Ingressi: ", Ingressi.Count);
                String sep = String.Empty;
                foreach (IngressoCentralino ingresso in Ingressi)
                {
                    tmpStr += sep + ingresso.BandaTXT;
                    sep = ", ";
                }
                return tmpStr;
            }
        }

        /// <summary>
        /// Joins type, input list and noise into the summary text of the base DataElement.
        /// </summary>
        public override string AltriDati
        {
            get
            {
                return String.Format("Tipo: {0}  Ingressi: {1}  Rumore: {2}", TipoTxt, IngressiTxt, RumoreTxtUM);
            }
        }

        /// <summary>
        /// The setter treats only 1 as true, so any other integer, including 2 or -1, clears the
        /// flag.
        /// </summary>
        public Int32 IsProgrammabileIdx
        {
            get
            {
                if (IsProgrammabile)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                IsProgrammabile = (value == 1);
            }
        }
        /// <summary>
        /// Copies the base part first, then every field that Equals compares. The inputs are
        /// rebuilt from clones, so the two units never share IngressoCentralino objects and later
        /// edits to one list's inputs do not reach the other.
        /// </summary>
        public void Copy(DeCentralino centralino)
        {
            base.Copy(centralino);
            Tipo = centralino.Tipo;
            RumoreVHF = centralino.RumoreVHF;
            RumoreUHF = centralino.RumoreUHF;
            MaxUscitaVHF = centralino.MaxUscitaVHF;
            MaxUscitaUHF = centralino.MaxUscitaUHF;
            CorrenteAssorbita = centralino.CorrenteAssorbita;
            Alimentatore = centralino.Alimentatore;
            TensioneAlimentazione = centralino.TensioneAlimentazione;
            IsProgrammabile = centralino.IsProgrammabile;
            LivelloAGC = centralino.LivelloAGC;
            LivelloMinimoIngresso= centralino.LivelloMinimoIngresso;             
            // Clearing first stops the source's inputs from being appended after the ones already
            // present.
            Ingressi.Clear();
            foreach(var ing in centralino.Ingressi)
            {
                Ingressi.Add(ing.Clone());
            }
        }
        /// <summary>
        /// Id is set on the new unit before Copy runs, and the result goes through the same Copy
        /// path that DeCentralino uses elsewhere.
        /// </summary>
        public override object Clone()
        {
            DeCentralino tmp = new DeCentralino();
            tmp.Id = this.Id;
            tmp.Copy(this);
            return tmp;
        }
        #endregion

        #region BaseObject Members

        /// <summary>
        /// Loads the base part and the scalar attributes, then rebuilds Ingressi from the children
        /// of the DEC_Ingressi element. When that element is absent, the list stays empty.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            // The stored integer is cast straight to TipiCentralino, matching the (Int32)Tipo
            // written by Save.
            Tipo = (TipiCentralino)(Int32)(xmlNode.LoadOrDef(DEC_Tipo));
            RumoreVHF = xmlNode.LoadOrDef(DEC_RumoreVHF);
            RumoreUHF = xmlNode.LoadOrDef(DEC_RumoreUHF);
            MaxUscitaVHF = xmlNode.LoadOrDef(DEC_MaxUscitaVHF);
            MaxUscitaUHF = xmlNode.LoadOrDef(DEC_MaxUscitaUHF);
            CorrenteAssorbita = xmlNode.LoadOrDef(DEC_CorrenteAssorbita);
            Alimentatore = xmlNode.LoadOrDef(DEC_Alimentatore);
            TensioneAlimentazione = xmlNode.LoadOrDef(DEC_TensioneAlimentazione);
            IsProgrammabile = xmlNode.LoadOrDef(DEC_IsProgrammabile);
            LivelloMinimoIngresso = xmlNode.LoadOrDef(ING_LivelloMinimoIngresso);
            LivelloAGC = xmlNode.LoadOrDef(ING_LivelloAGC);


            // This margin is read here but never written by Save. When it is positive, it
            // overwrites each input's loaded minimum for a range with that range's maximum minus
            // the margin.
            double margineITACA = xmlNode.LoadOrDef("MargineITACA");
            #region Versione nuova
            // Without clearing, calling Load on an existing unit would append the stored inputs to
            // those already present.
            Ingressi.Clear();
            XmlNode xmlNode2 = xmlNode[DEC_Ingressi];
            if (xmlNode2 != null)
            {
                foreach (XmlNode tmpNode in xmlNode2.ChildNodes)
                {
                    IngressoCentralino tmpingressoCentralino = new IngressoCentralino();
                    tmpingressoCentralino.Load(tmpNode);
                    // Only ranges that the input covers, and whose maximum is positive, are
                    // changed. Example: MaxVHF 30 with margin 10 gives MinVHF 20, while an input
                    // with MaxVHF 0 keeps its loaded MinVHF.
                    if (margineITACA > 0)
                    {
                        if (tmpingressoCentralino.VHF)
                        {
                            if (tmpingressoCentralino.MaxVHF >0)
                            {
                                tmpingressoCentralino.MinVHF = tmpingressoCentralino.MaxVHF - margineITACA;
                            }
                        }
                        if (tmpingressoCentralino.UHF)
                        {
                            if (tmpingressoCentralino.MaxUHF > 0)
                            {
                                tmpingressoCentralino.MinUHF = tmpingressoCentralino.MaxUHF - margineITACA;
                            }
                        }
                    }
                    Ingressi.Add(tmpingressoCentralino);
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes the same attributes that Load reads (not the margin), then adds one child node
        /// per input in list order, so a later Load rebuilds the inputs in the same order. Because
        /// the Min values are written, minimums derived from the margin persist after the first
        /// save.
        /// </summary>
        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_Tipo, (Int32)Tipo);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_RumoreVHF, RumoreVHF);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_RumoreUHF, RumoreUHF);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_MaxUscitaVHF, MaxUscitaVHF);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_MaxUscitaUHF, MaxUscitaUHF);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_CorrenteAssorbita, CorrenteAssorbita);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_Alimentatore, Alimentatore);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_TensioneAlimentazione, TensioneAlimentazione);
            ((XmlElement)xmlNode).SetAttributeOrDef(DEC_IsProgrammabile, IsProgrammabile);
            ((XmlElement)xmlNode).SetAttributeOrDef(ING_LivelloMinimoIngresso, LivelloMinimoIngresso);
            ((XmlElement)xmlNode).SetAttributeOrDef(ING_LivelloAGC, LivelloAGC);
            XmlElement nodo = (XmlElement)((XmlElement)xmlNode).SetNode(DEC_Ingressi);
            foreach (IngressoCentralino ingresso in Ingressi)
            {
                XmlElement tmpNodo = (XmlElement)nodo.SetNode(XML_NODE_INGRESSO);
                ingresso.Save(tmpNodo);
                nodo.AppendChild(tmpNodo);
            }
            xmlNode.AppendChild(nodo);
        }

        #endregion
        #region IngressoCentralino
        /// <summary>
        /// A single input of the head unit: a band, plus min/max gains for VHF and UHF. The band
        /// flags below decide which ranges GuadagnoVHF, GuadagnoUHF and the margin logic in Load
        /// apply to.
        /// </summary>
        public class IngressoCentralino
        {
            public IngressoCentralino()
            {
                // A new input defaults to VHFUHF, which counts as both VHF and UHF but as none of
                // III, IV or V.
                Banda = BandeAntenna.VHFUHF;
                MaxVHF = 0;
                MaxUHF = 0;
                MinVHF = 0;
                MinUHF = 0;

            }
            public BandeAntenna Banda { get; set; }
            public double MaxVHF { get; set; }
            public double MaxUHF { get; set; }
            public double MinVHF { get; set; }
            public double MinUHF { get; set; }
            /// <summary>
            /// The setter casts any integer to BandeAntenna with no range check.
            /// </summary>
            public Int32 BandaInt
            {
                get
                {
                    return Convert.ToInt32(this.Banda);
                }
                set
                {
                    this.Banda = (BandeAntenna)value;
                }
            }
            /// <summary>
            /// VHFUHF, and any value not listed, returns an empty string, so such inputs show no
            /// band name in IngressiTxt.
            /// </summary>
            public String BandaTXT
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.III_IV_V:
                            return BandeAntennaDescrizione.III_IV_V;
                        case BandeAntenna.III_IV:
                            return BandeAntennaDescrizione.III_IV;
                        case BandeAntenna.III:
                            return BandeAntennaDescrizione.III;
                        case BandeAntenna.IV_V:
                            return BandeAntennaDescrizione.IV_V;
                        case BandeAntenna.IV:
                            return BandeAntennaDescrizione.IV;
                        case BandeAntenna.V:
                            return BandeAntennaDescrizione.V;
                        case BandeAntenna.PROGRAMMABILE:
                            return BandeAntennaDescrizione.PROGRAMMABILE;
                        default:
                            return String.Empty;
                    }
                }
            }
            /// <summary>
            /// True for VHFUHF, PROGRAMMABILE and every band containing IV or V. Band III alone is
            /// VHF-only.
            /// </summary>
            public Boolean UHF
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.VHFUHF:
                        case BandeAntenna.III_IV_V:
                        case BandeAntenna.III_IV:
                        case BandeAntenna.IV_V:
                        case BandeAntenna.IV:
                        case BandeAntenna.V:
                        case BandeAntenna.PROGRAMMABILE:
                            return true;
                        case BandeAntenna.III:
                        default:
                            return false;
                    }
                }
            }
            /// <summary>
            /// True for VHFUHF, PROGRAMMABILE and every band containing III. IV, V and IV_V are
            /// UHF-only, so their MaxVHF is ignored by GuadagnoVHF.
            /// </summary>
            public Boolean VHF
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.VHFUHF:
                        case BandeAntenna.III_IV_V:
                        case BandeAntenna.III_IV:
                        case BandeAntenna.III:
                        case BandeAntenna.PROGRAMMABILE:
                            return true;
                        case BandeAntenna.IV_V:
                        case BandeAntenna.V:
                        default:
                            return false;
                    }
                }
            }
            /// <summary>
            /// True for VHFUHF, III_IV_V, III_IV and PROGRAMMABILE, since each of them passes both
            /// range tests.
            /// </summary>
            public Boolean VHFUHF
            {
                get
                {
                    return this.VHF && this.UHF;
                }
            }
            /// <summary>
            /// VHFUHF and PROGRAMMABILE return false here and in IV and V, because these three
            /// check only the explicit band values.
            /// </summary>
            public Boolean III
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.III_IV_V:
                        case BandeAntenna.III_IV:
                        case BandeAntenna.III:
                            return true;
                        default:
                            return false;
                    }
                }
            }
            public Boolean IV
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.III_IV_V:
                        case BandeAntenna.III_IV:
                        case BandeAntenna.IV_V:
                        case BandeAntenna.IV:
                            return true;
                        case BandeAntenna.V:
                        default:
                            return false;
                    }
                }
            }
            public Boolean V
            {
                get
                {
                    switch (this.Banda)
                    {
                        case BandeAntenna.III_IV_V:
                        case BandeAntenna.IV_V:
                        case BandeAntenna.V:
                            return true;
                        case BandeAntenna.III_IV:
                        case BandeAntenna.III:
                        case BandeAntenna.IV:
                        default:
                            return false;
                    }
                }
            }

            /// <summary>
            /// Compares band, MaxVHF and MaxUHF only. Two inputs that differ just in MinVHF or
            /// MinUHF count as equal, and so do two units in IngressiUguali.
            /// </summary>
            public override bool Equals(object obj)
            {
                IngressoCentralino tmp = obj as IngressoCentralino;

                if (tmp != null)
                {
                    if (this.Banda == tmp.Banda)
                    {
                        if (this.MaxVHF == tmp.MaxVHF)
                        {
                            return (this.MaxUHF == tmp.MaxUHF);
                        }
                    }
                    return false;
                }
                return false;
            }
            /// <summary>
            /// Band-only comparison, ignoring all gain values.
            /// </summary>
            public Boolean EqualsBande(object obj)
            {
                IngressoCentralino tmp = obj as IngressoCentralino;

                if (tmp != null)
                {
                    return (this.Banda == tmp.Banda);
                }
                return false;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
            /// <summary>
            /// Copies all five values, including the minimums that Equals ignores.
            /// </summary>
            public void Copy(IngressoCentralino ingresso)
            {
                this.Banda = ingresso.Banda;
                this.MaxVHF = ingresso.MaxVHF;
                this.MaxUHF = ingresso.MaxUHF;
                this.MinVHF = ingresso.MinVHF;
                this.MinUHF = ingresso.MinUHF;

            }
            public IngressoCentralino Clone()
            {
                IngressoCentralino tmp = new IngressoCentralino();
                tmp.Copy(this);
                return tmp;
            }
            /// <summary>
            /// Reads the ING_ attributes first, then lets the DEC_MaxVHF and DEC_MaxUHF attributes
            /// replace the maxima when they are positive. Example: ING_MaxVHF 25 with DEC_MaxVHF 30
            /// gives 30, while DEC_MaxVHF 0 keeps 25.
            /// </summary>
            public void Load(XmlNode xmlNode)
            {
                this.Banda = (BandeAntenna)(Int32)(xmlNode.LoadOrDef(ING_Banda));
                this.MaxVHF = xmlNode.LoadOrDef(ING_MaxVHF);
                this.MaxUHF = xmlNode.LoadOrDef(ING_MaxUHF);
                this.MinVHF = xmlNode.LoadOrDef(ING_MinVHF);
                this.MinUHF = xmlNode.LoadOrDef(ING_MinUHF);
                double tmpMaxVHF = xmlNode.LoadOrDef(DEC_MaxVHF);
                double tmpMaxUHF = xmlNode.LoadOrDef(DEC_MaxUHF);
                if (tmpMaxVHF>0)
                {
                    this.MaxVHF = tmpMaxVHF;
                }
                if (tmpMaxUHF> 0)
                {
                    this.MaxUHF = tmpMaxUHF;
                }
            }
            /// <summary>
            /// Writes only the ING_ attributes. The DEC_ maxima read by Load are not written, so
            /// after a save and reload the maximum comes from the ING_ value, which already holds
            /// any override.
            /// </summary>
            public void Save(XmlNode xmlNode)
            {
                ((XmlElement)xmlNode).SetAttributeOrDef(ING_Banda, (Int32)this.Banda);
                ((XmlElement)xmlNode).SetAttributeOrDef(ING_MaxVHF, this.MaxVHF);
                ((XmlElement)xmlNode).SetAttributeOrDef(ING_MaxUHF, this.MaxUHF);
                ((XmlElement)xmlNode).SetAttributeOrDef(ING_MinVHF, this.MinVHF);
                ((XmlElement)xmlNode).SetAttributeOrDef(ING_MinUHF, this.MinUHF);
            }
        }
        #endregion
    }
}
