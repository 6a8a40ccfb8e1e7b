/*
 * Holds a party that is either a natural or a legal person, adding company, tax, role and
 * qualification fields plus a separate legal address and contact set to the PartyBase data.
 * CopyFrom and Clone copy it field by field, and DescrizioneExt builds a display text.
 * GetValidationErrors collects missing-field messages, and WriteXml and ReadXml handle the extra
 * fields after the base class has handled its own.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Installation
{
	public class LegalEntity : PartyBase
	{
		public enum PersonType
		{
			Natural = 0,
			Legal = 1
		}


		#region Private Member

		private PersonType personType;
		private string vatNumber = string.Empty;
		private string role = string.Empty;
		private string companyName = string.Empty;
		private string legalTaxCode = string.Empty;
		private string legalVatNumber = string.Empty;
		private string qualification = string.Empty;

		/// <summary>
		/// Created up front so CopyFrom has existing objects to copy into.
		/// </summary>
		private AddressInfo legalAddress = new AddressInfo();
		private ContactInfo legalContacts = new ContactInfo();

		#endregion Private Member

		public PersonType TipoPersona
		{
			get { return personType; }
			set { personType = value; }
		}

		public string PartitaIVA
		{
			get { return vatNumber; }
			set { vatNumber = value; }
		}

		public string Ruolo
		{
			get { return role; }
			set { role = value; }
		}

		public string RagioneSociale
		{
			get { return companyName; }
			set { companyName = value; }
		}

		public string CodiceFiscaleGiuridica
		{
			get { return legalTaxCode; }
			set { legalTaxCode = value; }
		}

		public string PartitaIVAGiuridica
		{
			get { return legalVatNumber; }
			set { legalVatNumber = value; }
		}

		public string Qualifica
		{
			get { return qualification; }
			set { qualification = value; }
		}

		public AddressInfo RecapitoGiuridica
		{
			get { return legalAddress; }
			set { legalAddress = value; }
		}

		public ContactInfo ContattiGiuridica
		{
			get { return legalContacts; }
			set { legalContacts = value; }
		}

		/// <summary>
		/// Only legal persons get the company name, the role when present and, when a first or last
		/// name exists, a further resource string; the first and last names are then appended for
		/// both types. Trailing '|' characters are trimmed, so a natural person with no names
		/// yields an empty string.
		/// </summary>
		public string DescrizioneExt
		{
			get
			{
				var result = string.Empty;
				if (personType == PersonType.Legal)
				{
					result += string.Format(ResourceDataReader.ReadPackedString(75),
						companyName);
					if (!string.IsNullOrEmpty(role))
						result += string.Format(ResourceDataReader.ReadPackedString(75), role);
					if (!string.IsNullOrEmpty(firstName) || !string.IsNullOrEmpty(lastName)) result += ResourceDataReader.ReadPackedString(84);
				}

				if (!string.IsNullOrEmpty(firstName))
					result += string.Format(ResourceDataReader.ReadPackedString(75), firstName);

				if (!string.IsNullOrEmpty(lastName))
					result += string.Format(ResourceDataReader.ReadPackedString(75), lastName);

				return result.TrimEnd(new[] {'|'});
			}
		}

		/// <summary>
		/// Base data is copied first; address and contacts are copied into this entity's existing
		/// objects instead of replacing the references.
		/// </summary>
		public void CopyFrom(LegalEntity p)
		{
			base.CopyFrom(p);
			TipoPersona = p.TipoPersona;
			PartitaIVA = p.PartitaIVA;
			Ruolo = p.Ruolo;
			RagioneSociale = p.RagioneSociale;
			CodiceFiscaleGiuridica = p.CodiceFiscaleGiuridica;
			PartitaIVAGiuridica = p.PartitaIVAGiuridica;
			Qualifica = p.Qualifica;
			RecapitoGiuridica.CopyFrom(p.RecapitoGiuridica);
			ContattiGiuridica.CopyFrom(p.ContattiGiuridica);
		}

		/// <summary>
		/// Id is set before CopyFrom fills the rest, so the clone's address and contacts are its
		/// own instances filled from this one.
		/// </summary>
		public virtual LegalEntity Clone()
		{
			var c = new LegalEntity
			{
				Id = this.Id
			};
			c.CopyFrom(this);
			return c;
		}

		/// <summary>
		/// Returns an empty string when nothing is missing, otherwise one newline-ended message per
		/// missing field; each test compares exactly with string.Empty, so a null value adds no
		/// message.
		/// </summary>
		public string GetValidationErrors()
		{
			var stRet = string.Empty;
			if (Nome == string.Empty)
			{
				stRet += ValidationMessages.NomeObbligatorio + Environment.NewLine;
			}

			if (Cognome == string.Empty)
			{
				stRet += ValidationMessages.CognomeObbligatorio + Environment.NewLine;
			}

			if (Recapito.Indirizzo == string.Empty)
			{
				stRet += ValidationMessages.IndirizzoObbligatorio + Environment.NewLine;
			}

			if (Recapito.Comune == string.Empty)
			{
				stRet += ValidationMessages.ComuneObbligatorio + Environment.NewLine;
			}

			if (Contatti.Email == string.Empty)
			{
				stRet += ValidationMessages.EmailObbligatorio + Environment.NewLine;
			}

			if (Contatti.NumeroTelefono == string.Empty)
			{
				stRet += ValidationMessages.NumeroTelefonoObbligatorio + Environment.NewLine;
			}

			return stRet;
		}

		public override void WriteXml(XmlNode parent)
		{
			// The base class writes its part into the same parent first; the person type is stored
			// as its integer value.
			base.WriteXml(parent);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(91), (int) personType);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(96), qualification);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(105), role);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(110), legalTaxCode);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(117), vatNumber);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(124), legalVatNumber);
			XmlHelper.SetXmlValue(parent, ResourceDataReader.ReadPackedString(133), companyName);
			// The address and contact elements are created and appended even when the object is
			// null, and then stay empty.
			var rcg = XmlHelper.CreateElement(parent, ResourceDataReader.ReadPackedString(138));
			if (null != legalAddress)
				legalAddress.WriteXml(rcg);
			var x = parent.AppendChild(rcg);
			var c = XmlHelper.CreateElement(parent, ResourceDataReader.ReadPackedString(143));
			if (null != legalContacts)
				legalContacts.WriteXml(c);
			var y = parent.AppendChild(c);
		}

		public override void ReadXml(XmlNode n)
		{
			// Reads the base part first, then the same names WriteXml used, casting the stored
			// integer back to PersonType.
			base.ReadXml(n);
			personType =
				(PersonType)
				XmlHelper.ReadValue(n, ResourceDataReader.ReadPackedString(91));
			qualification =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(96));
			role =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(105));
			legalTaxCode =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(110));
			vatNumber =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(117));
			legalVatNumber =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(124));
			companyName =
				XmlHelper.ReadText(n, ResourceDataReader.ReadPackedString(133));
			// Missing objects are recreated; when a child element is absent, the existing address
			// or contacts keep their previous values.
			if (null == legalAddress)
				legalAddress = new AddressInfo();
			var rNd = n[ResourceDataReader.ReadPackedString(138)];
			if (rNd != null)
				legalAddress.ReadXml(rNd);

			if (null == legalContacts)
				legalContacts = new ContactInfo();
			var cNd = n[ResourceDataReader.ReadPackedString(143)];
			if (cNd != null)
				legalContacts.ReadXml(cNd);
		}
	}
}
