/*
 * Holds plant-wide defaults: minimum and maximum outlet signal levels for SAT and TV,
 * per-connection attenuation for coax and fiber, the maximum output level reduction, the F
 * connector type, the default splitter and tap series, and a nested ConfigurationSettings for
 * wizard data. The constructor and Reset load the numeric and enum defaults from embedded data.
 * CopyFrom and Clone duplicate one instance into another. WriteXml and ReadXml persist the values
 * as entries under an XmlNode, with key names taken from packed resource strings. The wizard data
 * is written to and read from its own child node.
 */
using System.Xml;
namespace Installation
{
    public class PlantSettings
    {
        private double minSatOutletSignalLevel;
        private double maxSatOutletSignalLevel;
        private double minTvOutletSignalLevel;
        private double maxTvOutletSignalLevel;
        private double coaxConnectionAttenuation;
        private double fiberConnectionAttenuation;
        private double maxOutputLevelReduction;
        private ConnectorType fConnectorType;
        private string defaultSplitterSeries;
        private string defaultTapSeries;
        /// <summary>
        /// The object is owned by this instance. CopyFrom fills it in place instead of replacing
        /// the reference, and both XML methods delegate to it, so it must be non-null before any of
        /// those calls. SetDefaults gives it a fresh instance.
        /// </summary>
        private ConfigurationSettings wizardDefaultData;
        /// <summary>
        /// Populates every field through SetDefaults, so a new instance is usable at once and Clone
        /// starts from a complete object that includes a wizard settings instance.
        /// </summary>
        public PlantSettings()
        {
            this.SetDefaults();
        }
        public double LivelloMinSegnalePreseSAT
        {
            get
            {
                return this.minSatOutletSignalLevel;
            }
            set
            {
                this.minSatOutletSignalLevel = value;
            }
        }
        public double LivelloMaxSegnalePreseSAT
        {
            get
            {
                return this.maxSatOutletSignalLevel;
            }
            set
            {
                this.maxSatOutletSignalLevel = value;
            }
        }
        public double LivelloMinSegnalePreseTV
        {
            get
            {
                return this.minTvOutletSignalLevel;
            }
            set
            {
                this.minTvOutletSignalLevel = value;
            }
        }
        public double LivelloMaxSegnalePreseTV
        {
            get
            {
                return this.maxTvOutletSignalLevel;
            }
            set
            {
                this.maxTvOutletSignalLevel = value;
            }
        }
        public double AttenuazionePerConnessioneCO
        {
            get
            {
                return this.coaxConnectionAttenuation;
            }
            set
            {
                this.coaxConnectionAttenuation = value;
            }
        }
        public double AttenuazionePerConnessioneFO
        {
            get
            {
                return this.fiberConnectionAttenuation;
            }
            set
            {
                this.fiberConnectionAttenuation = value;
            }
        }
        public double RiduzioneLivelloUscitaMassima
        {
            get
            {
                return this.maxOutputLevelReduction;
            }
            set
            {
                this.maxOutputLevelReduction = value;
            }
        }
        public ConnectorType TipoConnettoreF
        {
            get
            {
                return this.fConnectorType;
            }
            set
            {
                this.fConnectorType = value;
            }
        }
        public string DefaultSerieDivisori
        {
            get
            {
                return this.defaultSplitterSeries;
            }
            set
            {
                this.defaultSplitterSeries = value;
            }
        }
        public string DefaultSerieDerivatori
        {
            get
            {
                return this.defaultTapSeries;
            }
            set
            {
                this.defaultTapSeries = value;
            }
        }
        public ConfigurationSettings ImpiantoWizardDefaultData
        {
            get
            {
                return this.wizardDefaultData;
            }
            set
            {
                this.wizardDefaultData = value;
            }
        }
        /// <summary>
        /// Restores the embedded defaults and empties both series strings. The wizard data is
        /// replaced by a new ConfigurationSettings rather than cleared in place, so a reference
        /// obtained earlier from ImpiantoWizardDefaultData still points at the old object.
        /// </summary>
        public void Reset()
        {
            this.SetDefaults();
        }
        /// <summary>
        /// source must not be null, because its properties are read directly. Numbers, the enum and
        /// the strings are assigned. The wizard settings are copied into this instance's existing
        /// object, so the two instances keep separate wizard objects rather than one shared
        /// reference.
        /// </summary>
        public void CopyFrom(PlantSettings source)
        {
            this.LivelloMinSegnalePreseSAT = source.LivelloMinSegnalePreseSAT;
            this.LivelloMaxSegnalePreseSAT = source.LivelloMaxSegnalePreseSAT;
            this.LivelloMinSegnalePreseTV = source.LivelloMinSegnalePreseTV;
            this.LivelloMaxSegnalePreseTV = source.LivelloMaxSegnalePreseTV;
            this.AttenuazionePerConnessioneCO = source.AttenuazionePerConnessioneCO;
            this.AttenuazionePerConnessioneFO = source.AttenuazionePerConnessioneFO;
            this.RiduzioneLivelloUscitaMassima = source.RiduzioneLivelloUscitaMassima;
            this.TipoConnettoreF = source.TipoConnettoreF;
            this.DefaultSerieDivisori = source.DefaultSerieDivisori;
            this.DefaultSerieDerivatori = source.DefaultSerieDerivatori;
            this.ImpiantoWizardDefaultData.CopyFrom(source.ImpiantoWizardDefaultData);
        }
        /// <summary>
        /// The constructor supplies defaults and the wizard object that CopyFrom then fills. Every
        /// value is then overwritten with this instance's values.
        /// </summary>
        public PlantSettings Clone()
        {
            PlantSettings copy = new PlantSettings();
            copy.CopyFrom(this);
            return copy;
        }
        /// <summary>
        /// Writes one value per setting under node, starting with a version entry taken from the
        /// application's default version info. The key strings must stay identical to the ones
        /// ReadXml looks up, or the settings will not round-trip. The wizard data is written into a
        /// newly created child node, which is appended to node only after it has been filled.
        /// </summary>
        public void WriteXml(XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134414), VersionInfo.DefaultSettings.ApplicationFullVersion);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134431), this.LivelloMinSegnalePreseSAT);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134470), this.LivelloMaxSegnalePreseSAT);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134509), this.LivelloMinSegnalePreseTV);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134546), this.LivelloMaxSegnalePreseTV);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134583), this.AttenuazionePerConnessioneCO);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134616), this.AttenuazionePerConnessioneFO);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134649), this.RiduzioneLivelloUscitaMassima);
            // Stored as its integer value so that ReadXml can read a number back and cast it to
            // ConnectorType.
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134708), (int)this.TipoConnettoreF);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134739), this.DefaultSerieDivisori);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134780), this.DefaultSerieDerivatori);
            XmlNode wizardNode = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(134825));
            this.ImpiantoWizardDefaultData.WriteXml(wizardNode);
            node.AppendChild(wizardNode);
        }
        /// <summary>
        /// Reads the same keys that WriteXml writes, except the version entry, which is not read
        /// back. Every scalar and string field is assigned from whatever the helpers return, and
        /// nothing is reset beforehand.
        /// </summary>
        public void ReadXml(XmlNode node)
        {
            this.LivelloMinSegnalePreseSAT = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134431));
            this.LivelloMaxSegnalePreseSAT = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134470));
            this.LivelloMinSegnalePreseTV = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134509));
            this.LivelloMaxSegnalePreseTV = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134546));
            this.AttenuazionePerConnessioneCO = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134583));
            this.AttenuazionePerConnessioneFO = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134616));
            this.RiduzioneLivelloUscitaMassima = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134649));
            // The third argument passed to the helper comes from embedded data. The integer result
            // is cast back to ConnectorType without any range check.
            this.TipoConnettoreF = (ConnectorType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(134708), EmbeddedData2.ReadInt32(107139));
            this.DefaultSerieDivisori = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134739));
            this.DefaultSerieDerivatori = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134780));
            // The XmlNode indexer returns the first child element with that name, or null when
            // there is none.
            XmlNode wizardNode = node[ResourceDataReader.ReadPackedString(134825)];
            // The wizard child is optional. When it is absent, the nested settings keep their
            // current values, which are the defaults on a fresh or reset instance.
            if (wizardNode != null)
            {
                this.ImpiantoWizardDefaultData.ReadXml(wizardNode);
            }
        }
        /// <summary>
        /// Shared by the constructor and Reset. The seven doubles and the connector type come from
        /// embedded data. Both series strings start as empty strings, not null, and a new wizard
        /// settings object is created.
        /// </summary>
        private void SetDefaults()
        {
            this.LivelloMinSegnalePreseSAT = EmbeddedData2.ReadDouble(107143);
            this.LivelloMaxSegnalePreseSAT = EmbeddedData2.ReadDouble(107151);
            this.LivelloMinSegnalePreseTV = EmbeddedData2.ReadDouble(107159);
            this.LivelloMaxSegnalePreseTV = EmbeddedData2.ReadDouble(107167);
            this.AttenuazionePerConnessioneCO = EmbeddedData2.ReadDouble(107175);
            this.AttenuazionePerConnessioneFO = EmbeddedData2.ReadDouble(107183);
            this.RiduzioneLivelloUscitaMassima = EmbeddedData2.ReadDouble(107191);
            this.TipoConnettoreF = (ConnectorType)EmbeddedData2.ReadInt32(107199);
            this.ImpiantoWizardDefaultData = new ConfigurationSettings();
            this.DefaultSerieDivisori = string.Empty;
            this.DefaultSerieDerivatori = string.Empty;
        }
    }
}
