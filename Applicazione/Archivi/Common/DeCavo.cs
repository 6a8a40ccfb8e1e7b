/*
 * Holds one cable type's data and hands attenuation values to an Attenuazione object and connector
 * strings to a DatiConnettoriF object, exposing both as flat properties beside int index views of
 * the enums. The loss helpers scale a stored band value by a length and round the result. Copy
 * gives a deep copy: sub-objects are updated in place and colour entries are cloned. Clone and the
 * XML routines build on Copy and on the base class. Load and Save read and write the same keys in
 * the same order, with the colour entries nested under a DatiCaviColore child node.
 */
using System;
using System.Xml;

namespace Applicazione.Archivi.Common
{
    public class DeCavo : DataElement
    {
        public enum EnumColoriCavo
        {
            NERO = 0,
            BIANCO,
            VERDE,
            ROSSO,
            BLU,
            GIALLO,
            GRIGIO
        };

        public enum TipiColore
        {
            SINGOLO = 0,
            MULTICOLORE
        }


        /// <summary>
        /// Backing field for LunghezzaFissa, so its setter can also reset LunghezzaCavo.
        /// </summary>
        bool lunghezzaFissa;


        /// <summary>
        /// Every sub-object and the list are created here, so Equals, Copy and Load can call into
        /// them without null checks.
        /// </summary>
        public DeCavo()
        {
            TipoElemento = Tipi.CAVO;
            Attenuazione = new Attenuazione();
            Diametro = 0.0;
            // Setting false already zeroes LunghezzaCavo through the setter, so the next line only
            // restates that.
            LunghezzaFissa = false;
            LunghezzaCavo = 0.0;
            ConnettoriF = new DatiConnettoriF();
            TipoColore = TipiColore.SINGOLO;
            Colore = EnumColoriCavo.GIALLO;
            CaviColore = new System.Collections.Generic.List<CavoColore>();
        }

        public Attenuazione Attenuazione { get; set; }


        /// <summary>
        /// Diametro Espresso in mm2
        /// </summary>
        public double Diametro { get; set; }



        public bool LunghezzaFissa
        {
            get => lunghezzaFissa;
            set
            {
                lunghezzaFissa = value;
                // Only clearing the flag zeroes the length; setting it to true keeps whatever
                // length is stored. Copy and Load assign LunghezzaCavo after the flag, so the
                // length they bring in is kept even when the flag is false.
                if (!lunghezzaFissa)
                    LunghezzaCavo = 0.0;
            }
        }

        public int LunghezzaFissaIdx
        {
            get
            {
                return LunghezzaFissa ? 1 : 0;
            }
            set
            {
                // Only 1 means fixed length; 0, 2 or -1 all clear the flag and zero the length.
                LunghezzaFissa = (1 == value);
            }
        }


        /// <summary>
        /// Espresso in metri
        /// </summary>
        public double LunghezzaCavo { get; set; }




        public DatiConnettoriF ConnettoriF { get; set; }

        public TipiColore TipoColore { get; set; }

        public int TipoColoreIdx
        {
            get => (int)TipoColore;
            set
            {
                TipoColore = (TipiColore)value;
            }
        }


        public EnumColoriCavo Colore { get; set; }
        public int ColoreIdx
        {
            get => (int)Colore;
            set
            {
                Colore = (EnumColoriCavo)value;
            }
        }


        public System.Collections.Generic.List<CavoColore> CaviColore { get; set; }




        public override bool Equals(object obj)
        {
            var other = obj as DeCavo;
            if (null != other)
            {
                // Sub-objects are compared through their own Equals, and everything else by value.
                var base_e = base.Equals(obj) && Attenuazione.Equals(other.Attenuazione) && Diametro == other.Diametro
                   && LunghezzaFissa == other.LunghezzaFissa && LunghezzaCavo == other.LunghezzaCavo
                   && ConnettoriF.Equals(other.ConnettoriF) && TipoColore == other.TipoColore && Colore == other.Colore;

                // The lengths must match before the lists are walked pairwise. Because base_et is
                // in the loop condition, the loop stops at the first mismatch. The same entries in
                // a different order compare unequal.
                var base_et = CaviColore.Count == other.CaviColore.Count;

                for (int i = 0; i < CaviColore.Count && base_et; i++)
                    base_et = CaviColore[i].Equals(other.CaviColore[i]);


                return base_e && base_et;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses only the base class. Cables that differ only in the fields above share
            // a hash, which still agrees with Equals.
            return base.GetHashCode();
        }



        public override string AltriDati => $". Diametro: {Diametro} mm2";
        public double Attenuazione950 => Attenuazione.ValoreA950;
        public double Attenuazione1350 => Attenuazione.ValoreA1350;
        public double Attenuazione1750 => Attenuazione.ValoreA1750;
        public double Attenuazione2150 => Attenuazione.ValoreA2150;
        public double Attenuazione200 => Attenuazione.ValoreA200;
        public double Attenuazione470 => Attenuazione.ValoreA470;
        public double Attenuazione862 => Attenuazione.ValoreA862;

        public string DiametroTxtUM => $"{Diametro} mm2";
        public string TipoColoreTxt => TipiColore.SINGOLO == TipoColore ? "Singolo" : "Multicolore";
        /// <summary>
        /// For a multicolour cable the stored Colore is ignored.
        /// </summary>
        public string ColoreTxt => TipiColore.SINGOLO == TipoColore ? GetColorText(Colore) : "Multicolore";


        /// <summary>
        /// These pass-through properties read and write ConnettoriF directly, so they need it to be
        /// non-null.
        /// </summary>
        public string AVite
        {
            get => ConnettoriF.AVite;
            set => ConnettoriF.AVite = value;
        }
        public string AViteProfessionale
        {
            get => ConnettoriF.AViteProfessionale;
            set => ConnettoriF.AViteProfessionale = value;
        }

        public string ACrimpare
        {
            get => ConnettoriF.ACrimpare;
            set => ConnettoriF.ACrimpare = value;
        }
        public string ACrimpareProfessionale
        {
            get => ConnettoriF.ACrimpareProfessionale;
            set => ConnettoriF.ACrimpareProfessionale = value;
        }

        public string ACompressione
        {
            get => ConnettoriF.ACompressione;
            set => ConnettoriF.ACompressione = value;
        }





        /// <summary>
        /// Takes the band value per 100 of length, scales it to the given length and rounds to
        /// three decimals. For example, 6.37 with a length of 17 gives 6.37 × 17 / 100 = 1.0829,
        /// which rounds to 1.083.
        /// </summary>
        public double GetAttenuazioneIIIBanda(double lunghezza)
        {
            return Math.Round(this.Attenuazione200 * lunghezza / 100.0, 3);
        }


        public double GetAttenuazioneIVBanda(double lunghezza)
        {
            return Math.Round(this.Attenuazione470 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazioneVBanda(double lunghezza)
        {
            return Math.Round(this.Attenuazione862 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazione950(double lunghezza)
        {
            return Math.Round(this.Attenuazione950 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazione1350(double lunghezza)
        {
            return Math.Round(this.Attenuazione1350 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazione1750(double lunghezza)
        {
            return Math.Round(this.Attenuazione1750 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazione2150(double lunghezza)
        {
            return Math.Round(this.Attenuazione2150 * lunghezza / 100.0, 3);
        }

        public double GetAttenuazione2350(double lunghezza)
        {
            // The 2350 band reuses the 2150 value rather than a value of its own.
            return this.GetAttenuazione2150(lunghezza);
        }


        public double GetAttenuazione290(double lunghezza)
        {
            // Adds the 470 and 200 values before scaling. For example, 10 + 6 at a length of 50
            // gives 16 × 50 / 100 = 8.
            return Math.Round((Attenuazione470 + Attenuazione200) * lunghezza / 100.0, 3);
        }


        /// <summary>
        /// Any value without a case, such as one cast from an out-of-range index, returns the empty
        /// string.
        /// </summary>
        public static string GetColorText(EnumColoriCavo colori)
        {
            string rit = string.Empty;

            switch (colori)
            {
                case EnumColoriCavo.NERO:
                    rit = "Nero";
                    break;

                case EnumColoriCavo.BIANCO:
                    rit = "Bianco";
                    break;

                case EnumColoriCavo.VERDE:
                    rit = "Verde";
                    break;

                case EnumColoriCavo.ROSSO:
                    rit = "Rosso";
                    break;

                case EnumColoriCavo.BLU:
                    rit = "Blu";
                    break;

                case EnumColoriCavo.GIALLO:
                    rit = "Giallo";
                    break;

                case EnumColoriCavo.GRIGIO:
                    rit = "Grigio";
                    break;
            }

            return rit;
        }




        /// <summary>
        /// Needs a non-null cavo. Existing sub-objects are overwritten in place rather than
        /// replaced, so references to them held elsewhere see the new values.
        /// </summary>
        public void Copy(DeCavo cavo)
        {
            base.Copy(cavo);
            Attenuazione.Copy(cavo.Attenuazione);

            Diametro = cavo.Diametro;
            LunghezzaFissa = cavo.LunghezzaFissa;

            LunghezzaCavo = cavo.LunghezzaCavo;
            ConnettoriF.Copy(cavo.ConnettoriF);

            TipoColore = cavo.TipoColore;
            Colore = cavo.Colore;

            // Clearing first stops entries from piling up when Copy runs again on the same object.
            // Cloning each entry means the source and the target share no CavoColore.
            CaviColore.Clear();
            foreach (var caviColore in cavo.CaviColore)
                CaviColore.Add(caviColore.Clone() as CavoColore);
        }

        public override object Clone()
        {
            // The Id is set before Copy runs, and then every other field comes from this object.
            var result = new DeCavo() { Id = Id };

            result.Copy(this);
            return result;
        }





        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            // The sub-objects read their own keys from the same node as this class.
            Attenuazione.Load(xmlNode);

            Diametro = Utility.XmlCfg.ReadXmlCfgDouble(xmlNode, "Diametro");
            LunghezzaFissa = Utility.XmlCfg.ReadXmlCfgBool(xmlNode, "LunghezzaFissa");
            LunghezzaCavo = Utility.XmlCfg.ReadXmlCfgDouble(xmlNode, "LunghezzaCavo");

            ConnettoriF.Load(xmlNode);

            // The int read is cast without a range check.
            TipoColore = (TipiColore)Utility.XmlCfg.ReadXmlCfgInt(xmlNode, "TipoColore");
            Colore = (EnumColoriCavo)Utility.XmlCfg.ReadXmlCfgInt(xmlNode, "Colore");


            // If DatiCaviColore is missing, the list is left empty. Every child becomes a
            // CavoColore whatever its element name.
            CaviColore.Clear();
            XmlElement caviColori = xmlNode["DatiCaviColore"];

            if (caviColori != null)
                foreach (XmlNode chNode in caviColori.ChildNodes)
                {
                    CavoColore cCol = new CavoColore();
                    cCol.Load(chNode);
                    CaviColore.Add(cCol);
                }
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            Attenuazione.Save(xmlNode);

            Utility.XmlCfg.WriteXmlCfgDouble(xmlNode, "Diametro", Diametro);
            Utility.XmlCfg.WriteXmlCfgBool(xmlNode, "LunghezzaFissa", LunghezzaFissa);
            Utility.XmlCfg.WriteXmlCfgDouble(xmlNode, "LunghezzaCavo", LunghezzaCavo);

            ConnettoriF.Save(xmlNode);

            Utility.XmlCfg.WriteXmlCfgInt(xmlNode, "TipoColore", (int)TipoColore);
            Utility.XmlCfg.WriteXmlCfgInt(xmlNode, "Colore", (int)Colore);


            // The container is appended after the loop, so it is written even when the list is
            // empty.
            var caviColori = Utility.XmlCfg.GetXmlCfgNode(xmlNode, "DatiCaviColore");

            foreach (CavoColore cCol in CaviColore)
            {
                // Each entry goes into a child named DeCavo, which Load accepts because it reads
                // every child regardless of name.
                var cCh = Utility.XmlCfg.GetXmlCfgNode(caviColori, "DeCavo");
                cCol.Save(cCh);
                caviColori.AppendChild(cCh);
            }


            xmlNode.AppendChild(caviColori);
        }
    }
}
