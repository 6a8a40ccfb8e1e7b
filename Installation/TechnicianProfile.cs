/*
 * Extends PartyBase with extra string fields and an optional image, and adds a combined display
 * string, copying and cloning, XML persistence and validation. WriteXml and ReadXml call the base
 * first and then use one child element per field. The image is stored as Base64 text of a PNG, in
 * a Foto element written only when an image is set. Validate checks the required fields and
 * returns the messages for those that are empty.
 */
namespace Installation
{
	using System;
	using System.Drawing;
	using System.Xml;
    using System.Drawing.Imaging;
    using System.IO;

    public class TechnicianProfile : PartyBase
	{
		#region Campi

        private Image immagine;
        /// <summary>
        /// The string fields start empty rather than null; since Validate compares with
        /// string.Empty, a new profile reports RagioneSociale as missing.
        /// </summary>
        private string ragioneSociale = string.Empty;
        private string partitaIva = string.Empty;
        private string qualifica = string.Empty;
        private string albo = string.Empty;
        private string provinciaAlbo = string.Empty;
        private string numeroIscrizioneAlbo = string.Empty;

		#endregion

        public TechnicianProfile()
        {

        }

		#region Proprietà

		/// <summary>
		/// Builds "RagioneSociale, Qualifica Nome Cognome". The parts are separated by spaces, the
		/// comma follows only a non-empty ragione sociale, and the trailing spaces and commas are
		/// trimmed.
		/// </summary>
		public string DescrizioneExt
		{
			get
			{
				// Example: with RagioneSociale "Studio", Qualifica "Ing.", Nome "N" and Cognome
				// "C", the parts added are "Studio", ", ", "Ing. ", "N " and "C", giving "Studio,
				// Ing. N C".
				string descrizioneExt = string.Empty;
                if (!string.IsNullOrEmpty(ragioneSociale))
                {
                    descrizioneExt = string.Format("{0}", ragioneSociale);
                }
				// The comma is added only when Nome or Cognome follows, so a ragione sociale alone
				// yields no trailing comma.
				if (!string.IsNullOrEmpty(ragioneSociale) && (!string.IsNullOrEmpty(nome) || !string.IsNullOrEmpty(cognome)))
				{
					descrizioneExt += ", ";
				}
				if (!string.IsNullOrEmpty(qualifica))
				{
					descrizioneExt += string.Format("{0} ", qualifica);
				}
				if (!string.IsNullOrEmpty(nome))
				{
					descrizioneExt += string.Format("{0} ", nome);
				}
				if (!string.IsNullOrEmpty(cognome))
				{
					descrizioneExt += string.Format("{0}", cognome);
				}
				// TrimEnd removes any run of trailing spaces and commas, e.g. with Cognome empty,
				// "Studio, N " becomes "Studio, N".
				return descrizioneExt.TrimEnd(new char[] { ' ', ',' });
			}
		}

        public string RagioneSociale
        {
            get
            {
                return ragioneSociale;
            }
            set
            {
                ragioneSociale = value;
            }
        }

        public string PartitaIva
        {
            get
            {
                return partitaIva;
            }
            set
            {
                partitaIva = value;
            }
        }

        public string Qualifica
        {
            get
            {
                return qualifica;
            }
            set
            {
                qualifica = value;
            }
        }

        public string Albo
        {
            get
            {
                return albo;
            }
            set
            {
                albo = value;
            }
        }

        public string ProvinciaAlbo
        {
            get
            {
                return provinciaAlbo;
            }
            set
            {
                provinciaAlbo = value;
            }
        }

        public string NumeroIscrizioneAlbo
        {
            get
            {
                return numeroIscrizioneAlbo;
            }
            set
            {
                numeroIscrizioneAlbo = value;
            }
        }

        // Foto del tecnico (es. per suo logo)
        public Image Immagine
        {
            get
            {
                return immagine;
            }
            set
            {
                immagine = value;
            }
        }
        #endregion

        /// <summary>
        /// Copies the base fields first, then this class's fields. Immagine is assigned by
        /// reference, so the copy and the source share the same Image object.
        /// </summary>
        public void CopyFrom(TechnicianProfile a)
		{
            base.CopyFrom(a);
            RagioneSociale = a.RagioneSociale;
            PartitaIva = a.PartitaIva;
            Qualifica = a.Qualifica;
            Albo = a.Albo;
            ProvinciaAlbo = a.ProvinciaAlbo;
            NumeroIscrizioneAlbo = a.NumeroIscrizioneAlbo;
            Immagine = a.Immagine;
        }

        public virtual TechnicianProfile Clone()
		{
			// The new profile takes this Id from the initializer and then every field through
			// CopyFrom; the image ends up shared, not duplicated.
			TechnicianProfile contattoProfessionista = new TechnicianProfile() { Id = Id };
			contattoProfessionista.CopyFrom(this);
			return contattoProfessionista;			
		}
		
		#region Xml

		/// <summary>
		/// The fields are written after the base elements. Foto holds the Base64 of a PNG encoding,
		/// whatever format the image was loaded from.
		/// </summary>
		public override void WriteXml(XmlNode nodoXmlTecnico)
		{
			base.WriteXml(nodoXmlTecnico);
			XmlHelper.SetXmlValue(nodoXmlTecnico, "RagioneSociale", ragioneSociale);
			XmlHelper.SetXmlValue(nodoXmlTecnico, "PartitaIva", partitaIva);
            XmlHelper.SetXmlValue(nodoXmlTecnico, "Qualifica", qualifica);
            XmlHelper.SetXmlValue(nodoXmlTecnico, "NumeroIscrizioneAlbo", numeroIscrizioneAlbo);
            XmlHelper.SetXmlValue(nodoXmlTecnico, "ProvinciaAlbo", provinciaAlbo);
            XmlHelper.SetXmlValue(nodoXmlTecnico, "Albo", albo);
            // Foto del tecnico (es. per suo logo)
            if (this.Immagine != null)
                XmlHelper.SetXmlValue(nodoXmlTecnico, "Foto", EncodeImage(this.Immagine, ImageFormat.Png));


        }

        /// <summary>
        /// Reads the element names that WriteXml writes. Foto is decoded only when that element
        /// exists; otherwise Immagine keeps its current value.
        /// </summary>
        public override void ReadXml(XmlNode nodoXmlCommittente)
		{
            base.ReadXml(nodoXmlCommittente);
            ragioneSociale = XmlHelper.ReadText(nodoXmlCommittente, "RagioneSociale");
            partitaIva = XmlHelper.ReadText(nodoXmlCommittente, "PartitaIva");
            qualifica = XmlHelper.ReadText(nodoXmlCommittente, "Qualifica");
            numeroIscrizioneAlbo = XmlHelper.ReadText(nodoXmlCommittente, "NumeroIscrizioneAlbo");
            provinciaAlbo = XmlHelper.ReadText(nodoXmlCommittente, "ProvinciaAlbo");
            albo = XmlHelper.ReadText(nodoXmlCommittente, "Albo");
            // Foto del tecnico (es. per suo logo)
            if (nodoXmlCommittente["Foto"] != null)
            {
                string Immagine64 = XmlHelper.ReadText(nodoXmlCommittente, "Foto");
                this.Immagine = DecodeImage(Immagine64);
            }

        }

        /// <summary>
        /// Saves the image into a memory buffer in the given format and returns those bytes as
        /// Base64 text.
        /// </summary>
        private static string EncodeImage(Image logoimg, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                logoimg.Save(ms, format);
                return System.Convert.ToBase64String(ms.ToArray());
            }
        }
        /// <summary>
        /// Convert.FromBase64String throws FormatException on text that is not valid Base64. The
        /// MemoryStream is not disposed, because an Image from Image.FromStream needs its stream
        /// open while it is in use. The true argument lets embedded colour-management data apply.
        /// </summary>
        public Image DecodeImage(string sImg)
        {
            byte[] byteArrayIn = System.Convert.FromBase64String(sImg);
            var ms = new MemoryStream(byteArrayIn, 0, byteArrayIn.Length);
            ms.Write(byteArrayIn, 0, byteArrayIn.Length);
            return Image.FromStream(ms, true);
        }
        #endregion Xml

        /// <summary>
        /// Returns an empty string when every check passes; otherwise one message per empty field,
        /// each followed by Environment.NewLine. Checks compare with string.Empty, so a null value
        /// adds no message.
        /// </summary>
        public string Validate()
		{
			string ret = string.Empty;
			if(this.Nome == string.Empty)
				ret += Messages.NomeObbligatorio + Environment.NewLine;
			if(this.Cognome == string.Empty)
				ret += Messages.CognomeObbligatorio + Environment.NewLine;
			if(this.ragioneSociale == string.Empty)
				ret += Messages.RagioneSocialeObbligatoria + Environment.NewLine;
			if(this.Contatti.Email == string.Empty)
				ret += Messages.EmailObbligatorio + Environment.NewLine;
			if(this.Contatti.NumeroTelefono== string.Empty)
				ret += Messages.NumeroTelefonoObbligatorio + Environment.NewLine;
			return ret;
		}
    }
}
