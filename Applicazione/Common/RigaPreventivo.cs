/*
 * Models one line of a cost estimate: an item with code, descriptions, unit, quantity or length,
 * unit price and VAT rate, grouped into a category. Amounts are derived on every read. The taxable
 * amount is rounded first and VAT is computed from that rounded value, so Importo equals the sum
 * of the two amounts shown. The line can be turned into external price-list and measurement
 * entries and duplicated through Copy and Clone. Save stores it as XML attributes and Load reads
 * it back under the same attribute names.
 */
using System;
using System.Xml;

using Applicazione.Archivi.Common;

namespace Applicazione.Common
{
    public class RigaPreventivo
    {
        public string Id { get; set; } = string.Empty;

        public DataElement.Tipi TipoElemento { get; set; } = DataElement.Tipi.NONE;
        /// <summary>
        /// Values 0 to 7 follow in order and TOTALE is set to 10 on its own. Save stores the
        /// numeric value, so existing members must keep their numbers for saved files to load with
        /// the same category.
        /// </summary>
        public enum Categorie
        {
            CENTRALE_TESTA_TV = 0,
            CENTRALE_TESTA_SAT,
            ACCESSORI_FISSAGGIO,
            DISTRIBUZIONE,
            IMPIANTO_FTTH,
            BOX_SOTTOTETTO,
            BOX_SCANTINATO,
            BOX_APPARTAMENTO,
            TOTALE = 10,
            // Names the components' estimate rows use for these categories.
            Generico = CENTRALE_TESTA_SAT,
            ComponentiDaCasa = CENTRALE_TESTA_SAT,
            ComponentiDaCasaSecondoSatellite = CENTRALE_TESTA_SAT,
            ComponentiDaLavorare = DISTRIBUZIONE,
            ComponentiDaLavorareSecondoSatellite = DISTRIBUZIONE,
            AccessoriDaLavorare = ACCESSORI_FISSAGGIO,
            AccessoriDaLavorareSecondoSatellite = ACCESSORI_FISSAGGIO,
            APPARATIOUT = DISTRIBUZIONE,
            CONNETTORI = DISTRIBUZIONE,
            ACCESSORIIN = ACCESSORI_FISSAGGIO,
            Accessori = ACCESSORI_FISSAGGIO,
            Cavo_coassiale = DISTRIBUZIONE,
            Fibra_ottica = IMPIANTO_FTTH,
        }
        public string Codice { get; set; } = string.Empty;
        /// <summary>
        /// Anno del listino da cui viene il prezzo della riga; 0 per il listino corrente.
        /// </summary>
        public int AnnoListino { get; set; }
        public string Descrizione { get; set; } = string.Empty;
        public string DescrizioneEstesa { get; set; } = string.Empty;
        public string UnitaMisura { get; set; } = string.Empty;
        /// <summary>
        /// A new line starts at quantity 1 and a 22 percent VAT rate. CodiceTariffa and
        /// VoceElencoPrezzi start as null, unlike the string properties above, which start empty.
        /// </summary>
        public double Quantita { get; set; } = 1;
        public double AliquotaIva { get; set; } = 22;
        public string TipoElementoTxt { get; set; } = string.Empty;
        public RigaPreventivo()
        {
        }
        public string CodiceTariffa { get; set; }
        public Categorie Categoria { get; set; }
        public int CategoriaInt
        {
            get
            {
                return (int)this.Categoria;
            }
        }
        public string CodiceDescrizione
        {
            get
            {
                return this.Codice + " - " + this.Descrizione;
            }
        }
        public double Prezzo { get; set; }
        public bool GeneratoUtente { get; set; }
        public string VoceElencoPrezzi { get; set; }
        public double Lunghezza { get; set; }
        /// <summary>
        /// Maps each category to its localized label. TOTALE, and any number outside the enum that
        /// Load may have cast in, fall through the switch and give an empty string.
        /// </summary>
        public string CategoriaTxt
        {
            get
            {
                string categoria = string.Empty;
                switch (this.Categoria)
                {
                    case Categorie.CENTRALE_TESTA_TV:
                        categoria = Language.ResStringheComputo.CentraleTestaTV;
                        break;
                    case Categorie.CENTRALE_TESTA_SAT:
                        categoria = Language.ResStringheComputo.CentraleTestaSAT;
                        break;
                    case Categorie.ACCESSORI_FISSAGGIO:
                        categoria = Language.ResStringheComputo.AccessoriFissaggioTV;
                        break;
                    case Categorie.DISTRIBUZIONE:
                        categoria = Language.ResStringheComputo.Distribuzione;
                        break;
                    case Categorie.IMPIANTO_FTTH:
                        categoria = Language.ResStringheComputo.FTTH;
                        break;
                    case Categorie.BOX_SOTTOTETTO:
                        categoria = Language.ResStringheComputo.ArmadioSottotetto;
                        break;
                    case Categorie.BOX_SCANTINATO:
                        categoria = Language.ResStringheComputo.ArmadioScantinato;
                        break;
                    case Categorie.BOX_APPARTAMENTO:
                        categoria = Language.ResStringheComputo.ArmadioAppartamento;
                        break;
                }
                return categoria;
            }
        }
        /// <summary>
        /// Invariant N2 always uses a dot for decimals and a comma for thousands, so 1234.5 becomes
        /// 1,234.50 whatever the user's regional settings.
        /// </summary>
        public string QuantitaTxt
        {
            get
            {
                return this.Quantita.ToString("N2", System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }
        }

        /// <summary>
        /// Empty unless Quantita is positive and Lunghezza is zero. A line measured by length
        /// therefore shows its length in LunghezzaTxt instead of a quantity here.
        /// </summary>
        public string QuantitaComputoTxt
        {
            get
            {
                string quantita = string.Empty;
                if (this.Quantita > 0)
                {
                    if (this.Lunghezza == 0)
                    {
                        quantita = this.Quantita.ToString("N2", System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                    }
                }
                return quantita;
            }
        }

                public string PrezzoTxt
        {
            get
            {
                return this.Prezzo.ToString("N2", System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }
        }

        public string PrezzoTxtUM
        {
            get
            {
                return this.PrezzoTxt + " EUR";
            }
        }


        public string AliquotaIvaTxt
        {
            get
            {
                // A custom format with two sections: non-negative rates are padded to two digits,
                // so 22 gives 22% and 4 gives 04%.
                return string.Format("{0:00; 0}%", this.AliquotaIva);
            }
        }

        /// <summary>
        /// Rounded to two decimals with Math.Round's default to-even rule at exact midpoints, so
        /// 0.125 becomes 0.12. A price of 10.50 times a quantity of 3 gives 31.50.
        /// </summary>
        public double Imponibile
        {
            get
            {
                return Math.Round(this.Prezzo * this.Quantita, 2);
            }
        }

        /// <summary>
        /// Unlike QuantitaTxt and PrezzoTxt, ImponibileTxt, IvaTxt and ImportoTxt format with the
        /// current culture, so their separators follow regional settings.
        /// </summary>
        public string ImponibileTxt
        {
            get
            {
                return this.Imponibile.ToString("N2");
            }
        }

        public double Iva
        {
            get
            {
                // Computed from the already rounded Imponibile and then rounded again, so 31.50 at
                // 22 percent gives 6.93.
                return Math.Round((this.Imponibile * this.AliquotaIva) / 100, 2);
            }
        }

        public string IvaTxt
        {
            get
            {
                return this.Iva.ToString("N2");
            }
        }

        public double Importo
        {
            get
            {
                // A sum of two values already rounded to cents: 31.50 plus 6.93 gives 38.43, which
                // matches the parts shown.
                return this.Imponibile + this.Iva;
            }
        }

        public string ImportoTxt
        {
            get
            {
                return this.Importo.ToString("N2");
            }
        }

        public string LunghezzaTxt
        {
            get
            {
                string lunghezza = string.Empty;

                // Zero or negative lengths give an empty string, leaving the quantity column to
                // describe the line.
                if (this.Lunghezza > 0)
                {
                    lunghezza = this.Lunghezza.ToString("N2", System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                }
                return lunghezza;
            }
        }


        /// <summary>
        /// Builds a measurement entry that is linked to this line's price-list item through
        /// VoceElencoPrezzi and dated today. In dd/MM/yyyy the slash becomes the current culture's
        /// date separator.
        /// </summary>
        public Alma.ElencoPrezziLib.ModificaMisure.VoceComputo CreateVoceComputo()
        {
            var vcomp = new Alma.ElencoPrezziLib.ModificaMisure.VoceComputo();
            vcomp.IdEP = this.VoceElencoPrezzi;
            vcomp.DataMis = DateTime.Today.ToString("dd/MM/yyyy");
            return vcomp;
        }

        public Alma.ManagerServices.Client.Storage.VoceElenco CreateVoceElencoPrezzi()
        {
            // Maps the line onto a price-list entry. Descrizione fills both the short and the
            // reduced description. Prezzo1 gets the invariant-culture text from PrezzoTxt, such as
            // 1,234.50, rather than a number.
            var vep = new Alma.ManagerServices.Client.Storage.VoceElenco()
            {
                Id = this.VoceElencoPrezzi,
                Tariffa = this.CodiceTariffa,
                DesBreve = this.Descrizione,
                DesEstesa = this.DescrizioneEstesa,
                DesRidotta = this.Descrizione,
                UnMisura = this.UnitaMisura,
                Prezzo1 = this.PrezzoTxt,
                Data = DateTime.Today.ToString("dd/MM/yyyy"),
                Flags = "Y"
            };
            return vep;
        }

        /// <summary>
        /// Copies every stored property. A new stored property has to be added here, in Save and in
        /// Load to survive cloning and saving.
        /// </summary>
        public void Copy(RigaPreventivo rigaPreventivo)
        {
            this.Id = rigaPreventivo.Id;
            this.CodiceTariffa = rigaPreventivo.CodiceTariffa;

            this.TipoElemento = rigaPreventivo.TipoElemento;
            this.Categoria = rigaPreventivo.Categoria;
            this.Codice = rigaPreventivo.Codice;
            this.Descrizione = rigaPreventivo.Descrizione;
            this.DescrizioneEstesa = rigaPreventivo.DescrizioneEstesa;
            this.UnitaMisura = rigaPreventivo.UnitaMisura;
            this.Quantita = rigaPreventivo.Quantita;
            this.Prezzo = rigaPreventivo.Prezzo;

            this.AliquotaIva = rigaPreventivo.AliquotaIva;
            this.GeneratoUtente = rigaPreventivo.GeneratoUtente;

            this.VoceElencoPrezzi = rigaPreventivo.VoceElencoPrezzi;
            this.Lunghezza = rigaPreventivo.Lunghezza;

            this.TipoElementoTxt = rigaPreventivo.TipoElementoTxt;
        }

        /// <summary>
        /// Returns a separate line with the same stored values, so editing the clone leaves the
        /// original unchanged.
        /// </summary>
        public RigaPreventivo Clone()
        {
            RigaPreventivo rigaPreventivo = new RigaPreventivo();
            rigaPreventivo.Copy(this);
            return rigaPreventivo;
        }

        /// <summary>
        /// Enums are written as their integer values, and every other stored property is written
        /// under its own attribute name, which Load must read back with the same names.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            Util.Utilities.XmlAttributeSet(xmlNode, "id", this.Id);
            Util.Utilities.XmlAttributeSet(xmlNode, "codTariffa", this.CodiceTariffa);

            Util.Utilities.XmlAttributeSet(xmlNode, "tipoElemento", (int)this.TipoElemento);
            Util.Utilities.XmlAttributeSet(xmlNode, "categoria", (int)this.Categoria);
            Util.Utilities.XmlAttributeSet(xmlNode, "codice", this.Codice);
            Util.Utilities.XmlAttributeSet(xmlNode, "descrizione", this.Descrizione);
            Util.Utilities.XmlAttributeSet(xmlNode, "descrizioneEstesa", this.DescrizioneEstesa);
            Util.Utilities.XmlAttributeSet(xmlNode, "unitaMisura", this.UnitaMisura);
            Util.Utilities.XmlAttributeSet(xmlNode, "quantita", this.Quantita);
            Util.Utilities.XmlAttributeSet(xmlNode, "prezzo", this.Prezzo);
            Util.Utilities.XmlAttributeSet(xmlNode, "aliquotaIva", this.AliquotaIva);
            Util.Utilities.XmlAttributeSet(xmlNode, "generatoUtente", this.GeneratoUtente);
            Util.Utilities.XmlAttributeSet(xmlNode, "voceElencoPrezzi", this.VoceElencoPrezzi);
            Util.Utilities.XmlAttributeSet(xmlNode, "lunghezza", this.Lunghezza);
            Util.Utilities.XmlAttributeSet(xmlNode, "tipoElementoTxt", this.TipoElementoTxt);
        }

        public void Load(XmlNode xmlNode)
        {
            this.Id = Util.Utilities.XmlAttributeGetString(xmlNode, "id");
            this.CodiceTariffa = Util.Utilities.XmlAttributeGetString(xmlNode, "codTariffa");
            // Integers are cast back to the enums with no range check, so an unknown category
            // number loads as it is and shows an empty CategoriaTxt.
            this.TipoElemento = (DataElement.Tipi)(Util.Utilities.XmlAttributeGetInt(xmlNode, "tipoElemento"));
            this.Categoria = (RigaPreventivo.Categorie)Util.Utilities.XmlAttributeGetInt(xmlNode, "categoria");
            this.Codice = Util.Utilities.XmlAttributeGetString(xmlNode, "codice");
            this.Descrizione = Util.Utilities.XmlAttributeGetString(xmlNode, "descrizione");
            this.DescrizioneEstesa = Util.Utilities.XmlAttributeGetString(xmlNode, "descrizioneEstesa");
            this.UnitaMisura = Util.Utilities.XmlAttributeGetString(xmlNode, "unitaMisura");
            this.Quantita = Util.Utilities.XmlAttributeGetDouble(xmlNode, "quantita");
            this.Prezzo = Util.Utilities.XmlAttributeGetDouble(xmlNode, "prezzo");
            this.AliquotaIva = Util.Utilities.XmlAttributeGetDouble(xmlNode, "aliquotaIva");
            this.GeneratoUtente = Util.Utilities.XmlAttributeGetBool(xmlNode, "generatoUtente");
            this.VoceElencoPrezzi = Util.Utilities.XmlAttributeGetString(xmlNode, "voceElencoPrezzi");
            this.Lunghezza = Util.Utilities.XmlAttributeGetDouble(xmlNode, "lunghezza");
            this.TipoElementoTxt = Util.Utilities.XmlAttributeGetString(xmlNode, "tipoElementoTxt");
        }
    }
}
