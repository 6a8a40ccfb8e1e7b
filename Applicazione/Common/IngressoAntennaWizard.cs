/*
 * Pairs an antenna from the document archive with three input signal levels and turns them into
 * display text, showing a level only when the antenna's band uses it. Band-related text is read
 * through Antenna, so most getters need it set; AntennaTxt, GuadagnoTxt and CodiceAntenna instead
 * fall back to empty text or "..." when it is null. Save writes the three levels and the antenna
 * Id as XML attributes. Load reverses this by looking the Id up in the document's antenna archive,
 * so an antenna can only be restored if it is in that archive.
 */
using System.Xml;

using Applicazione.Archivi.Common;

namespace Applicazione.Common
{
    public class IngressoAntennaWizard
    {
        /// <summary>
        /// Starting levels, kept until the user changes them or Load overwrites them.
        /// </summary>
        public IngressoAntennaWizard()
        {
            this.LivelloIII = -113;
            this.LivelloIV = -108;
            this.LivelloV = -98;
        }

        public DeAntenna Antenna { get; set; }

        public double LivelloIII { get; set; }
        public double LivelloIV { get; set; }
        public double LivelloV { get; set; }

        /// <summary>
        /// Reads the band straight from Antenna, so Banda and the getters built on it (BandaInt,
        /// BandaTxt and the Livello...Txt getters) expect Antenna to be set.
        /// </summary>
        public BandeAntenna Banda
        {
            get
            {
                return this.Antenna.Bande;
            }
        }

        public int BandaInt
        {
            get
            {
                return (int)this.Banda;
            }
        }

        public string BandaTxt
        {
            get
            {
                return DeAntenna.BandaTxt(Banda);
            }
        }

        public string AntennaTxt
        {
            get
            {
                if (this.Antenna == null)
                    return string.Empty;
                return this.Antenna.AltriDati;
            }
        }

        public string GuadagnoTxt
        {
            get
            {
                if (this.Antenna == null)
                    return string.Empty;
                return this.Antenna.GuadagnoTxtUM;
            }
        }

        public string CodiceAntenna
        {
            get
            {
                if (this.Antenna == null)
                    return "...";
                return string.Format("{0} - {1}", this.Antenna.Marca, this.Antenna.Codice);
            }
        }

        /// <summary>
        /// Codice, Marca, Descrizione and BandaTXT also read Antenna directly, unlike
        /// CodiceAntenna, which returns "..." when no antenna is chosen.
        /// </summary>
        public string Codice
        {
            get
            {
                return Antenna.Codice;
            }
        }

        public string Marca
        {
            get
            {
                return Antenna.Marca;
            }
        }

        public string Descrizione
        {
            get
            {
                return this.Antenna.Descrizione;
            }
        }
        
        public string BandaTXT
        {
            get
            {
                return Antenna.BandaTXT;
            }
        }

        public string LivelloIIITxt
        {
            get
            {
                string livelloIIITxt = Language.ResIngressoAntennaWizard.NonPresente;
                // The band III level is shown for VHF, UHF_VHF and SAT antennas, and any other
                // band gives the NonPresente text. F2 follows the current culture, so -113 shows
                // as -113.00 or -113,00.
                if ((this.Banda == BandeAntenna.VHF) || (this.Banda == BandeAntenna.UHF_VHF) || (this.Banda == BandeAntenna.SAT))
                {

                    double l = this.LivelloIII;
                    livelloIIITxt = l.ToString("F2");
                }
                return livelloIIITxt;
            }
        }

        public string LivelloIVTxt
        {
            get
            {
                string livelloIVTxt = Language.ResIngressoAntennaWizard.NonPresente;
                // Band IV applies to UHF_VHF, UHF, L_BAND and SAT, so a pure VHF antenna shows
                // NonPresente here while a UHF antenna shows its level.
                if ((this.Banda == BandeAntenna.UHF_VHF) ||
                    (this.Banda == BandeAntenna.UHF) ||
                    (this.Banda == BandeAntenna.L_BAND) ||
                    (this.Banda == BandeAntenna.SAT))
                {
                    double l = this.LivelloIV;
                    livelloIVTxt = l.ToString("F2");
                }
                return livelloIVTxt;
            }
        }

        public string LivelloVTxt
        {
            get
            {
                string livelloVTxt = Language.ResIngressoAntennaWizard.NonPresente;
                // Band V applies to UHF, UHF_VHF and SAT; unlike band IV, L_BAND is not in this
                // list.
                if ((this.Banda == BandeAntenna.UHF) ||
                    (this.Banda == BandeAntenna.UHF_VHF) ||
                    (this.Banda == BandeAntenna.SAT))
                {
                    double l = this.LivelloV;
                    livelloVTxt = l.ToString("F2");
                }
                return livelloVTxt;
            }
        }

        /// <summary>
        /// Takes the source's Antenna and its three levels as they are, without looking anything up
        /// in the archive.
        /// </summary>
        public void Copy(IngressoAntennaWizard ingressoAntenna)
        {
            this.Antenna = ingressoAntenna.Antenna;
            this.LivelloIII = ingressoAntenna.LivelloIII;
            this.LivelloIV = ingressoAntenna.LivelloIV;
            this.LivelloV = ingressoAntenna.LivelloV;
        }

        public void Save(XmlNode xmlNode)
        {
            Util.Utilities.XmlAttributeSet(xmlNode, "livelloIII", this.LivelloIII);
            Util.Utilities.XmlAttributeSet(xmlNode, "livelloIV", this.LivelloIV);
            Util.Utilities.XmlAttributeSet(xmlNode, "livelloV", this.LivelloV);

            // idAntenna is written only when an antenna is chosen, so an input saved without one
            // has no idAntenna attribute for Load to match.
            if (this.Antenna != null)
                Util.Utilities.XmlAttributeSet(xmlNode, "idAntenna", this.Antenna.Id);
        }


        public void Load(XmlNode xmlNode, Documento documento)
        {
            // The antenna is restored by matching its Id against the document's archive rather
            // than from stored antenna data, so the archive's antennas have to be loaded before
            // this call.
            this.Antenna = documento.Archivio.Antenne.Find(x => x.Id == Util.Utilities.XmlAttributeGetString(xmlNode, "idAntenna"));
            this.LivelloIII = Util.Utilities.XmlAttributeGetDouble(xmlNode, "livelloIII");
            this.LivelloIV = Util.Utilities.XmlAttributeGetDouble(xmlNode, "livelloIV");
            this.LivelloV = Util.Utilities.XmlAttributeGetDouble(xmlNode, "livelloV");
        }
    }
}
