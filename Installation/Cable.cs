/*
 * Models a cable catalog entry on top of CatalogItem2, with an attenuation table, diameter,
 * optional fixed length, F connector data, colour choice and a list of CableColor entries. Display
 * properties format these values as text, and the LossAt methods scale table values by a length.
 * CopyFrom, Clone, Equals, ReadXml and WriteXml all handle the same set of fields. CopyFrom and
 * ReadXml assign LunghezzaFissa before LunghezzaCavo because the flag's setter can zero the
 * length.
 */
using System;
using System.Collections.Generic;
using Alma.ControlStyles;
using System.Xml;

namespace Installation
{
    public class Cable : CatalogItem2
    {
        private bool _lunghezzaFissa;
        private AttenuationTable _attenuazione;
        private double _diametro;
        /// <summary>
        /// Only kept when LunghezzaFissa is true. Setting the flag to false resets this to 0, but a
        /// later direct assignment can still store a nonzero value.
        /// </summary>
        private double _lunghezzaCavo;
        private CableConnectors _connettoriF;
        private ColourKind _tipoColore;
        private ColourCode _colore;
        /// <summary>
        /// Order is significant: Equals compares entries by position, and WriteXml emits them in
        /// list order.
        /// </summary>
        private List<CableColor> _caviColore;

        /// <summary>
        /// The constructor creates every owned object, so the other members can dereference
        /// Attenuazione, ConnettoriF and CaviColore without creating them first.
        /// </summary>
        public Cable()
        {            
            TipoElemento = ItemType.Cable;
            Attenuazione = new AttenuationTable();
            Diametro = 0;
            LunghezzaFissa = false;
            LunghezzaCavo = 0;
            ConnettoriF = new CableConnectors();
            TipoColore = ColourKind.Basic;
            Colore = ColourCode.Colour0;
            CaviColore = new List<CableColor>();
        }
        public AttenuationTable Attenuazione { get => _attenuazione; set => _attenuazione = value; }
        public double Diametro { get => _diametro; set => _diametro = value; }
        /// <summary>
        /// Turning the flag off also clears the length. Callers that copy both values must set the
        /// flag first, or a copied length would be wiped.
        /// </summary>
        public bool LunghezzaFissa { get => _lunghezzaFissa; set { _lunghezzaFissa = value; if (!_lunghezzaFissa) { LunghezzaCavo = 0; } } }
        /// <summary>
        /// Maps the flag to a 0/1 index. Any value other than 1, such as 2 or -1, is read as false.
        /// </summary>
        public int LunghezzaFissaIdx { get { if (!LunghezzaFissa) { return 0; } else { return 1; } } set => LunghezzaFissa = (value == 1); }
        public double LunghezzaCavo { get => _lunghezzaCavo; set => _lunghezzaCavo = value; }
        public CableConnectors ConnettoriF { get => _connettoriF; set => _connettoriF = value; }
        public ColourKind TipoColore { get => _tipoColore; set => _tipoColore = value; }
        /// <summary>
        /// Casts both ways without a range check, so an out-of-range int is stored as an undefined
        /// ColourKind.
        /// </summary>
        public int TipoColoreIdx { get => (int)TipoColore; set => TipoColore = (ColourKind)value; }
        public ColourCode Colore { get => _colore; set => _colore = value; }
        /// <summary>
        /// Like TipoColoreIdx, this does no range check. An undefined ColourCode then makes
        /// ColourName return an empty string.
        /// </summary>
        public int ColoreIdx { get => (int)Colore; set => Colore = (ColourCode)value; }
        public List<CableColor> CaviColore { get => _caviColore; set => _caviColore = value; }
        /// <summary>
        /// Two cables are equal when they are both Cable instances, base.Equals holds, every scalar
        /// and owned object matches, and the CaviColore lists hold equal entries in the same order.
        /// </summary>
        public override bool Equals(Object obj)
        {            
            if (obj is Cable)
            {
                var vObj = (Cable)obj;
                bool vUguale = base.Equals(obj) && Attenuazione.Equals(vObj.Attenuazione) && Diametro == vObj.Diametro && LunghezzaFissa == vObj.LunghezzaFissa &&  LunghezzaCavo == vObj.LunghezzaCavo && ConnettoriF.Equals(vObj.ConnettoriF) && TipoColore == vObj.TipoColore && Colore == vObj.Colore;
                // The count check comes first, so the loop below never indexes past the end of
                // vObj.CaviColore.
                bool vUgualeCavi = CaviColore.Count == vObj.CaviColore.Count;
                int i = 0;
                // Stops at the first unequal pair. For lists [A,B] and [B,A], the first comparison
                // fails and the loop exits.
                while(i < CaviColore.Count &  vUgualeCavi)
                {
                    vUgualeCavi = CaviColore[i].Equals(vObj.CaviColore[i]);
                    i += 1;
                }
                return vUguale & vUgualeCavi;
            }
            else
            {
                return false;
            }            
            
        }
        /// <summary>
        /// The hash depends only on base state. Cables that are equal here have already passed
        /// base.Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string AltriDati
        {
            get
            {
                // Gives the diameter without a unit, for example "Ø: 6.8". DiametroTxtUM adds "
                // mm".
                return $"{"Ø: "}{Diametro}";
            }
        }
        public double Attenuazione950 { get => Attenuazione.ValoreA950; }
        public double Attenuazione1350 { get => Attenuazione.ValoreA1350; }
        public double Attenuazione1750 { get => Attenuazione.ValoreA1750; }
        public double Attenuazione2150 { get => Attenuazione.ValoreA2150; }
        public double Attenuazione200 { get => Attenuazione.ValoreA200; }
        public double Attenuazione470 { get => Attenuazione.ValoreA470; }
        public double Attenuazione862 { get => Attenuazione.ValoreA862; }
        public string DiametroTxtUM
        {
            get
            {
                return $"{"Ø: "}{Diametro}{" mm"}";
            }
        }
        /// <summary>
        /// Any kind other than Basic shows "A scelta".
        /// </summary>
        public string TipoColoreTxt
        {
            get
            {
                if (TipoColore == ColourKind.Basic)
                {
                    return "Standard";
                }
                else
                {
                    return "A scelta";
                }
            }
        }
        /// <summary>
        /// For an Alternate kind the colour code is not shown at all. Otherwise the code is turned
        /// into its name through ColourName.
        /// </summary>
        public string ColoreTxt
        {
            get
            {
                if (TipoColore == ColourKind.Alternate)
                {
                    return "A scelta";
                }
                else
                {
                    return ColourName(Colore);
                }
            }
        }
        /// <summary>
        /// These connector properties all read and write the same ConnettoriF object, so setting
        /// one changes that shared instance rather than a copy held by the cable.
        /// </summary>
        public string AVite
        {
            get
            {
                return ConnettoriF.AVite;
            }
            set
            {
                ConnettoriF.AVite = value;
            }
        }
        public string AViteProfessionale
        {
            get
            {
                return ConnettoriF.AViteProfessionale;
            }
            set
            {
                ConnettoriF.AViteProfessionale = value;
            }
        }
        public string ACrimpare
        {
            get
            {
                return ConnettoriF.ACrimpare;
            }
            set
            {
                ConnettoriF.ACrimpare = value;
            }
        }
        public string ACrimpareProfessionale
        {
            get
            {
                return ConnettoriF.ACrimpareProfessionale;
            }
            set
            {
                ConnettoriF.ACrimpareProfessionale = value;
            }
        }
        public string ACompressione
        {
            get
            {
                return ConnettoriF.ACompressione;
            }
            set
            {
                ConnettoriF.ACompressione = value;
            }
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 200Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt200(double lunghezza)
        {
            // The table value is treated as loss per 1000 length units and rounded to one decimal.
            // For example, 5.3 at length 120 gives 636 / 1000 = 0.636, which returns 0.6.
            return Math.Round((Attenuazione200 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 470Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt470(double lunghezza)
        {
            return Math.Round((Attenuazione470 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 862Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt862(double lunghezza)
        {
            return Math.Round((Attenuazione862 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 950Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt950(double lunghezza)
        {
            return Math.Round((Attenuazione950 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 1350Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt1350(double lunghezza)
        {
            return Math.Round((Attenuazione1350 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 1750Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt1750(double lunghezza)
        {
            return Math.Round((Attenuazione1750 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 2150Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt2150(double lunghezza)
        {
            return Math.Round((Attenuazione2150 * lunghezza) / 1000d, 1);
        }
        /// <summary>
        /// Metodo che restituisce l'attennuazione a 2150Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAt2150Alias(double lunghezza)
        {
            // Same result as LossAt2150.
            return LossAt2150(lunghezza);
        }
        /// <summary>
        /// Metodo che restituisce la somma delle attenuazioni a 200Khz e a 470Khz
        /// </summary>
        /// <param name="lunghezza">Lunghezza alla quale calcolare l'attenuazione</param>
        /// <returns>Restituisce il valore dell'attenuazione approssimandolo al decimo</returns>
        public double LossAtCombined200And470(double lunghezza)
        {
            // The two values are added before rounding, so the result can differ from LossAt200 +
            // LossAt470. With 1.4 and 1.4 at length 100, each alone gives 0.14, rounded to 0.1,
            // for a sum of 0.2. Here 2.8 * 100 / 1000 = 0.28, which rounds to 0.3.
            return Math.Round(((Attenuazione470 + Attenuazione200) * lunghezza) / 1000d, 1);
        }

        /// <summary>
        /// Maps each of the seven ColourCode values to an Italian name. Any other value falls
        /// through the switch, and the method returns the initial empty string.
        /// </summary>
        public static string ColourName(ColourCode Colore)
        {
            string vColore = string.Empty;
            switch (Colore)
            {
                case ColourCode.Colour0:
                    {
                        vColore = "Grigio";
                        break;
                    }
                case ColourCode.Colour1:
                    {
                        vColore = "Bianco";
                        break;
                    }
                case ColourCode.Colour2:
                    {
                        vColore = "Blu scuro";
                        break;
                    }
                case ColourCode.Colour3:
                    {
                        vColore = "Rosso";
                        break;
                    }
                case ColourCode.Colour4:
                    {
                        vColore = "Arancione";
                        break;
                    }
                case ColourCode.Colour5:
                    {
                        vColore = "Verde";
                        break;
                    }
                case ColourCode.Colour6:
                    {
                        vColore = "Verde profondo";
                        break;
                    }
            }
            return vColore;
        }
        /// <summary>
        /// Metodo che ripristina lo stato dell'oggetto 
        /// </summary>
        public void CopyFrom(Cable cavo)
        {
            // Copies into the existing Attenuazione and ConnettoriF objects instead of taking the
            // source's references, so the two cables do not share those objects afterwards.
            base.CopyFrom(cavo);
            Attenuazione.CopyFrom(cavo.Attenuazione);
            Diametro = cavo.Diametro;
            // Assigned before LunghezzaCavo. Setting a false flag zeroes the length, and the next
            // line then restores the source's value.
            LunghezzaFissa = cavo.LunghezzaFissa;
            LunghezzaCavo = cavo.LunghezzaCavo;
            ConnettoriF.CopyFrom(cavo.ConnettoriF);
            TipoColore = cavo.TipoColore;
            Colore = cavo.Colore;
            // Earlier entries are removed, and each source entry is cloned, so later edits to one
            // cable's colour list do not reach the other.
            CaviColore.Clear();
            foreach (var vCaviColore in cavo.CaviColore)
            {
                CaviColore.Add(vCaviColore.Clone() as CableColor);
            }
        }
        /// <summary>
        /// Metodo che retituisce l'oggetto clone
        /// </summary>
        /// <returns> Restituisce il clone</returns>
        public override object Clone()
        {
            // Id is set explicitly on the new instance before the remaining state is copied from
            // this cable.
            Cable vItem = new Cable
            {
                Id = Id
            };
            vItem.CopyFrom(this);
            return vItem;
        }
        /// <summary>
        /// Reads fields in the same order WriteXml writes them. LunghezzaFissa is read before
        /// LunghezzaCavo for the same reason as in CopyFrom.
        /// </summary>
        public override void ReadXml(XmlNode vNodo)
        {
            base.ReadXml(vNodo);
            Attenuazione.ReadXml(vNodo);
            Diametro = XmlHelper.ReadDistance(vNodo, "Diametro");
            LunghezzaFissa = XmlHelper.ReadBool(vNodo, "LunghezzaFissa");
            LunghezzaCavo = XmlHelper.ReadDistance(vNodo, "LunghezzaCavo");
            ConnettoriF.ReadXml(vNodo);
            // Enums are stored as integers, so the ColourKind and ColourCode declaration order
            // defines how saved files are read back.
            TipoColore = (ColourKind)XmlHelper.ReadValue(vNodo, "TipoColore");
            Colore = (ColourCode)XmlHelper.ReadValue(vNodo, "Colore");
            // The list is always emptied. If there is no "Cavi" element, the cable ends up with no
            // colour entries rather than keeping old ones.
            CaviColore.Clear();
            if (vNodo["Cavi"] is XmlElement)
            {
                // Each child node of "Cavi" becomes one CableColor, whatever the child's name.
                foreach (XmlNode vNodoCavo in (XmlElement)vNodo["Cavi"])
                {
                    CableColor vCavo = new CableColor();
                    vCavo.ReadXml(vNodoCavo);
                    CaviColore.Add(vCavo);
                }
            }
        }
        /// <summary>
        /// Writes the fields that ReadXml reads. Each colour entry goes into its own "Cavo" node
        /// under a "Cavi" container.
        /// </summary>
        public override void WriteXml(XmlNode vNodo)
        {
            base.WriteXml(vNodo);
            Attenuazione.WriteXml(vNodo);
            XmlHelper.SetXmlValue(vNodo, "Diametro", Diametro);
            XmlHelper.SetXmlValue(vNodo, "LunghezzaFissa", LunghezzaFissa);
            XmlHelper.SetXmlValue(vNodo, "LunghezzaCavo", LunghezzaCavo);
            ConnettoriF.WriteXml(vNodo);
            XmlHelper.SetXmlValue(vNodo, "TipoColore", (int)TipoColore);
            XmlHelper.SetXmlValue(vNodo, "Colore", (int)Colore);
            var vCavi = XmlHelper.CreateNode(vNodo, "Cavi");
            foreach (var vCaviColore in CaviColore)
            {
                var vNodoCavo = XmlHelper.CreateNode(vCavi, "Cavo");
                vCaviColore.WriteXml(vNodoCavo);
                var vCavo = vCavi.AppendChild(vNodoCavo);
            }
            // The "Cavi" container is appended to the cable's node only after all its "Cavo"
            // children have been added.
            vNodo.AppendChild(vCavi);
        }

        /// <summary>
        /// Basic shows the chosen colour name. Alternate displays "A scelta" for both the kind and
        /// the colour.
        /// </summary>
        public enum ColourKind
        {
            Basic,
            Alternate
        }
        /// <summary>
        /// Values are saved as their integer positions (0 to 6). Reordering or inserting members
        /// changes how existing XML is read.
        /// </summary>
        public enum ColourCode
        {
            Colour0,
            Colour1,
            Colour2,
            Colour3,
            Colour4,
            Colour5,
            Colour6
        }
    }
}
