/*
 * Holds one line of an estimate: its catalogue identity, category, description, unit, quantity,
 * unit price, tax rate and a length that some display columns use. The read-only grid properties
 * derive the taxable amount, the tax and the total from Prezzo, Quantita and AliquotaIva. They
 * format these with format strings read from packed resources. CopyFrom, WriteXml and ReadXml each
 * handle the same fifteen fields, so a new field has to be added to all three. ToPriceListEntry
 * and ToMeasurementRecord both take their identifier from VoceElencoPrezzi, which links a
 * measurement record to the price list entry built from the same item.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Schema;

    namespace Installation
    {
        public class EstimateItem
        {
            #region Variabili Private

            /// <summary>
            /// Left null by the constructor, unlike most string fields, which start empty;
            /// ToPriceListEntry passes it on as Tariffa unchanged.
            /// </summary>
            private string codiceTariffa;
            private string id = string.Empty;
            /// <summary>
            /// The defaults for the element type, quantity and tax rate come from embedded data
            /// when each instance is created, not from constants in this class.
            /// </summary>
            private CatalogItem2.ItemType tipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(107023);
            private string codice = string.Empty;
            private string descrizione = string.Empty;
            private string descrizioneEstesa = string.Empty;
            private string unitaMisura = string.Empty;
            private double quantita = EmbeddedData2.ReadDouble(107027);
            private double prezzo;
            private double aliquotaIva = EmbeddedData2.ReadDouble(107035);
            private bool generatoUtente;
            /// <summary>
            /// Left null until set; it becomes the Id of the price list entry and the IdEP of the
            /// measurement record, so both exports share this key.
            /// </summary>
            private string voceElencoPrezzi;
            /// <summary>
            /// Besides being stored, it decides whether QuantitaComputoTxt and LunghezzaTxt show a
            /// value.
            /// </summary>
            private double lunghezza;
            /// <summary>
            /// Not initialised, so a new item has the enum's zero value, CENTRALE_TESTA_TV.
            /// </summary>
            private Categorie categoria;
            private string tipoElementoTxt = string.Empty;

            #endregion

            #region Costruttori

            /// <summary>
            /// Adds nothing to the field initialisers; Clone relies on this constructor and then
            /// overwrites every field through CopyFrom.
            /// </summary>
            public EstimateItem()
            {
               
            }

            #endregion

            #region Proprietà

            // Identificativo univoco
            public string Id
            {
                get { return this.id; }
                set { this.id = value; }
            }

            // Codice tariffa
            public string CodiceTariffa
            {
                get { return this.codiceTariffa; }
                set { this.codiceTariffa = value; }
            }

            // Tipo elemento
            public CatalogItem2.ItemType TipoElemento
            {
                get { return this.tipoElemento; }
                set { this.tipoElemento = value; }
            }

            // Categoria
            public Categorie Categoria
            {
                get { return this.categoria; }
                set { this.categoria = value; }
            }

            /// <summary>
            /// The underlying enum number, e.g. BOX_APPARTAMENTO gives 7 and TOTALE gives 10.
            /// </summary>
            public int CategoriaInt
            {
                get { return (int)this.Categoria; }
            }

            // Codice
            public string Codice
            {
                get { return this.codice; }
                set { this.codice = value; }
            }

            // Descrizione
            public string Descrizione
            {
                get { return this.descrizione; }
                set { this.descrizione = value; }
            }

            // Codice + Descrizione
            public string CodiceDescrizione
            {
                // Joins the code and the description with a separator string read from resources;
                // a null Codice or Descrizione counts as empty in the concatenation.
                get { return this.Codice + ResourceDataReader.ReadPackedString(11732) + this.Descrizione; }
            }

            // "Descrizione Estesa"
            public string DescrizioneEstesa
            {
                get { return this.descrizioneEstesa; }
                set { this.descrizioneEstesa = value; }
            }

            // Unità di misura
            public string UnitaMisura
            {
                get { return this.unitaMisura; }
                set { this.unitaMisura = value; }
            }

            // Quantità
            public double Quantita
            {
                get { return this.quantita; }
                set { this.quantita = value; }
            }

            // Prezzo
            public double Prezzo
            {
                get { return this.prezzo; }
                set { this.prezzo = value; }
            }

            // Aliquota Iva
            public double AliquotaIva
            {
                get { return this.aliquotaIva; }
                set { this.aliquotaIva = value; }
            }

            // Generato dall'utente
            public bool GeneratoUtente
            {
                get { return this.generatoUtente; }
                set { this.generatoUtente = value; }
            }

            public string VoceElencoPrezzi
            {
                get { return this.voceElencoPrezzi; }
                set { this.voceElencoPrezzi = value; }
            }

            public double Lunghezza
            {
                get { return this.lunghezza; }
                set { this.lunghezza = value; }
            }

            public string TipoElementoTxt
            {
                get { return this.tipoElementoTxt; }
                set { this.tipoElementoTxt = value; }
            }

            #endregion

            #region Proprietà per Grid

            /// <summary>
            /// Maps each category to its label for the grid.
            /// </summary>
            public string CategoriaTxt
            {
                get
                {
                    string s = string.Empty;
                    // TOTALE has no case here, and neither does any other unlisted value, so those
                    // keep the empty string set above.
                    switch (this.Categoria)
                    {
                        case Categorie.CENTRALE_TESTA_TV:
                            s = ComponentLabels.CentraleTestaTV;
                            break;
                        case Categorie.CENTRALE_TESTA_SAT:
                            s = ComponentLabels.CentraleTestaSAT;
                            break;
                        case Categorie.ACCESSORI_FISSAGGIO:
                            s = ComponentLabels.AccessoriFissaggioTV;
                            break;
                        case Categorie.DISTRIBUZIONE:
                            s = ComponentLabels.Distribuzione;
                            break;
                        case Categorie.IMPIANTO_FTTH:
                            s = ComponentLabels.FTTH;
                            break;
                        case Categorie.BOX_SOTTOTETTO:
                            s = ComponentLabels.ArmadioSottotetto;
                            break;
                        case Categorie.BOX_SCANTINATO:
                            s = ComponentLabels.ArmadioScantinato;
                            break;
                        case Categorie.BOX_APPARTAMENTO:
                            s = ComponentLabels.ArmadioAppartamento;
                            break;
                    }

                    return s;
                }
            }
            /// <summary>
            /// Formats with the same resource format string and culture provider used by the other
            /// quantity and price columns.
            /// </summary>
            public string QuantitaTxt
            {
                get
                {
                    return this.Quantita.ToString(ResourceDataReader.ReadPackedString(15474), NumberFormats.FormatProvider);
                }
            }

            /// <summary>
            /// Shows the quantity only when both checks below pass and is otherwise empty.
            /// </summary>
            public string QuantitaComputoTxt
            {
                get
                {
                    string s = string.Empty;
                    // First check: the quantity must be strictly greater than a threshold from
                    // embedded data.
                    if (this.Quantita > EmbeddedData2.ReadDouble(106983))
                    {
                        // Second check: the length must equal one value from embedded data
                        // exactly, so an item with any other length shows nothing in this column.
                        if (this.Lunghezza == EmbeddedData2.ReadDouble(106991))
                            s = this.Quantita.ToString(ResourceDataReader.ReadPackedString(15474), NumberFormats.FormatProvider);
                    }

                    return s;
                }
            }

            public string PrezzoTxt
            {
                get { return this.Prezzo.ToString(ResourceDataReader.ReadPackedString(15474), NumberFormats.FormatProvider); }
            }

            /// <summary>
            /// Appends a fixed suffix from resources to the formatted price.
            /// </summary>
            public string PrezzoTxtUM
            {
                get { return this.PrezzoTxt + ResourceDataReader.ReadPackedString(134231); }
            }

            /// <summary>
            /// Uses a composite format string from resources in which the rate is the argument.
            /// </summary>
            public string AliquotaIvaTxt
            {
                get { return string.Format(ResourceDataReader.ReadPackedString(134236), this.AliquotaIva); }
            }

            /// <summary>
            /// Price times quantity, rounded to a digit count read from embedded data. For example,
            /// price 12.5 and quantity 3 give 37.5 before rounding.
            /// </summary>
            public double Imponibile
            {
                get
                {
                    return Math.Round(this.Prezzo * this.Quantita, EmbeddedData2.ReadInt32(106999));
                }
            }

            /// <summary>
            /// Formatted without the culture provider that QuantitaTxt and PrezzoTxt pass.
            /// </summary>
            public string ImponibileTxt
            {
                get { return this.Imponibile.ToString(ResourceDataReader.ReadPackedString(15474)); }
            }

            /// <summary>
            /// Works from the rounded Imponibile, not from the raw product, so the tax inherits the
            /// first rounding.
            /// </summary>
            public double Iva
            {
                get
                {
                    // Multiplies by the rate, divides by a divisor from embedded data, then rounds
                    // again to its own digit count.
                    return Math.Round(this.Imponibile * this.AliquotaIva / EmbeddedData2.ReadDouble(107003), EmbeddedData2.ReadInt32(107011));
                }
            }

            public string IvaTxt
            {
                get { return this.Iva.ToString(ResourceDataReader.ReadPackedString(15474)); }
            }

            /// <summary>
            /// The sum of two values that are already rounded; for example, Imponibile 100.00 and
            /// Iva 22.00 give 122.00 with no further rounding.
            /// </summary>
            public double Importo
            {
                get { return Imponibile + Iva; }
            }

            public string ImportoTxt
            {
                get { return this.Importo.ToString(ResourceDataReader.ReadPackedString(15474)); }
            }

            public string LunghezzaTxt
            {
                get
                {
                    string s = string.Empty;
                    // The length shows only when it is strictly greater than a threshold from
                    // embedded data; otherwise the column is blank.
                    if (this.Lunghezza > EmbeddedData2.ReadDouble(107015))
                        s = this.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474), NumberFormats.FormatProvider);
                    return s;
                }
            }

            #endregion

            #region Metodi

            /// <summary>
            /// Fills only the price list key and today's date, formatted with a resource format
            /// string. Any other fields of the record are left as MeasurementRecord's initialiser
            /// sets them.
            /// </summary>
            public MeasurementRecord ToMeasurementRecord()
            {
                return new MeasurementRecord()
                {
                    IdEP = this.VoceElencoPrezzi,
                    DataMis = DateTime.Today.ToString(ResourceDataReader.ReadPackedString(134253)),
                };
            }

            /// <summary>
            /// Builds a price list row from this item. The short and reduced descriptions both
            /// receive Descrizione, and the price goes in as the formatted PrezzoTxt text, not as a
            /// number.
            /// </summary>
            public PriceListEntry ToPriceListEntry()
            {
                return new PriceListEntry()
                {
                    Id = this.VoceElencoPrezzi,
                    Tariffa = this.CodiceTariffa,
                    DesBreve = this.Descrizione,
                    DesEstesa = this.DescrizioneEstesa,
                    DesRidotta = this.Descrizione,
                    UnMisura = this.UnitaMisura,
                    Prezzo1 = this.PrezzoTxt,
                    Data = DateTime.Today.ToString(ResourceDataReader.ReadPackedString(134253)),
                    Flags = ResourceDataReader.ReadPackedString(10398)
                };
            }

            /// <summary>
            /// Assigns all fifteen fields through their properties; val must not be null, since the
            /// first line dereferences it.
            /// </summary>
            public void CopyFrom(EstimateItem val)
            {
                this.Id = val.Id;
                this.CodiceTariffa = val.CodiceTariffa;
                this.TipoElemento = val.TipoElemento;
                this.Categoria = val.Categoria;
                this.Codice = val.Codice;
                this.Descrizione = val.Descrizione;
                this.DescrizioneEstesa = val.DescrizioneEstesa;
                this.UnitaMisura = val.UnitaMisura;
                this.Quantita = val.Quantita;
                this.Prezzo = val.Prezzo;
                this.AliquotaIva = val.AliquotaIva;
                this.GeneratoUtente = val.GeneratoUtente;
                this.VoceElencoPrezzi = val.VoceElencoPrezzi;
                this.Lunghezza = val.Lunghezza;
                this.TipoElementoTxt = val.TipoElementoTxt;
            }

            /// <summary>
            /// Builds a fresh instance and fills it with CopyFrom, so a clone always carries every
            /// field that CopyFrom copies.
            /// </summary>
            public EstimateItem Clone()
            {
                EstimateItem o = new EstimateItem();
                o.CopyFrom(this);
                return o;
            }

            /// <summary>
            /// Writes each field under a key name read from packed resources. The element type and
            /// the category are stored as integers.
            /// </summary>
            public void WriteXml(XmlNode node)
            {
                // The keys and their order must match ReadXml exactly; a key changed on one side
                // only would make that field fail to round-trip.
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(21352), this.Id);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134274), this.CodiceTariffa);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134283), (int)this.TipoElemento);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134288), (int)this.Categoria);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134295), this.Codice);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134300), this.Descrizione);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134311), this.DescrizioneEstesa);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134328), this.UnitaMisura);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134333), this.Quantita);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(16114), this.Prezzo);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(117), this.AliquotaIva);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134338), this.GeneratoUtente);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134343), this.VoceElencoPrezzi);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134350), this.Lunghezza);
                XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134359), this.TipoElementoTxt);
            }

            /// <summary>
            /// Reads back the fifteen keys that WriteXml writes, in the same order.
            /// </summary>
            public void ReadXml(XmlNode node)
            {
                this.Id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(21352));
                this.CodiceTariffa = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134274));
                // The stored integers are cast straight back to the enums, so a number with no
                // named member still gives an enum value; for Categorie, CategoriaTxt shows such a
                // value as empty.
                this.TipoElemento = (CatalogItem2.ItemType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(134283));
                this.Categoria = (Categorie)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(134288));
                this.Codice = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134295));
                this.Descrizione = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134300));
                this.DescrizioneEstesa = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134311));
                this.UnitaMisura = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134328));
                // All four numeric fields, quantity, price, rate and length, are read through
                // ReadDistance, the same reader for each.
                this.Quantita = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134333));
                this.Prezzo = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(16114));
                this.AliquotaIva = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(117));
                this.GeneratoUtente = XmlHelper.ReadBool(node, ResourceDataReader.ReadPackedString(134338));
                this.VoceElencoPrezzi = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134343));
                this.Lunghezza = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(134350));
                this.TipoElementoTxt = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134359));
            }

            #endregion

            /// <summary>
            /// The members take the values 0 to 7 in order; TOTALE is set apart at 10, so 8 and 9
            /// have no name.
            /// </summary>
            public enum Categorie
            {
                CENTRALE_TESTA_TV,
                CENTRALE_TESTA_SAT,
                ACCESSORI_FISSAGGIO,
                DISTRIBUZIONE,
                IMPIANTO_FTTH,
                BOX_SOTTOTETTO,
                BOX_SCANTINATO,
                BOX_APPARTAMENTO,
                /// <summary>
                /// CategoriaTxt has no label for this member, so the grid shows it as empty.
                /// </summary>
                TOTALE = 10
            }
        }
    }
