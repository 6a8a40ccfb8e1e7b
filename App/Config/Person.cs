/*
 * Holds a person's identity data together with a nested Address and Contacts, and moves that data
 * between objects and XML. CopyFrom copies every value into the existing nested objects, and Clone
 * builds a new Person on top of it, then adds the inherited id. SaveToXml writes the scalar values
 * through NodeFactory and then adds one child element for the contacts and one for the address.
 * LoadFromXml reads the same keys and finds those child elements by name, so their order does not
 * matter. Save and Load must keep using the same SettingsRegistry keys, or saved data won't be
 * found.
 */
using System;
using System.Xml;

namespace App.Config
{
    /// <summary>
    /// Rappresenta un allievo da usare all'interno delle liste potenzialmente non tipizzate.
    /// </summary>
    public class Person : XmlPersistable {
        #region Fields

        /// <summary>
        /// <see cref="DataDiNascita"/>
        /// </summary>
        protected DateTime? birthDate;

        /// <summary>
        /// <see cref="Nome"/>
        /// </summary>
        protected string name = string.Empty;

        /// <summary>
        /// <see cref="Cognome"/>
        /// </summary>
        protected string surname = string.Empty;

        /// <summary>
        /// <see cref="CodiceFiscale"/>
        /// </summary>
        protected string fiscalCode = string.Empty;

        /// <summary>
        /// <see cref="LuogoDiNascita"/>
        /// </summary>
        protected string birthPlace = string.Empty;

        /// <summary>
        /// Created up front so CopyFrom and LoadFromXml have an Address to fill; the Recapito
        /// setter can still replace it, even with null.
        /// </summary>
        protected Address residence = new Address();

        /// <summary>
        /// Same role as residence, for the contact data.
        /// </summary>
        protected Contacts contactDetails = new Contacts();

        #endregion

        #region Properties

        /// <summary>
        /// Nome dell'allievo.
        /// </summary>
        public string Nome
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Cognome dell'allievo.
        /// </summary>
        public string Cognome
        {
            get { return surname; }
            set { surname = value; }
        }

        /// <summary>
        /// Codice fiscale dell'allievo.
        /// </summary>
        public string CodiceFiscale
        {
            get { return fiscalCode; }
            set { fiscalCode = value; }
        }

        /// <summary>
        /// Data di nascita dell'allievo.
        /// </summary>
        public DateTime? DataDiNascita
        {
            get { return birthDate; }
            set { birthDate = value; }
        }

        public string DataDiNascitaTxt
        {
            get
            {
                string report = string.Empty;
                if (birthDate.HasValue)
                {
                    // The "d" pattern is the current culture's short date, so the text depends on
                    // the machine: 3 March 2005 gives 03/03/2005 under Italian settings and
                    // 3/3/2005 under US English. A null date gives an empty string.
                    report = birthDate.Value.ToString("d");
                }
                return report;
            }
        }

        /// <summary>
        /// Luogo di nascita dell'allievo.
        /// </summary>
        public string LuogoDiNascita
        {
            get { return birthPlace; }
            set { birthPlace = value; }
        }
        
		public Address Recapito
        {
			get { return residence; }
			set { residence = value; }
        }

		public Contacts Contatti
        {
			get { return contactDetails; }
			set { contactDetails = value; }
        }
        #endregion

        #region Methods

	    /// <summary>
	    /// Crea una copia completa dell'oggetto.
	    /// </summary>
	    /// <param name="source">L'oggetto da copiare.</param>
	    public virtual void CopyFrom(Person source)
        {
            Nome = source.Nome;
            Cognome = source.Cognome;
            CodiceFiscale = source.CodiceFiscale;
            DataDiNascita = source.DataDiNascita;
            LuogoDiNascita = source.LuogoDiNascita;
            // Nested objects are filled through their own CopyFrom instead of taking the source's
            // references, so the two persons don't share one Address. Recapito and Contatti must
            // be non-null on both this object and the source.
            Recapito.CopyFrom(source.Recapito);
            Contatti.CopyFrom(source.Contatti);
        }

	    /// <summary>
	    /// Crea una copia completa dell'oggetto.
	    /// </summary>
	    /// <returns>La copia creata.</returns>
	    public virtual Person Clone()
        {
            // Always builds a plain Person, so a subclass that wants copies of its own type must
            // override Clone.
            Person allievo = new Person();
            allievo.CopyFrom(this);
            // CopyFrom leaves the id alone, so it is set here and the clone keeps the original's
            // identity.
            allievo.id = id;
            return allievo;
        }

	    /// <summary>
	    /// Scrive i dati dell'oggetto su un indirizzo XML.
	    /// </summary>
	    /// <param name="xmlConfig">Il nodo XML di riferimento.</param>
	    public virtual void SaveToXml(XmlNode xmlConfig)
        {
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16142), id);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16147), name);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16156), surname);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16171), fiscalCode);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16198), birthDate);
            NodeFactory.SetValue(xmlConfig, SettingsRegistry.ReadString(16221), birthPlace);

            // The contacts element is created and appended even when Contatti is null; in that
            // case it is written empty.
            XmlNode contattiNode = NodeFactory.CreateNode(xmlConfig, SettingsRegistry.ReadString(16250));
            if (Contatti != null)
            {
                Contatti.SaveToXml(contattiNode);
            }
            xmlConfig.AppendChild(contattiNode);

            XmlNode recapitoNode = NodeFactory.CreateNode(xmlConfig, SettingsRegistry.ReadString(16267));
			if (Recapito != null)
            {
				Recapito.SaveToXml(recapitoNode);
            }
            xmlConfig.AppendChild(recapitoNode);
        }

	    /// <summary>
	    /// Legge i dati dell'oggetto da un indirizzo XML.
	    /// </summary>
	    /// <param name="xmlConfig">Il nodo XML di riferimento.</param>
	    public virtual void LoadFromXml(XmlNode xmlConfig)
        {
            id = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16142));
            name = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16147));
            surname = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16156));
            fiscalCode = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16171));
            // Null is passed as the default, which DataDiNascitaTxt shows as an empty string.
            birthDate = NodeFactory.GetNullableDateTime(xmlConfig, SettingsRegistry.ReadString(16198), default(DateTime?));
            birthPlace = NodeFactory.GetString(xmlConfig, SettingsRegistry.ReadString(16221));
			
			// Recreated when a caller has set Recapito to null, so loading can still fill it.
			if (residence == null)
            {
				residence = new Address();
            }
            // The XmlNode indexer returns the first child element with that name, or null. When
            // the element is absent, the current address keeps its previous values instead of
            // being cleared.
            XmlNode recapitoNode = xmlConfig[SettingsRegistry.ReadString(16267)];
            if (recapitoNode != null)
            {
				residence.LoadFromXml(recapitoNode);
            }

			if (contactDetails == null)
            {
                contactDetails = new Contacts();
            }
            // Same lookup for contacts; a missing element leaves the existing Contacts untouched.
            XmlNode contattiNode = xmlConfig[SettingsRegistry.ReadString(16250)];
            if (contattiNode != null)
            {
                contactDetails.LoadFromXml(contattiNode);
            }
        }

        #endregion
    }
}
