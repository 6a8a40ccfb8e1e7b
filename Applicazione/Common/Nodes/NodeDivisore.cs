/*
 * Models a signal splitter in the system graph. It reads its catalogue data from a DeDivisore and
 * derives the output signal by applying the SAT and TV attenuations to the incoming signal. That
 * result is pushed to every output node during signal calculation. The same DeDivisore drives the
 * drawing block chosen, the quote line and its accessories, and Load finds it by id in the
 * document archive.
 */
namespace Applicazione.Common.Nodes
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using Applicazione.Archivi;
  using Applicazione.Archivi.Common;
  using Applicazione.Common.Segnali;
  using Applicazione.Common.Structural;
  using Applicazione.Draw;
  using Applicazione.Interface;
  using Applicazione.Resources;
  using VectorDraw.Professional.vdFigures;

  public class NodeDivisore : NodeDivisoreBase, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150
  {
    public NodeDivisore(Impianto impianto)
      : base(impianto)
    {
      Type = Node.Types.Divisore;
    }

    /// <summary>
    /// The output count comes from the catalogue element; with no DeDivisore attached the splitter
    /// reports zero outputs.
    /// </summary>
    public override int NumeroUscite
    {
      get
      {
        int rc = 0;
        DeDivisore deDivisore = DataElement as DeDivisore;
        if (deDivisore != null)
        {
          rc = deDivisore.NumeroUscite;
        }
        return rc;
      }
    }

    /// <summary>
    /// Recomputed on every read from the current SegnaleIN, not stored: SAT attenuation goes to
    /// SottraiSAT and TV attenuation to SottraiDTT on the Clone result. With no DeDivisore both
    /// attenuations stay 0, so the levels pass through as received.
    /// </summary>
    public Signal SegnaleOUT
    {
      get
      {
        double attenuazioneSAT = 0;
        double attenuazioneTV = 0;
        DeDivisore deDivisore = DataElement as DeDivisore;
        if (deDivisore != null)
        {
          attenuazioneSAT = deDivisore.AttenuazioneSAT;
          attenuazioneTV = deDivisore.AttenuazioneTV;
        }

        Signal segnaleOUT = this.SegnaleIN.Clone();
        segnaleOUT.SottraiSAT(attenuazioneSAT);
        segnaleOUT.SottraiDTT(attenuazioneTV);
        return segnaleOUT;
      }
    }

    /// <summary>
    /// Sums NumeroFrequenzeSCR of every Presa node that each used output's GetNodes returns; one
    /// output reaching outlets with 2 and 1 frequencies and another reaching one with 1 gives 4.
    /// Nodes of other types are filtered out before the cast.
    /// </summary>
    public int NumeroFrequenzeUsateSCR
    {
      get
      {
        int rc = 0;
        foreach (NodeUscita nodeUscitaUsata in this.UsciteUsate)
        {
          List<NodePresa> listaNodiPresa = nodeUscitaUsata
            .GetNodes()
            .FindAll(x => x.Type == Node.Types.Presa)
            .ConvertAll(x => x as NodePresa);

          foreach (NodePresa nodePresa in listaNodiPresa)
          {
            rc = rc + nodePresa.NumeroFrequenzeSCR;
          }
        }

        return rc;
      }
    }

    /// <summary>
    /// Outputs get the same building position as the splitter, after the base has stored it.
    /// </summary>
    public override void SetDataPosizione(Scala scala, Piano piano, UnitaImmobiliare unitaImmobiliare)
    {
      base.SetDataPosizione(scala, piano, unitaImmobiliare);
      this.Uscite.ForEach(x => x.SetDataPosizione(scala, piano, unitaImmobiliare));
    }

    /// <summary>
    /// The base call runs first, so SegnaleOUT, read here once per output, is built from the
    /// SegnaleIN that call leaves behind; every output receives the same attenuated signal.
    /// </summary>
    public override void CalcolaSegnale(Signal segnaleIN)
    {
      base.CalcolaSegnale(segnaleIN);
      foreach (NodeUscita nodeUscita in this.Uscite)
      {
        nodeUscita.CalcolaSegnale(this.SegnaleOUT);
      }
    }

    /// <summary>
    /// Picks the smallest symbol that fits the output count: 1 or 2 gives Divisore2, 3 or 4 gives
    /// Divisore4, 5 or 6 gives Divisore6, and anything above 6, such as 8 or 10, gives Divisore8.
    /// With no DeDivisore the name is empty.
    /// </summary>
    public override string GetBlockName()
    {
      string rc;
      DeDivisore deDivisore = DataElement as DeDivisore;
      if (deDivisore != null)
      {
        if (deDivisore.NumeroUscite <= 2)
        {
          rc = BlockNames.Divisore2;
        }
        else if (deDivisore.NumeroUscite <= 4)
        {
          rc = BlockNames.Divisore4;
        }
        else if (deDivisore.NumeroUscite <= 6)
        {
          rc = BlockNames.Divisore6;
        }
        else
        {
          rc = BlockNames.Divisore8;
        }
      }
      else
      {
        rc = string.Empty;
      }

      return rc;
    }


    public override string GetDescrizioneLegenda()
    {
      return Language.ResDescrizioneLegenda.Divisore;
    }

    public override List<RigaPreventivo> GetRighePreventivo()
    {
      List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
      righePreventivo[0].TipoElemento = DataElement.Tipi.DIVISORE;
      righePreventivo[0].Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE;
      righePreventivo[0].TipoElementoTxt = Language.ResStringheComputo.Divisore;
      return righePreventivo;
    }

    /// <summary>
    /// Builds at most one end-cap line and one F-connector line, each counting outputs: a free
    /// output (no EdgeOut) adds a cap, and a cabled output on an F-type splitter adds a connector
    /// for that cable. Three outputs with one free and two cabled give a cap quantity of 1 and a
    /// connector quantity of 2.
    /// </summary>
    public override List<AccessorioPreventivo> GetAccessori()
    {
      List<AccessorioPreventivo> rc = new List<AccessorioPreventivo>();

      DeDivisore deDivisore = DataElement as DeDivisore;

      AccessorioPreventivo accessorioTappo = new AccessorioPreventivo { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE };
      AccessorioPreventivo accessorioFConnector = new AccessorioPreventivo { Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE };

      foreach (NodeUscita nodeUscita in this.Uscite)
      {
        if (nodeUscita.EdgeOut == null)
        {
          accessorioTappo.Codice = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo;
          accessorioTappo.Quantita++;
        }
        else if (deDivisore != null && deDivisore.TipoConnettore == TipiConnettori.FEMMINA)
        {
          string connettore = (nodeUscita.EdgeOut.DataElement as DeCavo).ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
          if (!string.IsNullOrEmpty(connettore))
          {
            accessorioFConnector.Codice = connettore;
            accessorioFConnector.Quantita++;
          }
        }
      }

      // Lines with zero quantity are left out, so the quote lists only accessories that are
      // needed.
      if (accessorioTappo.Quantita > 0)
      {
        rc.Add(accessorioTappo);
      }

      if (accessorioFConnector.Quantita > 0)
      {
        rc.Add(accessorioFConnector);
      }

      // The incoming cable of an F-type splitter gets its own connector line through
      // AggiungiConnettoriF.
      if (deDivisore != null && deDivisore.TipoConnettore == TipiConnettori.FEMMINA)
      {
        if (this.EdgeIn != null)
        {
          DeCavo deCavoIN = this.EdgeIn.DataElement as DeCavo;
          this.AggiungiConnettoriF(rc, deCavoIN, RigaPreventivo.Categorie.DISTRIBUZIONE);
        }
      }

      return rc;
    }

    /// <summary>
    /// Adds a single connector line of quantity 1 for the cable, using the connector type set in
    /// the system parameters; nothing is added when the cable has no connector for that type.
    /// </summary>
    public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
    {
      string connettore = deCavo.ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
      if (!string.IsNullOrEmpty(connettore))
      {
        AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo
        {
          Codice = connettore,
          Categoria = tipoCategoriaPreventivo,
          Quantita = 1
        };

        accessoriPreventivo.Add(accessorioPreventivo);
      }
    }

    public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
    {
      base.Load(xmlNode, documento, nodiDeserializzati);
      this.DataElement = documento.Archivio.Divisori.Find(x => x.Id == ProgettoXmlLibrary.XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.Id));
    }

    public string SegnaleOUT200
    {
      get { return this.SegnaleOUT.LivelloIIIBanda.ValoreSePresente; }
    }

    public string SegnaleOUT470
    {
      get { return this.SegnaleOUT.LivelloIVBanda.ValoreSePresente; }
    }

    public string SegnaleOUT862
    {
      get { return this.SegnaleOUT.LivelloVBanda.ValoreSePresente; }
    }

    public string SegnaleOUT950
    {
      get { return this.SegnaleOUT.Livello950.ValoreSePresente; }
    }

    public string SegnaleOUT1350
    {
      get { return this.SegnaleOUT.Livello1350.ValoreSePresente; }
    }

    public string SegnaleOUT1750
    {
      get { return this.SegnaleOUT.Livello1750.ValoreSePresente; }
    }

    public string SegnaleOUT2150
    {
      get { return this.SegnaleOUT.Livello2150.ValoreSePresente; }
    }

    public vdInsert VdInsertDivisore { get; set; }
  }

}
