/*
 * Holds the length, diameter and dielectric thickness of a cable run with a description, and
 * exposes them as numbers, as formatted text and as text with a unit suffix. The *Txt properties
 * format the raw values, and the *TxtUM properties add the unit to those strings, so changing a
 * format changes both. Copy, Clone, Save and Load all move the same four values, so a new field
 * must be added to each of them to survive duplication and the XML round trip.
 */
using System.Xml;

namespace Applicazione.Common {
  public class MomentoTratta {
    /// <summary>
    /// Costruttore
    /// </summary>
    public MomentoTratta() {
    }

    /// <summary>
    /// Lunghezza cavo
    /// </summary>
    public double Lunghezza { get; set; }

    /// <summary>
    /// Diametro
    /// </summary>
    public double Diametro { get; set; }

    /// <summary>
    /// Spessone dielettrico
    /// </summary>
    public double Spessore { get; set; }

    /// <summary>
    /// Descrizione della tratta
    /// </summary>
    public string Descrizione { get; set; }

    /// <summary>
    /// Lunghezza in string formattata
    /// </summary>
    public string LunghezzaTxt {
      // Formatting uses the current culture, so the decimal separator follows the machine
      // settings. "#0.00" keeps at least one integer digit and rounds to two decimals: for
      // example, 3.456 gives "3.46" and 0.5 gives "0.50".
      get {
        double d = Lunghezza;
        return d.ToString("#0.00");
      }
    }
    /// <summary>
    /// Diametro in string formattato
    /// </summary>
    public string DiametroTxt {
      get {
        double d = Diametro;
        return d.ToString("#0.0");
      }
    }

    public string LunghezzaTxtUM {
      get {
        return LunghezzaTxt + " m";
      }
    }

    public string DiametroTxtUM {
      get {
        return DiametroTxt + " mm";
      }
    }

    /// <summary>
    /// Spessore in string formattato
    /// </summary>
    public string SpessoreTxt {
      get {
        double d = Spessore;
        return d.ToString("#0.0");
      }
    }

    public string SpessoreTxtUM {
      get {
        return SpessoreTxt + " mm";
      }
    }


    /// <summary>
    /// Copia i parametri
    /// </summary>
    /// <param name="momentoTratta"></param>
    public void Copy(MomentoTratta momentoTratta) {
      Lunghezza = momentoTratta.Lunghezza;
      Diametro = momentoTratta.Diametro;
      Spessore = momentoTratta.Spessore;
      Descrizione = momentoTratta.Descrizione;
    }

    /// <summary>
    /// Clona
    /// </summary>
    /// <returns></returns>
    public MomentoTratta Clone() {
      MomentoTratta momentoTratta = new MomentoTratta();
      momentoTratta.Copy(this);
      return momentoTratta;
    }

    /// <summary>
    /// Calcola il valore Q
    /// </summary>
    public double ValoreQ {
      get {
        // The result grows linearly with Diametro, so 0 gives 0 and doubling the diameter doubles
        // the result. The constant product in parentheses is computed as an int, stays within int
        // range, and is then widened to double.
        return Diametro / 0.000325 * 0.48 * (795 * 86400 * 30);
      }
    }

    /// <summary>
    /// Salva
    /// </summary>
    /// <param name="xmlNode"></param>
    public void Save(XmlNode xmlNode) {
      XmlTools.SetAttributeDouble(xmlNode, "Lunghezza", Lunghezza);
      XmlTools.SetAttributeDouble(xmlNode, "Diametro", Diametro);
      XmlTools.SetAttributeDouble(xmlNode, "Spessore", Spessore);
      XmlTools.SetAttributeString(xmlNode, "Descrizione", Descrizione);
    }

    /// <summary>
    /// Carica
    /// </summary>
    /// <param name="xmlNode"></param>
    public void Load(XmlNode xmlNode) {
      Lunghezza = XmlTools.GetAttributeDouble(xmlNode, "Lunghezza");
      Diametro = XmlTools.GetAttributeDouble(xmlNode, "Diametro");
      Spessore = XmlTools.GetAttributeDouble(xmlNode, "Spessore");
      Descrizione = XmlTools.GetAttributeString(xmlNode, "Descrizione");
    }
  }
}
