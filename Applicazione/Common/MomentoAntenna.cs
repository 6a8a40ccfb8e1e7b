/*
 * Holds a distance and a force with a description, derives their product as ValoreW, and exposes
 * each value as two-decimal text with and without a unit suffix. Copy, Clone, Save and Load all
 * move the same three fields, so a new field must be added to each of them to survive duplication
 * and the XML round trip.
 */
using System.Xml;

namespace Applicazione.Common {
  public class MomentoAntenna {
    /// <summary>
    /// Costruttore
    /// </summary>
    public MomentoAntenna() {
    }

    /// <summary>
    /// Distanza dalle antenne
    /// </summary>
    public double Distanza { get; set; }

    /// <summary>
    /// Forza del cavo
    /// </summary>
    public double Forza { get; set; }

    /// <summary>
    /// Descrizione
    /// </summary>
    public string Descrizione { get; set; }

    /// <summary>
    /// Valore W (distanza per forza)
    /// </summary>
    public double ValoreW {
      // ValoreW is computed on every read and is never stored or saved. For example, Distanza 2.5
      // and Forza 4 give 10, and a zero in either gives 0.
      get {
        return Distanza * Forza;
      }
    }

    /// <summary>
    /// Distanza in string formattata
    /// </summary>
    public string DistanzaTxt {
      get {
        double d = Distanza;
        return d.ToString("#0.00");
      }
    }

    /// <summary>
    /// Forza in string formattata
    /// </summary>
    public string ForzaTxt {
      get {
        double d = Forza;
        return d.ToString("#0.00");
      }
    }

    public string DistanzaTxtUM {
      get {
        return DistanzaTxt + " m";
      }
    }

    /// <summary>
    /// Forza in string con unità di misura
    /// </summary>
    public string ForzaTxtUM {
      get {
        return ForzaTxt + " daN";
      }
    }

    /// <summary>
    /// Copia i parametri
    /// </summary>
    /// <param name="momentoAntenna"></param>
    public void Copy(MomentoAntenna momentoAntenna) {
      Distanza = momentoAntenna.Distanza;
      Forza = momentoAntenna.Forza;
      Descrizione = momentoAntenna.Descrizione;
    }

    /// <summary>
    /// Clona
    /// </summary>
    /// <returns></returns>
    public MomentoAntenna Clone() {
      // The clone is a new instance filled through Copy, so Clone always copies exactly the fields
      // that Copy handles.
      MomentoAntenna momento = new MomentoAntenna();
      momento.Copy(this);
      return momento;
    }

    /// <summary>
    /// Salva
    /// </summary>
    /// <param name="xmlNode"></param>
    public void Save(XmlNode xmlNode) {
      XmlTools.SetAttributeDouble(xmlNode, "Distanza", Distanza);
      XmlTools.SetAttributeDouble(xmlNode, "Forza", Forza);
      XmlTools.SetAttributeString(xmlNode, "Descrizione", Descrizione);
    }

    /// <summary>
    /// Carica
    /// </summary>
    /// <param name="xmlNode"></param>
    public void Load(XmlNode xmlNode) {
      // Load reads the same attribute names that Save writes, so renaming one on either side
      // breaks the loading of existing files.
      Distanza = XmlTools.GetAttributeDouble(xmlNode, "Distanza");
      Forza = XmlTools.GetAttributeDouble(xmlNode, "Forza");
      Descrizione = XmlTools.GetAttributeString(xmlNode, "Descrizione");
    }
  }
}
