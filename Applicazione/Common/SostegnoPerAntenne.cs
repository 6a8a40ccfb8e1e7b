/*
 * Checks whether a mast can carry its load by adding two bending moments: the antenna moment,
 * summed from the ValoreW of each antenna, and the mast moment, summed from the ValoreQ of each
 * section times its length times its lever arm. Both moments are reduced by the same factors for
 * mast height and wind zone, and their total is compared both with a fixed limit and with a
 * maximum moment taken from the first section, once there are two, and Sigma. Every result is
 * recomputed on each read, so edits to the lists or settings show up at once in the formatted text
 * properties. Copy, Clone, Save and Load carry the same three settings and two lists, so a new
 * field must be added to all four.
 */
using Applicazione.Language;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common
{
    public class SostegnoPerAntenne
    {
        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }

        // CostruttorePredefinito
        public SostegnoPerAntenne()
        {
            // New instances start with no antennas and three 2 m sections; Clone and Load clear
            // these defaults before filling the lists.
            AltezzaSostegno = AltezzeSostegno.FINO_A_20_METRI;
            TipologiaZona = TipologieZona.NORMALE;
            Sigma = 0.75;
            MomentiAntenna = new List<MomentoAntenna>();
            MomentiTratta = new List<MomentoTratta>
            {
                new MomentoTratta{Diametro = 0.034, Lunghezza = 2, Spessore = 0.0032},
                new MomentoTratta{Diametro = 0.042, Lunghezza = 2, Spessore = 0.0032},
                new MomentoTratta{Diametro = 0.06, Lunghezza = 2, Spessore = 0.0040}
	        };
        }

        public AltezzeSostegno AltezzaSostegno { get; set; }
        public TipologieZona TipologiaZona { get; set; }
        public double Sigma { get; set; }
        public List<MomentoAntenna> MomentiAntenna { get; set; }
        public List<MomentoTratta> MomentiTratta { get; set; }

        /// <summary>
        /// Sums ValoreW over all antennas, then applies the reductions: for example, antennas
        /// summing to 100 with height up to 20 m and a very windy zone give 100 × 0.9 × 0.948 =
        /// 85.32.
        /// </summary>
        public double Mba
        {
            get
            {
                double valore = 0;

                foreach (MomentoAntenna momento in MomentiAntenna)
                {
                    valore += momento.ValoreW;
                }

                // Height and zone factors multiply together, so both can apply at once; a normal
                // zone keeps the value unchanged.
                if (AltezzaSostegno == AltezzeSostegno.FINO_A_20_METRI)
                {
                    valore *= 0.9;
                }

                if (TipologiaZona == TipologieZona.MOLTO_VENTOSA)
                {
                    valore *= 0.948;
                }
                else if(TipologiaZona == TipologieZona.POSSIBILE_GHIACCIO)
                {
                    valore *= 0.764;
                }

                return Math.Round(valore, 2);
            }
        }

        public double Mp
        {
            get
            {
                double valore = 0;
                // Lever arm of the current section's start, beginning at 0.5 and growing by each
                // section's length, so list order decides which section gets the longest arm.
                double altezzaFinoATratta = 0.5;

                foreach (MomentoTratta momento in MomentiTratta)
                {
                    // Each section adds ValoreQ × length × distance to its midpoint; with the
                    // three default 2 m sections the arms are 1.5, 3.5 and 5.5.
                    valore += momento.ValoreQ * momento.Lunghezza * (altezzaFinoATratta + momento.Lunghezza / 2);
                    altezzaFinoATratta += momento.Lunghezza;
                }

                // Same factors as in Mba, so both moments stay on the same reduced basis before
                // they are added in Mbt.
                if (AltezzaSostegno == AltezzeSostegno.FINO_A_20_METRI)
                {
                    valore *= 0.9;
                }

                if (TipologiaZona == TipologieZona.MOLTO_VENTOSA)
                {
                    valore *= 0.948;
                }
                else if (TipologiaZona == TipologieZona.POSSIBILE_GHIACCIO)
                {
                    valore *= 0.764;
                }

                return Math.Round(valore, 2);
            }
        }

        public double Mbt
        {
            get
            {
                // Adds the two values after each has been rounded to two decimals, so the total
                // can differ slightly from rounding the unrounded sum.
                return Mba + Mp;
            }
        }

        public bool IsMbtMaggiore1650
        {
            get
            {
                // Fixed limit in the same units as Mbt; the check is strict, so a total of exactly
                // 1650 does not trigger it.
                return Mbt > 1650;
            }
        }

        public double Rm
        {
            get
            {
                double valore = 0;

                // With fewer than two sections the result stays 0, which also makes Mmax 0.
                if (MomentiTratta.Count > 1)
                {
                    double diametroEsterno = MomentiTratta[0].Diametro;
                    // Inner diameter comes from the first section's outer diameter minus twice its
                    // own wall thickness.
                    double diametroInterno = MomentiTratta[0].Diametro - 2 * MomentiTratta[0].Spessore;
                    
                    // Guards the division below, which would otherwise give NaN or infinity for a
                    // zero diameter.
                    if (diametroEsterno != 0)
                    {
                        // Hollow circular section modulus π(D⁴ − d⁴)/(32D), rounded to three
                        // decimals on return.
                        valore = Math.PI * (Math.Pow(diametroEsterno, 4) - Math.Pow(diametroInterno, 4)) / (32 * diametroEsterno);
                    }
                }
                return Math.Round(valore, 3);
            }
        }

        public double Mmax
        {
            get
            {
                // Scales Rm × Sigma by 1/100000 and rounds to two decimals; it inherits the
                // three-decimal rounding of Rm.
                return Math.Round(Rm * Sigma / 100000, 2);
            }
        }

        public bool IsMbtMaggioreMmax
        {
            get
            {
                // Strict comparison, so equal values do not count as exceeding.
                return Mbt > Mmax;
            }
        }

        #region Proprietà formattate

        public string AltezzaSostegnoTxt
        {
            get
            {
                // Values outside the enum give an empty string instead of throwing.
                switch (AltezzaSostegno)
                {
                    case AltezzeSostegno.FINO_A_20_METRI:
                        return ResStringhe.SostFino20;
                    case AltezzeSostegno.OTRE_20_METRI:
                        return ResStringhe.SostOltre20;
                    default:
                        return string.Empty;
                }
            }
        }

        public string TipologiaZonaTxt
        {
            get
            {
                switch (TipologiaZona)
                {
                    case TipologieZona.NORMALE:
                        return ResStringhe.SostVentoNorma;
                    case TipologieZona.MOLTO_VENTOSA:
                        return ResStringhe.SostMoltoVentosa;
                    case TipologieZona.POSSIBILE_GHIACCIO:
                        return ResStringhe.SostGhiaccio;
                    default:
                        return string.Empty;
                }
            }
        }

        public string MbaTxt
        {
            get
            {
                // "G" formatting follows the current culture, so the decimal separator changes
                // with the user's locale.
                return Mba.ToString("G");
            }
        }

        public string MpTxt
        {
            get
            {
                double valore = Mp;
                return valore.ToString("G");
            }
        }

        public string MbtTxt
        {
            get
            {
                return Mbt.ToString("G");
            }
        }

        public string MbaTxtUM
        {
            get
            {
                return MbaTxt + " daN*m";
            }
        }

        public string MpTxtUM
        {
            get
            {
                return MpTxt + " daN*m";
            }
        }

        public string MbtTxtUM
        {
            get
            {
                return MbtTxt + " daN*m";
            }
        }

        public string SigmaTxt
        {
            get
            {
                double valore = Sigma;
                // "N2" always shows two decimals and group separators, unlike the "G" format used
                // for the moments.
                return valore.ToString("N2");
            }
        }

        public string SigmaTxtUM
        {
            get
            {
                return SigmaTxt + " daN/mmq";
            }
        }


        public string RmTxt
        {
            get
            {
                double valore = Rm;
                return valore.ToString("G");
            }
        }

        public string RmTxtUM
        {
            get
            {
                return RmTxt + " cm3";
            }
        }

        public string MMaxTxt
        {
            get
            {
                return Mmax.ToString("G");
            }
        }

        public string MMaxTxtUM
        {
            get
            {
                return MMaxTxt + " daN*m";
            }
        }

        #endregion

        /// <summary>
        /// Builds a default instance and overwrites it through Copy, so the default sections never
        /// survive into the clone.
        /// </summary>
        public SostegnoPerAntenne Clone()
        {
            SostegnoPerAntenne sostegno = new SostegnoPerAntenne();
            sostegno.Copy(this);

            return sostegno;
        }

        /// <summary>
        /// Makes a deep copy: both lists are emptied and refilled with clones, so later edits to
        /// either object do not affect the other.
        /// </summary>
        public void Copy(SostegnoPerAntenne sostegno)
        {
            AltezzaSostegno = sostegno.AltezzaSostegno;
            TipologiaZona = sostegno.TipologiaZona;
            Sigma = sostegno.Sigma;

            // The existing list objects are reused, so any outside reference to them sees the new
            // contents.
            MomentiAntenna.Clear();
            foreach (MomentoAntenna momento in sostegno.MomentiAntenna)
            {
                MomentiAntenna.Add(momento.Clone());
            } 

            MomentiTratta.Clear();
            foreach (MomentoTratta momento in sostegno.MomentiTratta)
            {
                MomentiTratta.Add(momento.Clone()); 
            }
        }

        public void Save(XmlNode xmlNode)
        {
            // Enums are stored as their integer values, so reordering or inserting enum members
            // would change how saved files load.
            Xml.AppendChild(xmlNode, "AltezzaSostegno", (int)AltezzaSostegno);
            Xml.AppendChild(xmlNode, "TipologiaZona", (int)TipologiaZona);
            Xml.AppendChild(xmlNode, "Sigma", Sigma);


            // Each antenna and section is written as a Momento child in list order, which Load
            // reads back in the same order.
            XmlNode xmlMomentiAntenna = Xml.CreateAndAppendNode(xmlNode, "MomentiAntenna");
            {
                foreach (MomentoAntenna momento in MomentiAntenna)
                {
                    XmlNode xmlMomento = Xml.CreateAndAppendNode(xmlMomentiAntenna, "Momento");
                    momento.Save(xmlMomento);
                    xmlMomentiAntenna.AppendChild(xmlMomento);
                }
            }
            xmlNode.AppendChild(xmlMomentiAntenna);

            XmlNode xmlMomentiTratta = Xml.CreateAndAppendNode(xmlNode, "MomentiTratta");
            {
                foreach (MomentoTratta momento in MomentiTratta)
                {
                    XmlNode xmlMomento = Xml.CreateAndAppendNode(xmlMomentiTratta, "Momento");
                    momento.Save(xmlMomento);
                    xmlMomentiTratta.AppendChild(xmlMomento);
                }
            }
            xmlNode.AppendChild(xmlMomentiTratta);
        }

        public void Load(XmlNode xmlNode)
        {
            // No default is passed for the enums, unlike Sigma, which keeps its current value when
            // the element is absent.
            AltezzaSostegno = (AltezzeSostegno)Xml.GetValue(xmlNode, "AltezzaSostegno");
            TipologiaZona = (TipologieZona)Xml.GetValue(xmlNode, "TipologiaZona");
            Sigma = Xml.GetValue(xmlNode, "Sigma", Sigma);

            // A missing MomentiAntenna or MomentiTratta element leaves that list empty rather than
            // keeping the defaults.
            MomentiAntenna.Clear();
            XmlElement xmlMomentiAntenna = xmlNode["MomentiAntenna"];
            if (xmlMomentiAntenna != null)
            {
                // Every child node becomes an entry, and the order is kept; for sections this
                // order sets the lever arms in Mp.
                foreach (XmlNode xmlMomento in xmlMomentiAntenna.ChildNodes)
                {
                    // Istanzio il nuovo oggetto
                    MomentoAntenna momento = new MomentoAntenna();
                    // Caricamento dati
                    momento.Load(xmlMomento);
                    // Aggiungo il momento caricato alla lista
                    MomentiAntenna.Add(momento);
                }
            }

            MomentiTratta.Clear();
            XmlElement xmlMomentiTratta = xmlNode["MomentiTratta"];
            if (xmlMomentiTratta != null)
            {
                foreach (XmlNode xmlMomento in xmlMomentiTratta.ChildNodes)
                {
                    // Istanzio il nuovo oggetto
                    MomentoTratta momento = new MomentoTratta();
                    // Caricamento dati
                    momento.Load(xmlMomento);
                    // Aggiungo il momento caricato alla lista
                    MomentiTratta.Add(momento);
                }
            }
        }

        /// <summary>
        /// Integer values 0 and 1 are the ones written by Save, so the member order is part of the
        /// file format.
        /// </summary>
        public enum AltezzeSostegno
        {
            FINO_A_20_METRI,
            OTRE_20_METRI
        }

        /// <summary>
        /// Integer values 0 to 2 are persisted; NORMALE is the only zone that leaves both moments
        /// unreduced.
        /// </summary>
        public enum TipologieZona
        {
            NORMALE,
            MOLTO_VENTOSA,
            POSSIBILE_GHIACCIO
        }
    }
}
