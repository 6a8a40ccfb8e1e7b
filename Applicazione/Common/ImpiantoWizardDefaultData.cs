/*
 * Keeps one set of defaults for the antenna design wizard in public fields, each first set from
 * DefaultConstants, and moves that set between three places. Reset puts the constants back, Copy
 * and Clone take the values of another instance, and Save and Load write the set to an XML node
 * and read it back. Every value has its own field except AttenuatoreRF, a nested object that each
 * instance creates once and afterwards only changes member by member. Save and Load use nameof of
 * each field as its key, so the field names are the stored names. A new field must be added to
 * InitialiseValues, Copy, Save and Load, or it will not survive a reset, a clone or a save and
 * load.
 */
using System;
using System.Xml;
using static Applicazione.Common.Impianto;

namespace Applicazione.Common
{
    /// <summary>
    /// Holds one editable set of wizard defaults. Any copy is made by Copy or Clone, never by
    /// sharing the nested AttenuatoreRF object.
    /// </summary>
    public class ImpiantoWizardDefaultData
    {
        /// <summary>
        /// Starts as the current constant. Load overwrites it with whatever the stored node holds,
        /// and Save writes back whatever is held, so a loaded value stays until Reset or Copy
        /// changes it.
        /// </summary>
        public String Version = DefaultConstants.VERSION;

        /// <summary>
        /// Main LNB code. Load swaps one specific stored value of this field for another code right
        /// after reading it.
        /// </summary>
        public String DefaultCodLNB = DefaultConstants.COD_LNB;
        public String DefaultCodParabola = DefaultConstants.COD_PARABOLA;
        public String DefaultCodParabolaWB = DefaultConstants.COD_PARABOLA_WB;

        /// <summary>
        /// Hospitality group: one LNB code and two dish codes, reset, copied, saved and loaded
        /// together with the non-hospitality codes.
        /// </summary>
        public String DefaultCodLNBHospitality = DefaultConstants.COD_LNB_HOSPITALITY;
        public String DefaultCodParabola1Hospitality = DefaultConstants.COD_PARABOLA1_HOSPITALITY;
        public String DefaultCodParabola2Hospitality = DefaultConstants.COD_PARABOLA2_HOSPITALITY;

        /// <summary>
        /// Socket codes for TV only, SAT only and combined TV plus SAT.
        /// </summary>
        public String DefaultCodPresaTV = DefaultConstants.COD_PRESA_TV;
        public String DefaultCodPresaSAT = DefaultConstants.COD_PRESA_SAT;
        public String DefaultCodPresaSATTV = DefaultConstants.COD_PRESA_TV_SAT;       

        /// <summary>
        /// Cable codes, grouped by stretch and then by signal, each saved under its own field name.
        /// </summary>
        public String DefaultCodCavoSorgenteCentraleTV = DefaultConstants.COD_CAVO_ANTENNA_CENTRALE_TV;
        public String DefaultCodCavoMontanteTV = DefaultConstants.COD_CAVO_MONTANTE_TV;
        public String DefaultCodCavoDistribuzioneTV = DefaultConstants.COD_CAVO_DISTRIBUZIONE_TV;

        public String DefaultCodCavoSorgenteCentraleSAT = DefaultConstants.COD_CAVO_ANTENNA_CENTRALE_SAT;
        public String DefaultCodCavoMontanteSAT = DefaultConstants.COD_CAVO_MONTANTE_SAT;
        public String DefaultCodCavoDistribuzioneSAT = DefaultConstants.COD_CAVO_DISTRIBUZIONE_SAT;

        public String DefaultCodAmplificatoreTVFibra = DefaultConstants.COD_AMPLIFICATORETV_FIBRA;

        /// <summary>
        /// Hotel variants of the SAT cable codes, kept separate from the plain SAT cable codes
        /// above.
        /// </summary>
        public String DefaultCodCavoSorgenteCentraleSATHotel = DefaultConstants.COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL;
        public String DefaultCodCavoMontanteSATHotel = DefaultConstants.COD_CAVO_MONTANTE_SAT_HOTEL;
        public String DefaultCodCavoDistribuzioneSATHotel = DefaultConstants.COD_CAVO_DISTRIBUZIONE_SAT_HOTEL;

        /// <summary>
        /// Both terminator codes are read in Load with their current value as a third argument,
        /// unlike the cable codes before them.
        /// </summary>
        public String DefaultCodTappo = DefaultConstants.COD_TAPPO;
        public String DefaultCodTappoWB = DefaultConstants.COD_TAPPO_WB;
        public String DefaultCodTappoFibra = DefaultConstants.COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA;
        public String DefaultCodIniettore = DefaultConstants.COD_INIETTORE;
        public String DefaultCodAlimentatore = DefaultConstants.COD_ALIMENTATORE;

        /// <summary>
        /// Distances are doubles, written with WriteDouble and read with ReadDouble. Three of the
        /// hotel distances are read with a constant as the third argument.
        /// </summary>
        public double DistanzaSorgenteCentrale = DefaultConstants.DISTANZA_ANTENNA_CENTRALE;
        public double DistanzaCentraleTestaScala = DefaultConstants.DISTANZA_CENTRALE_TESTASCALA;
        public double DistanzaTraPiani = DefaultConstants.DISTANZA_PIANI;
        public double DistanzaTraPianiHotel = DefaultConstants.DISTANZA_PIANI_HOTEL;
        public double DistanzaDistribuzione = DefaultConstants.DISTANZA_DISTRIBUZIONE;
        public double DistanzaDistribuzioneHotel = DefaultConstants.DISTANZA_DISTRIBUZIONE_HOTEL;
        public double DistanzaDistribuzioneFTTH = DefaultConstants.DISTANZA_DISTRIBUZIONE_FTTH;
        public double DistanzaGruppoPresaHotel = DefaultConstants.DISTANZA_GRUPPO_PRESA_HOTEL;

        /// <summary>
        /// Optical transmitter, optical LNB and optical receiver codes, each handled as a single
        /// string.
        /// </summary>
        public String DefaultCodTrasmettitoreOtticoTV = DefaultConstants.COD_TRASMETTITORE_OTTICO_TV;
        public String DefaultCodTrasmettitoreOtticoWB = DefaultConstants.COD_TRASMETTITORE_OTTICO_WB;

        public String DefaultCodLNBOtticoStandard = DefaultConstants.COD_LNB_OTTICO_STANDARD;
        public String DefaultCodLNBOtticoODU32 = DefaultConstants.COD_LNB_OTTICO_ODU32;
        public String DefaultCodLNBWBFibra = DefaultConstants.COD_LNB_WB_FIBRA;

        public String DefaultCodRicevitoreOtticoTV = DefaultConstants.COD_RICEVITORE_OTTICO_TV;
        public String DefaultCodRicevitoreOtticoDCSS = DefaultConstants.COD_RICEVITORE_OTTICO_DCSS;
        public String DefaultCodRicevitoreOtticoQUAD = DefaultConstants.COD_RICEVITORE_OTTICO_QUAD;
        public String DefaultCodRicevitoreOtticoWB = DefaultConstants.COD_RICEVITORE_OTTICO_WB;

        /// <summary>
        /// Each of these three strings is saved and loaded as one value, and Load passes the value
        /// already held as its third argument.
        /// </summary>
        public String DefaultCodesAccessoriFissaggioTV = DefaultConstants.CODES_ACCESSORI_FISSAGGIO_TV;
        public String DefaultCodesAccessoriFissaggioSAT = DefaultConstants.CODES_ACCESSORI_FISSAGGIO_SAT;

        public String DefaultCodesHospitality = DefaultConstants.COMPONENTI_HOSPITALITY;

        public String DefaultCodLNBWB = DefaultConstants.COD_LNB_WB;

        /// <summary>
        /// Counts are ints, written with WriteInt and read with ReadInt. The current value is the
        /// third argument of each read.
        /// </summary>
        public int DefaultNumeroPreseDerivata = DefaultConstants.NUMERO_PRESE_DERIVATA;
        public int DefaultNumeroSwitchDivisore = DefaultConstants.NUMERO_SWITCH_DIVISORE;

        /// <summary>
        /// Created once per instance with its code and its minimum and maximum. Reset, Copy and
        /// Load change these members in place and never replace the object, so any reference to it
        /// held elsewhere sees the new values. It is stored as its own child node named after this
        /// field.
        /// </summary>
        public AttenuatoreRF AttenuatoreRF = new AttenuatoreRF()
        {
            Codice = DefaultConstants.COD_ATTENUATORE,
            ValoreMin = DefaultConstants.VALORE_MINIMO_ATTENUAZIONE,
            ValoreMax = DefaultConstants.VALORE_MASSIMO_ATTENUAZIONE
        };

        /// <summary>
        /// Click adapter codes, read in Load with the current value as the third argument.
        /// </summary>
        public String AdattatoreClickSCAPC_Femmina = DefaultConstants.ADATTATORE_CLICK_SCAPC_FEMMINA;
        public String AdattatoreClickSCAPC_Maschio = DefaultConstants.ADATTATORE_CLICK_SCAPC_MASCHIO;
        public String AdattatoreClickFCPC = DefaultConstants.ADATTATORE_CLICK_FCPC;

        public String DefaultCodAntennaIIIBanda = DefaultConstants.COD_ANTENNA_III_BANDA;
        public String DefaultCodAntennaIV_VBanda = DefaultConstants.COD_ANTENNA_IV_V_BANDA;

        public String DefaultCodAdattatore1Foro = DefaultConstants.COD_ADATTATORE_1FORO;
        public String DefaultCodAdattatore2Fori = DefaultConstants.COD_ADATTATORE_2FORI;
        public String DefaultCodConnettoreF = DefaultConstants.COD_CONNETTORE_F;

        //NEXT GENERATION
        public int NumeroDerivazioniAlimentate = DefaultConstants.NUMERO_DERIVAZIONI_ALIMENTATE;
        /// <summary>
        /// Starts as an int constant cast to the enum. Save stores it as an int, and Load casts it
        /// back.
        /// </summary>
        public TipiDistribuzione TipoDistribuzione = (TipiDistribuzione)DefaultConstants.TIPO_DISTRIBUZIONE;

        /// <summary>
        /// The body is empty. All starting values come from the field initialisers, which run
        /// before it.
        /// </summary>
        public ImpiantoWizardDefaultData()
        {
        }

        /// <summary>
        /// Public entry point that puts every field back to its constant.
        /// </summary>
        public void Reset()
        {
            InitialiseValues();
        }

        /// <summary>
        /// Reassigns each field from DefaultConstants. AttenuatoreRF keeps the same object and only
        /// gets its three members reset. Nothing is read from any other instance or node, so the
        /// result does not depend on the earlier state.
        /// </summary>
        private void InitialiseValues()
        {
            Version = DefaultConstants.VERSION;

            DefaultCodLNB = DefaultConstants.COD_LNB;
            DefaultCodLNBHospitality = DefaultConstants.COD_LNB_HOSPITALITY;

            DefaultCodParabola = DefaultConstants.COD_PARABOLA;
            DefaultCodParabolaWB = DefaultConstants.COD_PARABOLA_WB;
            DefaultCodParabola1Hospitality = DefaultConstants.COD_PARABOLA1_HOSPITALITY;
            DefaultCodParabola2Hospitality = DefaultConstants.COD_PARABOLA2_HOSPITALITY;


            DefaultCodPresaTV = DefaultConstants.COD_PRESA_TV;
            DefaultCodPresaSAT = DefaultConstants.COD_PRESA_SAT;
            DefaultCodPresaSATTV = DefaultConstants.COD_PRESA_TV_SAT;

            DefaultCodCavoSorgenteCentraleTV = DefaultConstants.COD_CAVO_ANTENNA_CENTRALE_TV;
            DefaultCodCavoMontanteTV = DefaultConstants.COD_CAVO_MONTANTE_TV;
            DefaultCodCavoDistribuzioneTV = DefaultConstants.COD_CAVO_DISTRIBUZIONE_TV;

            DefaultCodCavoSorgenteCentraleSAT = DefaultConstants.COD_CAVO_ANTENNA_CENTRALE_SAT;
            DefaultCodCavoMontanteSAT = DefaultConstants.COD_CAVO_MONTANTE_SAT;
            DefaultCodCavoDistribuzioneSAT = DefaultConstants.COD_CAVO_DISTRIBUZIONE_SAT;

            DefaultCodAmplificatoreTVFibra = DefaultConstants.COD_AMPLIFICATORETV_FIBRA;

            DefaultCodCavoSorgenteCentraleSATHotel = DefaultConstants.COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL;
            DefaultCodCavoMontanteSATHotel = DefaultConstants.COD_CAVO_MONTANTE_SAT_HOTEL;
            DefaultCodCavoDistribuzioneSATHotel = DefaultConstants.COD_CAVO_DISTRIBUZIONE_SAT_HOTEL;

            DefaultCodTappo = DefaultConstants.COD_TAPPO;
            DefaultCodTappoWB = DefaultConstants.COD_TAPPO_WB;

            DefaultCodIniettore = DefaultConstants.COD_INIETTORE;
            DefaultCodAlimentatore = DefaultConstants.COD_ALIMENTATORE;

            DistanzaSorgenteCentrale = DefaultConstants.DISTANZA_ANTENNA_CENTRALE;
            DistanzaCentraleTestaScala = DefaultConstants.DISTANZA_CENTRALE_TESTASCALA;
            DistanzaTraPiani = DefaultConstants.DISTANZA_PIANI;
            DistanzaTraPianiHotel = DefaultConstants.DISTANZA_PIANI_HOTEL;
            DistanzaDistribuzione = DefaultConstants.DISTANZA_DISTRIBUZIONE;
            DistanzaDistribuzioneHotel = DefaultConstants.DISTANZA_DISTRIBUZIONE_HOTEL;
            DistanzaDistribuzioneFTTH = DefaultConstants.DISTANZA_DISTRIBUZIONE_FTTH;
            DistanzaGruppoPresaHotel = DefaultConstants.DISTANZA_GRUPPO_PRESA_HOTEL;

            DefaultCodTrasmettitoreOtticoTV = DefaultConstants.COD_TRASMETTITORE_OTTICO_TV;
            DefaultCodTrasmettitoreOtticoWB = DefaultConstants.COD_TRASMETTITORE_OTTICO_WB;
            DefaultCodLNBOtticoStandard = DefaultConstants.COD_LNB_OTTICO_STANDARD;
            DefaultCodLNBOtticoODU32 = DefaultConstants.COD_LNB_OTTICO_ODU32;
            DefaultCodLNBWBFibra = DefaultConstants.COD_LNB_WB_FIBRA;
            DefaultCodRicevitoreOtticoTV = DefaultConstants.COD_RICEVITORE_OTTICO_TV;

            DefaultCodRicevitoreOtticoDCSS = DefaultConstants.COD_RICEVITORE_OTTICO_DCSS;
            DefaultCodRicevitoreOtticoQUAD = DefaultConstants.COD_RICEVITORE_OTTICO_QUAD;
            DefaultCodRicevitoreOtticoWB = DefaultConstants.COD_RICEVITORE_OTTICO_WB;

            DefaultCodesAccessoriFissaggioTV = DefaultConstants.CODES_ACCESSORI_FISSAGGIO_TV;
            DefaultCodesAccessoriFissaggioSAT = DefaultConstants.CODES_ACCESSORI_FISSAGGIO_SAT;

            DefaultCodLNBWB = DefaultConstants.COD_LNB_WB;

            DefaultNumeroPreseDerivata = DefaultConstants.NUMERO_PRESE_DERIVATA;
            DefaultNumeroSwitchDivisore = DefaultConstants.NUMERO_SWITCH_DIVISORE;

            // The members are set one by one instead of creating a new AttenuatoreRF, so the
            // object identity survives a reset.
            AttenuatoreRF.Codice = DefaultConstants.COD_ATTENUATORE;
            AttenuatoreRF.ValoreMin = DefaultConstants.VALORE_MINIMO_ATTENUAZIONE;
            AttenuatoreRF.ValoreMax = DefaultConstants.VALORE_MASSIMO_ATTENUAZIONE;

            AdattatoreClickSCAPC_Femmina = DefaultConstants.ADATTATORE_CLICK_SCAPC_FEMMINA;
            AdattatoreClickSCAPC_Maschio = DefaultConstants.ADATTATORE_CLICK_SCAPC_MASCHIO;
            AdattatoreClickFCPC = DefaultConstants.ADATTATORE_CLICK_FCPC;

            DefaultCodAntennaIIIBanda = DefaultConstants.COD_ANTENNA_III_BANDA;
            DefaultCodAntennaIV_VBanda = DefaultConstants.COD_ANTENNA_IV_V_BANDA;

            DefaultCodAdattatore1Foro = DefaultConstants.COD_ADATTATORE_1FORO;
            DefaultCodAdattatore2Fori = DefaultConstants.COD_ADATTATORE_2FORI;
            DefaultCodConnettoreF = DefaultConstants.COD_CONNETTORE_F;

            //NEXT GENERATION
            NumeroDerivazioniAlimentate = DefaultConstants.NUMERO_DERIVAZIONI_ALIMENTATE;
            // The same int-to-enum cast as in the field initialiser.
            TipoDistribuzione = (TipiDistribuzione)DefaultConstants.TIPO_DISTRIBUZIONE;
            DefaultCodesHospitality = DefaultConstants.COMPONENTI_HOSPITALITY;
        }

        /// <summary>
        /// Overwrites every field of this instance with the value of the same field in defaultData.
        /// A null argument throws a NullReferenceException at the first read, before any field has
        /// changed. Passing this instance itself leaves every value as it was.
        /// </summary>
        public void Copy(ImpiantoWizardDefaultData defaultData)
        {
            // Version is copied too, so the target takes the source's version and not the
            // constant.
            Version = defaultData.Version;

            DefaultCodLNB = defaultData.DefaultCodLNB;
            DefaultCodLNBHospitality = defaultData.DefaultCodLNBHospitality;

            DefaultCodParabola = defaultData.DefaultCodParabola;
            DefaultCodParabolaWB = defaultData.DefaultCodParabolaWB;
            DefaultCodParabola1Hospitality = defaultData.DefaultCodParabola1Hospitality;
            DefaultCodParabola2Hospitality = defaultData.DefaultCodParabola2Hospitality;

            DefaultCodPresaTV = defaultData.DefaultCodPresaTV;
            DefaultCodPresaSAT = defaultData.DefaultCodPresaSAT;
            DefaultCodPresaSATTV = defaultData.DefaultCodPresaSATTV;

            DefaultCodCavoSorgenteCentraleTV = defaultData.DefaultCodCavoSorgenteCentraleTV;
            DefaultCodCavoMontanteTV = defaultData.DefaultCodCavoMontanteTV;
            DefaultCodCavoDistribuzioneTV = defaultData.DefaultCodCavoDistribuzioneTV;

            DefaultCodCavoSorgenteCentraleSAT = defaultData.DefaultCodCavoSorgenteCentraleSAT;
            DefaultCodCavoMontanteSAT = defaultData.DefaultCodCavoMontanteSAT;
            DefaultCodCavoDistribuzioneSAT = defaultData.DefaultCodCavoDistribuzioneSAT;

            DefaultCodAmplificatoreTVFibra = defaultData.DefaultCodAmplificatoreTVFibra;

            DefaultCodCavoSorgenteCentraleSATHotel = defaultData.DefaultCodCavoSorgenteCentraleSATHotel;
            DefaultCodCavoMontanteSATHotel = defaultData.DefaultCodCavoMontanteSATHotel;
            DefaultCodCavoDistribuzioneSATHotel = defaultData.DefaultCodCavoDistribuzioneSATHotel;

            DefaultCodTappo = defaultData.DefaultCodTappo;
            DefaultCodTappoWB = defaultData.DefaultCodTappoWB;

            DefaultCodIniettore = defaultData.DefaultCodIniettore;
            DefaultCodAlimentatore = defaultData.DefaultCodAlimentatore;

            // Distances are copied as plain doubles.
            DistanzaSorgenteCentrale = defaultData.DistanzaSorgenteCentrale;
            DistanzaCentraleTestaScala = defaultData.DistanzaCentraleTestaScala;
            DistanzaTraPiani = defaultData.DistanzaTraPiani;
            DistanzaTraPianiHotel = defaultData.DistanzaTraPianiHotel;
            DistanzaDistribuzione = defaultData.DistanzaDistribuzione;
            DistanzaDistribuzioneHotel = defaultData.DistanzaDistribuzioneHotel;
            DistanzaDistribuzioneFTTH = defaultData.DistanzaDistribuzioneFTTH;
            DistanzaGruppoPresaHotel = defaultData.DistanzaGruppoPresaHotel;

            DefaultCodTrasmettitoreOtticoTV = defaultData.DefaultCodTrasmettitoreOtticoTV;
            DefaultCodTrasmettitoreOtticoWB = defaultData.DefaultCodTrasmettitoreOtticoWB;
            DefaultCodLNBOtticoStandard = defaultData.DefaultCodLNBOtticoStandard;
            DefaultCodLNBOtticoODU32 = defaultData.DefaultCodLNBOtticoODU32;
            DefaultCodLNBWBFibra = defaultData.DefaultCodLNBWBFibra;
            DefaultCodRicevitoreOtticoTV = defaultData.DefaultCodRicevitoreOtticoTV;

            DefaultCodRicevitoreOtticoDCSS = defaultData.DefaultCodRicevitoreOtticoDCSS;
            DefaultCodRicevitoreOtticoQUAD = defaultData.DefaultCodRicevitoreOtticoQUAD;
            DefaultCodRicevitoreOtticoWB = defaultData.DefaultCodRicevitoreOtticoWB;

            DefaultCodesAccessoriFissaggioTV = defaultData.DefaultCodesAccessoriFissaggioTV;
            DefaultCodesAccessoriFissaggioSAT = defaultData.DefaultCodesAccessoriFissaggioSAT;

            DefaultCodLNBWB = defaultData.DefaultCodLNBWB;

            DefaultNumeroPreseDerivata = defaultData.DefaultNumeroPreseDerivata;
            DefaultNumeroSwitchDivisore = defaultData.DefaultNumeroSwitchDivisore;

            // Copies the three members into this instance's own AttenuatoreRF instead of taking
            // defaultData's object. Afterwards the two instances still hold separate attenuator
            // objects, as long as neither field was reassigned elsewhere.
            AttenuatoreRF.Codice = defaultData.AttenuatoreRF.Codice;
            AttenuatoreRF.ValoreMin = defaultData.AttenuatoreRF.ValoreMin;
            AttenuatoreRF.ValoreMax = defaultData.AttenuatoreRF.ValoreMax;

            AdattatoreClickSCAPC_Femmina = defaultData.AdattatoreClickSCAPC_Femmina;
            AdattatoreClickSCAPC_Maschio = defaultData.AdattatoreClickSCAPC_Maschio;
            AdattatoreClickFCPC = defaultData.AdattatoreClickFCPC;

            DefaultCodAntennaIIIBanda = defaultData.DefaultCodAntennaIIIBanda;
            DefaultCodAntennaIV_VBanda = defaultData.DefaultCodAntennaIV_VBanda;

            DefaultCodAdattatore1Foro = defaultData.DefaultCodAdattatore1Foro;
            DefaultCodAdattatore2Fori = defaultData.DefaultCodAdattatore2Fori;
            DefaultCodConnettoreF = defaultData.DefaultCodConnettoreF;

            //NEXT GENERATION
            NumeroDerivazioniAlimentate = defaultData.NumeroDerivazioniAlimentate;
            // Enum values are copied as they are, with no check against the named members.
            TipoDistribuzione = defaultData.TipoDistribuzione;
            DefaultCodesHospitality = defaultData.DefaultCodesHospitality;
        }

        /// <summary>
        /// Builds a new instance, whose field initialisers run first, and then lets Copy overwrite
        /// every field with this instance's values. The clone gets its own AttenuatoreRF holding
        /// equal members.
        /// </summary>
        public ImpiantoWizardDefaultData Clone()
        {
            ImpiantoWizardDefaultData defaultData = new ImpiantoWizardDefaultData();
            defaultData.Copy(this);
            return defaultData;
        }

        /// <summary>
        /// Writes each field under its nameof key into xmlNode. Strings go through WriteString,
        /// distances through WriteDouble, and counts and the enum through WriteInt. The attenuator
        /// becomes a child node of its own. Renaming a field changes its key, so nodes written
        /// before the rename would no longer hold a value under the new name.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            // The version goes first, under the key "Version".
            Serialization.WriteString(xmlNode, nameof(Version), Version);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNB), DefaultCodLNB);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNBHospitality), DefaultCodLNBHospitality);
            Serialization.WriteString(xmlNode, nameof(DefaultCodParabola), DefaultCodParabola);
            Serialization.WriteString(xmlNode, nameof(DefaultCodParabolaWB), DefaultCodParabolaWB);
            Serialization.WriteString(xmlNode, nameof(DefaultCodParabola1Hospitality), DefaultCodParabola1Hospitality);
            Serialization.WriteString(xmlNode, nameof(DefaultCodParabola2Hospitality), DefaultCodParabola2Hospitality);
            Serialization.WriteString(xmlNode, nameof(DefaultCodPresaTV), DefaultCodPresaTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodPresaSAT), DefaultCodPresaSAT);
            Serialization.WriteString(xmlNode, nameof(DefaultCodPresaSATTV), DefaultCodPresaSATTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleTV), DefaultCodCavoSorgenteCentraleTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoMontanteTV), DefaultCodCavoMontanteTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoDistribuzioneTV), DefaultCodCavoDistribuzioneTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleSAT), DefaultCodCavoSorgenteCentraleSAT);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoMontanteSAT), DefaultCodCavoMontanteSAT);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoDistribuzioneSAT), DefaultCodCavoDistribuzioneSAT);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAmplificatoreTVFibra), DefaultCodAmplificatoreTVFibra);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleSATHotel), DefaultCodCavoSorgenteCentraleSATHotel);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoMontanteSATHotel), DefaultCodCavoMontanteSATHotel);
            Serialization.WriteString(xmlNode, nameof(DefaultCodCavoDistribuzioneSATHotel), DefaultCodCavoDistribuzioneSATHotel);
            Serialization.WriteString(xmlNode, nameof(DefaultCodTappo), DefaultCodTappo);
            Serialization.WriteString(xmlNode, nameof(DefaultCodTappoWB), DefaultCodTappoWB);
            Serialization.WriteString(xmlNode, nameof(DefaultCodIniettore), DefaultCodIniettore);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAlimentatore), DefaultCodAlimentatore);
            // Distances are written as doubles. Load reads them with ReadDouble under the same
            // keys.
            Serialization.WriteDouble(xmlNode, nameof(DistanzaSorgenteCentrale), DistanzaSorgenteCentrale);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaCentraleTestaScala), DistanzaCentraleTestaScala);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaTraPiani), DistanzaTraPiani);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaTraPianiHotel), DistanzaTraPianiHotel);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaDistribuzione), DistanzaDistribuzione);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaDistribuzioneHotel), DistanzaDistribuzioneHotel);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaDistribuzioneFTTH), DistanzaDistribuzioneFTTH);
            Serialization.WriteDouble(xmlNode, nameof(DistanzaGruppoPresaHotel), DistanzaGruppoPresaHotel);
            Serialization.WriteString(xmlNode, nameof(DefaultCodTrasmettitoreOtticoTV), DefaultCodTrasmettitoreOtticoTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodTrasmettitoreOtticoWB), DefaultCodTrasmettitoreOtticoWB);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNBOtticoStandard), DefaultCodLNBOtticoStandard);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNBOtticoODU32), DefaultCodLNBOtticoODU32);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNBWBFibra), DefaultCodLNBWBFibra);
            Serialization.WriteString(xmlNode, nameof(DefaultCodRicevitoreOtticoTV), DefaultCodRicevitoreOtticoTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodRicevitoreOtticoDCSS), DefaultCodRicevitoreOtticoDCSS);
            Serialization.WriteString(xmlNode, nameof(DefaultCodRicevitoreOtticoQUAD), DefaultCodRicevitoreOtticoQUAD);
            Serialization.WriteString(xmlNode, nameof(DefaultCodRicevitoreOtticoWB), DefaultCodRicevitoreOtticoWB);
            Serialization.WriteString(xmlNode, nameof(DefaultCodesAccessoriFissaggioTV), DefaultCodesAccessoriFissaggioTV);
            Serialization.WriteString(xmlNode, nameof(DefaultCodesAccessoriFissaggioSAT), DefaultCodesAccessoriFissaggioSAT);
            Serialization.WriteString(xmlNode, nameof(DefaultCodLNBWB), DefaultCodLNBWB);
            // The two counts are written as ints, matching the ReadInt calls in Load.
            Serialization.WriteInt(xmlNode, nameof(DefaultNumeroPreseDerivata), DefaultNumeroPreseDerivata);
            Serialization.WriteInt(xmlNode, nameof(DefaultNumeroSwitchDivisore), DefaultNumeroSwitchDivisore);

            // Asks Serialization for a node named after the AttenuatoreRF field, lets the
            // attenuator write its own members into it, and then appends it under xmlNode. Load
            // finds it through the same name.
            XmlNode attenuatoreXmlNode = Serialization.CreateNode(xmlNode, nameof(AttenuatoreRF));
            AttenuatoreRF.Save(attenuatoreXmlNode);
            XmlNode appended = xmlNode.AppendChild(attenuatoreXmlNode);
            // The click adapter codes are written after the attenuator node.
            Serialization.WriteString(xmlNode, nameof(AdattatoreClickSCAPC_Femmina), AdattatoreClickSCAPC_Femmina);
            Serialization.WriteString(xmlNode, nameof(AdattatoreClickSCAPC_Maschio), AdattatoreClickSCAPC_Maschio);
            Serialization.WriteString(xmlNode, nameof(AdattatoreClickFCPC), AdattatoreClickFCPC);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAntennaIIIBanda), DefaultCodAntennaIIIBanda);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAntennaIV_VBanda), DefaultCodAntennaIV_VBanda);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAdattatore1Foro), DefaultCodAdattatore1Foro);
            Serialization.WriteString(xmlNode, nameof(DefaultCodAdattatore2Fori), DefaultCodAdattatore2Fori);
            Serialization.WriteString(xmlNode, nameof(DefaultCodConnettoreF), DefaultCodConnettoreF);

            //NEXT GENERATION
            Serialization.WriteInt(xmlNode, nameof(NumeroDerivazioniAlimentate), NumeroDerivazioniAlimentate);
            // The enum is stored as its int value, so renumbering members of TipiDistribuzione
            // changes what already stored values are read back as.
            Serialization.WriteInt(xmlNode, nameof(TipoDistribuzione), (int)TipoDistribuzione);
            // Written last here, but Load reads it earlier, together with the other multi-code
            // strings.
            Serialization.WriteString(xmlNode, nameof(DefaultCodesHospitality), DefaultCodesHospitality);
        }

        /// <summary>
        /// Reads every field back from xmlNode under its nameof key. Some reads pass only the key.
        /// Others pass a third argument: the field's current value or a constant. For the reads
        /// that pass the current value, what the instance held before Load decides what is passed,
        /// so a fresh instance and one that has already been edited can give different inputs.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            // The stored version replaces the constant and is kept until Reset or Copy.
            Version = Serialization.ReadString(xmlNode, nameof(Version));

            // Both LNB codes are read before the check below, which tests only DefaultCodLNB.
            DefaultCodLNB = Serialization.ReadString(xmlNode, nameof(DefaultCodLNB));
            DefaultCodLNBHospitality = Serialization.ReadString(xmlNode, nameof(DefaultCodLNBHospitality));

            // An exact, case-sensitive comparison, since string equality is ordinal. For example,
            // a stored "DCG3220R2532" leaves the field holding "DCG3320R2532", and the next Save
            // writes "DCG3320R2532". Any other value, including the hospitality LNB code, is kept
            // as read.
            if (DefaultCodLNB == "DCG3220R2532")
            {
                DefaultCodLNB = "DCG3320R2532";
            }

            DefaultCodParabola = Serialization.ReadString(xmlNode, nameof(DefaultCodParabola));

            DefaultCodParabolaWB = Serialization.ReadString(xmlNode, nameof(DefaultCodParabolaWB));

            DefaultCodParabola1Hospitality = Serialization.ReadString(xmlNode, nameof(DefaultCodParabola1Hospitality));
            DefaultCodParabola2Hospitality = Serialization.ReadString(xmlNode, nameof(DefaultCodParabola2Hospitality));

            DefaultCodPresaTV = Serialization.ReadString(xmlNode, nameof(DefaultCodPresaTV));
            DefaultCodPresaSAT = Serialization.ReadString(xmlNode, nameof(DefaultCodPresaSAT));
            DefaultCodPresaSATTV = Serialization.ReadString(xmlNode, nameof(DefaultCodPresaSATTV));
            DefaultCodCavoSorgenteCentraleTV = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleTV));
            DefaultCodCavoMontanteTV = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoMontanteTV));
            DefaultCodCavoDistribuzioneTV = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoDistribuzioneTV));
            DefaultCodCavoSorgenteCentraleSAT = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleSAT));
            DefaultCodCavoMontanteSAT = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoMontanteSAT));
            DefaultCodCavoDistribuzioneSAT = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoDistribuzioneSAT));
            DefaultCodAmplificatoreTVFibra = Serialization.ReadString(xmlNode, nameof(DefaultCodAmplificatoreTVFibra));
            DefaultCodCavoSorgenteCentraleSATHotel = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoSorgenteCentraleSATHotel));
            DefaultCodCavoMontanteSATHotel = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoMontanteSATHotel));
            DefaultCodCavoDistribuzioneSATHotel = Serialization.ReadString(xmlNode, nameof(DefaultCodCavoDistribuzioneSATHotel));
            // These two reads pass the current value as the third argument, while the cable reads
            // above pass only the key.
            DefaultCodTappo = Serialization.ReadString(xmlNode, nameof(DefaultCodTappo), DefaultCodTappo);
            DefaultCodTappoWB = Serialization.ReadString(xmlNode, nameof(DefaultCodTappoWB), DefaultCodTappoWB);
            DefaultCodIniettore = Serialization.ReadString(xmlNode, nameof(DefaultCodIniettore));
            DefaultCodAlimentatore = Serialization.ReadString(xmlNode, nameof(DefaultCodAlimentatore));
            // These distance reads pass only the key.
            DistanzaSorgenteCentrale = Serialization.ReadDouble(xmlNode, nameof(DistanzaSorgenteCentrale));
            DistanzaCentraleTestaScala = Serialization.ReadDouble(xmlNode, nameof(DistanzaCentraleTestaScala));
            DistanzaTraPiani = Serialization.ReadDouble(xmlNode, nameof(DistanzaTraPiani));
            // Here the third argument is DefaultConstants.DISTANZA_PIANI_HOTEL and not the current
            // value, so it does not depend on the state before Load. The same holds for the two
            // hotel distances below.
            DistanzaTraPianiHotel = Serialization.ReadDouble(xmlNode, nameof(DistanzaTraPianiHotel), DefaultConstants.DISTANZA_PIANI_HOTEL);
            DistanzaDistribuzione = Serialization.ReadDouble(xmlNode, nameof(DistanzaDistribuzione));
            DistanzaDistribuzioneHotel = Serialization.ReadDouble(xmlNode, nameof(DistanzaDistribuzioneHotel), DefaultConstants.DISTANZA_DISTRIBUZIONE_HOTEL);
            DistanzaDistribuzioneFTTH = Serialization.ReadDouble(xmlNode, nameof(DistanzaDistribuzioneFTTH));
            DistanzaGruppoPresaHotel = Serialization.ReadDouble(xmlNode, nameof(DistanzaGruppoPresaHotel), DefaultConstants.DISTANZA_GRUPPO_PRESA_HOTEL);
            DefaultCodTrasmettitoreOtticoTV = Serialization.ReadString(xmlNode, nameof(DefaultCodTrasmettitoreOtticoTV));
            DefaultCodTrasmettitoreOtticoWB = Serialization.ReadString(xmlNode, nameof(DefaultCodTrasmettitoreOtticoWB));
            DefaultCodLNBOtticoStandard = Serialization.ReadString(xmlNode, nameof(DefaultCodLNBOtticoStandard));
            DefaultCodLNBOtticoODU32 = Serialization.ReadString(xmlNode, nameof(DefaultCodLNBOtticoODU32));
            DefaultCodLNBWBFibra = Serialization.ReadString(xmlNode, nameof(DefaultCodLNBWBFibra));
            DefaultCodRicevitoreOtticoTV = Serialization.ReadString(xmlNode, nameof(DefaultCodRicevitoreOtticoTV));
            DefaultCodRicevitoreOtticoDCSS = Serialization.ReadString(xmlNode, nameof(DefaultCodRicevitoreOtticoDCSS));
            DefaultCodRicevitoreOtticoQUAD = Serialization.ReadString(xmlNode, nameof(DefaultCodRicevitoreOtticoQUAD));
            DefaultCodRicevitoreOtticoWB = Serialization.ReadString(xmlNode, nameof(DefaultCodRicevitoreOtticoWB));
            // The multi-code strings and the wideband LNB code pass the current value as the third
            // argument.
            DefaultCodesAccessoriFissaggioTV = Serialization.ReadString(xmlNode, nameof(DefaultCodesAccessoriFissaggioTV), DefaultCodesAccessoriFissaggioTV);
            DefaultCodesAccessoriFissaggioSAT = Serialization.ReadString(xmlNode, nameof(DefaultCodesAccessoriFissaggioSAT), DefaultCodesAccessoriFissaggioSAT);
            DefaultCodesHospitality = Serialization.ReadString(xmlNode, nameof(DefaultCodesHospitality), DefaultCodesHospitality);
            DefaultCodLNBWB = Serialization.ReadString(xmlNode, nameof(DefaultCodLNBWB), DefaultCodLNBWB);
            // Counts are read with ReadInt, with the current value as the third argument.
            DefaultNumeroPreseDerivata = Serialization.ReadInt(xmlNode, nameof(DefaultNumeroPreseDerivata), DefaultNumeroPreseDerivata);
            DefaultNumeroSwitchDivisore = Serialization.ReadInt(xmlNode, nameof(DefaultNumeroSwitchDivisore), DefaultNumeroSwitchDivisore);

            // The XmlNode indexer returns the first child element with this name, or null when
            // there is none.
            XmlNode attenuatoreXmlNode = xmlNode[nameof(AttenuatoreRF)];
            if (attenuatoreXmlNode != null)
            {
                // Runs only when the child exists. Without it, the attenuator keeps the code,
                // minimum and maximum it held before Load.
                AttenuatoreRF.Load(attenuatoreXmlNode);
            }

            // Adapter, antenna and connector codes all pass the current value as the third
            // argument.
            AdattatoreClickSCAPC_Femmina = Serialization.ReadString(xmlNode, nameof(AdattatoreClickSCAPC_Femmina), AdattatoreClickSCAPC_Femmina);
            AdattatoreClickSCAPC_Maschio = Serialization.ReadString(xmlNode, nameof(AdattatoreClickSCAPC_Maschio), AdattatoreClickSCAPC_Maschio);
            AdattatoreClickFCPC = Serialization.ReadString(xmlNode, nameof(AdattatoreClickFCPC), AdattatoreClickFCPC);
            DefaultCodAntennaIIIBanda = Serialization.ReadString(xmlNode, nameof(DefaultCodAntennaIIIBanda), DefaultCodAntennaIIIBanda);
            DefaultCodAntennaIV_VBanda = Serialization.ReadString(xmlNode, nameof(DefaultCodAntennaIV_VBanda), DefaultCodAntennaIV_VBanda);
            DefaultCodAdattatore1Foro = Serialization.ReadString(xmlNode, nameof(DefaultCodAdattatore1Foro), DefaultCodAdattatore1Foro);
            DefaultCodAdattatore2Fori = Serialization.ReadString(xmlNode, nameof(DefaultCodAdattatore2Fori), DefaultCodAdattatore2Fori);
            DefaultCodConnettoreF = Serialization.ReadString(xmlNode, nameof(DefaultCodConnettoreF), DefaultCodConnettoreF);

            //NEXT GENERATION
            NumeroDerivazioniAlimentate = Serialization.ReadInt(xmlNode, nameof(NumeroDerivazioniAlimentate), NumeroDerivazioniAlimentate);
            // The stored int is cast back to the enum, with the current value as the third
            // argument. A C# cast accepts any int, so a number with no named member in
            // TipiDistribuzione still loads without an error.
            TipoDistribuzione = (TipiDistribuzione)Serialization.ReadInt(xmlNode, nameof(TipoDistribuzione), (int)TipoDistribuzione);
        }
    }
}
