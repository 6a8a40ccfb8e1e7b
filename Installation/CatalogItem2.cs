/*
 * Holds one catalog entry's descriptive data (code, brand, series, descriptions, tariff code,
 * price, three dimensions and an image file) together with selection and archive state, and
 * derives display strings from them. The constructor fills every member with a default, ReadXml or
 * CopyFrom then fills in the data, and WriteXml saves it back with enums stored as their integer
 * values. Clone pairs a fresh instance with CopyFrom. Equals and GetHashCode decide identity from
 * the item type and descriptive fields, not from Id, selection or archive state.
 */
using System;
using System.Xml;

namespace Installation
{
  public class CatalogItem2 : CatalogEntityBase
  {
    private bool selezionato;
    private CatalogItem2.ArchiveUpdateStatus statoAggiornamentoArchivio;
    private CatalogItem2.ArchiveType tipoArchivio;
    private CatalogItem2.ItemType tipoElemento;
    private string codice;
    private string marca;
    private string serie;
    private string descrizione;
    private string descrizioneEstesa;
    private string codiceTariffa;
    private double prezzo;
    private double lunghezza;
    private double larghezza;
    private double altezza;
    private string fileImmagine;

    public bool Selezionato
    {
      get
      {
        return this.selezionato;
      }
      set
      {
        this.selezionato = value;
      }
    }

    public CatalogItem2.ArchiveUpdateStatus StatoAggiornamentoArchivio
    {
      get
      {
        return this.statoAggiornamentoArchivio;
      }
      set
      {
        this.statoAggiornamentoArchivio = value;
      }
    }

    public CatalogItem2.ArchiveType TipoArchivio
    {
      get
      {
        return this.tipoArchivio;
      }
      set
      {
        this.tipoArchivio = value;
      }
    }

    public CatalogItem2.ItemType TipoElemento
    {
      get
      {
        return this.tipoElemento;
      }
      set
      {
        this.tipoElemento = value;
      }
    }

    public string Codice
    {
      get
      {
        return this.codice;
      }
      set
      {
        this.codice = value;
      }
    }

    public string Marca
    {
      get
      {
        return this.marca;
      }
      set
      {
        this.marca = value;
      }
    }

    public string Serie
    {
      get
      {
        return this.serie;
      }
      set
      {
        this.serie = value;
      }
    }

    public string Descrizione
    {
      get
      {
        return this.descrizione;
      }
      set
      {
        this.descrizione = value;
      }
    }

    public string DescrizioneEstesa
    {
      get
      {
        return this.descrizioneEstesa;
      }
      set
      {
        this.descrizioneEstesa = value;
      }
    }

    public string CodiceTariffa
    {
      get
      {
        return this.codiceTariffa;
      }
      set
      {
        this.codiceTariffa = value;
      }
    }

    public double Prezzo
    {
      get
      {
        return this.prezzo;
      }
      set
      {
        this.prezzo = value;
      }
    }

    public double Lunghezza
    {
      get
      {
        return this.lunghezza;
      }
      set
      {
        this.lunghezza = value;
      }
    }

    public double Larghezza
    {
      get
      {
        return this.larghezza;
      }
      set
      {
        this.larghezza = value;
      }
    }

    public double Altezza
    {
      get
      {
        return this.altezza;
      }
      set
      {
        this.altezza = value;
      }
    }

    public string FileImmagine
    {
      get
      {
        return this.fileImmagine;
      }
      set
      {
        this.fileImmagine = value;
      }
    }

    /// <summary>
    /// Strips every space from Marca and upper-cases the rest, so "Acme Tools" becomes "ACMETOOLS".
    /// It throws if Marca has been set to null.
    /// </summary>
    public string FolderImmagini
    {
      get
      {
        return this.Marca.Replace(" ", "").ToUpper();
      }
    }

    /// <summary>
    /// Integer value of TipoArchivio, which is 0, 1 or 2 for the declared members.
    /// </summary>
    public int TipoArchivioIx
    {
      get
      {
        return (int) this.TipoArchivio;
      }
    }

    /// <summary>
    /// Program and User get their own labels; every other value falls through to the Documento
    /// label, including an integer outside the enum that was cast in by ReadXml.
    /// </summary>
    public string TipoArchivioTxt
    {
      get
      {
        if (this.TipoArchivio == CatalogItem2.ArchiveType.Program)
          return PassanteLabels.Programma;
        if (this.TipoArchivio == CatalogItem2.ArchiveType.User)
          return PassanteLabels.Utente;
        return PassanteLabels.Documento;
      }
    }

    /// <summary>
    /// Always two decimals followed by the euro sign: 12.5 gives "12.50 €", with the decimal
    /// separator taken from the current culture.
    /// </summary>
    public string PrezzoTxtUM
    {
      get
      {
        return string.Format("{0:0.00} €", (object) this.Prezzo);
      }
    }

    /// <summary>
    /// Order is length x width x height, each with two decimals, so 1, 0.5 and 2 give "1.00 x 0.50
    /// x 2.00".
    /// </summary>
    public string DimensioniTxtUM
    {
      get
      {
        return string.Format("{0:0.00} x {1:0.00} x {2:0.00}", (object) this.Lunghezza, (object) this.Larghezza, (object) this.Altezza);
      }
    }

    /// <summary>
    /// Empty here; a subclass can override it to add its own text.
    /// </summary>
    public virtual string AltriDati
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Brand and code joined by a colon, e.g. "ACME" and "X1" give "ACME:X1"; a null part becomes
    /// an empty string.
    /// </summary>
    public string MarcaCodice
    {
      get
      {
        return this.Marca + ":" + this.Codice;
      }
    }

    /// <summary>
    /// Copies every data member except Selezionato and Id, so the target keeps its own selection
    /// flag and identity. A null source throws on the first line.
    /// </summary>
    public void CopyFrom(CatalogItem2 source)
    {
      this.StatoAggiornamentoArchivio = source.StatoAggiornamentoArchivio;
      this.TipoArchivio = source.TipoArchivio;
      this.TipoElemento = source.TipoElemento;
      this.Codice = source.Codice;
      this.Marca = source.Marca;
      this.Serie = source.Serie;
      this.Descrizione = source.Descrizione;
      this.DescrizioneEstesa = source.DescrizioneEstesa;
      this.CodiceTariffa = source.CodiceTariffa;
      this.Prezzo = source.Prezzo;
      this.Lunghezza = source.Lunghezza;
      this.Larghezza = source.Larghezza;
      this.Altezza = source.Altezza;
      this.FileImmagine = source.FileImmagine;
    }

    /// <summary>
    /// Id is set in the initializer because CopyFrom does not copy it. Selezionato stays false from
    /// the constructor. A subclass that keeps this method gets back a plain CatalogItem2 with only
    /// the members copied here.
    /// </summary>
    public virtual object Clone()
    {
      CatalogItem2 clone = new CatalogItem2() { Id = this.Id };
      clone.CopyFrom(this);
      return (object) clone;
    }

    /// <summary>
    /// Compares the item type and all text, price and dimension fields. Selezionato,
    /// StatoAggiornamentoArchivio, TipoArchivio, FileImmagine and Id are not compared. Doubles must
    /// match exactly, so 0.1 + 0.2 is not equal to 0.3.
    /// </summary>
    public override bool Equals(object obj)
    {
      CatalogItem2 item = obj as CatalogItem2;
      if ((object) item != null && (this.TipoElemento == item.TipoElemento && (this.Codice == item.Codice && (this.Marca == item.Marca && (this.Serie == item.Serie && (this.Descrizione == item.Descrizione && (this.DescrizioneEstesa == item.DescrizioneEstesa && (this.CodiceTariffa == item.CodiceTariffa && (this.Prezzo == item.Prezzo && (this.Lunghezza == item.Lunghezza && (this.Larghezza == item.Larghezza && this.Altezza == item.Altezza)))))))))))
        return true;
      return false;
    }

    public override int GetHashCode()
    {
      // Built only from fields that Equals compares, so items that are Equal share a hash code.
      unchecked
      {
        // Starts from the enum value and folds in Codice and Marca with the multiplier 31; a null
        // string contributes 0.
        int hash = (int) this.TipoElemento;
        hash = hash * 31 + (this.Codice == null ? 0 : this.Codice.GetHashCode());
        hash = hash * 31 + (this.Marca == null ? 0 : this.Marca.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// Every string starts empty rather than null, so FolderImmagini, ReadXml's trim and the
    /// formatted properties work on a freshly built item.
    /// </summary>
    public CatalogItem2()
    {
      this.Selezionato = false;
      this.StatoAggiornamentoArchivio = CatalogItem2.ArchiveUpdateStatus.Idle;
      this.TipoArchivio = CatalogItem2.ArchiveType.Document;
      this.TipoElemento = CatalogItem2.ItemType.Variant0;
      this.Codice = string.Empty;
      this.Marca = string.Empty;
      this.Serie = string.Empty;
      this.Descrizione = string.Empty;
      this.DescrizioneEstesa = string.Empty;
      this.CodiceTariffa = string.Empty;
      this.Prezzo = 0.0;
      this.Lunghezza = 0.0;
      this.Larghezza = 0.0;
      this.Altezza = 0.0;
      this.FileImmagine = string.Empty;
    }

    /// <summary>
    /// Enums are written as integers, so renumbering a member of ArchiveType or ArchiveUpdateStatus
    /// changes how existing XML reads back. Selezionato and TipoElemento are not written.
    /// </summary>
    public virtual void WriteXml(XmlNode xmlNode)
    {
      XmlHelper.SetXmlValue(xmlNode, "IdDaDatabase", this.idDaDatabase);
      XmlHelper.SetXmlValue(xmlNode, "StatoAggiornamentoArchivio", (int) this.StatoAggiornamentoArchivio);
      XmlHelper.SetXmlValue(xmlNode, "TipoArchivio", (int) this.TipoArchivio);
      XmlHelper.SetXmlValue(xmlNode, "Codice", this.Codice);
      XmlHelper.SetXmlValue(xmlNode, "Marca", this.Marca);
      XmlHelper.SetXmlValue(xmlNode, "Serie", this.Serie);
      XmlHelper.SetXmlValue(xmlNode, "Descrizione", this.Descrizione);
      XmlHelper.SetXmlValue(xmlNode, "DescrizioneEstesa", this.DescrizioneEstesa);
      XmlHelper.SetXmlValue(xmlNode, "CodiceTariffa", this.CodiceTariffa);
      XmlHelper.SetXmlValue(xmlNode, "Prezzo", this.Prezzo);
      XmlHelper.SetXmlValue(xmlNode, "Lunghezza", this.Lunghezza);
      XmlHelper.SetXmlValue(xmlNode, "Larghezza", this.Larghezza);
      XmlHelper.SetXmlValue(xmlNode, "Altezza", this.Altezza);
      XmlHelper.SetXmlValue(xmlNode, "FileImmagine", this.FileImmagine);
    }

    /// <summary>
    /// Reads the same element names WriteXml writes. Selezionato and TipoElemento are not read, so
    /// they keep whatever value the item already had. Prezzo goes through the same ReadDistance
    /// call as the three dimensions.
    /// </summary>
    public virtual void ReadXml(XmlNode xmlNode)
    {
      this.idDaDatabase = XmlHelper.ReadText(xmlNode, "IdDaDatabase");
      this.StatoAggiornamentoArchivio = (CatalogItem2.ArchiveUpdateStatus) XmlHelper.ReadValue(xmlNode, "StatoAggiornamentoArchivio");
      this.TipoArchivio = (CatalogItem2.ArchiveType) XmlHelper.ReadValue(xmlNode, "TipoArchivio");
      this.Codice = XmlHelper.ReadText(xmlNode, "Codice");
      this.Marca = XmlHelper.ReadText(xmlNode, "Marca");
      this.Serie = XmlHelper.ReadText(xmlNode, "Serie");
      this.Descrizione = XmlHelper.ReadText(xmlNode, "Descrizione");
      this.DescrizioneEstesa = XmlHelper.ReadText(xmlNode, "DescrizioneEstesa");
      this.CodiceTariffa = XmlHelper.ReadText(xmlNode, "CodiceTariffa");
      this.Prezzo = XmlHelper.ReadDistance(xmlNode, "Prezzo");
      this.Lunghezza = XmlHelper.ReadDistance(xmlNode, "Lunghezza");
      this.Larghezza = XmlHelper.ReadDistance(xmlNode, "Larghezza");
      this.Altezza = XmlHelper.ReadDistance(xmlNode, "Altezza");
      this.FileImmagine = XmlHelper.ReadText(xmlNode, "FileImmagine");
      // Runs before the tariff fallback below, so a tariff code copied from Codice carries none
      // of the trailing spaces or NUL characters that are trimmed here from Codice itself.
      this.Codice = this.Codice.TrimEnd(new char[2] { ' ', char.MinValue });
      // An empty or null tariff code takes the trimmed Codice, so after a load CodiceTariffa is
      // empty only when Codice is too.
      if (string.IsNullOrEmpty(this.CodiceTariffa))
        this.CodiceTariffa = this.Codice;
    }

    /// <summary>
    /// Stored as integers in XML through TipoArchivioIx-style casts; the constructor defaults to
    /// Document.
    /// </summary>
    public enum ArchiveType
    {
      Program = 0,
      User = 1,
      Document = 2,
    }

    /// <summary>
    /// Saved by WriteXml and restored by ReadXml; the constructor starts every item at Idle.
    /// </summary>
    public enum ArchiveUpdateStatus
    {
      Idle = 0,
      Updated = 1,
      Conflict = 2,
    }

    /// <summary>
    /// Part of Equals and the hash code, but it does not pass through WriteXml or ReadXml; the
    /// constructor starts at Variant0.
    /// </summary>
    public enum ItemType
    {
      Variant0 = 0,
      Variant1 = 1,
      Variant2 = 2,
      Variant3 = 3,
      Variant4 = 4,
      Variant5 = 5,
      Variant6 = 6,
      Variant7 = 7,
      Variant8 = 8,
      Variant9 = 9,
      Variant10 = 10,
      Variant11 = 11,
      Variant12 = 12,
      Variant13 = 13,
      Variant14 = 14,
      Variant15 = 15,
      Variant16 = 16,
      Variant17 = 17,
      Variant18 = 18,
    }
  }
}
