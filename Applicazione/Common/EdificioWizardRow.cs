/*
 * Adapts one structural object for a wizard grid. Tag holds the object, and most properties
 * forward reads and writes to it only when its runtime type matches; otherwise reads return 0 or
 * an empty string and writes are ignored. ParentID links the row to its parent row, and Tipo sets
 * both the row kind and, through ImageIndex, its icon. The ValoreA* strings, PotenzaOttica and the
 * three signal flags are stored in the row itself rather than in Tag, and FrequenzeVerificate
 * combines the flags into one state index.
 */
namespace Applicazione.Common {
  public class EdificioWizardRow {
    /// <summary>
    /// All three signal flags start false, so until they are set FrequenzeVerificate reports the
    /// state for no low, no high and no saturated signal.
    /// </summary>
    public EdificioWizardRow(object tag, string parentID) {
      ParentID = parentID;
      Tag = tag;
      SegnaleAlto = false;
      SegnaleBasso = false;
      Saturo = false;
    }

    public string ParentID { get; set; }
    public object Tag { get; set; }
    /// <summary>
    /// A row whose Tag is not an EdificioBaseObject, including a null Tag, gets an empty ID.
    /// </summary>
    public string ID {
      get {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          return edificioBaseObject.Id;
        }
        return string.Empty;
      }
    }

    public TipoInfo Tipo {
      get {
        // Edificio is also the fallback, so a null Tag or an object of none of the listed types is
        // reported as a building. The checks run in this order and the first match wins.
        TipoInfo tipoInfo = TipoInfo.Edificio;
        if (Tag is Applicazione.Common.Structural.Edificio) {
          tipoInfo = TipoInfo.Edificio;
        }
        else if (Tag is Applicazione.Common.Structural.Scala) {
          tipoInfo = TipoInfo.Scala;
        }
        else if (Tag is Applicazione.Common.Structural.Piano) {
          tipoInfo = TipoInfo.Piano;
        }
        else if (Tag is Applicazione.Common.Structural.UnitaImmobiliare) {
          tipoInfo = TipoInfo.UnitaImmobiliare;
        }
        else if (Tag is Applicazione.Common.Structural.Presa) {
          tipoInfo = TipoInfo.Presa;
        }
        else if (Tag is Applicazione.Common.Structural.RicevitoreOttico) {
          tipoInfo = TipoInfo.RicevitoreOttico;
        
        }

        return tipoInfo;
      }
    }

    public string Titolo {
      get {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          return edificioBaseObject.Nome;
        }
        return string.Empty;
      }
      set {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          edificioBaseObject.Nome = value;
        }
      }
    }

    /// <summary>
    /// The icon index is the enum's numeric value, so the image list must follow the TipoInfo
    /// order: a Presa tag gives 4 and a RicevitoreOttico tag gives 5.
    /// </summary>
    public int ImageIndex {
      get {
        return (int)Tipo;
      }
    }

    /// <summary>
    /// Reads and writes go through only for a UnitaImmobiliare tag, unlike the outlet counts below,
    /// which accept any EdificioBaseObject.
    /// </summary>
    public int NumeroSAT {
      get {
        if (Tag is Applicazione.Common.Structural.UnitaImmobiliare) {
          Applicazione.Common.Structural.UnitaImmobiliare unitaImmobiliare = (Applicazione.Common.Structural.UnitaImmobiliare)Tag;
          return unitaImmobiliare.NumeroSAT;
        }
        return 0;
      }
      set {
        if (Tag is Applicazione.Common.Structural.UnitaImmobiliare) {
          Applicazione.Common.Structural.UnitaImmobiliare unitaImmobiliare = (Applicazione.Common.Structural.UnitaImmobiliare)Tag;
          unitaImmobiliare.NumeroSAT = value;
        }
      }
    }

    public int NumeroPreseTV {
      get {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          return edificioBaseObject.NumeroPreseTV;
        }
        return 0;
      }
      set {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          edificioBaseObject.NumeroPreseTV = value;
        }
      }
    }

    /// <summary>
    /// This value is backed by NumeroPreseDemiscelate on the tagged object, not by a field of the
    /// same name.
    /// </summary>
    public int NumeroPreseMiste {
      get {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          return edificioBaseObject.NumeroPreseDemiscelate;
        }
  
        return 0;
      }
      set {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          edificioBaseObject.NumeroPreseDemiscelate = value;
        }
      }
    }

    public int NumeroPreseSAT {
      get {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          return edificioBaseObject.NumeroPreseSAT;
        }
        return 0;
      }
      set {
        if (Tag is Applicazione.Common.Structural.EdificioBaseObject) {
          Applicazione.Common.Structural.EdificioBaseObject edificioBaseObject = (Applicazione.Common.Structural.EdificioBaseObject)Tag;
          edificioBaseObject.NumeroPreseSAT = value;
        }
      }
    }

    /// <summary>
    /// This property uses IWizardDistanzaFibraUI, while DistanzaPiano uses
    /// IWizardDistanzaFibraPiano. A tag that implements neither reads 0 and drops writes.
    /// </summary>
    public double DistanzaUI {
      get {
        if (Tag is Applicazione.Interface.IWizardDistanzaFibraUI) {
          Applicazione.Interface.IWizardDistanzaFibraUI wizardDistanzaFibra = (Applicazione.Interface.IWizardDistanzaFibraUI)Tag;
          return wizardDistanzaFibra.Distanza;
        }
        return 0;
      }
      set {
        if (Tag is Applicazione.Interface.IWizardDistanzaFibraUI) {
          Applicazione.Interface.IWizardDistanzaFibraUI wizardDistanzaFibra = (Applicazione.Interface.IWizardDistanzaFibraUI)Tag;
          wizardDistanzaFibra.Distanza = value;
        }
      }
    }

    public double DistanzaPiano {
      get {
        if (Tag is Applicazione.Interface.IWizardDistanzaFibraPiano) {
          Applicazione.Interface.IWizardDistanzaFibraPiano wizardDistanzaFibra = (Applicazione.Interface.IWizardDistanzaFibraPiano)Tag;
          return wizardDistanzaFibra.Distanza;
        }
        return 0;
      }
      set {
         if (Tag is Applicazione.Interface.IWizardDistanzaFibraPiano) {
          Applicazione.Interface.IWizardDistanzaFibraPiano wizardDistanzaFibra = (Applicazione.Interface.IWizardDistanzaFibraPiano)Tag;
          wizardDistanzaFibra.Distanza = value;
        }
     }
     }
     
    /// <summary>
    /// The per-frequency values are plain strings kept in the row; nothing here parses them or
    /// passes them to Tag.
    /// </summary>
    public string ValoreA200 {
      get;
      set;
    }

    public string ValoreA470 {
      get;
      set;
    }

    public string ValoreA862 {
      get;
      set;
    }

    public string ValoreA1350 {
      get;
      set;
    }

    public string ValoreA1750 {
      get;
      set;
    }

    public string ValoreA2150 {
      get;
      set;
    }

    public string ValoreA950 {
      get;
      set;
    }

    public int FrequenzeVerificate {
      get {
        // The flags are passed in the order low, high, saturated, and swapping them changes the
        // index returned.
        return Nodes.NodePresa.CalcolaIndexStatoSegnale(SegnaleBasso, SegnaleAlto, Saturo);
      }
    }

    public string PotenzaOttica {
      get;
      set;
    }

    /// <summary>
    /// These flags are set from outside the row, and their only effect here is on
    /// FrequenzeVerificate.
    /// </summary>
    public bool SegnaleAlto { get; set; }
    public bool SegnaleBasso { get; set; }
    public bool Saturo { get; set; }

    /// <summary>
    /// The numeric values feed ImageIndex, so inserting a member shifts every later icon.
    /// </summary>
    public enum TipoInfo {
      Edificio = 0,
      Scala,
      Piano,
      UnitaImmobiliare,
      Presa,
      RicevitoreOttico,
    }

    /// <summary>
    /// Name of the ID property, the key the wizard's tree finds rows by.
    /// </summary>
    public const string IDFieldName = "ID";
  }
}
