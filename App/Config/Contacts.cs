/*
 * Holds the phone, fax and email of an archive object as strings and moves them to and from three
 * child elements of an XML node named like the properties, through NodeFactory; SaveToXml and
 * LoadFromXml touch only these elements, so the node may carry other data.
 */
using System.Xml;

namespace App.Config
{
    /// <summary>
    /// Contatti (telefono, fax, e-mail) di un oggetto dell'archivio ADF.
    /// </summary>
    public sealed class Contacts : XmlPersistable
    {
        private string phoneNumber = string.Empty;
        private string faxNumber = string.Empty;
        private string email = string.Empty;

        public string NumeroTelefono
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        public string NumeroFax
        {
            get { return faxNumber; }
            set { faxNumber = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Copies the values; the id is not copied, as in Address.
        /// </summary>
        public void CopyFrom(Contacts source)
        {
            NumeroTelefono = source.NumeroTelefono;
            NumeroFax = source.NumeroFax;
            Email = source.Email;
        }

        public void SaveToXml(XmlNode xmlConfig)
        {
            // SetValue overwrites an existing child element of that name or appends a new one, so
            // saving twice into the same node still leaves one element per field.
            NodeFactory.SetValue(xmlConfig, "NumeroTelefono", phoneNumber);
            NodeFactory.SetValue(xmlConfig, "NumeroFax", faxNumber);
            NodeFactory.SetValue(xmlConfig, "Email", email);
        }

        public void LoadFromXml(XmlNode xmlConfig)
        {
            // A missing element reads back as an empty string, never null, so a node saved without
            // contacts loads as three empty values.
            phoneNumber = NodeFactory.GetString(xmlConfig, "NumeroTelefono");
            faxNumber = NodeFactory.GetString(xmlConfig, "NumeroFax");
            email = NodeFactory.GetString(xmlConfig, "Email");
        }
    }
}
