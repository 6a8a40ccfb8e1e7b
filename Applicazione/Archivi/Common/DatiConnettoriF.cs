/*
 * Maps each of the five F-connector fitting types to a connector name string. GetConnettore
 * selects one name by fitting type. Equals, Copy, Load and Save all handle the same five
 * properties, so a new fitting type needs a property, a switch case and a line in each of those
 * methods. The constructor sets nothing, so every name is null until Copy, Load or an assignment
 * fills it.
 */
namespace Applicazione.Archivi.Common {
    using System.Xml;
    using Applicazione.Common;

    /// <summary>
    /// Classe che descrive i dati relativi ai connettori F
    /// </summary>
    public class DatiConnettoriF {

        public DatiConnettoriF()
        {

        }



        /// <summary>
        /// Connettore F a Vite
        /// </summary>
        public string AVite { get; set; }

        /// <summary>
        /// Connettore F a Vite Professionale
        /// </summary>
        public string AViteProfessionale { get; set; }

        /// <summary>
        /// Connettore F a Crimpare
        /// </summary>
        public string ACrimpare { get; set; }

        /// <summary>
        /// Connettore F a Crimpare Professionale
        /// </summary>
        public string ACrimpareProfessionale { get; set; }

        /// <summary>
        /// Connettore F a Compressione
        /// </summary>
        public string ACompressione { get; set; }


        /// <summary>
        /// Ritorna il connettore in base al tipo di connettore specificato
        /// </summary>
        public string GetConnettore(TipiConnettoreF tipoConnettore)
        {
            // Starts as empty, so a type that matches no case below returns "" rather than null; a
            // matched but never-set property still returns null, and callers may receive either.
            string outStr = string.Empty;

            // For example, A_COMPRESSIONE asked before any Load returns null, while an enum value
            // outside these five cases returns "".
            switch (tipoConnettore)
            {
                case TipiConnettoreF.A_VITE:
                    outStr = this.AVite;
                    break;
                case TipiConnettoreF.A_VITE_PROFESSIONALE:
                    outStr = this.AViteProfessionale;
                    break;
                case TipiConnettoreF.A_CRIMPARE:
                    outStr = this.ACrimpare;
                    break;
                case TipiConnettoreF.A_CRIMPARE_PROFESSIONALE:
                    outStr = this.ACrimpareProfessionale;
                    break;
                case TipiConnettoreF.A_COMPRESSIONE:
                    outStr = this.ACompressione;
                    break;

            }
            return outStr;
        }


        /// <summary>
        /// Uses string ==, which is ordinal and case-sensitive: two null names count as equal, but
        /// null and "" do not, and neither do "abc" and "ABC"; a null or other-typed argument gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            DatiConnettoriF DatiConnF = obj as DatiConnettoriF;

            if (DatiConnF != null)
            {
                if (this.AVite == DatiConnF.AVite && this.AViteProfessionale == DatiConnF.AViteProfessionale &&
                    this.ACrimpare == DatiConnF.ACrimpare && this.ACrimpareProfessionale == DatiConnF.ACrimpareProfessionale &&
                   this.ACompressione == DatiConnF.ACompressione)
                    return true;
                return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (this.AVite != null ? this.AVite.GetHashCode() : 0);
                hash = hash * 31 + (this.AViteProfessionale != null ? this.AViteProfessionale.GetHashCode() : 0);
                hash = hash * 31 + (this.ACrimpare != null ? this.ACrimpare.GetHashCode() : 0);
                hash = hash * 31 + (this.ACrimpareProfessionale != null ? this.ACrimpareProfessionale.GetHashCode() : 0);
                hash = hash * 31 + (this.ACompressione != null ? this.ACompressione.GetHashCode() : 0);
                return hash;
            }

        }

        /// <summary>
        /// Copia i dati di un connettore dalla classe datiConnettoriF
        /// </summary>
        /// <param name="datiConnettoriF"></param>
        public void Copy(DatiConnettoriF datiConnettoriF)
            {
              // Takes the other instance's string references for all five fittings; a null
              // argument throws NullReferenceException on this first read.
              this.AVite=datiConnettoriF.AVite;
              this.AViteProfessionale=datiConnettoriF.AViteProfessionale;
              this.ACrimpare=datiConnettoriF.ACrimpare;
              this.ACrimpareProfessionale=datiConnettoriF.ACrimpareProfessionale;
              this.ACompressione=datiConnettoriF.ACompressione;
           }
        public void Load(XmlNode xmlNode)
        {
            // Every property is reassigned on each call, and these element names must match the
            // ones written in Save.
            this.AVite = Formattazione.OttieniStringaXml(xmlNode, "AVite");  
            this.AViteProfessionale = Formattazione.OttieniStringaXml(xmlNode,"AViteProfessionale");
            this.ACrimpare =Formattazione.OttieniStringaXml(xmlNode, "ACrimpare");
            this.ACrimpareProfessionale = Formattazione.OttieniStringaXml(xmlNode,"ACrimpareProfessionale");
            this.ACompressione = Formattazione.OttieniStringaXml(xmlNode, "ACompressione");
        } 
        public void Save(XmlNode xmlNode)
        {

            // Writes the five names under the same element names that Load reads, in the same
            // order.
            Formattazione.ModificaValoreXml(xmlNode, "AVite", this.AVite);
            Formattazione.ModificaValoreXml(xmlNode, "AViteProfessionale", this.AViteProfessionale);
            Formattazione.ModificaValoreXml(xmlNode, "ACrimpare", this.ACrimpare);
            Formattazione.ModificaValoreXml(xmlNode, "ACrimpareProfessionale", this.ACrimpareProfessionale);
            Formattazione.ModificaValoreXml(xmlNode, "ACompressione", this.ACompressione);
        }

    }
}
