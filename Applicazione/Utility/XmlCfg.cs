/*
 * The attribute reads and writes of the cable, amplifier, outlet and multiswitch records under the
 * names they call; each goes through XmlNodeHelper, so numbers keep the invariant culture.
 * GetXmlCfgNode makes a new element in the node's document; the caller appends it.
 */
using System.Xml;

namespace Applicazione.Utility
{
    /// <summary>
    /// Several members here do the same thing under different names (ReadXmlCfgDouble,
    /// XmlLoadDouble and GetAttributeValueDouble, for one), so a change to parsing or formatting
    /// belongs in XmlNodeHelper, not here.
    /// </summary>
    public static class XmlCfg
    {
        /// <summary>
        /// An absent attribute, or text that is not an invariant-culture number such as "2,5",
        /// gives 0 rather than an exception.
        /// </summary>
        public static double ReadXmlCfgDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        /// <summary>
        /// Only whole numbers parse: "3" gives 3, while "3.0" or "1e3" gives 0.
        /// </summary>
        public static int ReadXmlCfgInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        /// <summary>
        /// bool.TryParse accepts "True" or "false" in any letter case; "1", "yes" or an absent
        /// attribute give false.
        /// </summary>
        public static bool ReadXmlCfgBool(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);

        /// <summary>
        /// Writes in the invariant culture, so 2.5 is stored as "2.5" whatever the system's decimal
        /// separator, and an existing attribute of that name is overwritten rather than duplicated.
        /// </summary>
        public static void WriteXmlCfgDouble(XmlNode xmlNode, string name, double value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void WriteXmlCfgInt(XmlNode xmlNode, string name, int value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        /// <summary>
        /// Stores "True" or "False", the form ReadXmlCfgBool reads back.
        /// </summary>
        public static void WriteXmlCfgBool(XmlNode xmlNode, string name, bool value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        /// <summary>
        /// When xmlNode is the XmlDocument itself, its OwnerDocument is null, so the document is
        /// used directly.
        /// </summary>
        public static XmlNode GetXmlCfgNode(XmlNode xmlNode, string name) => (xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateElement(name);

        public static double XmlLoadDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static int XmlLoadInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static bool XmlLoadBool(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);

        public static string XmlLoadString(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static void XmlSaveValue(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void AddAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string GetAttributeValue(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static int GetAttributeValueInt32(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static double GetAttributeValueDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static bool GetAttributeValueBoolean(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);
    }
}
