/*
 * Holds a client that is either a private person or a company, extending SolEnteFisGiu with VAT
 * number, role, qualification and separate company identity, address and contacts. DescrizioneExt
 * builds a readable label from the company and personal names. ValidateData collects every missing
 * required field into one message string. Copy, Clone, Save and Load each call the base class
 * first and then handle the fields added here. Save writes the same XML attribute names and child
 * node names that Load reads.
 */
using System;
using System.Xml;
using Applicazione.Utils;
using Applicazione.Language;

namespace Applicazione
{
	/// <summary>
	/// Descrizione di riepilogo per Committente.
	/// </summary>
	public class Committente : SolEnteFisGiu
	{
		/// <summary>
		/// Save stores this as an int and Load casts the int back, so changing the order of the
		/// members changes the meaning of saved data.
		/// </summary>
		public enum TipiPersona { FISICA, GIURIDICA }

		/// <summary>
		/// Not initialised here, so a new instance starts as FISICA.
		/// </summary>
		private TipiPersona tipoPersona;
		private string partitaIVA = string.Empty;
		private string ruolo = string.Empty;		
		private string ragioneSociale = string.Empty;
		private string codiceFiscaleGiuridica = string.Empty;
		private string partitaIVAGiuridica = string.Empty;
		private string qualifica = string.Empty;
		/// <summary>
		/// Created up front so that Copy and Load can fill the object in place.
		/// </summary>
		private Recapito recapitoGiuridica = new Recapito();
		private Contatti contattiGiuridica = new Contatti();
		

		public Committente()
		{
			
		}		
	

		#region Proprietà



		public TipiPersona TipoPersona
		{
			get{ return tipoPersona;}
			set{ tipoPersona = value;}
		}

		/// <summary>
		/// Partita Iva
		/// </summary>
		public string PartitaIVA
		{
			get{ return partitaIVA;}
			set{ partitaIVA = value;}
		}

		/// <summary>
		/// Ruolo ricoperto dal committente nella Ditta
		/// </summary>
		public string Ruolo
		{
			get{ return ruolo;}
			set{ ruolo = value;}
		}

		
		/// <summary>
		/// Ragione sociale dell'eventuale 'Ditta'
		/// </summary>
		public string RagioneSociale
		{
			get{ return ragioneSociale;}
			set{ ragioneSociale = value;}
		}

		/// <summary>
		/// Codice fiscale dell'eventuale 'Ditta'
		/// </summary>
		public string CodiceFiscaleGiuridica
		{
			get{ return codiceFiscaleGiuridica;}
			set{ codiceFiscaleGiuridica = value;}
		}

		/// <summary>
		/// Partita IVA dell'eventuale 'Ditta'
		/// </summary>
		public string PartitaIVAGiuridica
		{
			get{ return partitaIVAGiuridica;}
			set{ partitaIVAGiuridica = value;}
		}

		/// <summary>
		/// Qualifica della persona fisica, diversa dal ruolo.
		/// </summary>
		public string Qualifica
		{
			get{ return qualifica;}
			set{ qualifica = value;}
		}

		/// <summary>
		/// Descrizione del committente
		/// </summary>
		public string DescrizioneExt
		{
			// Company data is added only for GIURIDICA; the surname and name are added for either
			// type.
			get
			{
				string descr = string.Empty;

				// For a company with a role and only a Nome set, the parts are the business name,
				// the role, the separator and the name, in that order.
				if(this.tipoPersona == TipiPersona.GIURIDICA)
				{
					descr += string.Format(Language.Resources.CommittenteDescrizioneExtRagioneSociale,ragioneSociale);
					if(!string.IsNullOrEmpty(ruolo))
						descr += string.Format(Language.Resources.CommittenteDescrizioneExtRuolo,ruolo);
					// The separator is added only when a personal name will follow.
					if(!string.IsNullOrEmpty(this.Cognome) || !string.IsNullOrEmpty(this.Nome))
						descr += Language.Resources.CommittenteDescrizioneExtSpazio;
				}

				if(!string.IsNullOrEmpty(this.Cognome))
					descr += string.Format(Language.Resources.CommittenteDescrizioneExtCognome,this.Cognome);
				if(!string.IsNullOrEmpty(this.Nome))
					descr += string.Format(Language.Resources.CommittenteDescrizioneExtNome,this.Nome);
				
				// Only trailing spaces are trimmed, so the resource formats can each end with a
				// space.
				return descr.TrimEnd(' ');
			}
		}

		/// <summary>
		/// Recapito dell'eventuale 'Ditta'
		/// </summary>
		public Recapito RecapitoGiuridica
		{
			get{ return recapitoGiuridica;}
			set{ recapitoGiuridica = value;}
		}

		public Contatti ContattiGiuridica
		{
			get{ return contattiGiuridica;}
			set{ contattiGiuridica = value;}
		}
		#endregion

		/// <summary>
		/// The company address and contacts are filled by calling Copy on this object's own
		/// instances rather than by taking the other object's references.
		/// </summary>
		public void Copy(Committente committente)
		{
			base.Copy(committente);

			this.TipoPersona = committente.TipoPersona;
			this.PartitaIVA = committente.PartitaIVA;
			this.Ruolo = committente.Ruolo;
			this.RagioneSociale = committente.RagioneSociale;
			this.CodiceFiscaleGiuridica = committente.CodiceFiscaleGiuridica;
			this.PartitaIVAGiuridica = committente.PartitaIVAGiuridica;
			this.Qualifica = committente.Qualifica;		
			this.RecapitoGiuridica.Copy(committente.RecapitoGiuridica);
			this.ContattiGiuridica.Copy(committente.ContattiGiuridica);
		}

		/// <summary>
		/// Id is set explicitly on the new object before Copy fills in the remaining fields.
		/// </summary>
		public virtual Committente Clone()
		{
			Committente objExt = new Committente();
			objExt.Id = this.Id;
			objExt.Copy(this);
			
			return objExt;
		}

		/// <summary>
		/// Returns an empty string when all checks pass; otherwise it returns one line per missing
		/// field.
		/// </summary>
		public string ValidateData()
		{
			string strMsg = string.Empty;

			// A check fails only when the value is exactly empty, so a value holding only spaces
			// passes.
			if (this.Nome == string.Empty)
				strMsg += ResCtrlCommittente.NomeObbligatorio + Environment.NewLine;
			if (this.Cognome == string.Empty)
				strMsg += ResCtrlCommittente.CognomeObbligatorio + Environment.NewLine;
			// These checks read the base class's Recapito and Contatti, not the company copies.
			if (this.Recapito.Indirizzo == string.Empty)
				strMsg += ResCtrlCommittente.IndirizzoObbligatorio + Environment.NewLine;
			if (this.Recapito.Comune == string.Empty)
				strMsg += ResCtrlCommittente.ComuneObbligatorio + Environment.NewLine;
			if (this.Contatti.Email == string.Empty)
				strMsg += ResCtrlCommittente.EmailObbligatorio + Environment.NewLine;
			if (this.Contatti.NumeroTelefono == string.Empty)
				strMsg += ResCtrlCommittente.NumeroTelefonoObbligatorio + Environment.NewLine;
					
			return strMsg;
		}

		/// <summary>
		/// save the description of the Committente
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);

			// The enum is written as its numeric value, matching GetIntAttribute in Load.
			XmlUtils.SetStringAttribute(xmlNode,"TipoPersona",(int)this.TipoPersona);
			XmlUtils.SetStringAttribute(xmlNode,"Qualifica",this.qualifica);
			XmlUtils.SetStringAttribute(xmlNode,"Ruolo",this.ruolo);
			XmlUtils.SetStringAttribute(xmlNode,"CodiceFiscaleGiuridica",this.codiceFiscaleGiuridica);
			XmlUtils.SetStringAttribute(xmlNode,"PartitaIVA",this.partitaIVA);
			XmlUtils.SetStringAttribute(xmlNode,"PartitaIVAGiuridica",this.partitaIVAGiuridica);
			XmlUtils.SetStringAttribute(xmlNode,"RagioneSociale",this.ragioneSociale);

			// Company address and contacts go under child nodes named Recapito and Contatti, which
			// Load finds by those names.
			XmlNode xmlNodeRecapitoGiuridica = XmlUtils.CreateNode(xmlNode,"Recapito");
			if(this.recapitoGiuridica != null)
				this.recapitoGiuridica.Save(xmlNodeRecapitoGiuridica);
			XmlNode xmlNodeRecapitoGiuridicaSaved = xmlNode.AppendChild(xmlNodeRecapitoGiuridica);

			XmlNode xmlNodeContattiGiuridici = XmlUtils.CreateNode(xmlNode,"Contatti");
			if(this.contattiGiuridica != null)
				this.contattiGiuridica.Save(xmlNodeContattiGiuridici);
			XmlNode xmlNodeContattiGiuridiciSaved = xmlNode.AppendChild(xmlNodeContattiGiuridici);
		}

		public override void Load(XmlNode xmlNode)
		{
			base.Load(xmlNode);

			this.tipoPersona = (TipiPersona) XmlUtils.GetIntAttribute(xmlNode,"TipoPersona");
			this.qualifica = XmlUtils.GetStringAttribute(xmlNode,"Qualifica");
			this.ruolo = XmlUtils.GetStringAttribute(xmlNode,"Ruolo");
			this.codiceFiscaleGiuridica = XmlUtils.GetStringAttribute(xmlNode,"CodiceFiscaleGiuridica");
			this.partitaIVA = XmlUtils.GetStringAttribute(xmlNode,"PartitaIVA");
			this.partitaIVAGiuridica = XmlUtils.GetStringAttribute(xmlNode,"PartitaIVAGiuridica");
			this.ragioneSociale = XmlUtils.GetStringAttribute(xmlNode,"RagioneSociale");

			// A null sub-object is recreated first, so loading always leaves a usable instance.
			if(this.recapitoGiuridica == null)
				this.recapitoGiuridica = new Recapito();
			XmlNode xmlNodeRecapitoGiuridica = xmlNode["Recapito"];
			// When the child node is missing, the existing address values are kept rather than
			// reset.
			if(xmlNodeRecapitoGiuridica != null)
				recapitoGiuridica.Load(xmlNodeRecapitoGiuridica);

			if(this.contattiGiuridica == null)
				this.contattiGiuridica = new Contatti();
			XmlNode xmlNodeContattiGiuridici = xmlNode["Contatti"];
			if(xmlNodeContattiGiuridici != null)
				this.contattiGiuridica.Load(xmlNodeContattiGiuridici);	
		}
	}
}
