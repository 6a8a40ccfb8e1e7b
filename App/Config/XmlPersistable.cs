namespace App.Config
{
    /// <summary>
    /// Base of the objects of the ADF archive that are written to and read from XML: the
    /// identifier that Clone keeps and SaveToXml/LoadFromXml carry.
    /// </summary>
    public abstract class XmlPersistable
    {
        protected string id = string.Empty;
    }
}
