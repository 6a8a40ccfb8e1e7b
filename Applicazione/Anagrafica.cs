/*
 * Dati anagrafici comuni a committente e tecnico: persona (nome, cognome, codice fiscale), il suo
 * recapito e i suoi contatti. Save e Load scrivono e leggono i valori come elementi figli del nodo
 * (recapito e contatti in DatiRecapito e DatiContatti, perché Committente usa Recapito e Contatti
 * per quelli della persona giuridica); Copy copia i valori in questo oggetto.
 */
using System;
using System.Xml;
using Applicazione.Utils;

namespace Applicazione
{
    /// <summary>
    /// Every field starts as an empty string rather than null.
    /// </summary>
    public class Recapito
    {
        public string Indirizzo { get; set; } = string.Empty;
        public string Comune { get; set; } = string.Empty;
        public string CodiceComune { get; set; } = string.Empty;
        public string Cap { get; set; } = string.Empty;
        public string Provincia { get; set; } = string.Empty;

        /// <summary>
        /// Takes the values into this instance and keeps the instance itself, so the two records
        /// still hold separate Recapito objects; a null argument throws.
        /// </summary>
        public void Copy(Recapito recapito)
        {
            Indirizzo = recapito.Indirizzo;
            Comune = recapito.Comune;
            CodiceComune = recapito.CodiceComune;
            Cap = recapito.Cap;
            Provincia = recapito.Provincia;
        }

        /// <summary>
        /// SolEnteFisGiu passes the DatiRecapito node it has just appended, so these values sit
        /// under that child, not under the subject's node.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XmlUtils.SetValue(xmlNode, "Indirizzo", Indirizzo);
            XmlUtils.SetValue(xmlNode, "Comune", Comune);
            XmlUtils.SetValue(xmlNode, "CodiceComune", CodiceComune);
            XmlUtils.SetValue(xmlNode, "Cap", Cap);
            XmlUtils.SetValue(xmlNode, "Provincia", Provincia);
        }

        /// <summary>
        /// Reads the same five names Save writes, so the two lists must change together.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            Indirizzo = XmlUtils.GetValue(xmlNode, "Indirizzo");
            Comune = XmlUtils.GetValue(xmlNode, "Comune");
            CodiceComune = XmlUtils.GetValue(xmlNode, "CodiceComune");
            Cap = XmlUtils.GetValue(xmlNode, "Cap");
            Provincia = XmlUtils.GetValue(xmlNode, "Provincia");
        }
    }

    public class Contatti
    {
        public string NumeroTelefono { get; set; } = string.Empty;
        public string NumeroFax { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;

        public void Copy(Contatti contatti)
        {
            NumeroTelefono = contatti.NumeroTelefono;
            NumeroFax = contatti.NumeroFax;
            Email = contatti.Email;
        }

        public void Save(XmlNode xmlNode)
        {
            XmlUtils.SetValue(xmlNode, "NumeroTelefono", NumeroTelefono);
            XmlUtils.SetValue(xmlNode, "NumeroFax", NumeroFax);
            XmlUtils.SetValue(xmlNode, "Email", Email);
        }

        public void Load(XmlNode xmlNode)
        {
            NumeroTelefono = XmlUtils.GetValue(xmlNode, "NumeroTelefono");
            NumeroFax = XmlUtils.GetValue(xmlNode, "NumeroFax");
            Email = XmlUtils.GetValue(xmlNode, "Email");
        }
    }

    /// <summary>
    /// Soggetto, persona fisica o giuridica, con un identificativo proprio.
    /// </summary>
    public class SolEnteFisGiu
    {
        /// <summary>
        /// A new GUID string for each instance; Load replaces it only when the node has an Id
        /// element.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string Nome { get; set; } = string.Empty;
        public string Cognome { get; set; } = string.Empty;
        public string CodiceFiscale { get; set; } = string.Empty;
        /// <summary>
        /// Created with the subject; Copy and Load fill these instances in place and never replace
        /// them.
        /// </summary>
        public Recapito Recapito { get; set; } = new Recapito();
        public Contatti Contatti { get; set; } = new Contatti();
        /// <summary>
        /// Null means no birth date; Load also gives null when the stored text is missing or does
        /// not parse.
        /// </summary>
        public DateTime? DataDiNascita { get; set; }
        public string LuogoDiNascita { get; set; } = string.Empty;

        /// <summary>
        /// Livello di protezione dei dati, come per il documento.
        /// </summary>
        public int ProtezioneDati { get; set; }

        /// <summary>
        /// Copia i valori, non l'identificativo.
        /// </summary>
        public void Copy(SolEnteFisGiu soggetto)
        {
            Nome = soggetto.Nome;
            Cognome = soggetto.Cognome;
            CodiceFiscale = soggetto.CodiceFiscale;
            DataDiNascita = soggetto.DataDiNascita;
            LuogoDiNascita = soggetto.LuogoDiNascita;
            Recapito.Copy(soggetto.Recapito);
            Contatti.Copy(soggetto.Contatti);
        }

        public virtual void Save(XmlNode xmlNode)
        {
            XmlUtils.SetValue(xmlNode, "Id", Id);
            XmlUtils.SetValue(xmlNode, "Nome", Nome);
            XmlUtils.SetValue(xmlNode, "Cognome", Cognome);
            XmlUtils.SetValue(xmlNode, "CodiceFiscale", CodiceFiscale);
            XmlUtils.SetValue(xmlNode, "DataDiNascita", DataDiNascita);
            XmlUtils.SetValue(xmlNode, "LuogoDiNascita", LuogoDiNascita);
            // Each call appends new DatiRecapito and DatiContatti children, so Save expects a node
            // without them; Load reads only the first child of each name, which is what the
            // XmlNode indexer returns.
            Recapito.Save(xmlNode.AppendChild(XmlUtils.CreateNode(xmlNode, "DatiRecapito")));
            Contatti.Save(xmlNode.AppendChild(XmlUtils.CreateNode(xmlNode, "DatiContatti")));
        }

        public virtual void Load(XmlNode xmlNode)
        {
            // Without an Id element the instance keeps the GUID it was built with, so such a node
            // gets a new id on each load.
            if (xmlNode["Id"] != null)
                Id = XmlUtils.GetValue(xmlNode, "Id");
            Nome = XmlUtils.GetValue(xmlNode, "Nome");
            Cognome = XmlUtils.GetValue(xmlNode, "Cognome");
            CodiceFiscale = XmlUtils.GetValue(xmlNode, "CodiceFiscale");
            // Parsed with the invariant culture and RoundtripKind, so a value written in
            // round-trip form keeps its DateTimeKind; empty or unparsable text gives null instead
            // of an exception.
            DataDiNascita = DateTime.TryParse(XmlUtils.GetValue(xmlNode, "DataDiNascita"), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out DateTime data) ? data : null;
            LuogoDiNascita = XmlUtils.GetValue(xmlNode, "LuogoDiNascita");
            // A missing child leaves the current address or contacts as they are, so loading into
            // a used object keeps its earlier values there.
            if (xmlNode["DatiRecapito"] != null)
                Recapito.Load(xmlNode["DatiRecapito"]);
            if (xmlNode["DatiContatti"] != null)
                Contatti.Load(xmlNode["DatiContatti"]);
        }
    }

    /// <summary>
    /// Soggetto con l'indirizzo in una riga e il flag di impresa.
    /// </summary>
    public class Cliente : SolEnteFisGiu
    {
        public bool IsImpresa { get; set; }

        /// <summary>
        /// Shortcut to Recapito.Indirizzo: it has no element of its own and is saved inside
        /// DatiRecapito.
        /// </summary>
        public string Indirizzo
        {
            get { return Recapito.Indirizzo; }
            set { Recapito.Indirizzo = value; }
        }

        /// <summary>
        /// An overload, not an override: a call through a SolEnteFisGiu reference binds to the base
        /// Copy and leaves IsImpresa unchanged.
        /// </summary>
        public void Copy(Cliente cliente)
        {
            base.Copy(cliente);
            IsImpresa = cliente.IsImpresa;
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            // Written after the base values, as a sibling of DatiRecapito and DatiContatti.
            XmlUtils.SetValue(xmlNode, "IsImpresa", IsImpresa);
        }

        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            // Only text equal to bool.TrueString, compared case-sensitively, gives true; a missing
            // element or any other text gives false.
            IsImpresa = XmlUtils.GetValue(xmlNode, "IsImpresa") == bool.TrueString;
        }
    }
}
