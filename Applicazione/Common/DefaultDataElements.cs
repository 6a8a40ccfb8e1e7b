/*
 * Holds the default components, distances and fibre choices for a new installation, and moves them
 * between the setup wizard, the in-memory model and an XML node. ImpostaDaWizard copies the
 * wizard's selections in, Save writes them as attributes of one node, and Load reads them back by
 * looking each stored Id up in the document's archive. The three methods share the public
 * properties as their only state. Load needs the document's archive to be filled first, because
 * components are stored only as Ids and are resolved against its lists.
 */
namespace Applicazione.Common
{
    using Applicazione.Archivi.Common;
    using System.Xml;

    /// <summary>
    /// Component properties hold entries taken from the archive lists, not copies made here. Each
    /// property is written to its own attribute in Save and read from the same attribute in Load,
    /// so adding a property means adding the matching line to both methods with the same
    /// Definitions key.
    /// </summary>
    public class DefaultDataElements
    {
        #region Elementi standard inizializzati all'inizio della creazione di un nuovo impianot

        /// <summary>
        /// After construction every component property is null, every distance is 0, the fibre
        /// brand and series are null, and ArchiviOrigineFibra holds its enum's default value, until
        /// ImpostaDaWizard or Load assigns them.
        /// </summary>
        public DefaultDataElements()
        { }

        /// <summary>
        /// Amplifiers, taps, splitters, mix/demix and switch are filled only by Load;
        /// ImpostaDaWizard never sets them, so after it they keep whatever value they had before.
        /// </summary>
        public DeAmplificatoreSAT AmplificatoreSAT { get; set; }
        public DeAmplificatoreTV AmplificatoreTV { get; set; }
        public DeDerivatore Derivatore { get; set; }
        public DeDivisore Divisore { get; set; }
        public DeMixDemix MixDemix { get; set; }
        /// <summary>
        /// Three outlet defaults, one for each service mix; in Load all three are resolved from the
        /// same Prese list, each through its own attribute.
        /// </summary>
        public DePresa PresaSAT { get; set; }
        public DePresa PresaSAT_TV { get; set; }
        public DePresa PresaTV { get; set; }
        public DeSwitch Switch { get; set; }

        /// <summary>
        /// Cable defaults for the three runs of the network; Load resolves all three from the same
        /// Cavi list.
        /// </summary>
        public DeCavo CavoSorgente { get; set; }
        public DeCavo CavoMontante { get; set; }
        public DeCavo CavoDistribuzione { get; set; }
        /// <summary>
        /// One default antenna per band combination, filled from the wizard's antenna inputs by the
        /// band switch in ImpostaDaWizard.
        /// </summary>
        public DeAntenna AntennaIII { get; set; }
        public DeAntenna AntennaIII_IV { get; set; }
        public DeAntenna AntennaIII_IV_V { get; set; }
        public DeAntenna AntennaIV { get; set; }
        public DeAntenna AntennaIV_V { get; set; }
        public DeAntenna AntennaV { get; set; }

        /// <summary>
        /// Optical parts; the wizard sets only the receiver and transmitter, while the optical tap
        /// and splitter come only from Load.
        /// </summary>
        public DeDerivatoreOttico DerivatoreOttico { get; set; }
        public DeDivisoreOttico DivisoreOttico { get; set; }
        public DeRicevitoreOttico RicevitoreOttico { get; set; }
        public DeTrasmettitoreOttico TrasmettitoreOttico { get; set; }

        /// <summary>
        /// Standard run lengths; Save always writes them, and Load falls back to the matching
        /// Definitions constant when an attribute is missing.
        /// </summary>
        public double DistanzaSorgenteCentrale { get; set; }
        public double DistanzaCentraleTestaScala { get; set; }
        public double DistanzaTraPiani { get; set; }
        public double DistanzaMontanteDistributore { get; set; }
        public double DistanzaDistributorePrese { get; set; }

        /// <summary>
        /// Fibre source, brand and series; Save stores the source as its integer value and Load
        /// casts it back.
        /// </summary>
        public ImpiantoWizard.ArchiviWizard ArchiviOrigineFibra { get; set; }
        public string MarcaFibra { get; set; }
        public string SerieFibra { get; set; }
        #endregion

        #region Funzioni di impostazione dati ed acquisizione da wizard

        /// <summary>
        /// Overwrites only the properties the wizard provides; all other properties are left
        /// unchanged.
        /// </summary>
        public void ImpostaDaWizard(ImpiantoWizard impiantoWizard)
        {
            this.PresaSAT = impiantoWizard.PresaSAT;
            this.PresaSAT_TV = impiantoWizard.PresaSATTV;
            this.PresaTV = impiantoWizard.PresaTV;

            this.CavoSorgente = impiantoWizard.CavoSorgenteCentrale;
            this.CavoMontante = impiantoWizard.CavoMontante;
            this.CavoDistribuzione = impiantoWizard.CavoDistribuzione;

            // The receiver comes from the wizard's RicevitoreOtticoOLD property.
            this.RicevitoreOttico = impiantoWizard.RicevitoreOtticoOLD;
            this.TrasmettitoreOttico = impiantoWizard.TrasmettitoreOttico;

            this.DistanzaSorgenteCentrale = impiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            this.DistanzaCentraleTestaScala = impiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            this.DistanzaTraPiani = impiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
            // The wizard's names differ here: the riser-to-distributor distance comes from
            // TV_FIBRA_DistanzaDerivatoreDivisore, and the distributor-to-outlet distance comes
            // from TV_DistanzaDivisorePrese.
            this.DistanzaMontanteDistributore = impiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore;
            this.DistanzaDistributorePrese = impiantoWizard.TV_DistanzaDivisorePrese;

            // Inputs are handled in list order, so when two inputs share a band, the later one
            // wins. For example, if two inputs both have band IV, AntennaIV ends up as the second
            // input's antenna.
            foreach (IngressoAntennaWizard ingressoAntenna in impiantoWizard.IngressiAntenna)
            {
                // An input with no antenna is skipped, so the property for its band keeps its
                // earlier value instead of being cleared.
                if (ingressoAntenna.Antenna != null)
                {
                    // A band value with no case below changes nothing.
                    switch (ingressoAntenna.Banda)
                    {
                        case BandeAntenna.III:
                            this.AntennaIII = ingressoAntenna.Antenna;
                            break;
                        case BandeAntenna.III_IV:
                            this.AntennaIII_IV = ingressoAntenna.Antenna;
                            break;
                        case BandeAntenna.III_IV_V:
                            this.AntennaIII_IV_V = ingressoAntenna.Antenna;
                            break;
                        case BandeAntenna.IV:
                            this.AntennaIV = ingressoAntenna.Antenna;
                            break;
                        case BandeAntenna.IV_V:
                            this.AntennaIV_V = ingressoAntenna.Antenna;
                            break;
                        case BandeAntenna.V:
                            this.AntennaV = ingressoAntenna.Antenna;
                            break;
                    }
                }
            }

            this.ArchiviOrigineFibra = impiantoWizard.ArchiviOrigineFibra;
            this.MarcaFibra = impiantoWizard.MarcaFibra;
            this.SerieFibra = impiantoWizard.SerieFibra;
        }

        /// <summary>
        /// Writes the defaults as attributes on the given node; this method does not create child
        /// elements.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            // A null component writes no attribute. On Load the missing attribute reads as an
            // empty Id, which no archive entry has, so Find leaves that component null.
            if (this.AmplificatoreSAT != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTAMPLIFICATORESATID, this.AmplificatoreSAT.Id);
            if (this.AmplificatoreTV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTAMPLIFICATORETVID, this.AmplificatoreTV.Id);
            if (this.Derivatore != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTDERIVATOREID, this.Derivatore.Id);
            if (this.Divisore != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTDIVISOREID, this.Divisore.Id);
            if (this.MixDemix != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTMIXDEMIXID, this.MixDemix.Id);
            if (this.PresaSAT != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTPRESASATID, this.PresaSAT.Id);
            if (this.PresaSAT_TV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTPRESASATTVID, this.PresaSAT_TV.Id);
            if (this.PresaTV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTPRESATVID, this.PresaTV.Id);
            if (this.Switch != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTSWITCHID, this.Switch.Id);
            if (this.CavoSorgente != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTCAVOSORGENTEID, this.CavoSorgente.Id);
            if (this.CavoDistribuzione != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTCAVODISTRIBUZIONEID, this.CavoDistribuzione.Id);
            if (this.CavoMontante != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTCAVOMONTANTEID, this.CavoMontante.Id);
            if (this.AntennaIII != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA3ID, this.AntennaIII.Id);
            if (this.AntennaIII_IV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA34ID, this.AntennaIII_IV.Id);
            if (this.AntennaIII_IV_V != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA345ID, this.AntennaIII_IV_V.Id);
            if (this.AntennaIV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA4ID, this.AntennaIV.Id);
            if (this.AntennaIV_V != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA45ID, this.AntennaIV_V.Id);
            if (this.AntennaV != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTANTENNA5ID, this.AntennaV.Id);
            if (this.DerivatoreOttico != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTDERIVATOREOTTICOID, this.DerivatoreOttico.Id);
            if (this.DivisoreOttico != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTDIVISOREOTTICOID, this.DivisoreOttico.Id);
            if (this.RicevitoreOttico != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTRICEVITOREOTTICOID, this.RicevitoreOttico.Id);
            if (this.TrasmettitoreOttico != null) Library.XmlDoc.WriteAttribute(xmlNode, Definitions.DEFAULTTRASMETTITOREOTTICOID, this.TrasmettitoreOttico.Id);

            // Distances are written even when they are 0. A saved 0 is therefore read back as 0,
            // and not replaced by the Definitions fallback that Load uses only for an absent
            // attribute.
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZASORGENTECENTRALE, this.DistanzaSorgenteCentrale);
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZACENTRALETESTASCALA, this.DistanzaCentraleTestaScala);
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZATRAPIANI, this.DistanzaTraPiani);
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZAMONTANTEDISTRIBUTORE, this.DistanzaMontanteDistributore);
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZADISTRIBUTOREPRESE, this.DistanzaDistributorePrese);

            // The enum is stored as its integer so Load can read it with ReadIntegerAttribute and
            // cast it back.
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.ARCHIVIORIGINEFIBRA, (int)this.ArchiviOrigineFibra);
            // MarcaFibra and SerieFibra are passed as they are, including when they are null.
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.MARCAFIBRA, this.MarcaFibra);
            Library.XmlDoc.WriteAttribute(xmlNode, Definitions.SERIEFIBRA, this.SerieFibra);
        }

        /// <summary>
        /// Rebuilds every property from the node's attributes. Components are looked up in
        /// documento.Archivio, so that archive must already be loaded, and the properties end up
        /// pointing at its entries. Every property is reassigned, including ones whose attribute is
        /// absent.
        /// </summary>
        public void Load(XmlNode xmlNode, Documento documento)
        {
            // Find tests each archive entry with the predicate, and the predicate reads the
            // attribute again on each call, defaulting to 0 when the attribute is absent. The
            // first entry whose Id equals that value becomes the default.
            this.AmplificatoreSAT = documento.Archivio.AmplificatoriSAT.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTAMPLIFICATORESATID));
            this.AmplificatoreTV = documento.Archivio.AmplificatoriTV.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTAMPLIFICATORETVID));
            this.Derivatore = documento.Archivio.Derivatori.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTDERIVATOREID));
            this.Divisore = documento.Archivio.Divisori.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTDIVISOREID));
            this.MixDemix = documento.Archivio.MixDemixes.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTMIXDEMIXID));
            // The three outlet lookups search the same Prese list, so two outlet defaults saved
            // with the same Id resolve to the same entry.
            this.PresaSAT = documento.Archivio.Prese.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTPRESASATID));
            this.PresaSAT_TV = documento.Archivio.Prese.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTPRESASATTVID));
            this.PresaTV = documento.Archivio.Prese.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTPRESATVID));
            this.Switch = documento.Archivio.Switches.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTSWITCHID));
            this.CavoSorgente = documento.Archivio.Cavi.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTCAVOSORGENTEID));
            this.CavoDistribuzione = documento.Archivio.Cavi.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTCAVODISTRIBUZIONEID));
            this.CavoMontante = documento.Archivio.Cavi.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTCAVOMONTANTEID));
            this.AntennaIII = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA3ID));
            this.AntennaIII_IV = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA34ID));
            this.AntennaIII_IV_V = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA345ID));
            this.AntennaIV = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA4ID));
            this.AntennaIV_V = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA45ID));
            this.AntennaV = documento.Archivio.Antenne.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTANTENNA5ID));
            this.DerivatoreOttico = documento.Archivio.DerivatoriOttici.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTDERIVATOREOTTICOID));
            this.DivisoreOttico = documento.Archivio.DivisoriOttici.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTDIVISOREOTTICOID));
            this.RicevitoreOttico = documento.Archivio.RicevitoriOttici.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTRICEVITOREOTTICOID));
            this.TrasmettitoreOttico = documento.Archivio.TrasmettitoriOttici.Find(x => x.Id == Library.XmlDoc.ReadAttribute(xmlNode, Definitions.DEFAULTTRASMETTITOREOTTICOID));

            // When an attribute is missing, each distance takes the Definitions constant with the
            // same name; ReadCultureSafeDoubleAttribute is used to parse the stored text.
            this.DistanzaSorgenteCentrale = Library.XmlDoc.ReadCultureSafeDoubleAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZASORGENTECENTRALE, Definitions.DISTANZASORGENTECENTRALE);
            this.DistanzaCentraleTestaScala = Library.XmlDoc.ReadCultureSafeDoubleAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZACENTRALETESTASCALA, Definitions.DISTANZACENTRALETESTASCALA);
            this.DistanzaTraPiani = Library.XmlDoc.ReadCultureSafeDoubleAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZATRAPIANI, Definitions.DISTANZATRAPIANI);
            this.DistanzaMontanteDistributore = Library.XmlDoc.ReadCultureSafeDoubleAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZAMONTANTEDISTRIBUTORE, Definitions.DISTANZAMONTANTEDISTRIBUTORE);
            this.DistanzaDistributorePrese = Library.XmlDoc.ReadCultureSafeDoubleAttribute(xmlNode, Definitions.ATTRIBUTE_DEFAULT_DISTANZADISTRIBUTOREPRESE, Definitions.DISTANZADISTRIBUTOREPRESE);

            // This read passes no fallback, unlike the distances; whatever integer it returns is
            // cast straight to ArchiviWizard without a range check.
            this.ArchiviOrigineFibra = (ImpiantoWizard.ArchiviWizard)Library.XmlDoc.ReadIntegerAttribute(xmlNode, Definitions.ARCHIVIORIGINEFIBRA);
            // The brand is read without a fallback, while the series below falls back to
            // Definitions.MARCASERIEGENERICA when its attribute is absent.
            this.MarcaFibra = Library.XmlDoc.ReadAttribute(xmlNode, Definitions.MARCAFIBRA);
            this.SerieFibra = Library.XmlDoc.ReadAttribute(xmlNode, Definitions.SERIEFIBRA, Definitions.MARCASERIEGENERICA);
        }
        #endregion
    }
}
