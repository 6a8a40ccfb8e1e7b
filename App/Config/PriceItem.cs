/*
 * Holds one price entry as a set of string values and turns it into an XML node for a
 * caller-supplied XmlDocument. Each value starts empty, is read and written through a plain
 * property, and is copied out only by ToXmlNode. That method takes its node kind and all node
 * names from DefaultValues and SettingsRegistry lookups rather than literals, so the output shape
 * depends on those tables.
 */
#pragma warning disable 0162
namespace App.Config
{
  using System;
  using System.Xml;

  public sealed class PriceItem
  {
    /// <summary>
    /// Every value, prices included, is kept as a string, so no parsing or number formatting
    /// happens here and ToXmlNode writes each value exactly as it was assigned.
    /// </summary>
    string id;
    string desEstesa;
    string desBreve;
    string unMisura;
    string prezzo1;
    string prezzo2;
    string prezzo3;
    string prezzo4;
    string prezzo5;
    string data;
    string idSpCap;
    string idCap;
    string idSbCap;
    string tipoEP;
    string tariffa;
    string articolo;
    string desRidotta;
    string flags;

    /// <summary>
    /// Setting every field to string.Empty means an item serialized straight after construction
    /// writes empty text rather than null for each of its values.
    /// </summary>
    public PriceItem()
    {
      this.id = string.Empty;
      this.desEstesa = string.Empty;
      this.desBreve = string.Empty;
      this.unMisura = string.Empty;
      this.prezzo1 = string.Empty;
      this.prezzo2 = string.Empty;
      this.prezzo3 = string.Empty;
      this.prezzo4 = string.Empty;
      this.prezzo5 = string.Empty;
      this.data = string.Empty;
      this.idSpCap = string.Empty;
      this.idCap = string.Empty;
      this.idSbCap = string.Empty;
      this.tipoEP = string.Empty;
      this.tariffa = string.Empty;
      this.articolo = string.Empty;
      this.desRidotta = string.Empty;
      this.flags = string.Empty;
    }

    /// <summary>
    /// This and every later property are plain pass-throughs with no validation or trimming, so a
    /// null assigned here is stored and later handed to ToXmlNode unchanged.
    /// </summary>
    public string Id
    {
      get { return this.id; }
      set { this.id = value; }
    }

    public string TipoEP
    {
      get { return this.tipoEP; }
      set { this.tipoEP = value; }
    }

    public string Tariffa
    {
      get { return this.tariffa; }
      set { this.tariffa = value; }
    }

    public string Articolo
    {
      get { return this.articolo; }
      set { this.articolo = value; }
    }

    public string DesRidotta
    {
      get { return this.desRidotta; }
      set { this.desRidotta = value; }
    }

    public string Prezzo1
    {
      get { return this.prezzo1; }
      set { this.prezzo1 = value; }
    }

    public string Prezzo2
    {
      get { return this.prezzo2; }
      set { this.prezzo2 = value; }
    }

    public string Prezzo3
    {
      get { return this.prezzo3; }
      set { this.prezzo3 = value; }
    }

    public string Prezzo4
    {
      get { return this.prezzo4; }
      set { this.prezzo4 = value; }
    }

    public string Prezzo5
    {
      get { return this.prezzo5; }
      set { this.prezzo5 = value; }
    }

    public string UnMisura
    {
      get { return this.unMisura; }
      set { this.unMisura = value; }
    }

    public string DesBreve
    {
      get { return this.desBreve; }
      set { this.desBreve = value; }
    }

    public string DesEstesa
    {
      get { return this.desEstesa; }
      set { this.desEstesa = value; }
    }

    public string Data
    {
      get { return this.data; }
      set { this.data = value; }
    }

    public string Flags
    {
      get { return this.flags; }
      set { this.flags = value; }
    }

    public string IdSpCap
    {
      get { return this.idSpCap; }
      set { this.idSpCap = value; }
    }

    public string IdCap
    {
      get { return this.idCap; }
      set { this.idCap = value; }
    }

    public string IdSbCap
    {
      get { return this.idSbCap; }
      set { this.idSbCap = value; }
    }

    /// <summary>
    /// Builds the node in two steps, the identifier as an attribute and then the other values as
    /// child entries; the caller's document is used only as a factory.
    /// </summary>
    public XmlNode ToXmlNode(XmlDocument document)
    {
      // The node kind comes from an integer lookup cast to XmlNodeType, and the name from a string
      // lookup, with an empty namespace URI.
      XmlNode node = document.CreateNode((XmlNodeType)DefaultValues.ReadInt32(24), SettingsRegistry.ReadString(532), string.Empty);

      // The identifier appears only as this attribute and is never repeated as a child entry.
      XmlAttribute idAttribute = document.CreateAttribute(SettingsRegistry.ReadString(156));
      idAttribute.Value = this.id;
      node.Attributes.Append(idAttribute);

      // The order of these calls fixes the order of the children; desEstesa follows desRidotta
      // here, which differs from the order of the field declarations.
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(545), this.tipoEP);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(558), this.tariffa);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(573), this.articolo);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(590), this.desRidotta);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(186), this.desEstesa);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(611), this.desBreve);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(628), this.unMisura);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(645), this.prezzo1);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(660), this.prezzo2);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(675), this.prezzo3);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(690), this.prezzo4);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(705), this.prezzo5);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(720), this.idSpCap);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(735), this.idCap);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(746), this.idSbCap);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(443), this.flags);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(761), this.data);
      // These last two entries have no backing field, so they are always written with empty text.
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(770), string.Empty);
      NodeFactory.AddElement(node, SettingsRegistry.ReadString(793), string.Empty);
      // CreateNode does not insert the node into the document, so the caller has to append the
      // returned node wherever it belongs.
      return node;
    }
  }
}
