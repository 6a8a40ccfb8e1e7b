/*
 * Models a satellite receiving head: it supplies the four satellite band levels shown for it, adds
 * its quote line, and lists the injector, power supply, end cap, F connectors and dish flange it
 * needs. The IniettorePresente flag decides whether the injector and supply are included. That
 * flag starts true, is copied by Copy and is kept in the XML by Save and Load. In a wideband
 * system the band levels a head reports depend on whether it is the system's NodeLNB or NodeLNB2.
 */
namespace Applicazione.Common.Nodes
{
  using System.Collections.Generic;
  using System.Xml;
  using Applicazione.Archivi;
  using Applicazione.Archivi.Biz;
  using Applicazione.Archivi.Common;
  using Applicazione.Biz;
  using Applicazione.Draw;
  using Applicazione.Interface;

  public class NodeLNB : NodeLNBBase, INodeTesta, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150
  {
    public NodeLNB(Impianto impianto)
      : base(impianto)
    {
      Type = Node.Types.LNB;
      IniettorePresente = true;
    }

    public bool IniettorePresente { get; set; }

    public DLNB DLNB { get; set; }

    /// <summary>
    /// Taken from the DeLNB catalogue element; zero when none is attached.
    /// </summary>
    public override int NumeroUscite
    {
      get
      {
        int rc = 0;
        DeLNB deLNB = DataElement as DeLNB;
        if (deLNB != null)
        {
          rc = deLNB.NumeroUscite;
        }

        return rc;
      }
    }

    /// <summary>
    /// Always this node, so the band getters below compare this head itself with the system's
    /// NodeLNB and NodeLNB2.
    /// </summary>
    public NodeLNB NodeLNBPadre
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Returns the first NodeDivisoreTesta among the nodes GetNodes returns, or null when there is
    /// none.
    /// </summary>
    public NodeDivisoreTesta NodeDivisoreTesta
    {
      get
      {
        return this.GetNodes().Find(x => x is NodeDivisoreTesta) as NodeDivisoreTesta;
      }
    }

    /// <summary>
    /// Null unless the node connected to the output is a NodeAmplificatoreSAT.
    /// </summary>
    public NodeAmplificatoreSAT NodeAmplificatoreTesta
    {
      get
      {
        return this.GetNodeConnessoOut() as NodeAmplificatoreSAT;
      }
    }

    public override List<RigaPreventivo> GetRighePreventivo()
    {
      List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
      righePreventivo[0].TipoElemento = DataElement.Tipi.LNB;
      righePreventivo[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;
      righePreventivo[0].TipoElementoTxt = Language.ResStringheComputo.LNB;
      return righePreventivo;
    }

    /// <summary>
    /// Lines come in this order: injector and power supply, then an end cap if the output is free,
    /// then the output cable's connector, then the dish flange. Injector, supply and cap are added
    /// only when IniettorePresente is set.
    /// </summary>
    public override List<AccessorioPreventivo> GetAccessori()
    {
      List<AccessorioPreventivo> rc = new List<AccessorioPreventivo>();
      if (this.IniettorePresente)
      {
        AccessorioPreventivo accessorioIniettore = new AccessorioPreventivo { Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore, Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT, Quantita = 1 };
        rc.Add(accessorioIniettore);
        AccessorioPreventivo accessorioAlimentatore = new AccessorioPreventivo { Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore, Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT, Quantita = 1 };
        rc.Add(accessorioAlimentatore);

        //aggiungi tappi
        this.AggiungiTappi(rc, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT);
      }

      if (this.EdgeOut != null)
      {
        DeCavo deCavoOUT = this.EdgeOut.DataElement as DeCavo;
        this.AggiungiConnettoriF(rc, deCavoOUT, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT);
      }

      // With a single dish the flange comes from the first head's dish but is added only while
      // quoting NodeLNB2, so it appears once; with two dishes, or on any other head, no flange is
      // added here.
      if (this.Impianto.NodeLNB2 == this)
      {
        if (this.Impianto.ImpiantoWizard.NumeroParabole == 1)
        {
          DeParabola iDParabolaScelta = this.Impianto.NodeLNB.ParabolaDataElement;
          if (iDParabolaScelta != null)
          {
            if (!string.IsNullOrEmpty(iDParabolaScelta.Flangia))
            {
              AccessorioPreventivo accessorioFlangia = new AccessorioPreventivo { Codice = iDParabolaScelta.Flangia, Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT, Quantita = 1 };
              rc.Add(accessorioFlangia);
            }
          }
        }
      }

      return rc;
    }

    /// <summary>
    /// Looks up the injector and power supply elements by code, first in the document archive and,
    /// when absent there, in the program archive, whose match is passed to GetDataElementDocumento.
    /// A code found in neither is skipped, so the list holds 0, 1 or 2 items.
    /// </summary>
    public override List<DataElement> GetDataElementUsati()
    {
      List<DataElement> rc = new List<DataElement>();

      if (this.IniettorePresente)
      {
        DeAccessorio deAccessorioIniettore = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore);
        if (deAccessorioIniettore == null)
        {
          deAccessorioIniettore = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore);
          if (deAccessorioIniettore != null)
          {
            deAccessorioIniettore = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, deAccessorioIniettore) as DeAccessorio;
          }
        }

        if (deAccessorioIniettore != null)
        {
          rc.Add(deAccessorioIniettore);
        }

        deAccessorioIniettore = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore);
        if (deAccessorioIniettore == null)
        {
          deAccessorioIniettore = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore);
          if (deAccessorioIniettore != null)
          {
            deAccessorioIniettore = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, deAccessorioIniettore) as DeAccessorio;
          }
        }

        if (deAccessorioIniettore != null)
        {
          rc.Add(deAccessorioIniettore);
        }
      }

      return rc;
    }

    /// <summary>
    /// A cap closes the output only when no cable leaves it.
    /// </summary>
    public void AggiungiTappi(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
    {
      if (this.EdgeOut == null)
      {
        AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo
        {
          Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo,
          Categoria = tipoCategoriaPreventivo,
          Quantita = 1
        };

        accessoriPreventivo.Add(accessorioPreventivo);
      }
    }

    /// <summary>
    /// A Singolo head takes 1 connector and any other head type takes 2; with no connector for the
    /// configured type nothing is added.
    /// </summary>
    public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
    {
      string connettore = deCavo.ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
      if (!string.IsNullOrEmpty(connettore))
      {
        DeLNB deLNB = this.DataElement as DeLNB;
        AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo
        {
          Codice = connettore,
          Categoria = tipoCategoriaPreventivo,
          Quantita = deLNB.TipoLNB == TipiLNB.Singolo ? 1 : 2
        };

        accessoriPreventivo.Add(accessorioPreventivo);
      }
    }

    public override void Copy(Node node)
    {
      base.Copy(node);
      NodeLNB nodeLNB = node as NodeLNB;
      if (nodeLNB != null)
      {
        this.IniettorePresente = nodeLNB.IniettorePresente;
      }
    }

    /// <summary>
    /// An id not present in the document archive leaves DataElement null; the injector flag is read
    /// back from the attribute Save writes.
    /// </summary>
    public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
    {
      base.Load(xmlNode, documento, nodiDeserializzati);
      this.DataElement = documento.Archivio.LNBs.Find(x => x.Id == ProgettoXmlLibrary.XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.Id));
      this.IniettorePresente = ProgettoXmlLibrary.XmlUtility.GetAttributeValueBool(xmlNode, Resources.Tags.IniettorePresente);
    }

    public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
    {
      base.Save(xmlNode, nodiSerializzati);
      ProgettoXmlLibrary.XmlUtility.AddAttributo(xmlNode, Resources.Tags.IniettorePresente, this.IniettorePresente);
    }

    /// <summary>
    /// In a wideband system only a head other than NodeLNB2 reports this band, and NodeLNB2 gets an
    /// empty value; without wideband the 950 level is always returned.
    /// </summary>
    public string SegnaleOUT950
    {
      get 
      {
        if (this.Impianto.IsWideband)
        {
          if(NodeLNBPadre != this.Impianto.NodeLNB2)
          {
            return this.SegnaleOUT.Livello950.ValoreSePresente;
          }
        }
        else
        {
          return this.SegnaleOUT.Livello950.ValoreSePresente;
        }
        return string.Empty; 
      }
    }

    public string SegnaleOUT1350
    {
      get 
      {
        if (this.Impianto.IsWideband)
        {
          if (NodeLNBPadre != this.Impianto.NodeLNB2)
          {
            return this.SegnaleOUT.Livello1350.ValoreSePresente;
          }
        }
        else
        {
          return this.SegnaleOUT.Livello1350.ValoreSePresente;
        }
        return string.Empty;
      }
    }

    /// <summary>
    /// In a wideband system every head other than NodeLNB shows its 950 level in the 1750 slot,
    /// while NodeLNB shows empty; without wideband the 1750 level is used.
    /// </summary>
    public string SegnaleOUT1750
    {
      get 
      {
        if (this.Impianto.IsWideband)
        {
          if (NodeLNBPadre != this.Impianto.NodeLNB)
          {
            return this.SegnaleOUT.Livello950.ValoreSePresente;
          }
        }
        else
        {
          return this.SegnaleOUT.Livello1750.ValoreSePresente;
        }
        return string.Empty;
      }
    }

    /// <summary>
    /// Same wideband rule as SegnaleOUT1750, with this head's 1350 level shown in the 2150 slot.
    /// </summary>
    public string SegnaleOUT2150
    {
      get 
      {
        if (this.Impianto.IsWideband)
        {
          if (NodeLNBPadre != this.Impianto.NodeLNB)
          {
            return this.SegnaleOUT.Livello1350.ValoreSePresente;
          }
        }
        else
        {
          return this.SegnaleOUT.Livello2150.ValoreSePresente;
        }
        return string.Empty; 
      }
    }
  }
}
