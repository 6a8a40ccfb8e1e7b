/*
 * Extends Cliente with business name, VAT number, qualification, register fields and an optional
 * image. It also builds a multi-line description, copies and clones instances, and validates the
 * required fields. Save and Load call the base class first and then write or read each field as a
 * named XML value. The image is stored as a base64 PNG string.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using Applicazione.Utils;
using System.IO;

using Applicazione.Language;

namespace Applicazione
{
	public class Tecnico : Cliente
	{
	    string ragioneSociale = string.Empty;

	    string partitaIva = string.Empty;

	    string qualifica = string.Empty;

	    string albo = string.Empty;

	    string provinciaAlbo = string.Empty;

	    string numeroIscrizioneAlbo = string.Empty;

		Image immagine;

	    public Tecnico() : base()
        {
        }

	    /// <summary>
	    /// For example, with business name "A", qualification "Q", CodiceFiscale "C" and no
	    /// address, the text is "A", a blank line, "Q", then "C". The blank line appears only when
	    /// CodiceFiscale or Indirizzo is set.
	    /// </summary>
	    public string DescrizioneExt
		{
			get
			{
				string result = string.Empty;

				if (string.IsNullOrEmpty(this.ragioneSociale) == false)
				{
					result = string.Format("{0}\r\n", this.ragioneSociale);
				}

				if ((string.IsNullOrEmpty(this.CodiceFiscale) == false) || (string.IsNullOrEmpty(this.Indirizzo) == false))
				{
					result += "\r\n";
				}

				if (string.IsNullOrEmpty(this.qualifica) == false)
				{
					result += string.Format("{0}\r\n", this.qualifica);
				}
				if (string.IsNullOrEmpty(this.CodiceFiscale) == false)
				{
					result += string.Format("{0}\r\n", this.CodiceFiscale);
				}
				if (string.IsNullOrEmpty(this.Indirizzo) == false)
				{
					result += string.Format("{0}\r\n", this.Indirizzo);
				}

				// Trimming removes the line break left after the last non-empty field.
				return result.TrimEnd('\r', '\n');
			}
		}

		public string RagioneSociale
		{
			get
			{
				return this.ragioneSociale;
			}
			set
			{
				this.ragioneSociale = value;
			}
		}

	    public string PartitaIva
		{
			get
			{
				return this.partitaIva;
			}
			set
			{
				this.partitaIva = value;
			}
		}

		public string Qualifica
		{
			get
			{
				return this.qualifica;
			}
			set
			{
				this.qualifica = value;
			}
		}

		public string Albo
		{
			get
			{
				return this.albo;
			}
			set
			{
				this.albo = value;
			}
		}

		public string ProvinciaAlbo
		{
			get
			{
				return this.provinciaAlbo;
			}
			set
			{
				this.provinciaAlbo = value;
			}
		}

		public string NumeroIscrizioneAlbo
		{
			get
			{
				return this.numeroIscrizioneAlbo;
			}
			set
			{
				this.numeroIscrizioneAlbo = value;
			}
		}

		public Image Immagine
		{
			get
			{
				return this.immagine;
			}
			set
			{
				this.immagine = value;
			}
		}

		/// <summary>
		/// Immagine is assigned by reference, so both instances then share one Image object.
		/// </summary>
		public void Copy(Tecnico tecnico)
		{
			base.Copy(tecnico);

			this.RagioneSociale = tecnico.RagioneSociale;

			this.PartitaIva = tecnico.PartitaIva;

			this.Qualifica = tecnico.Qualifica;

			this.Albo = tecnico.Albo;

			this.ProvinciaAlbo = tecnico.ProvinciaAlbo;

			this.NumeroIscrizioneAlbo = tecnico.NumeroIscrizioneAlbo;

			this.Immagine = tecnico.Immagine;
		}

		public virtual Tecnico Clone()
		{
			// IsImpresa is set in the initializer, and Copy then fills the remaining fields.
			Tecnico tecnico = new Tecnico { IsImpresa = this.IsImpresa };

			tecnico.Copy(this);

			return tecnico;
		}

		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);

			XmlUtils.SetValue(xmlNode, "RagioneSociale", this.ragioneSociale);

			XmlUtils.SetValue(xmlNode, "PartitaIVA", this.partitaIva);

			XmlUtils.SetValue(xmlNode, "Qualifica", this.qualifica);

			XmlUtils.SetValue(xmlNode, "NumeroIscrizioneAlbo", this.numeroIscrizioneAlbo);

			XmlUtils.SetValue(xmlNode, "ProvinciaAlbo", this.provinciaAlbo);

			XmlUtils.SetValue(xmlNode, "Albo", this.albo);

			// The image element is written only when an image is set; it is encoded as PNG
			// whatever its source format.
			if (this.Immagine != null) XmlUtils.SetValue(xmlNode, "Immagine", ImageToBase64(this.Immagine, ImageFormat.Png));
		}

		public override void Load(XmlNode xmlNode)
		{
			base.Load(xmlNode);

			this.ragioneSociale = XmlUtils.GetValue(xmlNode, "RagioneSociale");

			this.partitaIva = XmlUtils.GetValue(xmlNode, "PartitaIVA");

			this.qualifica = XmlUtils.GetValue(xmlNode, "Qualifica");

			this.numeroIscrizioneAlbo = XmlUtils.GetValue(xmlNode, "NumeroIscrizioneAlbo");

			this.provinciaAlbo = XmlUtils.GetValue(xmlNode, "ProvinciaAlbo");

			this.albo = XmlUtils.GetValue(xmlNode, "Albo");

			// When the element is absent, the image already held is kept.
			if (xmlNode["Immagine"] != null)
			{
				string immagine = XmlUtils.GetValue(xmlNode, "Immagine");

				this.Immagine = this.Base64ToImage(immagine);
			}
		}

		/// <summary>
		/// Encodes the image into an in-memory buffer in the given format, then turns the bytes
		/// into base64 text.
		/// </summary>
		static string ImageToBase64(Image image, ImageFormat format)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// Convert Image to byte[]
				image.Save(ms, format);

				return Convert.ToBase64String(ms.ToArray());
			}
		}

		/// <summary>
		/// The stream is left open. Image.FromStream needs it to stay open for the life of the
		/// returned image.
		/// </summary>
		public Image Base64ToImage(string base64String)
		{
			// Convert Base64 String to byte[]
			byte[] imageBytes = Convert.FromBase64String(base64String);
			MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

			// Convert byte[] to Image
			ms.Write(imageBytes, 0, imageBytes.Length);

			return Image.FromStream(ms);
		}

		/// <summary>
		/// Returns an empty string when every required field is filled. Otherwise it returns one
		/// localized message per missing field, each followed by a newline. Fields are compared
		/// with string.Empty, so a null value does not add a message.
		/// </summary>
		public string ValidateData()
		{
			string invalData = String.Empty;

			if (this.Nome == string.Empty) invalData += ResCtrlTecnico.NomeObbligatorio + Environment.NewLine;

			if (this.Cognome == string.Empty) invalData += ResCtrlTecnico.CognomeObbligatorio + Environment.NewLine;

			if (this.RagioneSociale == string.Empty) invalData += ResCtrlTecnico.RagioneSocialeObbligatoria + Environment.NewLine;

			if (this.Contatti.Email == string.Empty) invalData += ResCtrlTecnico.EmailObbligatorio + Environment.NewLine;

			if (this.Contatti.NumeroTelefono == string.Empty) invalData += ResCtrlTecnico.NumeroTelefonoObbligatorio + Environment.NewLine;

			return invalData;
		}
	}
}
