/*
 * Holds the component choices and cable-run distances for one installation, and moves them between
 * three places: an ArchiveEnums project, an XML node, and the catalogue lists in a QuoteDocument's
 * Archivio. LoadFromSource copies part of the state from the project: outlets, cables, optical
 * receiver and transmitter, distances, antennas by band and fiber data. SaveToXml writes each
 * non-null component only as its Id, plus the distances and fiber fields, under fixed element
 * names. LoadFromXml reads those same names back and turns each Id into an object by searching the
 * matching archive list. So a saved plan only reloads correctly against an archive that still
 * holds those Ids.
 */
using System.Xml;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
namespace Installation
{
    /// <summary>
    /// Classe Contenitore delle Informazioni Riguardanti la Sorgente 
    /// </summary>
    public class InstallationPlan
    {
        #region Campi Privati
        /// <summary>
        /// Amplifiers, splitters, the mix/demix unit and the switch are set only through their
        /// properties or by LoadFromXml; LoadFromSource leaves them unchanged.
        /// </summary>
        private AmplifierSettings2 _AmplificatoreSAT;
        private TvAmplifier _AmplificatoreTV;
        private SplitterSettings _Derivatore;
        private SplitterUnit _Divisore;
        private PassageLossUnit _MixdeMix;
        private ConnectionPort _PresaSAT;
        private ConnectionPort _PresaSAT_TV;
        private ConnectionPort _PresaTV;
        private Switch _Switch;
        /// <summary>
        /// The three cables are stored separately but all resolve from the same Cavi list on load.
        /// </summary>
        private Cable _CavoSorgente;
        private Cable _CavoMontante;
        private Cable _CavoDistribuzione;
        /// <summary>
        /// One antenna slot per band combination; LoadFromSource picks the slot from each antenna
        /// input's Banda value.
        /// </summary>
        private Antenna _AntennaIII;
        private Antenna _AntennaIII_IV;
        private Antenna _AntennaIII_IV_V;
        private Antenna _AntennaIV;
        private Antenna _AntennaIV_V;
        private Antenna _AntennaV;

        private OpticalDerivator _DerivatoreOttico;
        private OpticalDivider _DivisoreOttico;
        private ConverterItem _RicevitoreOttico;
        private OpticalPowerSupply _TrasmettitoreOttico;
        /// <summary>
        /// Five run lengths, read with a 0.0 default by LoadFromXml and written unconditionally by
        /// SaveToXml.
        /// </summary>
        private double _DistanzaSorgenteCentrale;
        private double _DistanzaCentraleTestaScala;
        private double _DistanzaTraPiani;
        private double _DistanzaMontanteDistributore;
        private double _DistanzaDistributorePrese;
        /// <summary>
        /// Persisted as its integer value, so the enum's numeric values are part of the saved
        /// format.
        /// </summary>
        private ArchiveEnums.ArchiveOrigin _ArchiviOrigineFibra;

        private string _MarcaFibra;

        /// <summary>
        /// Falls back to "1" when LoadFromXml finds no value, while MarcaFibra gets no explicit
        /// default.
        /// </summary>
        private string _SerieFibra;
        #endregion    
        #region Proprietà
        /// <summary>
        /// Restituisce o imposta l'amplificatore Sat utilizzato
        /// </summary>
        public AmplifierSettings2 AmplificatoreSAT
        {
            get { return _AmplificatoreSAT; }
            set { _AmplificatoreSAT = value; }
        }

        /// <summary>
        /// Filled from XML or by direct assignment only; the project source does not supply it.
        /// </summary>
        public TvAmplifier AmplificatoreTV
        {
            get { return _AmplificatoreTV; }
            set { _AmplificatoreTV = value; }
        }

        public SplitterSettings Derivatore
        {
            get { return _Derivatore; }
            set { _Derivatore = value; }
        }

        /// <summary>
        /// Restituisce o imposta l'ogetto divisore
        /// </summary>
        public SplitterUnit Divisore
        {
            get { return _Divisore; }
            set { _Divisore = value; }
        }

        /// <summary>
        /// Restituisce o imposta l'oggetto MixDemix
        /// </summary>
        public PassageLossUnit MixDemix
        {
            get { return _MixdeMix; }
            set { _MixdeMix = value; }
        }

        /// <summary>
        /// Restituisce o imposta la presa Sat utilizzata
        /// </summary>
        public ConnectionPort PresaSAT
        {
            get { return _PresaSAT; }
            set { _PresaSAT = value; }
        }


        public ConnectionPort PresaSAT_TV
        {
            get { return _PresaSAT_TV; }
            set { _PresaSAT_TV = value; }
        }

        public ConnectionPort PresaTV
        {
            get { return _PresaTV; }
            set { _PresaTV = value; }
        }

        /// <summary>
        /// The property shares its type's name; in LoadFromXml the delegate parameter type Switch
        /// still resolves to the type, and the bare Switch resolves to this property.
        /// </summary>
        public Switch Switch
        {
            get { return _Switch; }
            set { _Switch = value; }
        }

        /// <summary>
        /// Restituisce o imposta il cavo coassiale usato (cavo sorgente)
        /// </summary>
        public Cable CavoSorgente
        {
            get { return _CavoSorgente; }
            set { _CavoSorgente = value; }
        }

        /// <summary>
        /// Restituisce o imposta il cavo coassiale usato per il collegamento del distributore di piano con le prese utilizzate
        /// </summary>
        public Cable CavoMontante
        {
            get { return _CavoMontante; }
            set { _CavoMontante = value; }
        }

        /// <summary>
        /// Restituisce o imposta il cavo coassiale usato per i collegamernti dei piani dopo il montante
        /// </summary>
        public Cable CavoDistribuzione
        {
            get { return _CavoDistribuzione; }
            set { _CavoDistribuzione = value; }
        }

        public Antenna AntennaIII
        {
            get { return _AntennaIII; }
            set { _AntennaIII = value; }
        }

        public Antenna AntennaIII_IV
        {
            get { return _AntennaIII_IV; }
            set { _AntennaIII_IV = value; }
        }

        public Antenna AntennaIII_IV_V
        {
            get { return _AntennaIII_IV_V; }
            set { _AntennaIII_IV_V = value; }
        }
        public Antenna AntennaIV
        {
            get { return _AntennaIV; }
            set { _AntennaIV = value; }
        }

        public Antenna AntennaIV_V
        {
            get { return _AntennaIV_V; }
            set { _AntennaIV_V = value; }
        }

        public Antenna AntennaV
        {
            get { return _AntennaV; }
            set { _AntennaV = value; }
        }

        /// <summary>
        /// Restituisce o imposta il derivatore ottico
        /// </summary>
        public OpticalDerivator DerivatoreOttico
        {
            get { return _DerivatoreOttico; }
            set { _DerivatoreOttico = value; }
        }

        /// <summary>
        /// Restituisce o imposta il divisore ottico
        /// </summary>
        public OpticalDivider DivisoreOttico
        {
            get { return _DivisoreOttico; }
            set { _DivisoreOttico = value; }
        }

        /// <summary>
        /// LoadFromSource fills this from the project's RicevitoreOtticoOLD, while LoadFromXml
        /// looks it up in the archive's RicevitoriOttici list.
        /// </summary>
        public ConverterItem RicevitoreOttico
        {
            get { return _RicevitoreOttico; }
            set { _RicevitoreOttico = value; }
        }

        public OpticalPowerSupply TrasmettitoreOttico
        {
            get { return _TrasmettitoreOttico; }
            set { _TrasmettitoreOttico = value; }
        }

        /// <summary>
        /// Restituisce o imposta la distanza tra la sorgente e la centrale
        /// </summary>
        public double DistanzaSorgenteCentrale
        {
            get { return _DistanzaSorgenteCentrale; }
            set { _DistanzaSorgenteCentrale = value; }
        }

        /// <summary>
        /// Restituisce o imposta la distanza tra la centrale e la testa della scala
        /// </summary>
        public double DistanzaCentraleTestaScala
        {
            get { return _DistanzaCentraleTestaScala; }
            set { _DistanzaCentraleTestaScala = value; }
        }

        /// <summary>
        /// Imposta o restituisce la distanza media tra i piani
        /// </summary>
        public double DistanzaTraPiani
        {
            get { return _DistanzaTraPiani; }
            set { _DistanzaTraPiani = value; }
        }

        /// <summary>
        /// Restituisce o imposta la distanza tra il montante e il distributore
        /// </summary>
        public double DistanzaMontanteDistributore
        {
            // LoadFromSource takes this from the project's TV_FIBRA_DistanzaDerivatoreDivisore
            // value.
            get { return _DistanzaMontanteDistributore; }
            set { _DistanzaMontanteDistributore = value; }
        }

        /// <summary>
        /// Distance from the distributor to the outlets; LoadFromSource takes it from the project's
        /// TV_DistanzaDivisorePrese value.
        /// </summary>
        public double DistanzaDistributorePrese
        {
            get { return _DistanzaDistributorePrese; }
            set { _DistanzaDistributorePrese = value; }
        }

        public ArchiveEnums.ArchiveOrigin ArchiviOrigineFibra
        {
            get { return _ArchiviOrigineFibra; }
            set { _ArchiviOrigineFibra = value; }
        }

        public string MarcaFibra
        {
            get { return _MarcaFibra; }
            set { _MarcaFibra = value; }
        }

        public string SerieFibra
        {
            get { return _SerieFibra; }
            set { _SerieFibra = value; }
        }

        #endregion
        #region Funzioni Pubbliche
        /// <summary>
        /// Inizializza le Proprietà della classe con quelle del progetto passato come parametro
        /// </summary>
        /// <param name="par_ProgettoXML"></param>
        public void LoadFromSource(ArchiveEnums par_ProgettoXML)
        {
            // Only the outlets, cables, optical receiver and transmitter are copied here;
            // amplifiers, splitters, mix/demix, switch and the optical derivator and divider keep
            // whatever they held before the call.
            PresaSAT = par_ProgettoXML.PresaSAT;
            PresaSAT_TV = par_ProgettoXML.PresaSATTV;
            PresaTV = par_ProgettoXML.PresaTV;
            CavoSorgente = par_ProgettoXML.CavoSorgenteCentrale;
            CavoMontante = par_ProgettoXML.CavoMontante;
            CavoDistribuzione = par_ProgettoXML.CavoDistribuzione;
            RicevitoreOttico = par_ProgettoXML.RicevitoreOtticoOLD;
            TrasmettitoreOttico = par_ProgettoXML.TrasmettitoreOttico;
            // The project names these distances with SAT_TV_FIBRA and TV prefixes; the last two
            // are mapped onto differently named properties here.
            DistanzaSorgenteCentrale = par_ProgettoXML.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            DistanzaCentraleTestaScala = par_ProgettoXML.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            DistanzaTraPiani = par_ProgettoXML.SAT_TV_FIBRA_DistanzaTraPiani;
            DistanzaMontanteDistributore = par_ProgettoXML.TV_FIBRA_DistanzaDerivatoreDivisore;
            DistanzaDistributorePrese = par_ProgettoXML.TV_DistanzaDivisorePrese;
            // Inputs with a null Antenna are skipped, so their band slot keeps its earlier value.
            // Slots are not cleared first. If two inputs share a band, the later one wins: inputs
            // [Four: A, Four: B] leave AntennaIV = B. A Banda outside the six listed cases matches
            // no branch and is ignored.
            foreach (AntennaSetting AV in par_ProgettoXML.IngressiAntenna)
            {
                if (AV.Antenna != null)
                {
                    switch (AV.Banda)
                    {
                        case Band.ThreeToFive:
                            AntennaIII_IV_V = AV.Antenna;
                            break;
                        case Band.ThreeToFour:
                            AntennaIII_IV = AV.Antenna;
                            break;
                        case Band.Three:
                            AntennaIII = AV.Antenna;
                            break;
                        case Band.FourToFive:
                            AntennaIV_V = AV.Antenna;
                            break;
                        case Band.Four:
                            AntennaIV = AV.Antenna;
                            break;
                        case Band.Five:
                            AntennaV = AV.Antenna;
                            break;
                    }
                }
            }
            // Fiber origin, brand and series are copied last, after the antenna loop.
            ArchiviOrigineFibra = par_ProgettoXML.ArchiviOrigineFibra;
            MarcaFibra = par_ProgettoXML.MarcaFibra;
            SerieFibra = par_ProgettoXML.SerieFibra;
        }

        /// <summary>
        /// Writes the plan into the given node; the element names used here must stay identical to
        /// those read in LoadFromXml, or the value will not come back on reload.
        /// </summary>
        public void SaveToXml(XmlNode par_XMLNode)
        {
            // Each component is written only when set, and only by its Id, so the node holds
            // references into the archive rather than the components' data.
            if (AmplificatoreSAT != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AmplificatoreSAT", AmplificatoreSAT.Id);
            if (AmplificatoreTV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AmplificatoreTV", AmplificatoreTV.Id);
            if (Derivatore != null)
                XmlHelper.SetXmlValue(par_XMLNode, "Derivatore", Derivatore.Id);
            if (Divisore != null)
                XmlHelper.SetXmlValue(par_XMLNode, "Divisore", Divisore.Id);
            if (MixDemix != null)
                XmlHelper.SetXmlValue(par_XMLNode, "MixDemix", MixDemix.Id);
            if (PresaSAT != null)
                XmlHelper.SetXmlValue(par_XMLNode, "PresaSAT", PresaSAT.Id);
            if (PresaSAT_TV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "PresaSAT_TV", PresaSAT_TV.Id);
            if (PresaTV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "PresaTV", PresaTV.Id);
            if (Switch != null)
                XmlHelper.SetXmlValue(par_XMLNode, "Switch", Switch.Id);
            // Cables are written in the order source, distribution, riser; the order carries no
            // meaning, since LoadFromXml reads each one by element name.
            if (CavoSorgente != null)
                XmlHelper.SetXmlValue(par_XMLNode, "CavoSorgente", CavoSorgente.Id);
            if (CavoDistribuzione != null)
                XmlHelper.SetXmlValue(par_XMLNode, "CavoDistribuzione", CavoDistribuzione.Id);
            if (CavoMontante != null)
                XmlHelper.SetXmlValue(par_XMLNode, "CavoMontante", CavoMontante.Id);
            if (AntennaIII != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaIII", AntennaIII.Id);
            if (AntennaIII_IV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaIII_IV", AntennaIII_IV.Id);
            if (AntennaIII_IV_V != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaIII_IV_V", AntennaIII_IV_V.Id);
            if (AntennaIV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaIV", AntennaIV.Id);
            if (AntennaIV_V != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaIV_V", AntennaIV_V.Id);
            if (AntennaV != null)
                XmlHelper.SetXmlValue(par_XMLNode, "AntennaV", AntennaV.Id);
            // The four optical components follow the same rule: written only when non-null, stored
            // as Id.
            if (DerivatoreOttico != null)
                XmlHelper.SetXmlValue(par_XMLNode, "DerivatoreOttico", DerivatoreOttico.Id);
            if (DivisoreOttico != null)
                XmlHelper.SetXmlValue(par_XMLNode, "DivisoreOttico", DivisoreOttico.Id);
            if (RicevitoreOttico != null)
                XmlHelper.SetXmlValue(par_XMLNode, "RicevitoreOttico", RicevitoreOttico.Id);
            if (TrasmettitoreOttico != null)
                XmlHelper.SetXmlValue(par_XMLNode, "TrasmettitoreOttico", TrasmettitoreOttico.Id);
            // Distances are written even when zero, so a reload restores 0 rather than a missing
            // value.
            XmlHelper.SetXmlValue(par_XMLNode, "DistanzaSorgenteCentrale", DistanzaSorgenteCentrale);
            XmlHelper.SetXmlValue(par_XMLNode, "DistanzaCentraleTestaScala", DistanzaCentraleTestaScala);
            XmlHelper.SetXmlValue(par_XMLNode, "DistanzaTraPiani", DistanzaTraPiani);
            XmlHelper.SetXmlValue(par_XMLNode, "DistanzaMontanteDistributore", DistanzaMontanteDistributore);
            XmlHelper.SetXmlValue(par_XMLNode, "DistanzaDistributorePrese", DistanzaDistributorePrese);
            // The enum is cast to int here and cast back from ReadValue in LoadFromXml; changing
            // the numeric values of ArchiveOrigin would change what existing saved nodes mean.
            XmlHelper.SetXmlValue(par_XMLNode, "ArchiviOrigineFibra", (int)ArchiviOrigineFibra);
            // Brand and series strings are written unconditionally, with no null check like the
            // components get.
            XmlHelper.SetXmlValue(par_XMLNode, "MarcaFibra", MarcaFibra);
            XmlHelper.SetXmlValue(par_XMLNode, "SerieFibra", SerieFibra);
        }

        /// <summary>
        /// Rebuilds the plan from a node written by SaveToXml. Unlike LoadFromSource, it assigns
        /// every property, so nothing from an earlier state survives. Each component is resolved by
        /// Id against par_Documento.Archivio, so the document's archive must already be loaded
        /// before this call.
        /// </summary>
        public void LoadFromXml(XmlNode par_XMLNode, QuoteDocument par_Documento)
        {
            // Find gives the first archive entry whose Id equals the stored text, compared with
            // ==. The ReadText call sits inside the predicate, so the node is read again for every
            // entry tested.
            AmplificatoreSAT = par_Documento.Archivio.AmplificatoriSAT.Find(delegate (AmplifierSettings2 X){ return X.Id == XmlHelper.ReadText(par_XMLNode, "AmplificatoreSAT"); });
            AmplificatoreTV = par_Documento.Archivio.AmplificatoriTV.Find(delegate (TvAmplifier X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AmplificatoreTV"); });
            Derivatore = par_Documento.Archivio.Derivatori.Find(delegate (SplitterSettings X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "Derivatore"); });
            Divisore = par_Documento.Archivio.Divisori.Find(delegate (SplitterUnit X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "Divisore"); });
            MixDemix = par_Documento.Archivio.MixDemixes.Find(delegate (PassageLossUnit X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "MixDemix"); });
            // All three outlet types resolve from the same Prese list, told apart only by their
            // element names.
            PresaSAT = par_Documento.Archivio.Prese.Find(delegate (ConnectionPort X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "PresaSAT"); });
            PresaSAT_TV = par_Documento.Archivio.Prese.Find(delegate (ConnectionPort X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "PresaSAT_TV"); });
            PresaTV = par_Documento.Archivio.Prese.Find(delegate (ConnectionPort X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "PresaTV"); });
            // Here Switch on the left is the property and the Switch in the delegate parameter is
            // the type.
            Switch = par_Documento.Archivio.Switches.Find(delegate (Switch X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "Switch"); });
            // Cables come from the shared Cavi list; two runs may point to the same archive cable
            // if their stored Ids are equal.
            CavoSorgente = par_Documento.Archivio.Cavi.Find(delegate (Cable X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "CavoSorgente"); });
            CavoDistribuzione = par_Documento.Archivio.Cavi.Find(delegate (Cable X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "CavoDistribuzione"); });
            CavoMontante = par_Documento.Archivio.Cavi.Find(delegate (Cable X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "CavoMontante"); });
            // Each of the six antenna slots is looked up in the one Antenne list by its own
            // element name.
            AntennaIII = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaIII"); });
            AntennaIII_IV = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaIII_IV"); });
            AntennaIII_IV_V = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaIII_IV_V"); });
            AntennaIV = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaIV"); });
            AntennaIV_V = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaIV_V"); });
            AntennaV = par_Documento.Archivio.Antenne.Find(delegate (Antenna X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "AntennaV"); });
            DerivatoreOttico = par_Documento.Archivio.DerivatoriOttici.Find(delegate (OpticalDerivator X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "DerivatoreOttico"); });
            DivisoreOttico = par_Documento.Archivio.DivisoriOttici.Find(delegate (OpticalDivider X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "DivisoreOttico"); });
            // The receiver is stored as a ConverterItem and looked up in RicevitoriOttici, not in
            // the project's RicevitoreOtticoOLD used by LoadFromSource.
            RicevitoreOttico = par_Documento.Archivio.RicevitoriOttici.Find(delegate (ConverterItem X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "RicevitoreOttico"); });
            TrasmettitoreOttico = par_Documento.Archivio.TrasmettitoriOttici.Find(delegate (OpticalPowerSupply X) { return X.Id == XmlHelper.ReadText(par_XMLNode, "TrasmettitoreOttico"); });
            // Each distance falls back to 0.0 when ReadDistance finds no value, matching the zero
            // that SaveToXml writes for an unset run.
            DistanzaSorgenteCentrale = XmlHelper.ReadDistance(par_XMLNode, "DistanzaSorgenteCentrale", 0.0);
            DistanzaCentraleTestaScala = XmlHelper.ReadDistance(par_XMLNode, "DistanzaCentraleTestaScala", 0.0);
            DistanzaTraPiani = XmlHelper.ReadDistance(par_XMLNode, "DistanzaTraPiani", 0.0);
            DistanzaMontanteDistributore = XmlHelper.ReadDistance(par_XMLNode, "DistanzaMontanteDistributore", 0.0);
            DistanzaDistributorePrese = XmlHelper.ReadDistance(par_XMLNode, "DistanzaDistributorePrese", 0.0);
            // The stored integer is cast straight to ArchiveOrigin, so a number with no matching
            // member still becomes an enum value without an error.
            ArchiviOrigineFibra = (ArchiveEnums.ArchiveOrigin)XmlHelper.ReadValue(par_XMLNode, "ArchiviOrigineFibra");
            MarcaFibra = XmlHelper.ReadText(par_XMLNode, "MarcaFibra");
            // The "1" default makes a node saved without a series still load with series "1";
            // MarcaFibra uses the two-argument ReadText with no such default.
            SerieFibra = XmlHelper.ReadText(par_XMLNode, "SerieFibra", "1");
        }
        #endregion
    }
}
