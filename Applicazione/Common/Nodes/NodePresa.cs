/*
 * Models a wall outlet node in the distribution chain. CalcolaSegnale stores the incoming signal
 * in SegnaleIN and forwards SegnaleOUT to the next edge; SegnaleOUT is the input with the outlet's
 * pass-through attenuations applied. The outlet's own delivered signal is SegnaleUscita, the input
 * with the output attenuations applied and rounded to one decimal. Every level check, text and
 * status index is recomputed from SegnaleUscita on each read, with nothing cached. Per-band
 * Low/High flags compare against the TV or SAT min/max limits, then roll up into LowLevels,
 * HighLevels, LevelsOK and Saturo, which feed IdxStatoSegnale, Segnalazioni and Verifica. The
 * outlet type chooses which bands count, the node color and the adapter accessory, and Save and
 * Load persist the type fields as XML integer attributes.
 */
using Applicazione.Language;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Common.Nodes
{
    public class NodePresa : Node, Interface.ISegnaleIIIBanda, Interface.ISegnaleIVBanda, Interface.ISegnaleVBanda, Interface.IEliminabile, Interface.ISegnale950, Interface.ISegnale1350, Interface.ISegnale1750, Interface.ISegnale2150, Interface.IVerifica
    {
        /// <summary>
        /// SAT_TV counts as both SAT and TV in IsPresaSAT and IsPresaTV. Save stores the members as
        /// integers, so their order must stay fixed for saved files to load with the same meaning.
        /// </summary>
        public enum TipiPresa { SAT, TV, SAT_TV }

        /// <summary>
        /// These defaults describe a plain satellite outlet with one SCR frequency. Load falls back
        /// to the same 1 when the NumeroFrequenzeSCR attribute is absent.
        /// </summary>
        public NodePresa(Impianto impianto) :base(impianto)
        {
            this.Type = Types.Presa;
            this.TipoPresa = TipiPresa.SAT;
            this.TipoPresaSAT = TipiPresaSAT.STANDARD;
            this.NumeroFrequenzeSCR = 1;
        }

        /// <summary>
        /// Only read when TipoPresa is SAT or SAT_TV, where it picks the node color. It is stored
        /// as an integer like TipiPresa, so member order is part of the saved format.
        /// </summary>
        public enum TipiPresaSAT { SCR, STANDARD }

        public TipiPresa TipoPresa { get; set; }
        public TipiPresaSAT TipoPresaSAT { get; set; }
        public int NumeroFrequenzeSCR { get; set; }
        public Draw.DPresa DPresa { get; set; }
        public Draw.DPresaOrizzontale DPresaOrizzontale { get; set; }
        /// <summary>
        /// The Is* properties depend on the outlet type alone, while the Mostra* ones also require
        /// the system to carry that service. LevelsOK, Saturo and Verifica use the Is* pair,
        /// whereas LowLevels, HighLevels and the display texts use the Mostra* pair.
        /// </summary>
        public bool IsPresaTV => this.TipoPresa == TipiPresa.TV || this.TipoPresa == TipiPresa.SAT_TV;
        public bool IsPresaSAT => this.TipoPresa == TipiPresa.SAT || this.TipoPresa == TipiPresa.SAT_TV;
        public bool MostraTV => (this.IsPresaTV && this.Impianto.IsTV);
        public bool MostraSAT => (this.IsPresaSAT && this.Impianto.IsSAT);

        /// <summary>
        /// Sums, over the four SAT bands only, how far each out-of-range level lies outside the SAT
        /// window; bands in range add zero. Example with min 47 and max 77: 950 at 80.0 adds 3.0,
        /// 1350 at 45.5 adds 1.5, and 1750 and 2150 in range add nothing, giving 4.5. Band
        /// presence, wideband mode and outlet type are not considered.
        /// </summary>
        public double DeviazioneStandard
        {
            get
            {
                var dev950 = 0.0;
                var dev1350 = 0.0;
                var dev1750 = 0.0;
                var dev2150 = 0.0;

                // SegnaleUscita is rebuilt on every read, so it is fetched once here and reused
                // for all four bands.
                var s = this.SegnaleUscita;
                var maxSegnalePreseSAT = this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
                var minSegnalePreseSAT = this.Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;

                // LevelOK950 is false only when the level is above max or below min, so one of the
                // two inner branches applies. The comparison with the limits is repeated only to
                // find which side the level is on.
                if (!this.LevelOK950)
                    if (s.Livello950.Valore > maxSegnalePreseSAT)
                        dev950 = s.Livello950.Valore - maxSegnalePreseSAT;
                    else if (s.Livello950.Valore < minSegnalePreseSAT)
                        dev950 = minSegnalePreseSAT - s.Livello950.Valore;

                if (!this.LevelOK1350)
                    if (s.Livello1350.Valore > maxSegnalePreseSAT)
                        dev1350 = s.Livello1350.Valore - maxSegnalePreseSAT;
                    else if (s.Livello1350.Valore < minSegnalePreseSAT)
                        dev1350 = minSegnalePreseSAT - s.Livello1350.Valore;

                if (!this.LevelOK1750)
                    if (s.Livello1750.Valore > maxSegnalePreseSAT)
                        dev1750 = s.Livello1750.Valore - maxSegnalePreseSAT;
                    else if (s.Livello1750.Valore < minSegnalePreseSAT)
                        dev1750 = minSegnalePreseSAT - s.Livello1750.Valore;

                if (!this.LevelOK2150)
                    if (s.Livello2150.Valore > maxSegnalePreseSAT)
                        dev2150 = s.Livello2150.Valore - maxSegnalePreseSAT;
                    else if (s.Livello2150.Valore < minSegnalePreseSAT)
                        dev2150 = minSegnalePreseSAT - s.Livello2150.Valore;
                
                return dev950 + dev1350 + dev1750 + dev2150;
            }
        }

        /// <summary>
        /// Comparisons are strict, so a level exactly equal to a limit is in range. Values come
        /// from the one-decimal rounded SegnaleUscita, so 46.96 becomes 47.0 and is not low against
        /// a minimum of 47.
        /// </summary>
        public bool Level200Low => this.SegnaleUscita.LivelloIIIBanda.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
        public bool Level470Low => this.SegnaleUscita.LivelloIVBanda.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
        public bool Level862Low => this.SegnaleUscita.LivelloVBanda.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV;
        public bool Level950Low => this.SegnaleUscita.Livello950.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
        public bool Level1350Low => this.SegnaleUscita.Livello1350.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
        public bool Level1750Low => this.SegnaleUscita.Livello1750.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
        public bool Level2150Low => this.SegnaleUscita.Livello2150.Valore < this.Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;

        /// <summary>
        /// A TV band counts only when its output level is marked Presente, so an absent band never
        /// raises a low warning, however low its value.
        /// </summary>
        public bool LowLevelsDTT => (this.SegnaleUscita.LivelloIIIBanda.Presente && this.Level200Low) || (this.SegnaleUscita.LivelloIVBanda.Presente && this.Level470Low) || (this.SegnaleUscita.LivelloVBanda.Presente && this.Level862Low);

        /// <summary>
        /// In wideband systems the bands are taken in pairs: 950/1350 form LowLevelSAT1 and
        /// 1750/2150 form LowLevelSAT2. With exactly one satellite only the first pair is checked,
        /// as in LevelsOKSAT, and with any other count both pairs. Outside wideband all four bands
        /// are checked.
        /// Presence flags are not consulted here, unlike in LowLevelsDTT.
        /// </summary>
        public bool LowLevelsSAT
        {
            get
            {
                if (this.Impianto.IsWideband)
                {
                    if (this.Impianto.ImpiantoWizard.NumeroSatelliti == 1)
                    {
                        return this.LowLevelSAT1;
                    }
                    else
                    {
                        return this.LowLevelSAT1 || this.LowLevelSAT2;
                    }
                }
                else
                {
                    return this.Level950Low || this.Level1350Low || this.Level1750Low || this.Level2150Low;
                }
            }
        }

        /// <summary>
        /// Each pair is low when either of its two bands is below the SAT minimum.
        /// </summary>
        public bool LowLevelSAT1 => this.Level950Low || this.Level1350Low;
        public bool LowLevelSAT2 => this.Level1750Low || this.Level2150Low;

        /// <summary>
        /// Each service contributes only when MostraSAT or MostraTV is true, so a TV-only outlet in
        /// a SAT system never reports SAT lows. With neither service shown the result is false.
        /// </summary>
        public bool LowLevels
        {
            get
            {
                var lowLevels = false;
                if (this.MostraSAT)
                    lowLevels = lowLevels || this.LowLevelsSAT;

                if (this.MostraTV)
                    lowLevels = lowLevels || this.LowLevelsDTT;

                return lowLevels;
            }
        }

        /// <summary>
        /// These mirror the Low checks against the maximum limits, again strict and on the rounded
        /// output levels.
        /// </summary>
        public bool Level200High => this.SegnaleUscita.LivelloIIIBanda.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
        public bool Level470High => this.SegnaleUscita.LivelloIVBanda.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
        public bool Level862High => this.SegnaleUscita.LivelloVBanda.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV;
        public bool Level950High => this.SegnaleUscita.Livello950.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
        public bool Level1350High => this.SegnaleUscita.Livello1350.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
        public bool Level1750High => this.SegnaleUscita.Livello1750.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;
        public bool Level2150High => this.SegnaleUscita.Livello2150.Valore > this.Impianto.ParametriImpianto.LivelloMaxSegnalePreseSAT;

        public bool HighLevelsDTT => (this.SegnaleUscita.LivelloIIIBanda.Presente && this.Level200High) || (this.SegnaleUscita.LivelloIVBanda.Presente && this.Level470High) || (this.SegnaleUscita.LivelloVBanda.Presente && this.Level862High);
        
        /// <summary>
        /// Unlike LowLevelsSAT, high SAT levels are always checked on all four bands, each gated by
        /// its Presente flag, with no wideband or satellite-count distinction.
        /// </summary>
        public bool HighLevelsSAT => (this.SegnaleUscita.Livello950.Presente && this.Level950High) || (this.SegnaleUscita.Livello1350.Presente && this.Level1350High) || (this.SegnaleUscita.Livello1750.Presente && this.Level1750High) || (this.SegnaleUscita.Livello2150.Presente && this.Level2150High); 

        public bool HighLevels
        {
            get
            {
                var highLevels = false;
                if (this.MostraSAT)
                    highLevels = highLevels || this.HighLevelsSAT;

                if (this.MostraTV)
                    highLevels = highLevels || this.HighLevelsDTT;

                return highLevels;
            }
        }
        
        /// <summary>
        /// A band is OK when it is neither low nor high. Presence is not considered, so an absent
        /// band with an out-of-range value is still not OK.
        /// </summary>
        public bool LevelOK200 => !this.Level200Low && !this.Level200High;
        public bool LevelOK470 => !this.Level470Low && !this.Level470High;
        public bool LevelOK862 => !this.Level862Low && !this.Level862High;
        public bool LevelOK950 => !this.Level950Low && !this.Level950High;
        public bool LevelOK1350 => !this.Level1350Low && !this.Level1350High;
        public bool LevelOK1750 => !this.Level1750Low && !this.Level1750High;
        public bool LevelOK2150 => !this.Level2150Low && !this.Level2150High;

        /// <summary>
        /// For a wideband system with one satellite only 950 and 1350 are checked, matching the
        /// pairing in LowLevelsSAT. Every other case, including wideband with several satellites,
        /// requires all four bands in range.
        /// </summary>
        public bool LevelsOKSAT
        {
            get
            {
                if (this.Impianto.IsWideband && this.Impianto.ImpiantoWizard.NumeroSatelliti == 1)
                    return this.LevelOK950 && this.LevelOK1350;
                else
                    return this.LevelOK950 && this.LevelOK1350 && this.LevelOK1750 && this.LevelOK2150;
            }
        }

        /// <summary>
        /// Band III is required only when it is present at the output. Bands IV and V are always
        /// required, regardless of their presence flags.
        /// </summary>
        public bool LevelsOKDTT => SegnaleUscita.LivelloIIIBanda.Presente ? this.LevelOK200 && this.LevelOK470 && this.LevelOK862 : this.LevelOK470 && this.LevelOK862;

        /// <summary>
        /// Starts true and narrows with each service the outlet type carries. It uses IsPresaSAT
        /// and IsPresaTV, so the result does not depend on whether the system carries the service.
        /// </summary>
        public bool LevelsOK
        {
            get
            {
                var levelOk = true;

                if (this.IsPresaSAT)
                    levelOk = levelOk && this.LevelsOKSAT;

                if (this.IsPresaTV)
                    levelOk = levelOk && this.LevelsOKDTT;

                return levelOk;
            }
        }

        /// <summary>
        /// For TV bands, an absent band yields true. A present band yields true only when its level
        /// is in range and the band is flagged Bad, so these isolate a Bad flag that no level
        /// warning explains.
        /// </summary>
        public bool Errors200 => this.SegnaleUscita.LivelloIIIBanda.Presente ? !this.Level200Low && !this.Level200High && this.SegnaleUscita.LivelloIIIBanda.Bad : true;
        public bool Errors470 => this.SegnaleUscita.LivelloIVBanda.Presente ? !this.Level470Low && !this.Level470High && this.SegnaleUscita.LivelloIVBanda.Bad : true;
        public bool Errors862 => this.SegnaleUscita.LivelloVBanda.Presente ? !this.Level862Low && !this.Level862High && this.SegnaleUscita.LivelloVBanda.Bad : true;
        /// <summary>
        /// The SAT variants have no presence gate: each is true exactly when the level is in range
        /// and the band is flagged Bad.
        /// </summary>
        public bool Errors950 => !this.Level950Low && !this.Level950High && this.SegnaleUscita.Livello950.Bad;
        public bool Errors1350 => !this.Level1350Low && !this.Level1350High && this.SegnaleUscita.Livello1350.Bad;
        public bool Errors1750 => !this.Level1750Low && !this.Level1750High && this.SegnaleUscita.Livello1750.Bad;
        public bool Errors2150 => !this.Level2150Low && !this.Level2150High && this.SegnaleUscita.Livello2150.Bad;

        /// <summary>
        /// Combines the output signal's BadSAT and BadDTT flags according to the outlet type alone.
        /// A SAT_TV outlet is Saturo when either flag is set.
        /// </summary>
        public bool Saturo
        {
            get
            {
                var saturo = false;
                if (this.IsPresaSAT)
                    saturo = saturo || this.SegnaleUscita.BadSAT;

                if (this.IsPresaTV)
                    saturo = saturo || this.SegnaleUscita.BadDTT;

                return saturo;
            }
        }

        /// <summary>
        /// Recomputed on each read from the three roll-ups, combined as described at
        /// CalcolaIndexStatoSegnale.
        /// </summary>
        public int IdxStatoSegnale
        {
            get
            {
                return CalcolaIndexStatoSegnale(this.LowLevels, this.HighLevels, this.Saturo);
            }
        }

        /// <summary>
        /// These are the values CalcolaIndexStatoSegnale can return, from 0 to 6. The returned int
        /// is the only form in which they leave this class, so renumbering them changes what every
        /// reader of IdxStatoSegnale receives.
        /// </summary>
        static int STATO_SEGNALE_OK = 0;
        static int STATO_SEGNALE_BASSO = 1;
        static int STATO_SEGNALE_ALTO = 2;
        static int STATO_SEGNALE_SATURO = 3;
        static int STATO_SEGNALE_SATURO_BASSO = 4;
        static int STATO_SEGNALE_SATURO_ALTO = 5;
        static int STATO_SEGNALE_ERRORE = 6;

        /// <summary>
        /// Being static, it takes the three flags as arguments. Low and high together give ERRORE
        /// (6) even when saturated. Otherwise saturation wins and is refined by high first, then
        /// low. Without saturation, low gives 1, high gives 2 and neither gives 0. Example: low
        /// true, high false, saturated true yields SATURO_BASSO (4).
        /// </summary>
        public static int CalcolaIndexStatoSegnale(bool segnaleBasso, bool segnaleAlto, bool segnaleSaturo)
        {
            int indexStatoSegnale = STATO_SEGNALE_OK;
            // Low and high can both be true at once because they roll up different bands, for
            // instance band V low while 950 is high.
            if (segnaleBasso && segnaleAlto)
            {
                indexStatoSegnale = STATO_SEGNALE_ERRORE;
            }
            else if (segnaleSaturo)
            {
                // High is tested before low here, but both cannot be true at this point because
                // that case was taken by the first branch.
                if (segnaleAlto)
                    indexStatoSegnale = STATO_SEGNALE_SATURO_ALTO;
                else if (segnaleBasso)
                    indexStatoSegnale = STATO_SEGNALE_SATURO_BASSO;
                else
                    indexStatoSegnale = STATO_SEGNALE_SATURO;
            }
            else if (segnaleBasso)
            {
                indexStatoSegnale = STATO_SEGNALE_BASSO;
            }
            else if (segnaleAlto)
            {
                indexStatoSegnale = STATO_SEGNALE_ALTO;
            }

            return indexStatoSegnale;
        }

        /// <summary>
        /// Each text formats the rounded output level with ResTecniche.StringaFormatDb, after
        /// casting it to double.
        /// </summary>
        public string Segnale200Txt => ((double)this.SegnaleUscita.LivelloIIIBanda.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale470Txt => ((double)this.SegnaleUscita.LivelloIVBanda.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale862Txt => ((double)this.SegnaleUscita.LivelloVBanda.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale950Txt => ((double)this.SegnaleUscita.Livello950.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale1350Txt => ((double)this.SegnaleUscita.Livello1350.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale1750Txt => ((double)this.SegnaleUscita.Livello1750.Valore).ToString(ResTecniche.StringaFormatDb);
        public string Segnale2150Txt => ((double)this.SegnaleUscita.Livello2150.Valore).ToString(ResTecniche.StringaFormatDb);

        /// <summary>
        /// The level text plus its warning tags is returned only when the service is shown and the
        /// band is present on the input SegnaleIN. Otherwise the result is
        /// ResUnitaMisura.StringaFormatDb. Presence is read from the input, while the value comes
        /// from the attenuated output.
        /// </summary>
        public string Segnale200TxtUM => this.MostraTV && this.SegnaleIN.LivelloIIIBanda.Presente ? $"{this.Segnale200Txt}{this.Segnalazioni200}" : ResUnitaMisura.StringaFormatDb;
        public string Segnale470TxtUM => this.MostraTV && this.SegnaleIN.LivelloIVBanda.Presente ? $"{this.Segnale470Txt}{this.Segnalazioni470}" : ResUnitaMisura.StringaFormatDb;
        public string Segnale862TxtUM => this.MostraTV && this.SegnaleIN.LivelloVBanda.Presente ? $"{this.Segnale862Txt}{this.Segnalazioni862}" : ResUnitaMisura.StringaFormatDb;
        /// <summary>
        /// 950 is gated only by MostraSAT, with no presence check, unlike the other three SAT
        /// bands.
        /// </summary>
        public string Segnale950TxtUM => this.MostraSAT ? $"{this.Segnale950Txt}{this.Segnalazioni950}" : ResUnitaMisura.StringaFormatDb;
        public string Segnale1350TxtUM => this.MostraSAT && this.SegnaleIN.Livello1350.Presente ? $"{this.Segnale1350Txt}{this.Segnalazioni1350}" : ResUnitaMisura.StringaFormatDb;
        public string Segnale1750UM => this.MostraSAT && this.SegnaleIN.Livello1750.Presente ? $"{this.Segnale1750Txt}{this.Segnalazioni1750}" : ResUnitaMisura.StringaFormatDb;
        public string Segnale2150UM => this.MostraSAT && this.SegnaleIN.Livello2150.Presente ? $"{this.Segnale2150Txt}{this.Segnalazioni2150}" : ResUnitaMisura.StringaFormatDb;
        
        /// <summary>
        /// Tags are appended in a fixed order, Low then High then BAD, so several can appear
        /// together; a low band also flagged Bad gives Bt_Low followed by Bt_BAD. Only band III is
        /// gated by Presente, and the other bands build their tags without a presence check.
        /// </summary>
        public string Segnalazioni200
        {
            get
            {
                var s = string.Empty;
                if (this.SegnaleUscita.LivelloIIIBanda.Presente)
                {
                    if (this.Level200Low) { s += TecniResources.Bt_Low; }
                    if (this.Level200High) { s += TecniResources.Bt_High; }
                    if (this.SegnaleUscita.LivelloIIIBanda.Bad) { s += TecniResources.Bt_BAD; }
                }
                return s;
            }
        }
        
        /// <summary>
        /// Same tag order as Segnalazioni200, without the presence gate.
        /// </summary>
        public string Segnalazioni470
        {
            get
            {
                var s = string.Empty;
                if (this.Level470Low) { s += TecniResources.Bt_Low; }
                if (this.Level470High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.LivelloIVBanda.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        public string Segnalazioni862
        {
            get
            {
                var s = string.Empty;
                if (this.Level862Low) { s += TecniResources.Bt_Low; }
                if (this.Level862High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.LivelloVBanda.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        public string Segnalazioni950
        {
            get
            {
                var s = string.Empty;
                if (this.Level950Low) { s += TecniResources.Bt_Low; }
                if (this.Level950High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.Livello950.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        public string Segnalazioni1350
        {
            get
            {
                var s = string.Empty;
                if (this.Level1350Low) { s += TecniResources.Bt_Low; }
                if (this.Level1350High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.Livello1350.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        public string Segnalazioni1750
        {
            get
            {
                var s = string.Empty;
                if (this.Level1750Low) { s += TecniResources.Bt_Low; }
                if (this.Level1750High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.Livello1750.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        public string Segnalazioni2150
        {
            get
            {
                var s = string.Empty;
                if (this.Level2150Low) { s += TecniResources.Bt_Low; }
                if (this.Level2150High) { s += TecniResources.Bt_High; }
                if (this.SegnaleUscita.Livello2150.Bad) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        /// <summary>
        /// This whole-outlet summary uses the same three roll-ups as IdxStatoSegnale, so it is
        /// non-empty exactly when that index is not OK (0).
        /// </summary>
        public string Segnalazioni
        {
            get
            {
                string s = string.Empty;
                if (this.LowLevels) { s += TecniResources.Bt_Low; }
                if (this.HighLevels) { s += TecniResources.Bt_High; }
                if (this.Saturo) { s += TecniResources.Bt_BAD; }
                return s;
            }
        }

        /// <summary>
        /// This is the signal CalcolaSegnale hands downstream: the stored input with
        /// AttenuazioneSATPass and AttenuazioneTVPass applied, and no rounding. When DataElement is
        /// not a DePresa, the input goes on without attenuation.
        /// </summary>
        public Common.Segnali.Signal SegnaleOUT
        {
            get
            {
                var s = this.SegnaleIN.Clone();
                var dp = this.DataElement as Archivi.Common.DePresa;
                if (dp != null)
                {
                    s.SottraiSAT(dp.AttenuazioneSATPass);
                    s.SottraiDTT(dp.AttenuazioneTVPass);
                }

                return s;
            }
        }

        /// <summary>
        /// This is the signal delivered at this outlet: the input with the output attenuations
        /// applied, then every band rounded to one decimal. All level checks, texts and deviations
        /// read this property, and each read rebuilds it from SegnaleIN.
        /// </summary>
        public Common.Segnali.Signal SegnaleUscita
        {
            get
            {
                var s = this.SegnaleIN.Clone();
                var dp = this.DataElement as Archivi.Common.DePresa;
                if (dp != null)
                {
                    s.SottraiSAT(dp.AttenuazioneSATOut);
                    s.SottraiDTT(dp.AttenuazioneTVOut);
                }
                // Rounding happens before any comparison, so limits are checked against the value
                // the user sees. Math.Round rounds midpoints to even by default, so 46.25 becomes
                // 46.2.
                s.LivelloIIIBanda.Valore = System.Math.Round(s.LivelloIIIBanda.Valore, 1);
                s.LivelloIVBanda.Valore = System.Math.Round(s.LivelloIVBanda.Valore, 1);
                s.LivelloVBanda.Valore = System.Math.Round(s.LivelloVBanda.Valore, 1);
                s.Livello950.Valore = System.Math.Round(s.Livello950.Valore, 1);
                s.Livello1350.Valore = System.Math.Round(s.Livello1350.Valore, 1);
                s.Livello1750.Valore = System.Math.Round(s.Livello1750.Valore, 1);
                s.Livello2150.Valore = System.Math.Round(s.Livello2150.Valore, 1);
                return s;
            }
        }

        /// <summary>
        /// Enum values outside the three members, which Load can produce by casting a stored
        /// integer, give an empty string.
        /// </summary>
        public string TipoPresaTxt
        {
            get
            {
                switch (this.TipoPresa)
                {
                    case TipiPresa.SAT: return ResNodePresa.PresaSAT;
                    case TipiPresa.TV: return ResNodePresa.PresaDTT;
                    case TipiPresa.SAT_TV: return ResNodePresa.PresaDEMISCELATA;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Only SAT and SAT_TV outlets get their own color: green for STANDARD and blue for SCR. TV
        /// outlets and unrecognised SAT subtypes use the base color.
        /// </summary>
        public override vdColor NodeColor
        {
            get
            {
                vdColor response;
                switch (this.TipoPresa)
                {
                    case TipiPresa.SAT:
                    case TipiPresa.SAT_TV:
                        switch (this.TipoPresaSAT)
                        {
                            case TipiPresaSAT.STANDARD:
                                response = new vdColor(System.Drawing.Color.Green);
                                break;
                            
                            case TipiPresaSAT.SCR:
                                response = new vdColor(System.Drawing.Color.Blue);
                                break;

                            default:
                                response = base.NodeColor;
                                break;
                        }

                        break;

                    case TipiPresa.TV:
                    default:
                        response = base.NodeColor;
                        break;
                }

                return response;
            }
        }

        /// <summary>
        /// The order matters because SegnaleOUT is derived from SegnaleIN, so SegnaleIN must be
        /// filled first. The recomputed SegnaleOUT is then pushed to EdgeOut, and with no outgoing
        /// edge the propagation ends at this outlet.
        /// </summary>
        public override void CalcolaSegnale(Common.Segnali.Signal segnaleIN)
        {
            this.SegnaleIN.Copy(segnaleIN);

            if (this.EdgeOut != null)
                this.EdgeOut.CalcolaSegnale(this.SegnaleOUT);
        }

        /// <summary>
        /// Requires DataElement to be a DePresa. The direct cast throws InvalidCastException for
        /// another type, and a null DataElement fails when IsPassante is read. The text depends on
        /// the archive element's Uso, not on TipoPresa. SAT, SAT_TV and any unlisted Uso share the
        /// SAT texts, and IsPassante only chooses between the passante and plain variant.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            var me = (Archivi.Common.DePresa)this.DataElement;
            var isPassanteSAT = me.IsPassante;
            switch (me.Uso)
            {
                case Archivi.Common.DePresa.UsiPresa.SAT:
                case Archivi.Common.DePresa.UsiPresa.SAT_TV:
                default:
                    return isPassanteSAT ? Language.ResDescrizioneLegenda.PresaPassanteSAT : Language.ResDescrizioneLegenda.PresaSAT;
                case Archivi.Common.DePresa.UsiPresa.TV:
                    return isPassanteSAT ? Language.ResDescrizioneLegenda.PresaPassanteTV : Language.ResDescrizioneLegenda.PresaTV;
                case Archivi.Common.DePresa.UsiPresa.SAT_E_TV:
                    return isPassanteSAT ? Language.ResDescrizioneLegenda.PresaPassanteSatTV : Language.ResDescrizioneLegenda.PresaSatTV;
            }
        }

        /// <summary>
        /// Relies on the base list having at least one row, and relabels only the first row as a
        /// passive outlet.
        /// </summary>
        public override System.Collections.Generic.List<RigaPreventivo> GetRighePreventivo()
        {
            var r = base.GetRighePreventivo();
            r[0].TipoElemento = Archivi.Common.DataElement.Tipi.PRESA;
            r[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
            r[0].TipoElementoTxt = Language.ResStringheComputo.Presa;

            return r;
        }

        /// <summary>
        /// Always returns exactly one adapter with quantity 1. SAT_TV outlets get the two-hole code
        /// from the wizard defaults, and SAT and TV outlets get the one-hole code.
        /// </summary>
        public override System.Collections.Generic.List<AccessorioPreventivo> GetAccessori()
        {
            var r = new System.Collections.Generic.List<AccessorioPreventivo>();
            if (this.TipoPresa == TipiPresa.SAT_TV)
            {
                var aa = new AccessorioPreventivo
                {
                    Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAdattatore2Fori,
                    Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE,
                    Quantita = 1
                };
                r.Add(aa);
            }
            else
            {
                var aa = new AccessorioPreventivo
                {
                    Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAdattatore1Foro,
                    Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE,
                    Quantita = 1
                };
                r.Add(aa);
            }
            return r;
        }

        /// <summary>
        /// Base state is copied first. The outlet fields are copied only when the source is also a
        /// NodePresa; otherwise they keep their current values.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);
            var np = node as NodePresa;
            if (np != null)
            {
                this.TipoPresa = np.TipoPresa;
                this.TipoPresaSAT = np.TipoPresaSAT;
                this.NumeroFrequenzeSCR = np.NumeroFrequenzeSCR;
            }
        }

        /// <summary>
        /// Base fields load first, then the attributes written by Save under the same names.
        /// </summary>
        public override void Load(System.Xml.XmlNode xmlNode, Documento documento, System.Collections.Generic.List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Stored integers are cast straight to the enums without a range check, so a value
            // outside the members loads unchanged.
            this.TipoPresa = (TipiPresa)Functions.ReadIntAttribute(xmlNode, "TipoPresa");
            this.TipoPresaSAT = (TipiPresaSAT)Functions.ReadIntAttribute(xmlNode, "TipoPresaSAT");
            // The default of 1 matches the constructor, so files without this attribute get one
            // SCR frequency.
            this.NumeroFrequenzeSCR = Functions.ReadIntAttribute(xmlNode, "NumeroFrequenzeSCR", 1);

            // The archive element is found in documento.Archivio.Prese by matching its Id to the
            // IdDataElement attribute. The predicate re-reads that attribute for every entry it
            // tests.
            this.DataElement = documento.Archivio.Prese.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, "IdDataElement"));
        }

        /// <summary>
        /// The enums are written as integers, and Load must read the same attribute names back.
        /// </summary>
        public override void Save(System.Xml.XmlNode xmlNode, System.Collections.Generic.List<Common.Nodes.Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            Functions.AddAttribute(xmlNode, "TipoPresa", (int)this.TipoPresa);
            Functions.AddAttribute(xmlNode, "TipoPresaSAT", (int)this.TipoPresaSAT);
            Functions.AddAttribute(xmlNode, "NumeroFrequenzeSCR", this.NumeroFrequenzeSCR);
        }

        /// <summary>
        /// Despite their OUT names, these read SegnaleUscita, the rounded output at this outlet,
        /// not the pass-through SegnaleOUT. A hidden service gives an empty string; otherwise the
        /// result is the band's ValoreSePresente.
        /// </summary>
        public string SegnaleOUT200 => this.MostraTV ? this.SegnaleUscita.LivelloIIIBanda.ValoreSePresente : string.Empty;
        public string SegnaleOUT470 => this.MostraTV ? this.SegnaleUscita.LivelloIVBanda.ValoreSePresente : string.Empty;
        public string SegnaleOUT862 => this.MostraTV ? this.SegnaleUscita.LivelloVBanda.ValoreSePresente : string.Empty;
        public string SegnaleOUT950 => this.MostraSAT ? this.SegnaleUscita.Livello950.ValoreSePresente : string.Empty;
        public string SegnaleOUT1350 => this.MostraSAT ? this.SegnaleUscita.Livello1350.ValoreSePresente : string.Empty;
        public string SegnaleOUT1750 => this.MostraSAT ? this.SegnaleUscita.Livello1750.ValoreSePresente : string.Empty;
        public string SegnaleOUT2150 => this.MostraSAT ? this.SegnaleUscita.Livello2150.ValoreSePresente : string.Empty;

        /// <summary>
        /// Returns 1 when LevelsOK holds and 4 otherwise. Saturo and the per-band Bad flags do not
        /// affect it.
        /// </summary>
        public int Verifica
        {
            get
            {
                if (this.LevelsOK)
                    return 1;
                else
                    return 4;
            }
        }

        /// <summary>
        /// The outlet's block, chosen like GetDescrizioneLegenda from the archive element's Uso and
        /// IsPassante, in its _Err1 form when the levels are not right (Verifica 4).
        /// </summary>
        public override string GetBlockName()
        {
            var me = (Archivi.Common.DePresa)this.DataElement;
            bool err = this.Verifica != 1;
            switch (me.Uso)
            {
                case Archivi.Common.DePresa.UsiPresa.TV:
                    return me.IsPassante ? (err ? Resources.BlockNames.PresaTV_Passante_Err1 : Resources.BlockNames.PresaTV_Passante) : (err ? Resources.BlockNames.PresaTV_Err1 : Resources.BlockNames.PresaTV);
                case Archivi.Common.DePresa.UsiPresa.SAT_E_TV:
                    return me.IsPassante ? (err ? Resources.BlockNames.PresaSAT_TV_Passante_Err1 : Resources.BlockNames.PresaSAT_TV_Passante) : (err ? Resources.BlockNames.PresaSAT_TV_Err1 : Resources.BlockNames.PresaSAT_TV);
                default:
                    return me.IsPassante ? (err ? Resources.BlockNames.PresaSAT_Passante_Err1 : Resources.BlockNames.PresaSAT_Passante) : (err ? Resources.BlockNames.PresaSAT_Err1 : Resources.BlockNames.PresaSAT);
            }
        }
    }
}
