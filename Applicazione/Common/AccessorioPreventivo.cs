/*
 * Holds small model types used when building estimates and plant boxes. AccessorioPreventivo is a
 * code, quantity and category triple that box classes return from GetAccessori. The two attenuator
 * classes carry a code plus values, copy and clone themselves, and save and load those values as
 * child text nodes; their equality compares values only. BoxDivisoriHotel finds the head splitter
 * nodes under the plant's LNB and head-end branches. ComponentiHospitality turns its chosen dish,
 * LNB and cable archive items into estimate rows and accessories, branching on the wizard's
 * satellite and dish counts. It persists those choices as archive Ids, so Load needs a Documento
 * whose archive already holds the matching items.
 */
using Applicazione.Archivi.Common;
using System.Collections.Generic;

namespace Applicazione.Common
{
    /// <summary>
    /// Holds only an article code, a count and an estimate category; it carries no price or
    /// description.
    /// </summary>
    public class AccessorioPreventivo
    {
        /// <summary>
        /// Starts as an empty string, so Codice is never null after the parameterless constructor.
        /// </summary>
        private string codice = string.Empty;
        private int quantita;
        private RigaPreventivo.Categorie tipoCategoriaPreventivo;

        public AccessorioPreventivo() { }

        public AccessorioPreventivo(string codice, int quantita, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            this.codice = codice;
            this.quantita = quantita;
            this.tipoCategoriaPreventivo = tipoCategoriaPreventivo;
        }

        public string Codice
        {
            get { return this.codice; }
            set { this.codice = value; }
        }

        public int Quantita
        {
            get { return this.quantita; }
            set { this.quantita = value; }
        }

        public RigaPreventivo.Categorie Categoria
        {
            get { return this.tipoCategoriaPreventivo; }
            set { this.tipoCategoriaPreventivo = value; }
        }
    }



    /// <summary>
    /// RF attenuator described by a code and a minimum and maximum value.
    /// </summary>
    public class AttenuatoreRF
    {
        public string Codice { get; set; } = string.Empty;
        public double ValoreMin { get; set; }
        public double ValoreMax { get; set; }
        public AttenuatoreRF()
        {

        }

        /// <summary>
        /// Overwrites all three properties from acv; a null acv throws NullReferenceException.
        /// </summary>
        public void Copy(AttenuatoreRF acv)
        {
            Codice = acv.Codice;
            ValoreMin = acv.ValoreMin;
            ValoreMax = acv.ValoreMax;
        }

        /// <summary>
        /// Builds a new instance through Copy; every property is a string or a double, so the clone
        /// shares no mutable state with the source.
        /// </summary>
        public AttenuatoreRF Clone()
        {
            AttenuatoreRF item = new AttenuatoreRF();
            item.Copy(this);
            return item;
        }


        /// <summary>
        /// Writes three child text nodes; Load reads the same three constant names, so both methods
        /// must change together.
        /// </summary>
        public void Save(System.Xml.XmlNode xmlNode)
        {
            xmlNode.AddTextNode(Language.XMLConstants.CodiceItem, Codice);
            xmlNode.AddTextNode(Language.XMLConstants.ValoreMin, ValoreMin);
            xmlNode.AddTextNode(Language.XMLConstants.ValoreMax, ValoreMax);
        }

        public void Load(System.Xml.XmlNode xmlNode)
        {
            Codice = xmlNode.GetTextNode(Language.XMLConstants.CodiceItem);
            ValoreMin = xmlNode.GetTextNodeDouble(Language.XMLConstants.ValoreMin);
            ValoreMax = xmlNode.GetTextNodeDouble(Language.XMLConstants.ValoreMax);
        }

        /// <summary>
        /// Two RF attenuators with equal ValoreMin and ValoreMax compare equal even when their
        /// codes differ, for example {A, 0, 10} and {B, 0, 10}; any other case falls back to
        /// object's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            AttenuatoreRF other = obj as AttenuatoreRF;

            if (other != null)
            {
                if (ValoreMin == other.ValoreMin && ValoreMax == other.ValoreMax)
                    return true;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return unchecked(ValoreMin.GetHashCode() * 31 + ValoreMax.GetHashCode());
        }

    }



    /// <summary>
    /// Fibre attenuator described by a code and a single value.
    /// </summary>
    public class AttenuatoreFibra
    {

        public string Codice { get; set; } = string.Empty;
        public double Valore { get; set; }


        public AttenuatoreFibra()
        {

        }

        /// <summary>
        /// Overwrites Codice and Valore from acv; a null acv throws NullReferenceException.
        /// </summary>
        public void Copy(AttenuatoreFibra acv)
        {
            Codice = acv.Codice;
            Valore = acv.Valore;
        }

        public AttenuatoreFibra Clone()
        {
            AttenuatoreFibra item = new AttenuatoreFibra();
            item.Copy(this);
            return item;
        }


        public void Save(System.Xml.XmlNode xmlNode)
        {
            xmlNode.AddTextNode(Language.XMLConstants.CodiceItem, Codice);
            xmlNode.AddTextNode(Language.XMLConstants.Valore, Valore);
        }

        public void Load(System.Xml.XmlNode xmlNode)
        {
            Codice = xmlNode.GetTextNode(Language.XMLConstants.CodiceItem);
            Valore = xmlNode.GetTextNodeDouble(Language.XMLConstants.Valore);
        }

        /// <summary>
        /// Equal whenever Valore matches, whatever Codice holds; otherwise falls back to object's
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            AttenuatoreFibra other = obj as AttenuatoreFibra;

            if (other != null)
            {
                if (Valore == other.Valore)
                    return true;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Valore.GetHashCode();
        }

        /// <summary>
        /// Each read returns a new instance with the localized "absent" text as code and Valore 0.
        /// Because Equals compares only Valore, any fibre attenuator with value 0 compares equal to
        /// it.
        /// </summary>
        public static AttenuatoreFibra AttenuatoreAssente
        {
            get { return new AttenuatoreFibra() { Codice = Language.ResStringheComponenti.AttenuatoreAssente, Valore = 0 }; }
        }
    }

    public class BoxDivisoriHotel : EntityBase
    {
        /// <summary>
        /// Every construction assigns a fresh GUID string as Id, so two boxes built for the same
        /// Impianto never share an Id.
        /// </summary>
        public BoxDivisoriHotel(Impianto impianto)
        {
            this.Impianto = impianto;
            this.Id = System.Guid.NewGuid().ToString();
        }



        public Impianto Impianto { get; private set; }


        /// <summary>
        /// Walks the nodes returned by Impianto.NodeLNB.GetNodes and returns the first
        /// NodeDivisoreTesta, or null if there is none. The search runs again on every read, so the
        /// result follows later changes to the tree.
        /// </summary>
        public Applicazione.Common.Nodes.NodeDivisoreTesta NodeDivisoreTestaSAT
        {
            get
            {
                var nodes = this.Impianto.NodeLNB.GetNodes();
                return nodes.Find((x) => { return x is Applicazione.Common.Nodes.NodeDivisoreTesta; }) as Applicazione.Common.Nodes.NodeDivisoreTesta;
            }
        }

        /// <summary>
        /// Same search as NodeDivisoreTestaSAT, but under Impianto.NodeCentralino.
        /// </summary>
        public Applicazione.Common.Nodes.NodeDivisoreTesta NodeDivisoreTestaTV
        {
            get
            {
                var nodes = this.Impianto.NodeCentralino.GetNodes();
                return nodes.Find((x) => { return x is Applicazione.Common.Nodes.NodeDivisoreTesta; }) as Applicazione.Common.Nodes.NodeDivisoreTesta;
            }
        }
    }




    /// <summary>
    /// Pairs a TipiElemento with a button, recording which kind of element that button adds.
    /// </summary>
    public class ButtonTag
    {
        public ButtonTag(TipiElemento tipoAggiunta)
        {
            this.TipoAggiunta = tipoAggiunta;
        }

        public TipiElemento TipoAggiunta { get; set; }
    }

    public class ComponentiHospitality : BoxBase
    {
        public ComponentiHospitality(Impianto impianto) : base(impianto)
        {

        }

        /// <summary>
        /// Testo scritto nel riquadro della centrale satellitare hospitality nello schema.
        /// </summary>
        public string CentraleSatellitareDescrizione => "Centralino";

        public Applicazione.Archivi.Common.DeParabola DeParabola1 { get; set; }
        public Applicazione.Archivi.Common.DeParabola DeParabola2 { get; set; }
        public Applicazione.Archivi.Common.DeLNB DeLNB { get; set; }
        public Applicazione.Archivi.Common.DeCavo DeCavo { get; set; }
        /// <summary>
        /// Used as both Quantita and Lunghezza of the cable estimate row, and saved as its own text
        /// node.
        /// </summary>
        public double LunghezzaCavo { get; set; }



        /// <summary>
        /// Starts from the base rows and relabels all of them as generic before appending the
        /// component rows, so only rows added here carry specific categories.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            righePreventivo.ForEach(p =>
            {
                p.TipoElementoTxt = Language.ResStringheComputo.Generico;
                p.Categoria = RigaPreventivo.Categorie.Generico;
            });

            // LNB row in the ComponentiDaCasa category; its Quantita is not set here.
            if (DeLNB != null)
            {
                RigaPreventivo item = new RigaPreventivo()
                {
                    Id = DeLNB.Id,
                    CodiceTariffa = DeLNB.CodiceTariffa,
                    Codice = DeLNB.Codice,
                    Descrizione = DeLNB.Descrizione,
                    DescrizioneEstesa = DeLNB.DescrizioneEstesa,
                    Prezzo = DeLNB.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Pezzo,
                    TipoElementoTxt = Language.ResStringheComputo.LNB,
                    Categoria = RigaPreventivo.Categorie.ComponentiDaCasa
                };

                righePreventivo.Add(item);
            }

            // A second copy of the same LNB goes into the second-satellite category. This depends
            // on the satellite count, not the dish count, so two satellites on one dish still
            // produce two LNB rows and one dish row.
            if (this.Impianto.ImpiantoWizard.NumeroSatelliti == 2 && DeLNB != null)
            {
                RigaPreventivo item = new RigaPreventivo()
                {
                    Id = DeLNB.Id,
                    CodiceTariffa = DeLNB.CodiceTariffa,
                    Codice = DeLNB.Codice,
                    Descrizione = DeLNB.Descrizione,
                    DescrizioneEstesa = DeLNB.DescrizioneEstesa,
                    Prezzo = DeLNB.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Pezzo,
                    TipoElementoTxt = Language.ResStringheComputo.LNB,
                    Categoria = RigaPreventivo.Categorie.ComponentiDaCasaSecondoSatellite
                };

                righePreventivo.Add(item);
            }

            if (DeParabola1 != null)
            {
                RigaPreventivo item = new RigaPreventivo()
                {
                    Id = DeParabola1.Id,
                    Codice = DeParabola1.Codice,
                    CodiceTariffa = DeParabola1.CodiceTariffa,
                    Descrizione = DeParabola1.Descrizione,
                    DescrizioneEstesa = DeParabola1.DescrizioneEstesa,
                    Prezzo = DeParabola1.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Pezzo,
                    TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.PARABOLA,
                    TipoElementoTxt = Language.ResStringheComputo.Parabola,
                    Categoria = RigaPreventivo.Categorie.ComponentiDaLavorare
                };
                righePreventivo.Add(item);
            }

            // The cable row uses a length unit, and its quantity equals the length; with
            // LunghezzaCavo 25 both Quantita and Lunghezza are 25.
            if (DeCavo != null)
            {
                RigaPreventivo item = new RigaPreventivo()
                {
                    Id = DeCavo.Id,
                    Codice = DeCavo.Codice,
                    CodiceTariffa = DeCavo.CodiceTariffa,
                    Descrizione = DeCavo.Descrizione,
                    DescrizioneEstesa = DeCavo.DescrizioneEstesa,
                    Prezzo = DeCavo.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Lunghezza,
                    TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.CAVO,
                    TipoElementoTxt = Language.ResStringheComputo.Cavo,
                    Categoria = RigaPreventivo.Categorie.ComponentiDaLavorare,
                    Quantita = LunghezzaCavo, Lunghezza = LunghezzaCavo
                };
                righePreventivo.Add(item);
            }

            // DeParabola2 is priced only when the wizard asks for two dishes; a DeParabola2 still
            // set while NumeroParabole is 1 is ignored.
            if (this.Impianto.ImpiantoWizard.NumeroParabole == 2 && DeParabola2 != null)
            {
                RigaPreventivo item = new RigaPreventivo()
                {
                    Id = DeParabola2.Id,
                    Codice = DeParabola2.Codice,
                    CodiceTariffa = DeParabola2.CodiceTariffa,
                    Descrizione = DeParabola2.Descrizione,
                    DescrizioneEstesa = DeParabola2.DescrizioneEstesa,
                    Prezzo = DeParabola2.Prezzo,
                    UnitaMisura = Language.ResStringheComputo.Pezzo,
                    TipoElemento = Applicazione.Archivi.Common.DataElement.Tipi.PARABOLA,
                    TipoElementoTxt = Language.ResStringheComputo.Parabola,
                    Categoria = RigaPreventivo.Categorie.ComponentiDaLavorareSecondoSatellite
                };
                righePreventivo.Add(item);
            }


            return righePreventivo;
        }

        /// <summary>
        /// Always adds one injector and one power supply from the plant's default codes, plus F
        /// connectors for the central source cable, all in AccessoriDaLavorare. Example: two
        /// satellites and two dishes give injector, power supply, a connector line, and a second
        /// connector line in the second-satellite category.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessoriPreventivo = new List<AccessorioPreventivo>();


            AccessorioPreventivo iniettoreRFTV = new AccessorioPreventivo() { Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodIniettore, Categoria = RigaPreventivo.Categorie.AccessoriDaLavorare, Quantita = 1 };
            accessoriPreventivo.Add(iniettoreRFTV);
            AccessorioPreventivo alimentatoreRFTV = new AccessorioPreventivo() { Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAlimentatore, Categoria = RigaPreventivo.Categorie.AccessoriDaLavorare, Quantita = 1 };
            accessoriPreventivo.Add(alimentatoreRFTV);


            AggiungiConnettoriF(accessoriPreventivo, this.Impianto.ImpiantoWizard.CavoSorgenteCentrale, RigaPreventivo.Categorie.AccessoriDaLavorare);



            // With two satellites and one dish, the first dish's flange code is added once in the
            // second-satellite category, and only if that code is non-empty. With two dishes, a
            // second pair of F connectors is added instead.
            if (this.Impianto.ImpiantoWizard.NumeroSatelliti == 2)
            {
                if (this.Impianto.ImpiantoWizard.NumeroParabole == 1)
                {
                    var flangia = DeParabola1;
                    if (flangia != null)
                    {
                        if (!string.IsNullOrEmpty(flangia.Flangia))
                        {
                            AccessorioPreventivo item = new AccessorioPreventivo() { Codice = flangia.Flangia, Categoria = RigaPreventivo.Categorie.AccessoriDaLavorareSecondoSatellite, Quantita = 1 };
                            accessoriPreventivo.Add(item);
                        }
                    }
                }
                else
                {
                    AggiungiConnettoriF(accessoriPreventivo, this.Impianto.ImpiantoWizard.CavoSorgenteCentrale, RigaPreventivo.Categorie.AccessoriDaLavorareSecondoSatellite);

                }

            }



            return accessoriPreventivo;
        }

        /// <summary>
        /// Looks up the connector code that deCavo lists for the plant's configured F connector
        /// type and adds one line of quantity 2. If the lookup returns null or empty, nothing is
        /// added. A null deCavo throws.
        /// </summary>
        public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, Applicazione.Archivi.Common.DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            var codiceConnettoreF = deCavo.ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
            if (!string.IsNullOrEmpty(codiceConnettoreF))
            {
                AccessorioPreventivo item = new AccessorioPreventivo() { Codice = codiceConnettoreF, Categoria = tipoCategoriaPreventivo, Quantita = 2 };
                accessoriPreventivo.Add(item);
            }
        }


        /// <summary>
        /// The base data is loaded first. Each component is then resolved by matching the saved Id
        /// against the document's archive lists, so an Id with no match leaves that property null.
        /// </summary>
        public override void Load(System.Xml.XmlNode xmlNode, Documento documento, List<Applicazione.Common.Nodes.Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            LunghezzaCavo = xmlNode.GetTextNodeDouble(Language.XMLConstants.Lunghezza);

            this.DeParabola1 = documento.Archivio.Parabole.Find(x => x.Id == xmlNode.GetTextNode(Language.XMLConstants.DeParabola1));
            this.DeParabola2 = documento.Archivio.Parabole.Find(x => x.Id == xmlNode.GetTextNode(Language.XMLConstants.DeParabola2));
            this.DeLNB = documento.Archivio.LNBs.Find(x => x.Id == xmlNode.GetTextNode(Language.XMLConstants.DeLNB));
            this.DeCavo = documento.Archivio.Cavi.Find(x => x.Id == xmlNode.GetTextNode(Language.XMLConstants.DeCavo));
        }

        /// <summary>
        /// Stores only the archive Ids of the chosen components, each one only if set, and always
        /// stores the cable length. Load rebuilds the references from the archive by these Ids.
        /// </summary>
        public override void Save(System.Xml.XmlNode xmlNode, List<Applicazione.Common.Nodes.Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            if (DeParabola1 != null)
            {
                xmlNode.AddTextNode(Language.XMLConstants.DeParabola1, DeParabola1.Id);
            }
            if (DeParabola2 != null)
            {
                xmlNode.AddTextNode(Language.XMLConstants.DeParabola2, DeParabola2.Id);
            }
            if (DeLNB != null)
            {
                xmlNode.AddTextNode(Language.XMLConstants.DeLNB, DeLNB.Id);
            }
            if (DeCavo != null)
            {
                xmlNode.AddTextNode(Language.XMLConstants.DeCavo, DeCavo.Id);
            }

            xmlNode.AddTextNode(Language.XMLConstants.Lunghezza, LunghezzaCavo);
        }
    }
}
