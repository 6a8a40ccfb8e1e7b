/*
 * Models an outlet node in a signal-distribution plant. It holds the outlet kind, the satellite
 * port kind and an SCR frequency count, and works out from the incoming signal profile the levels
 * delivered at the outlet. PropagateSignal stores the input in SegnaleIN and forwards the
 * pass-through profile (SegnaleOUT) to EdgeOut. SegnaleUscita applies the outlet-side attenuations
 * of the attached ConnectionPort and rounds every band. Per-band low and high checks compare
 * SegnaleUscita with the plant's minimum and maximum TV and SAT thresholds. These feed the
 * LowLevels, HighLevels, LevelsOK and Saturo flags, which ComputeSignalStatus turns into a status
 * index and the text properties turn into display strings.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using System.Drawing;

namespace Installation
{
    /// <summary>
    /// SegnaleIN, EdgeOut, DataElement and Impianto are not declared here; every check reads them
    /// through the inherited Node members, and each access of SegnaleUscita builds a new profile
    /// from SegnaleIN, so nothing computed below is cached.
    /// </summary>
    public class OutletNode : Node, ISignalOutput200, IElectricalNode, ISignalOutput862, IOutputBearing, IConfigurable, ISignalOutput1350, INodeNamed, IDiagnosable, ISignalStatus
    {
        #region Enumerazioni

        /// <summary>
        /// Outlet kind; TipoPresaTxt maps each of the three values to a label, and NodeColor treats
        /// Mixed the same way as Sat.
        /// </summary>
        public enum OutletType
        {
            Sat   = 0,
            Dtt   = 1,
            Mixed = 2
        }
        /// <summary>
        /// Satellite port kind; only NodeColor branches on it in this class, and it is saved and
        /// loaded as its integer value.
        /// </summary>
        public enum SatPortType
        {
            Standard = 0,
            Enhanced = 1
        }
        #endregion

        #region Variabili Private
        OutletType              _TipoPresa;
        SatPortType             _TipoPresaSAT;
        int                     _NumeroFrequenzeSCR;
        PlainLabel              _DPresa;
        RotatableLabel          _DPresaOrizzontale;
        #endregion

        #region Costruttori

        /// <summary>
        /// The base constructor runs first; then the element type and the three outlet settings are
        /// set to stored values read at fixed offsets, so a fresh node does not depend on the enum
        /// defaults.
        /// </summary>
        public OutletNode(Plant Arc)
            : base(Arc)
        {
            Type = (Node.ElementType)EmbeddedData2.ReadInt32(113443);
            TipoPresa = (OutletType)EmbeddedData2.ReadInt32(113447);
            TipoPresaSAT = (SatPortType)EmbeddedData2.ReadInt32(113451);
            NumeroFrequenzeSCR = EmbeddedData2.ReadInt32(113455);

        }
        #endregion

        #region proprieta

        public OutletType TipoPresa
        {
            get
            {
                return _TipoPresa;
            }
            set
            {
                _TipoPresa = value;
            }
        }
        public SatPortType TipoPresaSAT
        {
            get
            {
                return _TipoPresaSAT;
            }
            set
            {
                _TipoPresaSAT = value;
            }
        }
        public int NumeroFrequenzeSCR
        {
            get
            {
                return _NumeroFrequenzeSCR;
            }
            set
            {
                _NumeroFrequenzeSCR = value;
            }
        }
        public PlainLabel DPresa
        {
            get
            {
                return _DPresa;
            }
            set
            {
                _DPresa = value;
            }
        }

        public RotatableLabel DPresaOrizzontale
        {
            get
            {
                return _DPresaOrizzontale;
            }
            set
            {
                _DPresaOrizzontale = value;
            }
        }


        /// <summary>
        /// true se la presa è dtt, false altrimenti
        /// </summary>
        public Boolean IsPresaTV
        {
            get
            {
                // If TipoPresa equals the first stored value, a stored flag decides; otherwise the
                // result is true only when TipoPresa equals the second stored value.
                return ((int)TipoPresa != EmbeddedData2.ReadInt32(113095)) ? ((int)TipoPresa == EmbeddedData2.ReadInt32(113099)) : (EmbeddedData2.ReadInt32(113103) != 0);
            }
        }
        /// <summary>
        /// true se la presa è sat, false altrimenti
        /// </summary>
        public Boolean IsPresaSAT
        {
            get
            {
                // For a Sat outlet a stored flag decides; for any other kind the result is true
                // only when the integer kind equals a stored value.
                return (TipoPresa != OutletType.Sat) ? ((int)TipoPresa == EmbeddedData2.ReadInt32(113107)) : (EmbeddedData2.ReadInt32(113111) != 0);
            }
        }
        /// <summary>
        /// visibilita dtt
        /// </summary>
        public Boolean MostraTV
        {
            get
            {
                // A TV outlet is shown only when the plant itself reports IsTV; for a non-TV
                // outlet a stored flag is returned instead, whatever the plant supports.
                return (IsPresaTV) ? (Impianto.IsTV) : (EmbeddedData2.ReadInt32(113115) != 0);
            }
        }

        public Boolean MostraSAT
        {
            get
            {
                // Same rule as MostraTV, gated on IsPresaSAT and the plant's IsSAT.
                return (IsPresaSAT) ? (Impianto.IsSAT) : (EmbeddedData2.ReadInt32(113119) != 0);
            }
        }

        /// <summary>
        /// restituisce la somma degli scostamenti dei livelli SAT dai valori massimo e minimo consentiti
        /// </summary>
        public double DeviazioneStandard
        {
            get
            {
                // Each band term starts from a stored default and is replaced only when that band
                // fails its LevelOK check and actually lies outside a limit.
                double Dev950 = EmbeddedData2.ReadDouble(113123);
                double Dev1350 = EmbeddedData2.ReadDouble(113131);
                double Dev1750 = EmbeddedData2.ReadDouble(113139);
                double Dev2150 = EmbeddedData2.ReadDouble(113147);

                // One snapshot of SegnaleUscita is taken here and used for all four comparisons,
                // whereas each LevelOK property below builds its own copy.
                SignalProfile Segnale = SegnaleUscita;

                // Example with max 80 and min 60: a 950 level of 83 gives a term of 3, a 1350
                // level of 57.5 gives 2.5, and bands inside the range keep their default.
                double LivMaxSAT = Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
                double LivMinSAT = Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;

                if (!LevelOK950)
                {
                    if (Segnale.Livello950.Valore > LivMaxSAT)
                        Dev950 = Segnale.Livello950.Valore - LivMaxSAT;
                    else if (Segnale.Livello950.Valore < LivMinSAT)
                        Dev950 = LivMinSAT - Segnale.Livello950.Valore;
                }
                if (!LevelOK1350)
                {
                    if (Segnale.Livello1350.Valore > LivMaxSAT)
                        Dev1350 = Segnale.Livello1350.Valore - LivMaxSAT;
                    else if (Segnale.Livello1350.Valore < LivMinSAT)
                        Dev1350 = LivMinSAT - Segnale.Livello1350.Valore;
                }
                if (!LevelOK1750)
                {
                    if (Segnale.Livello1750.Valore > LivMaxSAT)
                        Dev1750 = Segnale.Livello1750.Valore - LivMaxSAT;
                    else if (Segnale.Livello1750.Valore < LivMinSAT)
                        Dev1750 = LivMinSAT - Segnale.Livello1750.Valore;
                }
                if (!LevelOK2150)
                {
                    if (Segnale.Livello2150.Valore > LivMaxSAT)
                        Dev2150 = Segnale.Livello2150.Valore - LivMaxSAT;
                    else if (Segnale.Livello2150.Valore < LivMinSAT)
                        Dev2150 = LivMinSAT - Segnale.Livello2150.Valore;
                }
                // The result adds absolute distances beyond the violated limit, so a band far too
                // low and one far too high both raise the total rather than cancelling out.
                return Dev950 + Dev1350 + Dev1750 + Dev2150;
            }
        }

        public Boolean Level200Low
        {
            get
            {
                // The comparison is strict, so a level exactly equal to the minimum is not low;
                // with a minimum of 60, a level of 60 gives false and 59.9 gives true.
                return SegnaleUscita.LivelloIIIBanda.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
            }
        }

        public Boolean Level470Low
        {
            get
            {
                return SegnaleUscita.LivelloIVBanda.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
            }
        }

        public Boolean Level862Low
        {
            get
            {
                return SegnaleUscita.LivelloVBanda.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
            }
        }

        public Boolean Level950Low
        {
            get
            {
                // SAT bands use the SAT minimum from the plant parameters, not the TV one used for
                // bands III, IV and V.
                return SegnaleUscita.Livello950.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }

        public Boolean Level1350Low
        {
            get
            {  
                return SegnaleUscita.Livello1350.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }

        public Boolean Level1750Low
        {
            get
            {
                return SegnaleUscita.Livello1750.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }

        public Boolean Level2150Low
        {
            get
            {
                return SegnaleUscita.Livello2150.Valore < Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }

        public Boolean LowLevelsDTT
        {
            get
            {
                // C# binds && before || and both before ?:, so this reads ((band III present and
                // low) or band IV low) ? stored flag : band V low; band IV and V are tested even
                // when not marked present.
                return (SegnaleUscita.LivelloIIIBanda.Presente && Level200Low)
                    || Level470Low
                    ? (EmbeddedData2.ReadInt32(113155) != 0) : Level862Low;
            }
        }

        public Boolean LowLevelsSAT
        {
            get
            {
                // On a wideband plant, when the satellite count equals a stored number, both SAT
                // pairs are evaluated (SAT1 first, then SAT2); for any other count only the
                // 950/1350 pair counts.
                if (Impianto.IsWideband)
                    return (Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(113159))
                        ? (LowLevelSAT1 ? (EmbeddedData2.ReadInt32(113163) != 0) : LowLevelSAT2) : LowLevelSAT1;
                // Non-wideband plants test all four SAT bands, 950, 1350 and 1750 first and 2150
                // only when none of those three is low.
                return (Level950Low || Level1350Low || Level1750Low)
                    ? (EmbeddedData2.ReadInt32(113167) != 0) : Level2150Low;
            }
        }

        public Boolean LowLevelSAT1
        {
            get
            {
                // If 950 is low a stored flag is returned; otherwise the result is whether 1350 is
                // low.
                return Level950Low ? (EmbeddedData2.ReadInt32(113171) != 0) : Level1350Low;
            }
        }

        public Boolean LowLevelSAT2
        {
            get
            {
                // Same pattern as LowLevelSAT1 for the 1750/2150 pair.
                return Level1750Low ? (EmbeddedData2.ReadInt32(113175) != 0) : Level2150Low;
            }
        }

        public Boolean LowLevels
        {
            get
            {
                // Starts from a stored flag and ORs in each section only when it is shown, so a
                // section hidden by MostraSAT or MostraTV never contributes a low-level error.
                Boolean ErrLow = EmbeddedData2.ReadInt32(113179) != 0;
                if (MostraSAT)
                    ErrLow |= LowLevelsSAT;
                if (MostraTV)
                    ErrLow |= LowLevelsDTT;
                return ErrLow;
            }
        }

        public Boolean Level200High
        {
            get
            {
                // Strictly greater than the TV maximum; a level equal to the maximum is not high.
                return SegnaleUscita.LivelloIIIBanda.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
            }
        }

        public Boolean Level470High
        {
            get
            {
                return SegnaleUscita.LivelloIVBanda.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
            }
        }

        public Boolean Level862High
        {
            get
            {
                return SegnaleUscita.LivelloVBanda.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
            }
        }

        public Boolean Level950High
        {
            get
            {
                return SegnaleUscita.Livello950.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
            }
        }

        public Boolean Level1350High
        {
            get
            {
                return SegnaleUscita.Livello1350.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
            }
        }

        public Boolean Level1750High
        {
            get
            {
                return SegnaleUscita.Livello1750.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
            }
        }

        public Boolean Level2150High
        {
            get
            {
                return SegnaleUscita.Livello2150.Valore > Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
            }
        }

        public Boolean HighLevelsDTT
        {
            get
            {
                // Bands III and IV only count when marked present; if neither triggers, band V
                // decides when present, and a stored flag is returned when band V is absent.
                return (SegnaleUscita.LivelloIIIBanda.Presente && Level200High)
                    || (SegnaleUscita.LivelloIVBanda.Presente && Level470High)
                    ? (EmbeddedData2.ReadInt32(113187) != 0)
                    : ((SegnaleUscita.LivelloVBanda.Presente) ? Level862High : (EmbeddedData2.ReadInt32(113183) != 0));
            }
        }

        public Boolean HighLevelsSAT
        {
            get
            {
                // Same cascade as HighLevelsDTT over the four SAT bands, with 2150 as the final
                // fallback.
                return (SegnaleUscita.Livello950.Presente && Level950High)
                    || (SegnaleUscita.Livello1350.Presente && Level1350High)
                    || (SegnaleUscita.Livello1750.Presente && Level1750High)
                    ? (EmbeddedData2.ReadInt32(113195) != 0)
                    : ((SegnaleUscita.Livello2150.Presente) ? Level2150High : (EmbeddedData2.ReadInt32(113191) != 0));
            }
        }

        public Boolean HighLevels
        {
            get
            {
                // Mirrors LowLevels: a stored starting flag ORed with the high-level checks of the
                // shown sections.
                Boolean ErrHigh = EmbeddedData2.ReadInt32(113199) != 0;
                if (MostraSAT)
                    ErrHigh |= HighLevelsSAT;
                if (MostraTV)
                    ErrHigh |= HighLevelsDTT;
                return ErrHigh;
            }
        }

        public Boolean LevelOK200
        {
            get
            {
                // When not low, the high state as 0 or 1 is compared with a stored value; when
                // low, a stored flag is returned directly. Example: a level inside both limits
                // compares 0 with the stored value.
                return (!Level200Low) ? ((Level200High ? 1 : 0) == EmbeddedData2.ReadInt32(113203)) : (EmbeddedData2.ReadInt32(113207) != 0);
            }
        }

        public Boolean LevelOK470
        {
            get
            {
                return (!Level470Low) ? ((Level470High ? 1 : 0) == EmbeddedData2.ReadInt32(113211)) : (EmbeddedData2.ReadInt32(113215) != 0);
            }
        }

        public Boolean LevelOK862
        {
            get
            {
                return (!Level862Low) ? ((Level862High ? 1 : 0) == EmbeddedData2.ReadInt32(113219)) : (EmbeddedData2.ReadInt32(113223) != 0);
            }
        }

        public Boolean LevelOK950
        {
            get
            {
                return (!Level950Low) ? ((Level950High ? 1 : 0) == EmbeddedData2.ReadInt32(113227)) : (EmbeddedData2.ReadInt32(113231) != 0);
            }
        }

        public Boolean LevelOK1350
        {
            get
            {
                return (!Level1350Low) ? ((Level1350High ? 1 : 0) == EmbeddedData2.ReadInt32(113235)) : (EmbeddedData2.ReadInt32(113239) != 0);
            }
        }

        public Boolean LevelOK1750
        {
            get
            {
                return (!Level1750Low) ? ((Level1750High ? 1 : 0) == EmbeddedData2.ReadInt32(113243)) : (EmbeddedData2.ReadInt32(113247) != 0);
            }
        }

        public Boolean LevelOK2150
        {
            get
            {
                return (!Level2150Low) ? ((Level2150High ? 1 : 0) == EmbeddedData2.ReadInt32(113251)) : (EmbeddedData2.ReadInt32(113255) != 0);
            }
        }

        public Boolean LevelsOKSAT
        {
            get
            {
                // Non-wideband plants, or wideband plants with the stored satellite count, require
                // all four SAT bands with 2150 checked last; any other wideband count requires
                // only 950 and 1350.
                return (!Impianto.IsWideband || Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(113259))
                    ? ((LevelOK950 && LevelOK1350 && LevelOK1750) ? LevelOK2150 : (EmbeddedData2.ReadInt32(113263) != 0))
                    : (LevelOK950 ? LevelOK1350 : (EmbeddedData2.ReadInt32(113267) != 0));
            }
        }

        public Boolean LevelsOKDTT
        {
            get
            {
                // Band III takes part only when present in the output signal; bands IV and V are
                // always required.
                return (SegnaleUscita.LivelloIIIBanda.Presente)
                    ? ((LevelOK200 && LevelOK470) ? LevelOK862 : (EmbeddedData2.ReadInt32(113271) != 0))
                    : (LevelOK470 ? LevelOK862 : (EmbeddedData2.ReadInt32(113275) != 0));
            }
        }

        public Boolean LevelsOK
        {
            get
            {
                // Unlike LowLevels and HighLevels, this gates on the outlet kind alone
                // (IsPresaSAT, IsPresaTV), not on what the plant shows, and ANDs from a stored
                // starting flag.
                Boolean LevOK = EmbeddedData2.ReadInt32(113279) != 0;
                if (IsPresaSAT)
                    LevOK &= LevelsOKSAT;
                if (IsPresaTV)
                    LevOK &= LevelsOKDTT;
                return LevOK;
            }
        }

        public Boolean Errors200
        {
            get
            {
                // An absent band gives a stored flag; a present band outside its limits gives
                // another stored flag; a present band within limits reports its own Bad marker.
                return (SegnaleUscita.LivelloIIIBanda.Presente)
                    ? ((Level200Low || Level200High) ? (EmbeddedData2.ReadInt32(113283) != 0) : SegnaleUscita.LivelloIIIBanda.Bad)
                    : (EmbeddedData2.ReadInt32(113287) != 0);
            }
        }

        public Boolean Errors470
        {
            get
            {
                return (SegnaleUscita.LivelloIVBanda.Presente)
                    ? ((Level470Low || Level470High) ? (EmbeddedData2.ReadInt32(113291) != 0) : SegnaleUscita.LivelloIVBanda.Bad)
                    : (EmbeddedData2.ReadInt32(113295) != 0);
            }
        }

        public Boolean Errors862
        {
            get
            {
                return (SegnaleUscita.LivelloVBanda.Presente)
                    ? ((Level862Low || Level862High) ? (EmbeddedData2.ReadInt32(113299) != 0) : SegnaleUscita.LivelloVBanda.Bad)
                    : (EmbeddedData2.ReadInt32(113303) != 0);
            }
        }

        public Boolean Errors950
        {
            get
            {
                // The SAT band error checks have no presence test, so they are evaluated whether
                // or not the band is marked present.
                return (Level950Low || Level950High) ? (EmbeddedData2.ReadInt32(113307) != 0) : (SegnaleUscita.Livello950.Bad);
            }
        }

        public Boolean Errors1350
        {
            get
            {
                return (Level1350Low || Level1350High) ? (EmbeddedData2.ReadInt32(113311) != 0) : (SegnaleUscita.Livello1350.Bad);
            }
        }

        public Boolean Errors1750
        {
            get
            {
                return (Level1750Low || Level1750High) ? (EmbeddedData2.ReadInt32(113315) != 0) : (SegnaleUscita.Livello1750.Bad);
            }
        }

        public Boolean Errors2150
        {
            get
            {
                return (Level2150Low || Level2150High) ? (EmbeddedData2.ReadInt32(113319) != 0) : (SegnaleUscita.Livello2150.Bad);
            }
        }

        public Boolean Saturo
        {
            get
            {
                // Saturation is the stored starting flag ORed with HasBadSat and HasBadDtt of the
                // output signal, each only for the outlet kinds this outlet is.
                Boolean _Sat = EmbeddedData2.ReadInt32(113323) != 0;
                if (IsPresaSAT)
                    _Sat |= SegnaleUscita.HasBadSat;
                if (IsPresaTV)
                    _Sat |= SegnaleUscita.HasBadDtt;
                return _Sat;
            }
        }

        public int IdxStatoSegnale
        {
            get
            {
                // Combines the three aggregate flags; each one rebuilds SegnaleUscita several
                // times, so this property is comparatively costly to read.
                return OutletNode.ComputeSignalStatus(LowLevels, HighLevels, Saturo);
            }
        }

        static public int ComputeSignalStatus(Boolean PrblLivBasso, Boolean PrblLivAlto, Boolean PrblLivSat)
        {
            // Precedence: low and high together win first, then saturation split by high, low or
            // neither, then low alone, then high alone; with no problem the initial stored value
            // is returned. Example: saturated and high but not low takes the Saturo-and-high
            // value.
            int RetVal = EmbeddedData2.ReadInt32(113327);
            // The non-short-circuit & is used on two plain booleans, so the result is the same as
            // && here.
            if (PrblLivBasso & PrblLivAlto)
            {
                RetVal = EmbeddedData2.ReadInt32(113331);	//LowLevels && HighLevels;
            }
            else if (PrblLivSat)
            {
                if (PrblLivAlto)
                {
                    RetVal = EmbeddedData2.ReadInt32(113335);	//Saturo && HighLevels
                }
                else if (PrblLivBasso)
                    RetVal = EmbeddedData2.ReadInt32(113339);	//LowLevels && Saturo
                else
                    RetVal = EmbeddedData2.ReadInt32(113343);	//Saturo && !LowLevels && !HighLevels
            }
            else if (PrblLivBasso)
                RetVal = EmbeddedData2.ReadInt32(113347);	//LowLevels && !HighLevels && !Saturo
            else if (PrblLivAlto)
                RetVal = EmbeddedData2.ReadInt32(113351);	//HighLevels
            return RetVal;
        }

        public string Segnale200Txt
        {
            // All seven value texts share one format string from the resources, so changing it
            // changes how every band is printed.
            get { return  SegnaleUscita.LivelloIIIBanda.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }

        public string Segnale470Txt
        {
            get { return  SegnaleUscita.LivelloIVBanda.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }

        public string Segnale862Txt
        {
            get { return  SegnaleUscita.LivelloVBanda.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }

        public string Segnale950Txt
        {
            get { return  SegnaleUscita.Livello950.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }

        public string Segnale1350Txt
        {
            get { return  SegnaleUscita.Livello1350.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }
        public string Segnale1750Txt
        {
            get { return  SegnaleUscita.Livello1750.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }
        public string Segnale2150Txt
        {
            get { return  SegnaleUscita.Livello2150.Valore.ToString(ResourceDataReader.ReadPackedString(29277)); }
        }

        public string Segnale200TxtUM
        {
            get
            {
                // Presence is checked on the input signal SegnaleIN while the value comes from
                // SegnaleUscita; when the section is hidden or the band absent, a fixed resource
                // string is returned instead of the formatted value and warnings.
                return (MostraTV && SegnaleIN.LivelloIIIBanda.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale200Txt, Segnalazioni200)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }

        public string Segnale470TxtUM
        {
            get
            {
                return (MostraTV && SegnaleIN.LivelloIVBanda.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale470Txt, Segnalazioni470)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }

        public string Segnale862TxtUM
        {
            get
            {
                return (MostraTV && SegnaleIN.LivelloVBanda.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale862Txt, Segnalazioni862)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }

        public string Segnale950TxtUM
        {
            get
            {
                // The 950 band checks only MostraSAT, without a presence test on the input signal.
                return (MostraSAT) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale950Txt, Segnalazioni950)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }

        public string Segnale1350TxtUM
        {
            get
            {
                return (MostraSAT && SegnaleIN.Livello1350.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale1350Txt, Segnalazioni1350)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }
        /// <summary>
        /// Property names for 1750 and 2150 lack the Txt part that the other bands have; callers
        /// bind to these exact names.
        /// </summary>
        public string Segnale1750UM
        {
            get
            {
                return (MostraSAT && SegnaleIN.Livello1750.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale1750Txt, Segnalazioni1750)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }

        public string Segnale2150UM
        {
            get
            {
                return (MostraSAT && SegnaleIN.Livello2150.Presente) ? (string.Format(ResourceDataReader.ReadPackedString(141058), Segnale2150Txt, Segnalazioni2150)) : (ResourceDataReader.ReadPackedString(67788));
            }
        }



        public string Segnalazioni200
        {
            get
            {
                // Warning texts are appended in a fixed order (low, high, bad), and an absent band
                // III yields an empty string.
                string strSTMP = string.Empty;

                if (SegnaleUscita.LivelloIIIBanda.Presente)
                {
                    if (Level200Low)
                        strSTMP += ResourceDataReader.ReadPackedString(125477);
                    if (Level200High)
                        strSTMP += ResourceDataReader.ReadPackedString(139697);
                    if (SegnaleUscita.LivelloIIIBanda.Bad)
                        strSTMP += ResourceDataReader.ReadPackedString(138780);
                }
                return strSTMP;
            }
        }

        public string Segnalazioni470
        {
            get
            {
                // Bands other than III build their warnings without checking presence.
                string strSTMP = string.Empty;

                if (Level470Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level470High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.LivelloIVBanda.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni862
        {
            get
            {
                string strSTMP = string.Empty;

                if (Level862Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level862High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.LivelloVBanda.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni950
        {
            get
            {
                string strSTMP = string.Empty;

                if (Level950Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level950High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.Livello950.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni1350
        {
            get
            {
                string strSTMP = string.Empty;

                if (Level1350Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level1350High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.Livello1350.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni1750
        {
            get
            {
                string strSTMP = string.Empty;

                if (Level1750Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level1750High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.Livello1750.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni2150
        {
            get
            {
                string strSTMP = string.Empty;

                if (Level2150Low)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (Level2150High)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (SegnaleUscita.Livello2150.Bad)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }
        }

        public string Segnalazioni
        {
            get
            {
                // Same three texts as the band versions, driven by the aggregate LowLevels,
                // HighLevels and Saturo flags.
                string strSTMP = string.Empty;


                if (LowLevels)
                    strSTMP += ResourceDataReader.ReadPackedString(125477);
                if (HighLevels)
                    strSTMP += ResourceDataReader.ReadPackedString(139697);
                if (Saturo)
                    strSTMP += ResourceDataReader.ReadPackedString(138780);
                return strSTMP;
            }

        }

        public SignalProfile SegnaleOUT
        {
            get
            {
                // Works on the result of SegnaleIN.Clone(), then subtracts the port's pass-through
                // attenuations; this is the profile passed on to the next node, not the one
                // measured at the outlet.
                SignalProfile Segnale = SegnaleIN.Clone();

                // When DataElement is not a ConnectionPort the cast yields null and the cloned
                // input is returned without attenuation.
                ConnectionPort T = DataElement as ConnectionPort;

                if (T != null)
                {
                    Segnale.SubtractFromSatLevels(T.AttenuazioneSATPass);
                    Segnale.SubtractFromBands(T.AttenuazioneTVPass);
                }

                return Segnale;
            }
        }

        public SignalProfile SegnaleUscita
        {
            get
            {
                // Uses the outlet-side attenuations (AttenuazioneSATOut, AttenuazioneTVOut)
                // instead of the pass-through ones used by SegnaleOUT.
                SignalProfile Segnale = SegnaleIN.Clone();

                ConnectionPort T = DataElement as ConnectionPort;

                if (T != null)
                {
                    Segnale.SubtractFromSatLevels(T.AttenuazioneSATOut);
                    Segnale.SubtractFromBands(T.AttenuazioneTVOut);
                }

                // Each band is rounded to a digit count read from stored data; Math.Round(double,
                // int) throws ArgumentOutOfRangeException outside 0 to 15 digits. Example with one
                // digit: 57.46 becomes 57.5.
                Segnale.LivelloIIIBanda.Valore = Math.Round(Segnale.LivelloIIIBanda.Valore, EmbeddedData2.ReadInt32(113355));
                Segnale.LivelloIVBanda.Valore = Math.Round(Segnale.LivelloIVBanda.Valore, EmbeddedData2.ReadInt32(113359));
                Segnale.LivelloVBanda.Valore = Math.Round(Segnale.LivelloVBanda.Valore, EmbeddedData2.ReadInt32(113363));
                Segnale.Livello950.Valore = Math.Round(Segnale.Livello950.Valore, EmbeddedData2.ReadInt32(113367));
                Segnale.Livello1350.Valore = Math.Round(Segnale.Livello1350.Valore, EmbeddedData2.ReadInt32(113371));
                Segnale.Livello1750.Valore = Math.Round(Segnale.Livello1750.Valore, EmbeddedData2.ReadInt32(113375));
                Segnale.Livello2150.Valore = Math.Round(Segnale.Livello2150.Valore, EmbeddedData2.ReadInt32(113379));

                return Segnale;
            }
        }

        public string TipoPresaTxt
        {
            get
            {
                // A TipoPresa value outside the three named members falls through the switch and
                // yields an empty string.
                switch (TipoPresa)
                {
                    case OutletType.Sat:
                        return OutletLabels.PresaSAT;
                    case OutletType.Dtt:
                        return OutletLabels.PresaDTT;
                    case OutletType.Mixed:
                        return OutletLabels.PresaDEMISCELATA;
                }
                return string.Empty;
            }
        }


        public override vdColor NodeColor
        {
            get
            {
                // Sat and Mixed outlets are blue with a Standard SAT port and green when the port
                // equals a stored value; any other port value, and every Dtt outlet, uses the base
                // node colour.
                switch (TipoPresa)
                {
                    case OutletType.Sat:
                    case OutletType.Mixed:
                        if (TipoPresaSAT == SatPortType.Standard)
                            return new vdColor(Color.Blue);

                        if ((int)TipoPresaSAT == EmbeddedData2.ReadInt32(113383))
                            return new vdColor(Color.Green);
                        break;
                }
                return base.NodeColor;
            }
        }
        #endregion

        #region Metodi Public

        /// <summary>
        /// Imposta il SegnaleIN del  nodo
        /// </summary>
        /// <param name="Sgn">Segnale di ingresso</param>
        public override void PropagateSignal(SignalProfile Sgn)
        {
            // The input is copied into the existing SegnaleIN through CopyFrom, so every later
            // read of the level properties sees the new signal.
            SegnaleIN.CopyFrom(Sgn);

            // The pass-through profile goes downstream, not the outlet profile; when EdgeOut is
            // null the propagation stops at this node.
            if (EdgeOut != null)
                EdgeOut.PropagateSignal(SegnaleOUT);
        }

        public override string GetOutletLabel()
        {
            // Requires DataElement to be a ConnectionPort; otherwise the as-cast gives null and
            // reading IsPassante throws NullReferenceException.
            Boolean Passante = (DataElement as ConnectionPort).IsPassante;
            // Two usage values have their own label pairs, and every other usage falls through to
            // the pair returned after the switch; Passante picks the pass-through variant in each
            // pair.
            switch ((DataElement as ConnectionPort).Usage)
            {
                case ConnectionPort.UsageType.UsageSat:
                    return (!Passante) ?
                        (DescriptionNames.PresaTV) :
                        (DescriptionNames.PresaPassanteTV);
                case ConnectionPort.UsageType.UsageOther:
                    return (!Passante) ?
                        (DescriptionNames.PresaSatTV) :
                        (DescriptionNames.PresaPassanteSatTV);
            }
            return (!Passante) ?
                (DescriptionNames.PresaSAT) :
                (DescriptionNames.PresaPassanteSAT);
        }

        public override List<EstimateItem> GetDescriptors()
        {
            List<EstimateItem> listVerificaImpianto;

            // Entries of the base list at stored indexes are overwritten with the outlet's element
            // type, category and label; the list must be long enough or the indexer throws
            // ArgumentOutOfRangeException.
            listVerificaImpianto = base.GetDescriptors();
            listVerificaImpianto[EmbeddedData2.ReadInt32(113391)].TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(113395);
            listVerificaImpianto[EmbeddedData2.ReadInt32(113399)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(113403);
            listVerificaImpianto[EmbeddedData2.ReadInt32(113407)].TipoElementoTxt = ComponentLabels.Presa;
            return listVerificaImpianto;
        }

        public override List<Equipment> GetMaterialEntries()
        {
            List<Equipment> _BoMDescriptions = new List<Equipment>();
            // A single Equipment entry is always returned; which plant default code it carries
            // depends on whether the outlet kind equals a stored value.
            if ((int)this.TipoPresa == EmbeddedData2.ReadInt32(113411))
            {
                Equipment p = new Equipment
                {
                    Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.c0c654547b9f20934ba67423875fa1669,
                    Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(113415),
                    Quantita = EmbeddedData2.ReadInt32(113419)
                };
                _BoMDescriptions.Add(p);
            }
            else
            {
                Equipment p = new Equipment
                {
                    Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.c6656fcae3d3727f4acce92931e0d92dc,
                    Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(113423),
                    Quantita = EmbeddedData2.ReadInt32(113427)
                };
                _BoMDescriptions.Add(p);
            }
            return _BoMDescriptions;
        }

        public override void CopyFrom(Node Sequenza)
        {
            // Base data is copied first; the outlet-specific settings are copied only when the
            // source is itself an OutletNode, so copying from another node type leaves them
            // unchanged.
            base.CopyFrom(Sequenza);

            OutletNode Prs = Sequenza as OutletNode;
            if (Prs != null)
            {
                TipoPresa = Prs.TipoPresa;
                TipoPresaSAT = Prs.TipoPresaSAT;
                NumeroFrequenzeSCR = Prs.NumeroFrequenzeSCR;
            }
        }

        public override void LoadFromXml(XmlNode node, QuoteDocument Archivio, List<Node> _verificaImpianto)
        {
            // Base fields are loaded before the outlet settings; the SCR count has a stored
            // default for nodes saved without it.
            base.LoadFromXml(node, Archivio, _verificaImpianto);
            TipoPresa		    = (OutletNode.OutletType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(141087));
            TipoPresaSAT        = (OutletNode.SatPortType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(141106));
            NumeroFrequenzeSCR  = XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(141131), EmbeddedData2.ReadInt32(113431));

            // The port is found by matching its Id against a text read from the node; List.Find
            // returns null when nothing matches, leaving DataElement null, and the XML text is
            // read again for each candidate.
            DataElement = Archivio.Archivio.Prese.Find(delegate(ConnectionPort V)
            {
                return V.Id == XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(141016));
            });
        }

        public override void SaveToXml(XmlNode node, List<Node> _verificaImpianto)
        {
            // Enums are written as integers under the same keys that LoadFromXml reads, so both
            // methods must keep their keys and casts in step.
            base.SaveToXml(node, _verificaImpianto);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(141087), (int)TipoPresa);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(141106), (int)TipoPresaSAT);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(141131), NumeroFrequenzeSCR);
        }

        #endregion

        #region stringhe uscita relative alle TV

        public string SegnaleOUT200
        {
            get
            {
                // A hidden TV section gives an empty string; otherwise the band's ValoreSePresente
                // text is shown as provided by the signal profile.
                return (!MostraTV) ? (string.Empty) : (SegnaleUscita.LivelloIIIBanda.ValoreSePresente);
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                return (!MostraTV) ? (string.Empty) : (SegnaleUscita.LivelloIVBanda.ValoreSePresente);
            }
        }

        public string SegnaleOUT862
        {
            get
            {
                return (!MostraTV) ? (string.Empty) : (SegnaleUscita.LivelloVBanda.ValoreSePresente);
            }
        }

        public string SegnaleOUT950
        {
            get
            {
                // SAT columns follow MostraSAT in the same way the TV ones follow MostraTV.
                return (!MostraSAT) ? (string.Empty) : (SegnaleUscita.Livello950.ValoreSePresente);
            }
        }

        public string SegnaleOUT1350
        {
            get
            {
                return (!MostraSAT) ? (string.Empty) : (SegnaleUscita.Livello1350.ValoreSePresente);
            }
        }

        public string SegnaleOUT1750
        {
            get
            {
                return (!MostraSAT) ? (string.Empty) : (SegnaleUscita.Livello1750.ValoreSePresente);
            }
        }

        public string SegnaleOUT2150
        {
            get
            {
                return (!MostraSAT) ? (string.Empty) : (SegnaleUscita.Livello2150.ValoreSePresente);
            }
        }

        public int Verifica
        {
            get
            {
                // Returns one of two stored values depending on LevelsOK, so its meaning follows
                // the outlet kind rules used there rather than the shown sections.
                return (!LevelsOK) ? (EmbeddedData2.ReadInt32(113435)) : (EmbeddedData2.ReadInt32(113439));
            }
        }

        #endregion
    }
}
