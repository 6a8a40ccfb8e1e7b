/*
 * Holds the settings for the whole installation: signal limits at SAT and TV outlets, the loss per
 * copper and fibre connection, the reduction of amplifier maximum output, the F connector type,
 * the default divider and tap series, and the wizard defaults. The constructor and Reset both go
 * through InitialiseValues, so the defaults are set in one place. Copy updates the existing wizard
 * defaults object in place, and Clone builds a default instance and then copies into it. Save and
 * Load write and read the values as attributes, with the wizard defaults in a child element.
 */
using System.Xml;

using static Applicazione.Global.Core;

namespace Applicazione.Common {
  public class ParametriImpianto {
    /// <summary>
    /// Costruttore
    /// </summary>
    public ParametriImpianto() {
      InitialiseValues();
    }

    /// <summary>
    /// Valore di livello minimo sulle prese SAT
    /// </summary>
    public double LivelloMinSegnalePreseSAT { get; set; }

    /// <summary>
    /// Valore di livello massimo sulle prese SAT
    /// </summary>
    public double LivelloMaxSegnalePreseSAT { get; set; }

    /// <summary>
    /// Valore di livello minimo sulle prese TV
    /// </summary>
    public double LivelloMinSegnalePreseTV { get; set; }

    /// <summary>
    /// Valore di livello massimo sulle prese TV
    /// </summary>
    public double LivelloMaxSegnalePreseTV { get; set; }

    /// <summary>
    /// Valore di attenuazione per connessione in rame
    /// </summary>
    public double AttenuazionePerConnessioneCO { get; set; }

    /// <summary>
    /// Valore di attenuazione per connessione in fibra
    /// </summary>
    public double AttenuazionePerConnessioneFO { get; set; }

    /// <summary>
    /// Valore di riduzione della'attenuazione massima in output degli amplificatori
    /// </summary>
    public double RiduzioneLivelloUscitaMassima { get; set; }

    /// <summary>
    /// Tipo connettori F
    /// </summary>
    public TipiConnettoreF TipoConnettoreF { get; set; }

    /// <summary>
    /// Serie di divisori di default, se presente
    /// </summary>
    public string DefaultSerieDivisori { get; set; }

    /// <summary>
    /// Serie di derivatori di default, se presente
    /// </summary>
    public string DefaultSerieDerivatori { get; set; }

    /// <summary>
    /// Dati di default del wizard
    /// </summary>
    public ImpiantoWizardDefaultData ImpiantoWizardDefaultData { get; set; }

    /// <summary>
    /// The defaults give SAT outlets a window of 47 to 77 and TV outlets 47 to 67, with a loss of 3
    /// per copper connection and 0 per fibre connection. The series strings start empty rather than
    /// null.
    /// </summary>
    private void InitialiseValues() {
      LivelloMinSegnalePreseSAT = 47;
      LivelloMaxSegnalePreseSAT = 77;
      LivelloMinSegnalePreseTV = 47;
      LivelloMaxSegnalePreseTV = 67;
      AttenuazionePerConnessioneCO = 3;
      AttenuazionePerConnessioneFO = 0;
      RiduzioneLivelloUscitaMassima = 2;
      TipoConnettoreF = TipiConnettoreF.SecondoNorma;
      // A new wizard defaults object replaces the old one, so after Reset any reference still held
      // to the previous object is no longer linked to these parameters.
      ImpiantoWizardDefaultData = new ImpiantoWizardDefaultData();

      DefaultSerieDivisori = string.Empty;
      DefaultSerieDerivatori = string.Empty;
    }

    /// <summary>
    /// Ripristina
    /// </summary>
    public void Reset() {
      InitialiseValues();
    }

    /// <summary>
    /// Copia i parametri
    /// </summary>
    /// <param name="parametriImpianto"></param>
    public void Copy(ParametriImpianto parametriImpianto) {
      LivelloMinSegnalePreseSAT = parametriImpianto.LivelloMinSegnalePreseSAT;
      LivelloMaxSegnalePreseSAT = parametriImpianto.LivelloMaxSegnalePreseSAT;
      LivelloMinSegnalePreseTV = parametriImpianto.LivelloMinSegnalePreseTV;
      LivelloMaxSegnalePreseTV = parametriImpianto.LivelloMaxSegnalePreseTV;
      AttenuazionePerConnessioneCO = parametriImpianto.AttenuazionePerConnessioneCO;
      AttenuazionePerConnessioneFO = parametriImpianto.AttenuazionePerConnessioneFO;
      RiduzioneLivelloUscitaMassima  = parametriImpianto.RiduzioneLivelloUscitaMassima;
      TipoConnettoreF = parametriImpianto.TipoConnettoreF;
      DefaultSerieDivisori = parametriImpianto.DefaultSerieDivisori;
      DefaultSerieDerivatori = parametriImpianto.DefaultSerieDerivatori;
      // The values are copied into the existing object instead of sharing the source's, so the two
      // parameter sets stay independent. This needs ImpiantoWizardDefaultData to be non-null on
      // both sides, which InitialiseValues ensures unless it is later set to null.
      ImpiantoWizardDefaultData.Copy(parametriImpianto.ImpiantoWizardDefaultData);
    }

    /// <summary>
    /// Clona
    /// </summary>
    /// <returns></returns>
    public ParametriImpianto Clone() {
      // The constructor has already created a default wizard data object, which Copy then fills.
      ParametriImpianto parametriImpianto = new ParametriImpianto();
      parametriImpianto.Copy(this);
      return parametriImpianto;
    }

    public void Save(XmlNode xmlNode) {
      // Load does not read the application version back; RegistryManager compares it before loading.
      XmlTools.SetAttributeString(xmlNode, "Versione", ApplicationInfo.ApplicationFullVersion);
      XmlTools.SetAttributeDouble(xmlNode, "LivelloMinSegnalePreseSAT", LivelloMinSegnalePreseSAT);
      XmlTools.SetAttributeDouble(xmlNode, "LivelloMaxSegnalePreseSAT", LivelloMaxSegnalePreseSAT);
      XmlTools.SetAttributeDouble(xmlNode, "LivelloMinSegnalePreseTV", LivelloMinSegnalePreseTV);
      XmlTools.SetAttributeDouble(xmlNode, "LivelloMaxSegnalePreseTV", LivelloMaxSegnalePreseTV);
      XmlTools.SetAttributeDouble(xmlNode, "AttenuazionePerConnessioneCO", AttenuazionePerConnessioneCO);
      XmlTools.SetAttributeDouble(xmlNode, "AttenuazionePerConnessioneFO", AttenuazionePerConnessioneFO);
      XmlTools.SetAttributeDouble(xmlNode, "RiduzioneLivelloUscitaMassima", RiduzioneLivelloUscitaMassima);
      XmlTools.SetAttributeInt(xmlNode, "TipoConnettoreF", (int)TipoConnettoreF);
      XmlTools.SetAttributeString(xmlNode, "DefaultSerieDivisori", DefaultSerieDivisori);
      XmlTools.SetAttributeString(xmlNode, "DefaultSerieDerivatori", DefaultSerieDerivatori);

      // The child element is filled before it is attached under xmlNode, and its name must match
      // the one Load looks up.
      XmlNode node = Utility.XmlCfg.GetXmlCfgNode(xmlNode, "ImpiantoWizardDefaultData");
      ImpiantoWizardDefaultData.Save(node);
      node = xmlNode.AppendChild(node);
    }

    public void Load(XmlNode xmlNode) {
      LivelloMinSegnalePreseSAT = XmlTools.GetAttributeDouble(xmlNode, "LivelloMinSegnalePreseSAT");
      LivelloMaxSegnalePreseSAT = XmlTools.GetAttributeDouble(xmlNode, "LivelloMaxSegnalePreseSAT");
      LivelloMinSegnalePreseTV = XmlTools.GetAttributeDouble(xmlNode, "LivelloMinSegnalePreseTV");
      LivelloMaxSegnalePreseTV = XmlTools.GetAttributeDouble(xmlNode, "LivelloMaxSegnalePreseTV");
      AttenuazionePerConnessioneCO = XmlTools.GetAttributeDouble(xmlNode, "AttenuazionePerConnessioneCO");
      AttenuazionePerConnessioneFO = XmlTools.GetAttributeDouble(xmlNode, "AttenuazionePerConnessioneFO");
      RiduzioneLivelloUscitaMassima = XmlTools.GetAttributeDouble(xmlNode, "RiduzioneLivelloUscitaMassima");
      // SecondoNorma is passed as the fallback argument, the same default that InitialiseValues
      // sets.
      TipoConnettoreF = (TipiConnettoreF) XmlTools.GetAttributeInt(xmlNode, "TipoConnettoreF", (int)TipiConnettoreF.SecondoNorma);
      DefaultSerieDivisori = XmlTools.GetAttributeString(xmlNode, "DefaultSerieDivisori");
      DefaultSerieDerivatori = XmlTools.GetAttributeString(xmlNode, "DefaultSerieDerivatori");

      // Looks up the first child element with this name. When it is absent, the wizard defaults
      // keep whatever values they held before Load.
      XmlNode node = xmlNode["ImpiantoWizardDefaultData"];
      if (node!=null)
      {
         ImpiantoWizardDefaultData.Load(node);
      }
    }
  }
}
