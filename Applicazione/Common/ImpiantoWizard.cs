/*
 * Holds the wizard state for one Impianto: the catalogue components picked for each role, cable
 * distances, signal levels, and the origin, brand and series filters used to browse catalogues.
 * ApplyDefaultData fills components that are still null from the program archive by product code,
 * chosen per plant type and hotel flag. It also resets counts and distances from the project
 * settings. The Get methods query DataStoreManager with the stored filters, then sort the results
 * or relax the match step by step. Initialise and Closedown attach and release document nodes, and
 * Save and Load round-trip the settings as XML attributes, storing components by Id.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Biz.ImpiantoManagers;
using NodeFactory = Applicazione.Biz.ImpiantoManagers.NodeFactory;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common
{
    /// <summary>
    /// One instance per Impianto, given to the constructor and fixed afterwards by the private
    /// setter. Almost every method reads Impianto.Documento, TipoImpianto, TipoDistribuzione,
    /// Edificio or ParametriImpianto without a null check, so a null Impianto makes those calls
    /// throw.
    /// </summary>
    public class ImpiantoWizard
    {
        /// <summary>
        /// Save writes this as its integer value and Load casts it back, so reordering or inserting
        /// members changes what existing saved files mean. TV_SAT is the first member, value 0, and
        /// is what TipoImpiantoFTTH holds until it is set or loaded.
        /// </summary>
        public enum TipiImpiantoFTTH
        {
            TV_SAT,
            SAT,
            TV,
            FTTH_SAT_TV = TV_SAT,
            FTTH_SAT = SAT,
            FTTH_TV = TV
        }
        /// <summary>
        /// Chooses the multiswitch filter in GetSwitches for cascade distribution: SCR keeps switches
        /// flagged IsDSCR and STANDARD keeps those flagged IsStandard. It is persisted as an
        /// integer, so member order is part of the saved format.
        /// </summary>
        public enum TipiSegnaleSAT
        {
            SCR,
            STANDARD,
            Unificato = STANDARD,
        }
        /// <summary>
        /// Selects which catalogue a component family is read from; each Get method passes it to
        /// DataStoreManager together with Impianto.Documento. It is saved as an integer, so the
        /// order of these members must stay as it is for older files to load unchanged.
        /// </summary>
        /// <summary>
        /// LNB of a fibre SAT+TV plant: a legacy SAT LNB feeding the head end, or an optical LNB.
        /// </summary>
        public enum FibraSATTVTipiLNB
        {
            Legacy,
            SEPARATO,
            SAT = Legacy,
        }

        public enum ArchiviWizard
        {
            DOCUMENTO_UTENTE_PROGRAMMA,
            DOCUMENTO_PROGRAMMA,
            DOCUMENTO_UTENTE,
            // The default-data form reads each catalogue from all three archives.
            Catalogo_Accessori_Vari = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Antenne = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Antenne_Wideband = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Cavi = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Fibre_Ottiche = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Lnb = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_LnbOtticoODU = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_LnbOtticoStandard = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_LnbWideBand = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Prese = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Ricevitori_Ottici = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Ricevitori_Ottici_DCSS = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Ricevitori_Ottici_QUAD = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Ricevitori_Ottici_Wideband = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Trasmettitori_Ottici = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_Trasmettitori_Ottici_Wideband = DOCUMENTO_UTENTE_PROGRAMMA,
            Catalogo_LnbOtticoODU32 = DOCUMENTO_UTENTE_PROGRAMMA,
            Adattatore = DOCUMENTO_UTENTE_PROGRAMMA,
            FibraOttica = DOCUMENTO_UTENTE_PROGRAMMA,
        }

        #region Costruttori

        /// <summary>
        /// The assignments in this body run after the property initializers. Where both set a
        /// value, the one given here is what a new wizard starts with; ApplyDefaultData and Load
        /// later overwrite most of these fields.
        /// </summary>
        public ImpiantoWizard(Impianto impianto)
        {
            // Stored before anything else because ApplyDefaultData, the Get methods and Initialise
            // all reach the document, plant type and settings through this reference.
            Impianto = impianto;

            // NumeroSatelliti has no initializer, so without this line a new wizard would report 0
            // satellites until Load runs.
            NumeroSatelliti = 5;

            // These are starting distances only; ApplyDefaultData replaces them with project
            // defaults and Load restores saved ones. The value set here for
            // SAT_TV_FIBRA_DistanzaCentraleTestaScala overrides the one in its initializer.
            SAT_TV_FIBRA_DistanzaSorgenteCentrale = 40;
            SAT_TV_FIBRA_DistanzaCentraleTestaScala = 4;
            SAT_TV_FIBRA_DistanzaTraPiani = 3;
            SAT_DistanzaPrese = 3;
            TV_FIBRA_DistanzaDerivatoreDivisore = 3;
            TV_DistanzaDivisorePrese = 3;
            // FTTH_DistanzaRicevitorePrese is not set here and keeps its initializer value until
            // ApplyDefaultData or Load changes it.
            FIBRA_DistanzaRicevitoreSwitch = 3;

            // The SAT signal type and input count start as standard signal with 5 inputs, so
            // GetSwitches looks for standard 5-input switches until the user or ApplyDefaultData
            // changes them.
            TipoSegnaleSAT = TipiSegnaleSAT.STANDARD;
            NumeroIngressiMultiswitchSAT = 5;

            // Each catalogue filter starts on the archive origin that DataStoreManager reports
            // when the wizard is built. Brand and series start empty, and the Get methods compare
            // them with ==.
            ArchiviOrigineDerivatoriDiPianoTV = DataStoreManager.OrigineArchivi;
            MarcaDerivatoriDiPianoTV = string.Empty;
            SerieDerivatoriDiPianoTV = string.Empty;

            ArchiviOrigineDivisori = DataStoreManager.OrigineArchivi;
            MarcaDivisori = string.Empty;
            SerieDivisori = string.Empty;

            ArchiviOrigineMultiswitchSAT = DataStoreManager.OrigineArchivi;
            MarcaMultiswitchSAT = string.Empty;
            SerieMultiswitchSAT = string.Empty;

            ArchiviOrigineDivisoriOttici = DataStoreManager.OrigineArchivi;
            MarcaDivisoriOttici = string.Empty;
            SerieDivisoriOttici = string.Empty;

            ArchiviOrigineDerivatoriOttici = DataStoreManager.OrigineArchivi;
            MarcaDerivatoriOttici = string.Empty;
            SerieDerivatoriOttici = string.Empty;

            ArchiviOrigineFibra = DataStoreManager.OrigineArchivi;
            MarcaFibra = string.Empty;
            SerieFibra = string.Empty;

            // Starting levels for the optical receiver inputs. Only the constructor and Load set
            // them, and ApplyDefaultData leaves them untouched.
            LivelloSegnale950 = 65;
            LivelloSegnale1350 = 65;
            LivelloSegnale1750 = 65;
            LivelloSegnale2150 = 65;

            // Starting levels for the two wideband satellite receiver pairs; like the four levels
            // above, only the constructor and Load assign them.
            LivelloSegnale290SAT1 = 65;
            LivelloSegnale2350SAT1 = 45;
            LivelloSegnale290SAT2 = 65;
            LivelloSegnale2350SAT2 = 44;

            // These are the initial optical LNB type, LNB mode and receiver output.
            // ApplyDefaultData forces some of them again for certain fibre plant types, whatever
            // the user chose.
            TipoLNBOttico = TipiLNBOttici.ODU_32;

            FibraSATTVTipoLNB = FibraSATTVTipiLNB.SEPARATO;

            TipoUscitaRicevitoreOttico = TipiUscitaRicevitoreOttico.SOLO_WB;
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// Impianto associato al wizard
        /// </summary>
        public Impianto Impianto { get; private set; }

        #region Archivi

        /// <summary>
        /// Cavo sorgente centrale
        /// </summary>
        public DeCavo CavoSorgenteCentrale { get; set; }

        /// <summary>
        /// Cavo montante
        /// </summary>
        public DeCavo CavoMontante { get; set; }

        /// <summary>
        /// Cavo distribuzione
        /// </summary>
        public DeCavo CavoDistribuzione { get; set; }

        /// <summary>
        /// LNB
        /// </summary>
        public DeLNB LNB { get; set; }

        /// <summary>
        /// LNB Hospital
        /// </summary>
        public DeLNB LNBHospitality { get; set; }

        /// <summary>
        /// LNB WB
        /// </summary>
        public DeLNB LNBWB { get; set; }

        /// <summary>
        /// LNB WB fibra
        /// </summary>
        public DeLNB LNBWBFibra { get; set; }

        /// <summary>
        /// Parabola
        /// </summary>
        public DeParabola Parabola { get; set; }

        /// <summary>
        /// Parabola 1 WB
        /// </summary>
        public DeParabola Parabola1WB { get; set; }

        /// <summary>
        /// Parabola 2 WB
        /// </summary>
        public DeParabola Parabola2WB { get; set; }

        /// <summary>
        /// Parabola 1 Hospitality
        /// </summary>
        public DeParabola Parabola1Hospitality { get; set; }

        /// <summary>
        /// Parabola 2 Hospitality
        /// </summary>
        public DeParabola Parabola2Hospitality { get; set; }

        /// <summary>
        /// Presa SAT/TV
        /// </summary>
        public DePresa PresaSATTV { get; set; }

        /// <summary>
        /// Presa SAT
        /// </summary>
        public DePresa PresaSAT { get; set; }

        /// <summary>
        /// Presa TV
        /// </summary>
        public DePresa PresaTV { get; set; }

        /// <summary>
        /// LNB Ottico
        /// </summary>
        public DeLNBOttico LNBOttico { get; set; }

        /// <summary>
        /// Ricevitore ottico TV
        /// </summary>
        public DeRicevitoreOttico RicevitoreOtticoTV { get; set; }

        /// <summary>
        /// Ricevitore ottico WB
        /// </summary>
        public DeRicevitoreOttico RicevitoreOttico { get; set; }

        /// <summary>
        /// Amplificatore TV
        /// </summary>
        public DeAmplificatoreTV AmplificatoreTVFibra { get; set; }

        /// <summary>
        /// Ricevitore ottico
        /// </summary>
        public DeRicevitoreOttico RicevitoreOtticoOLD { get; set; }

        /// <summary>
        /// Trasmettitore ottico
        /// </summary>
        public DeTrasmettitoreOttico TrasmettitoreOttico { get; set; }

        /// <summary>
        /// Centralino fibra
        /// </summary>
        public DeCentralino CentralinoFibra { get; set; }

        #endregion

        #region Ingressi antenna

        /// <summary>
        /// Lista degli ingressi centralini
        /// </summary>
        public List<IngressoAntennaWizard> IngressiAntenna { get; set; } = new List<IngressoAntennaWizard>();

        #endregion

        #region Nodi

        /// <summary>
        /// Centralino
        /// </summary>
        public NodeCentralino NodeCentralino { get; set; }

        /// <summary>
        /// Amplificatore SAT
        /// </summary>
        public NodeAmplificatoreSAT NodeAmplificatoreSAT { get; set; }

        #endregion

        #region Variabili

        #region SAT

        /// <summary>
        /// Distanza tra la sorgente e la centrale
        /// </summary>
        public double SAT_TV_FIBRA_DistanzaSorgenteCentrale { get; set; } = 40;

        /// <summary>
        /// Distanza tra la centrale e la testa di scala
        /// </summary>
        public double SAT_TV_FIBRA_DistanzaCentraleTestaScala { get; set; } = 5;

        /// <summary>
        /// Distanza tra un piano e l'altro
        /// </summary>
        public double SAT_TV_FIBRA_DistanzaTraPiani { get; set; } = 3;

        /// <summary>
        /// Distanza tra il derivatore e le prese
        /// </summary>
        public double SAT_DistanzaPrese { get; set; } = 3;

        /// <summary>
        /// This is the FTTH receiver-to-outlet distance. The constructor leaves its initializer
        /// value, ApplyDefaultData sets it from DistanzaDistribuzioneFTTH, and Save and Load
        /// persist it.
        /// </summary>
        public double FTTH_DistanzaRicevitorePrese { get; set; } = 3;

        #endregion

        #region TV

        /// <summary>
        /// Distanza tra derivatore e divisore
        /// </summary>
        public double TV_FIBRA_DistanzaDerivatoreDivisore { get; set; } = 3;

        /// <summary>
        /// Distanza tra il divisore e le prese
        /// </summary>
        public double TV_DistanzaDivisorePrese { get; set; } = 3;

        #endregion

        #region Fibra

        /// <summary>
        /// Distanza tra il ricevitore ottico e le prese
        /// </summary>
        public double FIBRA_DistanzaRicevitoreSwitch { get; set; } = 3;

        #endregion

        #region Numeri

        /// <summary>
        /// Tipo di segnale SAT
        /// </summary>
        public TipiSegnaleSAT TipoSegnaleSAT { get; set; } = TipiSegnaleSAT.STANDARD;

        /// <summary>
        /// Numero di satelliti
        /// </summary>
        public int NumeroSatelliti { get; set; }

        /// <summary>
        /// Numero di parabole
        /// </summary>
        public int NumeroParabole { get; set; } = 2;

        /// <summary>
        /// Posizione del ricevitore ottico
        /// </summary>
        public PosizioniRicevitoreOttico PosizioneRicevitoreOttico { get; set; } = PosizioniRicevitoreOttico.STOA;

        #endregion

        #region Archivi

        #region Derivatori di piano TV

        /// <summary>
        /// Archivio origine derivatori di piano TV
        /// </summary>
        public ArchiviWizard ArchiviOrigineDerivatoriDiPianoTV { get; set; }

        /// <summary>
        /// Marca derivatori di piano TV
        /// </summary>
        public string MarcaDerivatoriDiPianoTV { get; set; }

        /// <summary>
        /// Serie derivatori di piano TV
        /// </summary>
        public string SerieDerivatoriDiPianoTV { get; set; }

        #endregion

        #region Divisori

        /// <summary>
        /// Archivio origine divisoi
        /// </summary>
        public ArchiviWizard ArchiviOrigineDivisoriOttici { get; set; }

        /// <summary>
        /// Marca MarcaDivisoriOttici
        /// </summary>
        public string MarcaDivisoriOttici { get; set; }

        /// <summary>
        /// Serie DivisoriOttici
        /// </summary>
        public string SerieDivisoriOttici { get; set; }

        #endregion

        #region Derivatori

        /// <summary>
        /// Archivio origine derivatori
        /// </summary>
        public ArchiviWizard ArchiviOrigineDerivatoriOttici { get; set; }

        /// <summary>
        /// Marca derivatori
        /// </summary>
        public string MarcaDerivatoriOttici { get; set; }

        /// <summary>
        /// Serie derivatori
        /// </summary>
        public string SerieDerivatoriOttici { get; set; }

        #endregion

        #region Divisori

        /// <summary>
        /// Archivio origine divisoi
        /// </summary>
        public ArchiviWizard ArchiviOrigineDivisori { get; set; }

        /// <summary>
        /// Marca divisori
        /// </summary>
        public string MarcaDivisori { get; set; }

        /// <summary>
        /// Serie divisori
        /// </summary>
        public string SerieDivisori { get; set; }

        #endregion

        #region MultiSwitch SAT

        /// <summary>
        /// Archivio origine multiswitch SAT
        /// </summary>
        public ArchiviWizard ArchiviOrigineMultiswitchSAT { get; set; }

        /// <summary>
        /// Marca multiswitch
        /// </summary>
        public string MarcaMultiswitchSAT { get; set; }

        /// <summary>
        /// Serie multiswitch
        /// </summary>
        public string SerieMultiswitchSAT { get; set; }

        #endregion

        #region Fibra

        /// <summary>
        /// Archivio origine fibra
        /// </summary>
        public ArchiviWizard ArchiviOrigineFibra { get; set; }

        /// <summary>
        /// Marca fibra
        /// </summary>
        public string MarcaFibra { get; set; }

        /// <summary>
        /// Serie fibra
        /// </summary>
        public string SerieFibra { get; set; }

        #endregion

        #endregion

        #region Ricevitore ottico

        /// <summary>
        /// Livello di segnale WB950
        /// </summary>
        public double LivelloSegnale950 { get; set; }

        /// <summary>
        /// Livello di segnale WB1350
        /// </summary>
        public double LivelloSegnale1350 { get; set; }

        /// <summary>
        /// Livello di segnale WB1750
        /// </summary>
        public double LivelloSegnale1750 { get; set; }

        /// <summary>
        /// Livello di segnale WB2150
        /// </summary>
        public double LivelloSegnale2150 { get; set; }

        #endregion

        #region Ricevitori ottici WB SAT

        /// <summary>
        /// There are two levels per satellite feed, SAT1 and SAT2. Each is set in the constructor,
        /// written by Save as a double and read back by Load, with no other code shown changing
        /// them.
        /// </summary>
        public double LivelloSegnale290SAT1 { get; set; }
        public double LivelloSegnale2350SAT1 { get; set; }
        public double LivelloSegnale290SAT2 { get; set; }
        public double LivelloSegnale2350SAT2 { get; set; }

        #endregion

        #region LNB Ottico

        /// <summary>
        /// Tipo di LNB ottico
        /// </summary>
        public TipiLNBOttici TipoLNBOttico { get; set; }

        #endregion

        #region FibraSATTV

        /// <summary>
        /// ApplyDefaultData forces SEPARATO here for FIBRA_SAT and FIBRA_MULTISERVIZI plants; Save
        /// and Load carry it as an integer.
        /// </summary>
        public FibraSATTVTipiLNB FibraSATTVTipoLNB { get; set; } = FibraSATTVTipiLNB.SEPARATO;

        #endregion

        #region Fibra Multiservizi

        /// <summary>
        /// Tipo uscita LNB WB/TV
        /// </summary>
        public TipiUscitaRicevitoreOttico TipoUscitaRicevitoreOttico { get; set; }

        #endregion

        #region Derivatore

        /// <summary>
        /// Numero ingressi multiswitch SAT
        /// </summary>
        public int NumeroIngressiMultiswitchSAT { get; set; } = 5;

        /// <summary>
        /// Numero di uscite dei derivatori
        /// </summary>
        public int NumeroPreseDerivata { get; set; } = DefaultConstants.NUMERO_PRESE_DERIVATA;

        /// <summary>
        /// Numero di switch per divisore
        /// </summary>
        public int NumeroSwitchDivisore { get; set; } = DefaultConstants.NUMERO_SWITCH_DIVISORE;

        #endregion

        #region FTTH

        /// <summary>
        /// There is no initializer, so a new wizard holds the enum's zero value, TV_SAT, until Load
        /// reads a saved one.
        /// </summary>
        public TipiImpiantoFTTH TipoImpiantoFTTH { get; set; }

        #endregion

        #region FirstTimeWizard

        /// <summary>
        /// Is true for a freshly built wizard. Load replaces it with the saved flag, and Save
        /// writes it back on each save.
        /// </summary>
        public bool FirstTimeWizard { get; set; } = true;

        #endregion

        /// <summary>
        /// Powered optical splitters: when set, the FTTH manager takes only CSOE-specific models.
        /// </summary>
        public bool AlimentatoriDivisori { get; set; }

        /// <summary>
        /// The satellite IF bands the wizard enables; a new LNB node marks its input levels
        /// present from them.
        /// </summary>
        public BandaSAT PCB950 { get; } = new BandaSAT();
        public BandaSAT PCB1350 { get; } = new BandaSAT();
        public BandaSAT PCB1750 { get; } = new BandaSAT();
        public BandaSAT PCB2150 { get; } = new BandaSAT();

        public class BandaSAT
        {
            public bool Abilitata { get; set; } = true;
        }

        /// <summary>
        /// Is empty for a new wizard. The only assignment shown is in the TV branch of
        /// ApplyDefaultData, and Save does not write it.
        /// </summary>
        public string ComponentiHospitality { get; set; } = string.Empty;

        #endregion

        #endregion

        #region Ragguppamento Default

        /// <summary>
        /// Inserisce dei default per grandezze non importanti attraverso i parametri impostati dall'utente
        /// </summary>
        public void ApplyDefaultData()
        {
            // Every default below comes from this object, so Impianto.ParametriImpianto must be
            // set before the call.
            ImpiantoWizardDefaultData impiantoWizardDefaultData = Impianto.ParametriImpianto.ImpiantoWizardDefaultData;
            // These two counts are overwritten on every call, unlike the components below, which
            // are looked up only while still null.
            NumeroPreseDerivata = impiantoWizardDefaultData.DefaultNumeroPreseDerivata;
            NumeroSwitchDivisore = impiantoWizardDefaultData.DefaultNumeroSwitchDivisore;

            // Components are found by Codice in the program archive, while Load matches by Id in
            // the document archive. List.Find returns null when no item has the default code, so a
            // property can still be null after this call. The null guard keeps any component the
            // user chose or Load restored.
            if (LNB == null) LNB = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNB);
            if (LNBHospitality == null) LNBHospitality = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBHospitality);
            if (LNBWB == null) LNBWB = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBWB);
            if (Parabola == null) Parabola = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodParabola);
            // Both wideband dishes default to the same product code.
            if (Parabola1WB == null) Parabola1WB = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodParabolaWB);
            if (Parabola2WB == null) Parabola2WB = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodParabolaWB);
            if (Parabola1Hospitality == null) Parabola1Hospitality = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodParabola1Hospitality);
            if (Parabola2Hospitality == null) Parabola2Hospitality = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodParabola2Hospitality);
            if (PresaTV == null) PresaTV = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodPresaTV);
            if (PresaSAT == null) PresaSAT = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodPresaSAT);
            if (PresaSATTV == null) PresaSATTV = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodPresaSATTV);

            // Cable codes and fibre components depend on the plant type. Any type without a case
            // here gets only the shared lookups above and the distance settings after the switch.
            switch (Impianto.TipoImpianto)
            {
                case Impianto.TipiImpianto.SAT:
                case Impianto.TipiImpianto.SAT_TV:
                    {
                        if (CavoSorgenteCentrale == null)
                        {
                            // Hotel buildings use their own default SAT cable codes. For example,
                            // with Edificio.IsHotel true the SAT hotel source-cable code is
                            // searched, and otherwise the plain SAT code.
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == (Impianto.Edificio.IsHotel ? impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSATHotel : impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSAT));
                        }
                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == (Impianto.Edificio.IsHotel ? impiantoWizardDefaultData.DefaultCodCavoMontanteSATHotel : impiantoWizardDefaultData.DefaultCodCavoMontanteSAT));
                        }
                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == (Impianto.Edificio.IsHotel ? impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSATHotel : impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT));
                        }

                        break;
                    }
                case Impianto.TipiImpianto.TV:
                    {
                        // TV plants use the TV cable codes with no hotel variant, unlike the SAT
                        // branch above.
                        if (CavoSorgenteCentrale == null)
                        {
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleTV);
                        }
                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoMontanteTV);
                        }
                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneTV);
                        }

                        // For TV plants this is overwritten on every call, even when it was set
                        // before; no other branch assigns it.
                        ComponentiHospitality = impiantoWizardDefaultData.DefaultCodesHospitality;

                        break;
                    }
                case Impianto.TipiImpianto.FIBRA_SAT:
                    {
                        // These two optical settings are forced on each call whatever was picked
                        // earlier, unlike the null-guarded components in the same branch.
                        TipoLNBOttico = TipiLNBOttici.ODU_32;
                        FibraSATTVTipoLNB = FibraSATTVTipiLNB.SEPARATO;

                        if (LNBWBFibra == null) LNBWBFibra = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBWBFibra);

                        // The fibre branches take the source cable from the SAT or TV coax code.
                        // They look up the riser cable with the distribution code, so the riser
                        // and distribution cables default to the same product.
                        if (CavoSorgenteCentrale == null)
                        {
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSAT);
                        }
                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }
                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }

                        // In this branch the transmitter and receiver default to the wideband
                        // codes, and only when they are still unset.
                        if (TrasmettitoreOttico == null) TrasmettitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodTrasmettitoreOtticoWB);
                        if (RicevitoreOttico == null) RicevitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodRicevitoreOtticoWB);

                        break;
                    }
                case Impianto.TipiImpianto.FIBRA_TV_SAT:
                    {
                        // This plant type forces the optical LNB type on every call, in the same
                        // way the FIBRA_SAT branch forces its LNB settings.
                        TipoLNBOttico = TipiLNBOttici.ODU_32;

                        if (LNBOttico == null) LNBOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBOtticoODU32);
                        if (LNBWBFibra == null) LNBWBFibra = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBWBFibra);

                        if (CavoSorgenteCentrale == null)
                        {
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSAT);
                        }
                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }
                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }

                        // The TV amplifier for fibre is filled only for this plant type and for
                        // FIBRA_MULTISERVIZI.
                        if (AmplificatoreTVFibra == null)
                        {
                            AmplificatoreTVFibra = DataStoreManager.ArchivioManagerProgramma.Archivio.AmplificatoriTV.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodAmplificatoreTVFibra);
                        }

                        if (RicevitoreOttico == null) RicevitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodRicevitoreOtticoWB);
                        if (TrasmettitoreOttico == null) TrasmettitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodTrasmettitoreOtticoWB);

                        break;
                    }
                // The TV-only fibre plant uses the TV cable codes and the TV receiver and
                // transmitter codes. It looks up no wideband LNB and leaves RicevitoreOttico
                // untouched.
                case Impianto.TipiImpianto.FIBRA_TV:
                    {
                        if (CavoSorgenteCentrale == null)
                        {
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleTV);
                        }

                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneTV);
                        }

                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneTV);
                        }

                        if (RicevitoreOtticoTV == null) RicevitoreOtticoTV = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodRicevitoreOtticoTV);
                        if (TrasmettitoreOttico == null) TrasmettitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodTrasmettitoreOtticoTV);

                        break;
                    }
                // The multiservice plant fills both receivers, TV and wideband, together with the
                // wideband LNB, the TV amplifier and the wideband transmitter.
                case Impianto.TipiImpianto.FIBRA_MULTISERVIZI:
                    {
                        if (CavoSorgenteCentrale == null)
                        {
                            CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSAT);
                        }

                        if (CavoDistribuzione == null)
                        {
                            CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }

                        if (CavoMontante == null)
                        {
                            CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT);
                        }

                        if (AmplificatoreTVFibra == null)
                        {
                            AmplificatoreTVFibra = DataStoreManager.ArchivioManagerProgramma.Archivio.AmplificatoriTV.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodAmplificatoreTVFibra);
                        }
                        if (LNBWBFibra == null) LNBWBFibra = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodLNBWBFibra);
                        if (RicevitoreOtticoTV == null) RicevitoreOtticoTV = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodRicevitoreOtticoTV);
                        if (RicevitoreOttico == null) RicevitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodRicevitoreOtticoWB);
                        if (TrasmettitoreOttico == null) TrasmettitoreOttico = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == impiantoWizardDefaultData.DefaultCodTrasmettitoreOtticoWB);

                        // Receiver position, SAT signal type and LNB mode are forced here on every
                        // call. The SCR value makes GetSwitches keep only IsDSCR switches when
                        // distribution is over fibre.
                        PosizioneRicevitoreOttico = PosizioniRicevitoreOttico.TESTA_SCALA;

                        TipoSegnaleSAT = TipiSegnaleSAT.SCR;

                        FibraSATTVTipoLNB = FibraSATTVTipiLNB.SEPARATO;

                        break;
                    }
            }

            // All distances are overwritten with the project defaults on every call, so calling
            // this after the user edited distances discards those edits.
            SAT_TV_FIBRA_DistanzaSorgenteCentrale = impiantoWizardDefaultData.DistanzaSorgenteCentrale;
            SAT_TV_FIBRA_DistanzaCentraleTestaScala = impiantoWizardDefaultData.DistanzaCentraleTestaScala;

            // In a hotel, floor spacing and both distribution runs take the hotel-specific
            // defaults. Otherwise both runs take DistanzaDistribuzione: for example, a value of 3
            // gives 3 for derivatore-divisore and divisore-prese, and also for the two lines after
            // this block.
            if (Impianto.Edificio.IsHotel)
            {
                SAT_TV_FIBRA_DistanzaTraPiani = impiantoWizardDefaultData.DistanzaTraPianiHotel;
                TV_FIBRA_DistanzaDerivatoreDivisore = impiantoWizardDefaultData.DistanzaDistribuzioneHotel;
                TV_DistanzaDivisorePrese = impiantoWizardDefaultData.DistanzaGruppoPresaHotel;
            }
            else
            {
                SAT_TV_FIBRA_DistanzaTraPiani = impiantoWizardDefaultData.DistanzaTraPiani;
                TV_FIBRA_DistanzaDerivatoreDivisore = impiantoWizardDefaultData.DistanzaDistribuzione;
                TV_DistanzaDivisorePrese = impiantoWizardDefaultData.DistanzaDistribuzione;
            }

            // These two take the plain distribution distance even in hotel buildings.
            SAT_DistanzaPrese = impiantoWizardDefaultData.DistanzaDistribuzione;
            FIBRA_DistanzaRicevitoreSwitch = impiantoWizardDefaultData.DistanzaDistribuzione;

            // FTTH has its own distribution default, separate from the others.
            FTTH_DistanzaRicevitorePrese = impiantoWizardDefaultData.DistanzaDistribuzioneFTTH;

        }

        #endregion

        #region Get archivi

        /// <summary>
        /// Returns multiswitches from the catalogue chosen by ArchiviOrigineMultiswitchSAT, keeping
        /// only brand MarcaMultiswitchSAT with exactly NumeroIngressiMultiswitchSAT SAT inputs;
        /// SerieMultiswitchSAT is not used. The result is sorted by function type, then derived
        /// outputs, then minimum derived gain, then a last key that depends on the case.
        /// </summary>
        public List<DeSwitch> GetSwitches()
        {
            // The list starts empty, so any distribution type other than cascade and wideband
            // returns an empty list.
            IEnumerable<DeSwitch> list = new List<DeSwitch>();

            switch (Impianto.TipoDistribuzione)
            {
                case Impianto.TipiDistribuzione.CASCATA:
                    {
                        // SCR keeps non-terminal DSCR switches and breaks the last ties by number
                        // of SCR frequencies. For example, with 5 inputs set, a 9-input DSCR
                        // switch of the same brand is dropped.
                        if (TipoSegnaleSAT == TipiSegnaleSAT.SCR)
                        {
                            list = DataStoreManager.GetSwitches(ArchiviOrigineMultiswitchSAT, Impianto.Documento).Where(item => item.Marca == MarcaMultiswitchSAT && item.IsDSCR && !item.IsTerminale && item.NumeroIngressiSAT == NumeroIngressiMultiswitchSAT).
                            OrderBy(deSwitch => deSwitch.TipoFunzionamento).ThenBy(deSwitch => deSwitch.NumeroUsciteDerivate).ThenBy(deSwitch => deSwitch.GuadagnoMinimoDerivata).ThenBy(deSwitch => deSwitch.NumeroFrequenzeSCR);
                        }
                        else
                        {
                            // Standard signal keeps non-terminal IsStandard switches and breaks
                            // the last ties by IngressoTVPresente. A bool key sorts false before
                            // true, so switches without a TV input come first within a tie.
                            list = DataStoreManager.GetSwitches(ArchiviOrigineMultiswitchSAT, Impianto.Documento).Where(item => item.Marca == MarcaMultiswitchSAT && item.IsStandard && !item.IsTerminale && item.NumeroIngressiSAT == NumeroIngressiMultiswitchSAT).
                            OrderBy(deSwitch => deSwitch.TipoFunzionamento).ThenBy(deSwitch => deSwitch.NumeroUsciteDerivate).ThenBy(deSwitch => deSwitch.GuadagnoMinimoDerivata).ThenBy(deSwitch => deSwitch.IngressoTVPresente);
                        }
                        break;
                    }
                // The wideband case does not exclude terminal switches, unlike the cascade case
                // above.
                case Impianto.TipiDistribuzione.WIDEBAND:
                    {
                        list = DataStoreManager.GetSwitches(ArchiviOrigineMultiswitchSAT, Impianto.Documento).Where(item => item.Marca == MarcaMultiswitchSAT && item.IsWideband && item.NumeroIngressiSAT == NumeroIngressiMultiswitchSAT).
                            OrderBy(deSwitch => deSwitch.TipoFunzionamento).ThenBy(deSwitch => deSwitch.NumeroUsciteDerivate).ThenBy(deSwitch => deSwitch.GuadagnoMinimoDerivata).ThenBy(deSwitch => deSwitch.NumeroFrequenzeSCR);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // For TV plants, only switches with a TV input survive; this filter is added after the
            // type-specific one. The query is lazy, so filtering and sorting run when ToList is
            // called.
            if (Impianto.IsTV)
            {
                list = list.Where(item => item.IngressoTVPresente);
            }

            return list.ToList();
        }

        public List<DeDivisore> GetDivisori()
        {
            // Brand and series must both match exactly. Unlike the optical splitter and fibre
            // filters, the all and none filter values get no special handling here.
            List<DeDivisore> divisori = DataStoreManager.GetDivisori(ArchiviOrigineDivisori, Impianto.Documento).FindAll(x => x.Marca == MarcaDivisori && x.Serie == SerieDivisori);
            // Fewest outputs come first, with ties broken by lower TV attenuation.
            divisori = divisori.OrderBy(deDivisore => deDivisore.NumeroUscite).ThenBy(deDivisore => deDivisore.AttenuazioneTV).ToList();

            return divisori;
        }

        public List<DeDivisore> GetDivisoriStandard()
        {
            // FindAll keeps the order of GetDivisori, so the standard splitters stay sorted by
            // outputs and then attenuation.
            return GetDivisori().FindAll(x => x.Tipo == TipologieDivisore.STANDARD);
        }

        public List<DeDivisoreOttico> GetDivisoriOttici()
        {
            // Brand is always compared exactly; the series rule below then narrows the list, or
            // leaves it unchanged.
            List<DeDivisoreOttico> divisoriOttici = DataStoreManager.GetDivisoriOttici(ArchiviOrigineDivisoriOttici, Impianto.Documento).FindAll(x => x.Marca == MarcaDivisoriOttici);
            // TUTTI_FILTRO turns the series filter off. NESSUNO_FILTRO keeps only items whose
            // Serie is string.Empty, and any other value must match Serie exactly.
            if (SerieDivisoriOttici != DefaultConstants.TUTTI_FILTRO)
            {
                divisoriOttici = divisoriOttici.FindAll(x => x.Serie == (SerieDivisoriOttici == DefaultConstants.NESSUNO_FILTRO ? string.Empty : SerieDivisoriOttici));
            }

            // The list is sorted by outputs, then by optical attenuation, so callers get the
            // smallest fitting splitter first.
            divisoriOttici = divisoriOttici.OrderBy(deDivisore => deDivisore.NumeroUscite).ThenBy(deDivisore => deDivisore.Attenuazione).ToList();

            return divisoriOttici;
        }

        public List<DeFibraOttica> GetBretelleMonofibra()
        {
            // Keeps only single-fibre patch cords of the chosen brand, with series filtered by the
            // same all/none rule as the optical splitters. The result is unsorted, and each caller
            // orders it.
            List<DeFibraOttica> bretelleMonofibra = DataStoreManager.GetCaviOttici(ArchiviOrigineFibra, Impianto.Documento).FindAll(x => x.TipoBretella == TipiBretellaFibra.STANDARD && x.Marca == MarcaFibra);
            if (SerieFibra != DefaultConstants.TUTTI_FILTRO)
            {
                bretelleMonofibra = bretelleMonofibra.FindAll(x => x.Serie == (SerieFibra == DefaultConstants.NESSUNO_FILTRO ? string.Empty : SerieFibra));
            }

            return bretelleMonofibra;
        }

        /// <summary>
        /// Picks a single-fibre cord for a link of length lunghezza between two connectors. It
        /// relaxes the match over four passes, each of which calls GetBretelleMonofibra again. It
        /// returns null only when that list is empty.
        /// </summary>
        public DeFibraOttica GetBretellaMonofibraCompatibile(ConnettoriFibra connettore1, ConnettoriFibra connettore2, double lunghezza)
        {
            // Pass 1 keeps cords whose two ends fit the two connectors in either orientation and
            // that are at least lunghezza long, taking the shortest. For example, a need of 7 with
            // fitting cords of 5, 10 and 15 gives 10.
            DeFibraOttica bretellaMonofibraCompatibile = GetBretelleMonofibra().Where(x =>
               x.LunghezzaCavo >= lunghezza
                   && (x.Conettore1Compatibile(connettore1)
                        && x.Conettore2Compatibile(connettore2)
                   || x.Conettore1Compatibile(connettore2)
                        && x.Conettore2Compatibile(connettore1))).OrderBy(x => x.LunghezzaCavo).ToList().FirstOrDefault();

            // Pass 2 keeps any cord with connettore1 at either end, sorted by length. It takes the
            // first one long enough, otherwise the longest. For example, a need of 7 with only 2
            // and 5 fitting gives 5.
            if (bretellaMonofibraCompatibile == null)
            {
                List<DeFibraOttica> bretelleMonofibraCompatibili = GetBretelleMonofibra().Where(x =>
                    x.Conettore1Compatibile(connettore1) ||
                    x.Conettore2Compatibile(connettore1)).OrderBy(x => x.LunghezzaCavo).ToList();

                if (bretelleMonofibraCompatibili.Count > 0)
                {
                    bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaMonofibraCompatibile == null)
                    {
                        bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.LastOrDefault();
                    }
                }
            }

            // Pass 3 applies the same rule as pass 2, using connettore2.
            if (bretellaMonofibraCompatibile == null)
            {
                List<DeFibraOttica> bretelleMonofibraCompatibili = GetBretelleMonofibra().Where(x =>
                    x.Conettore1Compatibile(connettore2) ||
                    x.Conettore2Compatibile(connettore2)).OrderBy(x => x.LunghezzaCavo).ToList();

                if (bretelleMonofibraCompatibili.Count > 0)
                {
                    bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaMonofibraCompatibile == null)
                    {
                        bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.LastOrDefault();
                    }
                }
            }

            // Pass 4 ignores connectors and takes the shortest cord that is long enough, otherwise
            // the longest in the whole brand and series list.
            if (bretellaMonofibraCompatibile == null)
            {
                List<DeFibraOttica> bretelleMonofibraCompatibili = GetBretelleMonofibra().OrderBy(x => x.LunghezzaCavo).ToList();

                if (bretelleMonofibraCompatibili.Count > 0)
                {
                    bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaMonofibraCompatibile == null)
                    {
                        bretellaMonofibraCompatibile = bretelleMonofibraCompatibili.LastOrDefault();
                    }
                }
            }

            return bretellaMonofibraCompatibile;
        }

        public DeFibraOttica GetBretellaMultifibra()
        {
            // Looks up one fixed product code in the fibre catalogue, ignoring brand and series,
            // and returns null when that code is missing. The STOA and STOM selections use it as
            // their final fallback.
            return DataStoreManager.GetCaviOttici(ArchiviOrigineFibra, Impianto.Documento).Find(x => x.Codice == DefaultConstants.COD_CAVOMULTIFIBRA_LUNGO);
        }

        public DeFibraOttica GetBretellaSTOACompatibile(Node nodeA, Node nodeB, double lunghezza)
        {
            // The connector is taken from nodeB when NodeFactory reports it as an active
            // component, otherwise from nodeA.
            Node node = nodeA;
            if (NodeFactory.IsComponenteAttivo(nodeB)) node = nodeB;
            ConnettoriFibra connettore1 = NodeFactory.GetConnettoreNodo(node);
            ConnettoriFibra connettore2 = NodeFactory.GetConnettoreNodo(node);

            // The candidates are multi-fibre patch cords shorter than lunghezza, with no brand or
            // series filter.
            List<DeFibraOttica> caviOtticiSTOA = DataStoreManager.GetCaviOttici(ArchiviOrigineFibra, Impianto.Documento).FindAll(x => x.TipoBretella == TipiBretellaFibra.MTP_12_FIBRE_LC && x.LunghezzaCavo < lunghezza);

            DeFibraOttica bretellaSTOA = caviOtticiSTOA.Where(x => x.LunghezzaCavo >= lunghezza && (x.Conettore1Compatibile(connettore1) && x.Conettore2Compatibile(connettore2) || x.Conettore1Compatibile(connettore2) && x.Conettore2Compatibile(connettore1))).OrderBy(x => x.LunghezzaCavo).ToList().FirstOrDefault();
            if (bretellaSTOA == null)
            {
                List<DeFibraOttica> bretelleSTOACompatibili = caviOtticiSTOA.Where(x => x.LunghezzaCavo >= lunghezza && (x.Conettore1Compatibile(connettore1) || x.Conettore2Compatibile(connettore1))).OrderBy(x => x.LunghezzaCavo).ToList();
                if (bretelleSTOACompatibili.Count > 0)
                {
                    bretellaSTOA = bretelleSTOACompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaSTOA == null)
                    {
                        bretellaSTOA = bretelleSTOACompatibili.LastOrDefault();
                    }
                }
            }
            // This pass is reached when nothing was picked earlier. Among candidates with
            // connettore2 at either end, sorted by length, it takes the first one long enough,
            // otherwise the longest.
            if (bretellaSTOA == null)
            {
                List<DeFibraOttica> bretelleSTOACompatibili = caviOtticiSTOA.Where(x => x.Conettore1Compatibile(connettore2) || x.Conettore2Compatibile(connettore2)).OrderBy(x => x.LunghezzaCavo).ToList();
                if (bretelleSTOACompatibili.Count > 0)
                {
                    bretellaSTOA = bretelleSTOACompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaSTOA == null)
                    {
                        bretellaSTOA = bretelleSTOACompatibili.LastOrDefault();
                    }
                }
            }

            // The last resort is the fixed long multi-fibre cable, which can itself be null when
            // its code is not in the catalogue.
            if (bretellaSTOA == null)
            {
                bretellaSTOA = GetBretellaMultifibra();
            }

            return bretellaSTOA;
        }
        public DeFibraOttica GetBretellaSTOMCompatibile(Node nodeA, Node nodeB, double lunghezza)
        {
            // Follows the same steps as GetBretellaSTOACompatibile, including the active-node
            // choice for the connector.
            Node nodo = nodeA;
            if (NodeFactory.IsComponenteAttivo(nodeB)) nodo = nodeB;
            ConnettoriFibra connettore1 = NodeFactory.GetConnettoreNodo(nodo);
            ConnettoriFibra connettore2 = NodeFactory.GetConnettoreNodo(nodo);
            // The candidates here are CAVO_MULTIFIBRA items shorter than lunghezza, instead of
            // multi-fibre patch cords, again without brand or series filters.
            List<DeFibraOttica> caviOtticiSTOM = DataStoreManager.GetCaviOttici(ArchiviOrigineFibra, Impianto.Documento).FindAll(x => x.TipoBretella == TipiBretellaFibra.MTP_24_FIBRE && x.LunghezzaCavo < lunghezza);

            DeFibraOttica bretellaSTOM = caviOtticiSTOM.Where(x => x.LunghezzaCavo >= lunghezza && (x.Conettore1Compatibile(connettore1) && x.Conettore2Compatibile(connettore2) || x.Conettore1Compatibile(connettore2) && x.Conettore2Compatibile(connettore1))).OrderBy(x => x.LunghezzaCavo).ToList().FirstOrDefault();
            if (bretellaSTOM == null)
            {
                List<DeFibraOttica> bretelleSTOMCompatibili = caviOtticiSTOM.Where(x => x.LunghezzaCavo >= lunghezza && (x.Conettore1Compatibile(connettore1) || x.Conettore2Compatibile(connettore1))).OrderBy(x => x.LunghezzaCavo).ToList();
                if (bretelleSTOMCompatibili.Count > 0)
                {
                    bretellaSTOM = bretelleSTOMCompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaSTOM == null)
                    {
                        bretellaSTOM = bretelleSTOMCompatibili.LastOrDefault();
                    }
                }
            }
            // This pass is reached when nothing was picked earlier. Among candidates with
            // connettore2 at either end, ordered by length, it takes the first one long enough,
            // otherwise the longest.
            if (bretellaSTOM == null)
            {
                List<DeFibraOttica> bretelleSTOMCompatibili = caviOtticiSTOM.Where(x => x.Conettore1Compatibile(connettore2) || x.Conettore2Compatibile(connettore2)).OrderBy(x => x.LunghezzaCavo).ToList();
                if (bretelleSTOMCompatibili.Count > 0)
                {
                    bretellaSTOM = bretelleSTOMCompatibili.Find(x => x.LunghezzaCavo >= lunghezza);
                    if (bretellaSTOM == null)
                    {
                        bretellaSTOM = bretelleSTOMCompatibili.LastOrDefault();
                    }
                }
            }

            // Falls back to the same fixed long multi-fibre cable as the STOA selection, so the
            // result can be null only when that code is missing too.
            if (bretellaSTOM == null)
            {
                bretellaSTOM = GetBretellaMultifibra();
            }

            return bretellaSTOM;
        }

        #endregion

        public List<NodeAntenna> GetAntenneTV()
        {
            // Returns an empty list when the plant has no centralino.
            List<NodeAntenna> nodesAntenna = new List<NodeAntenna>();

            // Reads Impianto.NodeCentralino, not the wizard's own NodeCentralino property, so it
            // works before Initialise has run.
            if (Impianto.NodeCentralino != null)
            {
                foreach (NodeIngressoCentralino nodeIngressoCentralino in Impianto.NodeCentralino.Ingressi)
                {
                    // The type pattern also skips inputs with no antenna, since a null never
                    // matches.
                    if (nodeIngressoCentralino.NodeAntenna is NodeAntenna nodeAntenna)
                    {
                        nodesAntenna.Add(nodeAntenna);
                    }
                }
            }

            return nodesAntenna;
        }

        #region Start/Close wizard

        /// <summary>
        /// Inizializza il wizard
        /// </summary>
        /// <param name="impianto"></param>
        public void Initialise(Impianto impianto)
        {
            // The list is cleared first, so calling Initialise again rebuilds the inputs instead
            // of appending duplicates.
            IngressiAntenna.Clear();

            List<NodeAntenna> nodesAntenna = GetAntenneTV();

            foreach (NodeAntenna nodeAntenna in nodesAntenna)
            {
                // Antenna nodes whose data element is not a DeAntenna are skipped and produce no
                // input.
                if (nodeAntenna.DataElement is DeAntenna deAntenna)
                {
                    IngressoAntennaWizard ingressoAntenna =
                new IngressoAntennaWizard
                {
                    Antenna = deAntenna
                };

                    // A band level is copied only when the antenna covers that band; the other
                    // levels stay as IngressoAntennaWizard initialises them. For example, an
                    // antenna with bands IV and V only gets LivelloIV and LivelloV.
                    if (DeAntenna.III(deAntenna.Bande))
                    {
                        ingressoAntenna.LivelloIII = nodeAntenna.SegnaleIN.LivelloIIIBanda.Valore;
                    }
                    if (DeAntenna.IV(deAntenna.Bande))
                    {
                        ingressoAntenna.LivelloIV = nodeAntenna.SegnaleIN.LivelloIVBanda.Valore;
                    }
                    if (DeAntenna.V(deAntenna.Bande))
                    {
                        ingressoAntenna.LivelloV = nodeAntenna.SegnaleIN.LivelloVBanda.Valore;
                    }

                    IngressiAntenna.Add(ingressoAntenna);
                }
            }


            // The centralino comes from the argument, while the antenna list above was read
            // through the wizard's own Impianto.
            NodeCentralino = impianto.NodeCentralino;
        }

        /// <summary>
        /// Rimuove i riferimenti ai i riferementi al documento
        /// </summary>
        public void Closedown()
        {
            // Only node references and antenna inputs are released. Component choices, distances
            // and filters stay, so Save still has everything it writes, but Initialise is needed
            // before the node data is used again.
            NodeCentralino = null;
            NodeAmplificatoreSAT = null;

            IngressiAntenna.Clear();
        }

        #endregion

        #region Save/Load

        public void Save(XmlNode xmlNode)
        {
            // Writes every setting as an attribute of xmlNode. Node references and antenna inputs
            // are not written, and Initialise rebuilds the antenna inputs from the document.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.FirstTimeWizard, FirstTimeWizard);

            // Components are written by Id and only when they are set, so an unset component
            // leaves no attribute at all.
            if (CavoSorgenteCentrale != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodCavoSorgenteCentrale, CavoSorgenteCentrale.Id);
            if (CavoDistribuzione != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodCavoDistribuzione, CavoDistribuzione.Id);
            if (CavoMontante != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodCavoMontante, CavoMontante.Id);
            if (LNB != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodLNB, LNB.Id);
            if (LNBHospitality != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodLNBHospitality, LNBHospitality.Id);
            if (LNBWB != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodLNBWB, LNBWB.Id);
            if (Parabola != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodParabola, Parabola.Id);
            if (Parabola1WB != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodParabola1WB, Parabola1WB.Id);
            if (Parabola2WB != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodParabola2WB, Parabola2WB.Id);
            if (Parabola1Hospitality != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodParabola1Hospitality, Parabola1Hospitality.Id);
            if (Parabola2Hospitality != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodParabola2Hospitality, Parabola2Hospitality.Id);
            if (PresaSAT != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodPresaSAT, PresaSAT.Id);
            if (PresaSATTV != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodPresaSATTV, PresaSATTV.Id);
            if (PresaTV != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodPresaTV, PresaTV.Id);
            if (RicevitoreOtticoTV != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodRicevitoreOtticoTV, RicevitoreOtticoTV.Id);
            if (RicevitoreOttico != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodRicevitoreOttico, RicevitoreOttico.Id);
            if (CentralinoFibra != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodCentralinoFibra, CentralinoFibra.Id);
            if (AmplificatoreTVFibra != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodAmplificatoreTVFibra, AmplificatoreTVFibra.Id);
            if (LNBOttico != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodLNBOttico, LNBOttico.Id);
            if (RicevitoreOtticoOLD != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodRicevitoreOtticoOLD, RicevitoreOtticoOLD.Id);
            if (TrasmettitoreOttico != null) XmlNodeHelper.SetAttribute(xmlNode, FAB.CodTrasmettitoreOttico, TrasmettitoreOttico.Id);

            // Distances are written as doubles in the same order Load reads them, each under its
            // own attribute name.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.DistanzaSorgenteCentrale, SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.DistanzaCentraleTestaScala, SAT_TV_FIBRA_DistanzaCentraleTestaScala);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.DistanzaTraPiani, SAT_TV_FIBRA_DistanzaTraPiani);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SAT_DistanzaPrese, SAT_DistanzaPrese);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.TV_DistanzaDerivatoreDivisore, TV_FIBRA_DistanzaDerivatoreDivisore);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.TV_DistanzaDivisorePrese, TV_DistanzaDivisorePrese);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.FTTH_DistanzaRicevitorePrese, FTTH_DistanzaRicevitorePrese);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.FIBRA_DistanzaRicevitoreSwitch, FIBRA_DistanzaRicevitoreSwitch);

            // Enums are written as their integer values, and Load casts them back to the same enum
            // types.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.TipoSegnaleSAT, (int)TipoSegnaleSAT);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.NumeroSATelliti, NumeroSatelliti);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.NumeroParabole, NumeroParabole);

            // Each catalogue filter is saved as a triple of archive origin, brand and series.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineDerivatoriDiPiano, (int)ArchiviOrigineDerivatoriDiPianoTV);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaDerivatoriDiPiano, MarcaDerivatoriDiPianoTV);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieDerivatoriDiPiano, SerieDerivatoriDiPianoTV);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineDivisori, (int)ArchiviOrigineDivisori);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaDivisori, MarcaDivisori);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieDivisori, SerieDivisori);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineMultiswitchSAT, (int)ArchiviOrigineMultiswitchSAT);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaMultiswitchSAT, MarcaMultiswitchSAT);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieMultiswitchSAT, SerieMultiswitchSAT);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineDivisoriOttici, (int)ArchiviOrigineDivisoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaDivisoriOttici, MarcaDivisoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieDivisoriOttici, SerieDivisoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineDerivatoriOttici, (int)ArchiviOrigineDerivatoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaDerivatoriOttici, MarcaDerivatoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieDerivatoriOttici, SerieDerivatoriOttici);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.ArchiviOrigineFibra, (int)ArchiviOrigineFibra);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.MarcaFibra, MarcaFibra);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.SerieFibra, SerieFibra);

            // The receiver levels are written whether or not the plant type uses them.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale950WB, LivelloSegnale950);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale1350WB, LivelloSegnale1350);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale1750WB, LivelloSegnale1750);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale2150WB, LivelloSegnale2150);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale290SAT1WB, LivelloSegnale290SAT1);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale2350SAT1WB, LivelloSegnale2350SAT1);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale290SAT2WB, LivelloSegnale290SAT2);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.LivelloSegnale2350SAT2WB, LivelloSegnale2350SAT2);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.TipoLNBOttico, (int)TipoLNBOttico);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.FibraSATTVTipoLNB, (int)FibraSATTVTipoLNB);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.PosizioneRicevitoreOttico, (int)PosizioneRicevitoreOttico);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.TipoUscitaRicevitoreOttico, (int)TipoUscitaRicevitoreOttico);

            // These counts are saved as set, and ApplyDefaultData replaces them with project
            // defaults when it is called afterwards.
            XmlNodeHelper.SetAttribute(xmlNode, FAB.NumeroPreseDerivata, NumeroPreseDerivata);
            XmlNodeHelper.SetAttribute(xmlNode, FAB.NumeroSwitchDivisore, NumeroSwitchDivisore);

            XmlNodeHelper.SetAttribute(xmlNode, FAB.TipoImpiantoFTTH, (int)TipoImpiantoFTTH);
        }

        public void Load(XmlNode xmlNode, Documento documento)
        {
            // Every field is overwritten from the attributes, unlike ApplyDefaultData, which keeps
            // components that are already set.
            FirstTimeWizard = XmlNodeHelper.GetAttributeBool(xmlNode, FAB.FirstTimeWizard);

            // Components are matched by Id in documento.Archivio, not in the program archive that
            // ApplyDefaultData searches by code. Find yields null when no item carries the Id that
            // was read, which leaves the property for ApplyDefaultData to fill.
            CavoSorgenteCentrale = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodCavoSorgenteCentrale));
            CavoMontante = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodCavoMontante));
            CavoDistribuzione = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodCavoDistribuzione));

            // xmlNode[name] returns the first child element with that name, not an attribute. The
            // three cables are resolved again here, replacing the results just above, only when
            // such an element exists.
            if (xmlNode[FAB.CavoSorgenteCentrale] != null)
            {
                CavoSorgenteCentrale = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CavoSorgenteCentrale));
                CavoMontante = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CavoSorgenteCentrale));
                CavoDistribuzione = documento.Archivio.Cavi.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CavoSorgenteCentrale));
            }

            LNB = documento.Archivio.LNBs.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodLNB));
            LNBHospitality = documento.Archivio.LNBs.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodLNBHospitality));
            LNBWB = documento.Archivio.LNBs.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodLNBWB));
            Parabola = documento.Archivio.Parabole.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodParabola));
            Parabola1WB = documento.Archivio.Parabole.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodParabola1WB));
            Parabola2WB = documento.Archivio.Parabole.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodParabola2WB));
            Parabola1Hospitality = documento.Archivio.Parabole.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodParabola1Hospitality));
            Parabola2Hospitality = documento.Archivio.Parabole.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodParabola2Hospitality));
            PresaSAT = documento.Archivio.Prese.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodPresaSAT));
            PresaSATTV = documento.Archivio.Prese.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodPresaSATTV));
            PresaTV = documento.Archivio.Prese.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodPresaTV));
            RicevitoreOtticoTV = documento.Archivio.RicevitoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodRicevitoreOtticoTV));
            RicevitoreOttico = documento.Archivio.RicevitoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodRicevitoreOttico));
            CentralinoFibra = documento.Archivio.Centralini.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodCentralinoFibra));
            AmplificatoreTVFibra = documento.Archivio.AmplificatoriTV.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodAmplificatoreTVFibra));
            LNBOttico = documento.Archivio.LNBOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodLNBOttico));
            RicevitoreOtticoOLD = documento.Archivio.RicevitoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodRicevitoreOtticoOLD));
            TrasmettitoreOttico = documento.Archivio.TrasmettitoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, FAB.CodTrasmettitoreOttico));

            // These distances replace both the constructor values and any defaults applied before
            // the load.
            SAT_TV_FIBRA_DistanzaSorgenteCentrale = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.DistanzaSorgenteCentrale);
            SAT_TV_FIBRA_DistanzaCentraleTestaScala = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.DistanzaCentraleTestaScala);
            SAT_TV_FIBRA_DistanzaTraPiani = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.DistanzaTraPiani);
            SAT_DistanzaPrese = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.SAT_DistanzaPrese);
            TV_FIBRA_DistanzaDerivatoreDivisore = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.TV_DistanzaDerivatoreDivisore);
            TV_DistanzaDivisorePrese = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.TV_DistanzaDivisorePrese);
            FTTH_DistanzaRicevitorePrese = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.FTTH_DistanzaRicevitorePrese);
            FIBRA_DistanzaRicevitoreSwitch = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.FIBRA_DistanzaRicevitoreSwitch);

            // The cast does not check the value, so an integer that matches no member is kept as
            // it is.
            TipoSegnaleSAT = (TipiSegnaleSAT)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.TipoSegnaleSAT);

            NumeroSatelliti = XmlNodeHelper.GetAttributeInt(xmlNode, FAB.NumeroSATelliti);

            NumeroParabole = XmlNodeHelper.GetAttributeInt(xmlNode, FAB.NumeroParabole);

            // Each filter is restored as the same origin, brand and series triple that Save wrote.
            ArchiviOrigineDerivatoriDiPianoTV = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineDerivatoriDiPiano);
            MarcaDerivatoriDiPianoTV = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaDerivatoriDiPiano);
            SerieDerivatoriDiPianoTV = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieDerivatoriDiPiano);
            ArchiviOrigineDivisori = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineDivisori);
            MarcaDivisori = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaDivisori);
            SerieDivisori = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieDivisori);
            ArchiviOrigineMultiswitchSAT = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineMultiswitchSAT);
            MarcaMultiswitchSAT = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaMultiswitchSAT);
            SerieMultiswitchSAT = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieMultiswitchSAT);
            ArchiviOrigineDivisoriOttici = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineDivisoriOttici);
            MarcaDivisoriOttici = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaDivisoriOttici);
            SerieDivisoriOttici = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieDivisoriOttici);
            ArchiviOrigineDerivatoriOttici = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineDerivatoriOttici);
            MarcaDerivatoriOttici = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaDerivatoriOttici);
            SerieDerivatoriOttici = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieDerivatoriOttici);
            ArchiviOrigineFibra = (ArchiviWizard)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.ArchiviOrigineFibra);
            MarcaFibra = XmlNodeHelper.GetAttributeString(xmlNode, FAB.MarcaFibra);
            SerieFibra = XmlNodeHelper.GetAttributeString(xmlNode, FAB.SerieFibra);

            // The levels are read back in the same groups Save wrote them, overriding the
            // constructor's starting values.
            LivelloSegnale950 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale950WB);
            LivelloSegnale1350 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale1350WB);
            LivelloSegnale1750 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale1750WB);
            LivelloSegnale2150 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale2150WB);

            LivelloSegnale290SAT1 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale290SAT1WB);
            LivelloSegnale2350SAT1 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale2350SAT1WB);
            LivelloSegnale290SAT2 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale290SAT2WB);
            LivelloSegnale2350SAT2 = XmlNodeHelper.GetAttributeDouble(xmlNode, FAB.LivelloSegnale2350SAT2WB);

            TipoLNBOttico = (TipiLNBOttici)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.TipoLNBOttico);

            FibraSATTVTipoLNB = (FibraSATTVTipiLNB)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.FibraSATTVTipoLNB);

            PosizioneRicevitoreOttico = (PosizioniRicevitoreOttico)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.PosizioneRicevitoreOttico);

            TipoUscitaRicevitoreOttico = (TipiUscitaRicevitoreOttico)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.TipoUscitaRicevitoreOttico);

            // These replace the values taken from DefaultConstants in the initializers.
            NumeroPreseDerivata = XmlNodeHelper.GetAttributeInt(xmlNode, FAB.NumeroPreseDerivata);
            NumeroSwitchDivisore = XmlNodeHelper.GetAttributeInt(xmlNode, FAB.NumeroSwitchDivisore);

            // An integer outside the three FTTH members passes the cast unchanged, just like the
            // other enum reads above.
            TipoImpiantoFTTH = (TipiImpiantoFTTH)XmlNodeHelper.GetAttributeInt(xmlNode, FAB.TipoImpiantoFTTH);

        }
        #endregion

    }
}
