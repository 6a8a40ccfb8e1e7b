using System.Xml;

namespace App.Config
{
    /// <summary>
    /// Recapito di un oggetto dell'archivio ADF.
    /// </summary>
    public sealed class Address : XmlPersistable {
        #region Fields

        /// <summary>
        /// <see cref="Indirizzo"/>
        /// </summary>
        private string street = string.Empty;

        /// <summary>
        /// <see cref="Comune"/>
        /// </summary>
        private string municipality = string.Empty;

        /// <summary>
        /// <see cref="CodiceComune"/>
        /// </summary>
        private string municipalityCode = string.Empty;

        /// <summary>
        /// <see cref="Cap"/>
        /// </summary>
        private string postalCode = string.Empty;

        /// <summary>
        /// <see cref="Provincia"/>
        /// </summary>
        private string province = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// This resets the same values the field initializers already set. Every field is therefore
        /// non-empty-safe: no field starts as null.
        /// </summary>
        public Address() {
            street = string.Empty;
            municipality = string.Empty;
            municipalityCode = string.Empty;
            postalCode = string.Empty;
            province = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indirizzo di residenza dell'allievo.
        /// </summary>
        public string Indirizzo
        {
            get { return street; }
            set { street = value; }
        }

        /// <summary>
        /// Comune di residenza dell'allievo.
        /// </summary>
        public string Comune
        {
            get { return municipality; }
            set { municipality = value; }
        }

        /// <summary>
        /// Codice del comune di residenza dell'allievo.
        /// </summary>
        public string CodiceComune
        {
            get { return municipalityCode; }
            set { municipalityCode = value; }
        }

        /// <summary>
        /// Cap del comune di residenza dell'allievo.
        /// </summary>
        public string Cap
        {
            get { return postalCode; }
            set { postalCode = value; }
        }

        /// <summary>
        /// Provincia del comune di residenza dell'allievo.
        /// </summary>
        public string Provincia
        {
            get { return province; }
            set { province = value; }
        }

        /// <summary>
        /// Comune di residenza dell'allievo seguito dalla provincia.
        /// </summary>
        public string ComuneExt
        {
            get
            {
                // For example, municipality "Torino" with province "TO" gives "Torino (TO)". An
                // empty province gives only the municipality. The province must not be null.
                string report = municipality;
                if (province.Length > 0)
                {
                    report += string.Format(" ({0})", province);
                }
                return report;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Crea una copia completa dell'oggetto.
        /// </summary>
        /// <param name="source">L'oggetto da copiare.</param>
        public void CopyFrom(Address source)
        {
            // The id is not copied. Clone sets it separately.
            Indirizzo = source.Indirizzo;
            Comune = source.Comune;
            CodiceComune = source.CodiceComune;
            Cap = source.Cap;
            Provincia = source.Provincia;
        }

        /// <summary>
        /// Crea una copia completa dell'oggetto.
        /// </summary>
        /// <returns>La copia creata.</returns>
        public Address Clone() {
            Address address = new Address();
            address.CopyFrom(this);
            // CopyFrom skips the id, so it is copied here to keep the clone's identity.
            address.id = id;
            return address;
        }

        /// <summary>
        /// Scrive i dati dell'oggetto su un indirizzo XML.
        /// </summary>
        /// <param name="xmlConfig">Il nodo XML di riferimento.</param>
        public void SaveToXml(XmlNode xmlConfig) {
            // These keys must stay the same as those in LoadFromXml. Otherwise a saved address
            // reads back with different fields.
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(10585), street);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(1268), municipality);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16284), municipalityCode);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16309), postalCode);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(1308),  province);
        }

        /// <summary>
        /// Legge i dati dell'oggetto da un indirizzo XML.
        /// </summary>
        /// <param name="xmlConfig">Il nodo XML di riferimento.</param>
        public void LoadFromXml(XmlNode xmlConfig) {
            // All five fields are overwritten from the node. Nothing from earlier values is kept.
            street = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(10585));
            municipality = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(1268));
            municipalityCode = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16284));
            postalCode = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16309));
            province = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(1308));
        }

        #endregion
    }
}
