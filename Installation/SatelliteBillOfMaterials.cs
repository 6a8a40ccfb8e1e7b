/*
 * Turns a satellite plant's chosen dishes, LNB, cable and cable length into estimate rows and
 * accessory codes, and saves or restores those choices as catalogue ids in XML.
 * BuildAccessoryRecords and GetAccessoryReferences each extend the base result and branch on the
 * wizard's NumeroSatelliti and NumeroParabole. SaveToXml writes only ids and the length.
 * LoadFromXml turns those ids back into objects through the owner's Archivio lists, so a save
 * followed by a load restores whichever of the four references had a matching entry.
 */
namespace Installation
{
    using System.Collections.Generic;
    using System.Xml;

    public class SatelliteBillOfMaterials : PlantAccessoryList
    {
        /// <summary>
        /// Dish used for the first central source row. It is null until set or loaded, and each
        /// method below skips it while null.
        /// </summary>
        private AntennaSpec _ParabolaSorgenteCentrale1 = null ;
        /// <summary>
        /// Second dish. It gets an estimate row only when the wizard reports two dishes.
        /// </summary>
        private AntennaSpec _ParabolaSorgenteCentrale2 = null ;
        private LnbSettings _LNB = null;
        private Cable _Cavo = null;
        /// <summary>
        /// Cable length, used as both the quantity and the length of the cable row. It starts at 0
        /// and is saved even when no cable is chosen.
        /// </summary>
        private double _LunghezzaCavo =0 ;


        public SatelliteBillOfMaterials(Plant owner) : base(owner)
        {
            
        }
        public AntennaSpec DeParabola1
        {
            get { return _ParabolaSorgenteCentrale1; }
            set { _ParabolaSorgenteCentrale1 = value; }
        }
        public AntennaSpec DeParabola2
        {
            get { return _ParabolaSorgenteCentrale2; }
            set { _ParabolaSorgenteCentrale2 = value; }
        }

        public LnbSettings Lnb
        {
            get { return _LNB; }
            set { _LNB = value; }
        }

        public Cable DeCavo
        {
            get { return _Cavo; }
            set { _Cavo = value; }
        }

        public double LunghezzaCavo
        {
            get { return _LunghezzaCavo; }
            set { _LunghezzaCavo = value; }
        }


        public override List<EstimateItem> BuildAccessoryRecords()
        {
            // Every row from the base list is relabelled with Elemento's type text and the
            // Centrale category. This loop runs before this class adds its own rows, so those rows
            // keep their own labels and categories.
            List<EstimateItem> _rows= base.BuildAccessoryRecords();
            foreach (EstimateItem r in _rows)
            {
                r.TipoElementoTxt = Elemento.TipoElementoStr;
                r.Categoria = EstimateItem.Categorie.Centrale;
            }
            
            // The LNB row is always Centrale. A second identical row follows only for two
            // satellites, in Utilizzatore. With NumeroSatelliti == 2 and an LNB set, the list
            // gains two LNB rows that differ only in category.
            if (Lnb != null)
            {
                EstimateItem riga = new EstimateItem()
                {
                    Id = this.Lnb.Id,
                    CodiceTariffa = this.Lnb.CodiceTariffa,
                    Codice = this.Lnb.Codice,
                    Descrizione = this.Lnb.Descrizione,
                    DescrizioneEstesa = this.Lnb.DescrizioneEstesa,
                    Prezzo = this.Lnb.Prezzo,
                    UnitaMisura = ComponentLabels.Pezzo,
                    TipoElementoTxt = ComponentLabels.LNB,
                    Categoria = EstimateItem.Categorie.Centrale
                };
                _rows.Add(riga);
            }
            if (Impianto.ImpiantoWizard.NumeroSatelliti == 2 && Lnb != null)
            {
                EstimateItem riga = new EstimateItem()
                {
                    Id = this.Lnb.Id,
                    CodiceTariffa = this.Lnb.CodiceTariffa,
                    Codice = this.Lnb.Codice,
                    Descrizione = this.Lnb.Descrizione,
                    DescrizioneEstesa = this.Lnb.DescrizioneEstesa,
                    Prezzo = this.Lnb.Prezzo,
                    UnitaMisura = ComponentLabels.Pezzo,
                    TipoElementoTxt = ComponentLabels.LNB,
                    Categoria = EstimateItem.Categorie.Utilizzatore

                };
                _rows.Add(riga);
            }
            if (DeParabola1 != null)
            {
                EstimateItem riga = new EstimateItem()
                {
                    Id = this.DeParabola1.Id,
                    Codice = this.DeParabola1.Codice,
                    CodiceTariffa = this.DeParabola1.CodiceTariffa,
                    Descrizione = this.DeParabola1.Descrizione,
                    DescrizioneEstesa = this.DeParabola1.DescrizioneEstesa,
                    Prezzo = this.DeParabola1.Prezzo,
                    UnitaMisura = ComponentLabels.Pezzo,
                    TipoElemento = CatalogItem2.ItemType.Parabola,
                    TipoElementoTxt = ComponentLabels.Parabola,
                    Categoria = EstimateItem.Categorie.Centrale
                };
                _rows.Add(riga);
            }
            // The cable is priced by length: Quantita and Lunghezza both take LunghezzaCavo. A
            // length of 25 gives a row with quantity 25, and a length of 0 still adds a row with
            // quantity 0.
            if (DeCavo != null)
            {
                EstimateItem riga = new EstimateItem()
                {
                    Id = this.DeCavo.Id,
                    Codice = this.DeCavo.Codice,
                    CodiceTariffa = this.DeCavo.CodiceTariffa,
                    Descrizione = this.DeCavo.Descrizione,
                    DescrizioneEstesa = this.DeCavo.DescrizioneEstesa,
                    Prezzo = this.DeCavo.Prezzo,
                    UnitaMisura = ComponentLabels.Lunghezza,
                    TipoElemento = CatalogItem2.ItemType.Cavo,
                    TipoElementoTxt = ComponentLabels.Cavo,
                    Categoria = EstimateItem.Categorie.Centrale,
                    Quantita = this.LunghezzaCavo,
                    Lunghezza = this.LunghezzaCavo
                };
                _rows.Add(riga);
            }

            // A second dish set while NumeroParabole is not 2 adds no row. When it does count, it
            // goes in the Utilizzatore category, unlike the first dish.
            if (Impianto.ImpiantoWizard.NumeroParabole == 2)
            {
                if (DeParabola2 != null)
                {
                    EstimateItem riga = new EstimateItem()
                    {
                        Id = this.DeParabola2.Id,
                        Codice = this.DeParabola2.Codice,
                        CodiceTariffa = this.DeParabola2.CodiceTariffa,
                        Descrizione = this.DeParabola2.Descrizione,
                        DescrizioneEstesa = this.DeParabola2.DescrizioneEstesa,
                        Prezzo = this.DeParabola2.Prezzo,
                        UnitaMisura = ComponentLabels.Pezzo,
                        TipoElemento = CatalogItem2.ItemType.Parabola,
                        TipoElementoTxt = ComponentLabels.Parabola,
                        Categoria = EstimateItem.Categorie.Utilizzatore
                    };
                    _rows.Add(riga);
                }
               
            }
            return _rows;

        }
        public override List<Equipment> GetAccessoryReferences()
        {
            // A new list, not built from a base call, so accessory references come only from this
            // method's steps.
            List<Equipment> _rows = new List<Equipment>();

            // Both box codes come from the wizard default data and are always added first, in
            // Centrale, with quantity -1.
            Equipment LattaFs5 = new Equipment()
            {
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CodiceLattaFs5,
                Categoria = EstimateItem.Categorie.Centrale,
                Quantita = -1
            };
            _rows.Add(LattaFs5);

            Equipment latta5VRouter = new Equipment()
            {
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CodiceLatta5VRouter,
                Categoria = EstimateItem.Categorie.Centrale,
                Quantita = -1
            };
            _rows.Add(latta5VRouter);

            // F connectors for the central source cable are added in Centrale in every case, and
            // only for a non-empty code.
            AddFrontConnector(_rows, Impianto.ImpiantoWizard.CavoSorgenteCentrale, EstimateItem.Categorie.Centrale);

            // With two satellites the Utilizzatore side gets one extra item. Two dishes add the
            // first dish's flange. Any other dish count repeats the F connectors in Utilizzatore.
            // For two satellites and one dish, the list can hold two connector entries of quantity
            // 2 each, one per category.
            if (Impianto.ImpiantoWizard.NumeroSatelliti == 2)
            {
                if (Impianto.ImpiantoWizard.NumeroParabole == 2)
                {

                    //Aggiungo la flangia della prima parabola, se presente
                    AntennaSpec p = DeParabola1;
                    // The flange is skipped silently when the first dish is unset or its Flangia
                    // code is null or empty.
                    if (p != null)
                    {
                        if (!string.IsNullOrEmpty(p.Flangia))
                        {
                            Equipment flangia = new Equipment()
                            {
                                Codice = p.Flangia,
                                Categoria = EstimateItem.Categorie.Utilizzatore,
                                Quantita = 1
                            };
                            _rows.Add(flangia);
                        }
                    }

                }
                else
                {
                    AddFrontConnector(_rows, Impianto.ImpiantoWizard.CavoSorgenteCentrale, EstimateItem.Categorie.Utilizzatore);
                }

            }

            return _rows;
            
        }
        /// <summary>
        /// Aggiunge alla lista degli articoli i connettori F del cavo specificato, in base al tipo
        /// di connettore impostato nei parametri, solo se presenti
        /// </summary>
        /// <param name="rows">La lista degli articoli</param>
        /// <param name="c">Il cavo da cui prendere il connettore F</param>
        /// <param name="cat">La categoria in cui inserire il connettore</param>
        public void AddFrontConnector(List<Equipment> rows, Cable c, EstimateItem.Categorie cat)
        {
            // c is dereferenced at once, so it must not be null. The connector code depends on the
            // plant's TipoConnettoreF setting, and an empty result means no entry is added. The
            // fixed quantity of 2 gives one entry per cable.
            string cod = c.ConnettoriF.GetCodiceConnettoreF(Impianto.ParametriImpianto.TipoConnettoreF);
            if (!string.IsNullOrEmpty(cod))
            {
                Equipment conn = new Equipment()
                {
                    Codice = cod,
                    Categoria = cat,
                    Quantita = 2
                };
                rows.Add(conn);
            }
        }
       
        public override void SaveToXml(XmlNode n, List<Node> decofinale)
        {

            // Base data is written first, then each reference is stored by Id. An unset reference
            // leaves its tag unwritten.
            base.SaveToXml(n, decofinale);
            if (this.DeParabola1 != null)
            {
                XmlHelper.SetXmlValue(n, ParametriImpianto.NomeTagImpianto.ParabolaSorgenteCentralePrincipaleValue, this.DeParabola1.Id);
            }
            if (this.DeParabola2 != null)
            {
                XmlHelper.SetXmlValue(n, ParametriImpianto.NomeTagImpianto.ParabolaSorgenteCentraleSecondariaValue, this.DeParabola2.Id);
            }
            if (this.Lnb != null)
            {
                XmlHelper.SetXmlValue(n, ParametriImpianto.NomeTagImpianto.LNBValue, this.Lnb.Id);
            }
            if (this.DeCavo != null )
            {
                XmlHelper.SetXmlValue(n, ParametriImpianto.NomeTagImpianto.CavoValue, this.DeCavo.Id );
            }
            // The length is written unconditionally, so the reload below always has a value to
            // read.
            XmlHelper.SetXmlValue(n, ParametriImpianto.NomeTagImpianto.LunghezzaCavoValue, LunghezzaCavo);

        }
        public override void LoadFromXml(XmlNode n, QuoteDocument owner, List<Node> decofinale)
        {
            XmlNode node = n;
            // The base state is loaded before these fields, matching the order in SaveToXml.
            base.LoadFromXml(node, owner, decofinale);
            LunghezzaCavo = XmlHelper.ReadDistance(node, ParametriImpianto.NomeTagImpianto.LunghezzaCavoValue);
            // Each lookup reads the tag text inside the predicate and compares it with every
            // archive entry's Id. A missing tag or an unknown id leaves the property with whatever
            // Find returns when nothing matches. For the list's Find that is null, and the
            // estimate and save methods then skip that item.
            this.DeParabola1 = owner.Archivio.Parabole.Find(p => p.Id == XmlHelper.ReadText(node, ParametriImpianto.NomeTagImpianto.ParabolaSorgenteCentralePrincipaleValue));
            this.DeParabola2 = owner.Archivio.Parabole.Find(p => p.Id == XmlHelper.ReadText(node, ParametriImpianto.NomeTagImpianto.ParabolaSorgenteCentraleSecondariaValue));
            this.Lnb = owner.Archivio.LNBs.Find(l => l.Id == XmlHelper.ReadText(node, ParametriImpianto.NomeTagImpianto.LNBValue));
            this.DeCavo = owner.Archivio.Cavi.Find(p => p.Id == XmlHelper.ReadText(node, ParametriImpianto.NomeTagImpianto.CavoValue));


        }
        
    }

   
}
