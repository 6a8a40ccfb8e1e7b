/*
 * Identifies a switch series for grouping and lookup, keyed by series name, SAT signal type and,
 * for DiSEqC only, the number of SCR output frequencies. The constructor copies these from a
 * DeSwitch, and Equals and GetHashCode apply the same rule so instances work as dictionary keys,
 * while Descrizione gives the matching display text.
 */
using System;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Language;
using static Applicazione.Common.ImpiantoWizard;

namespace Applicazione.Common
{
    /// <summary>
    /// Classe per le sole Serie per le quali bisogna anche specificare il numero di frequenze di uscita
    /// </summary>
    internal sealed class SerieNumFreq
    {
        public SerieNumFreq(DeSwitch multiswitch, ImpiantoWizard.TipiSegnaleSAT tipoSegnaleSat)
        {
            Serie = multiswitch.Serie;
            NumFrequenzeSCR = (int)multiswitch.NumeroFrequenzeSCR;
            TipoSegnaleSAT = tipoSegnaleSat;
        }

        public string Serie { get; set; }
        /// <summary>
        /// Può essere 8, 24, 32, I, II ecc (gestisce anche i tipi SCR dati come lettere romane)
        /// </summary>
        public int NumFrequenzeSCR { get; set; }
        /// <summary>
        /// Tipo di segnale SAT gestito dalla Serie.
        /// Viene fatto questo per distinguere per esempio la serie-1601 Tipo DiSEqC 8 segnali da la serie-1360 Tipo SKYQ
        /// </summary>
        public ImpiantoWizard.TipiSegnaleSAT TipoSegnaleSAT { get; set; }

        /// <summary>
        /// Per visualizzare nelle combo box e nella grigli il nome
        /// che servirwà alla selezione nella combo box di destinazione alla importazione
        /// </summary>
        public string Descrizione
        {
            get
            {
                // Only DiSEqC descriptions include the frequency count, matching Equals: two
                // non-DiSEqC entries that differ only in count show the same text and compare
                // equal.
                if (TipoSegnaleSAT == TipiSegnaleSAT.SCR)
                {
                    return string.Format(ResStringhe.SerieNumFreq_Desc, Serie, NumFrequenzeSCR);
                }
                else
                {
                    return Serie;
                }
            }
        }

        /// <summary>
        /// Ridefinito per velocizzare la ricerca nel dictionary quando non si trova il riferimento
        /// </summary>
        /// <param name="obj">Oggetto con cui fare il confronto</param>
        /// <returns>True=Se corrispondono</returns>
        public override bool Equals(object obj)
        {
            bool b;
            SerieNumFreq c = obj as SerieNumFreq;
            if (c != null)
            {
                // Name and signal type must match; the count is compared only for DiSEqC, so two
                // non-DiSEqC entries of one series with 8 and 24 frequencies are equal, while two
                // DiSEqC ones are not.
                b = Serie == c.Serie && TipoSegnaleSAT == c.TipoSegnaleSAT;
                if (TipoSegnaleSAT == TipiSegnaleSAT.SCR)
                {
                    b &= NumFrequenzeSCR == c.NumFrequenzeSCR;
                }
            }
            else
            {
                // Here obj is not a SerieNumFreq, null included, so object's reference equality
                // returns false.
                b = base.Equals(obj);
            }
            return b;
        }

        /// <summary>
        /// Ridefinito per velocizzare la ricerca nel dictionary quando non si trova il riferimento
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes exactly the fields Equals compares, so equal instances always hash alike;
            // since the properties are settable, changing them while the object is a dictionary
            // key leaves it under its old hash.
            int hash = (Serie != null ? Serie.GetHashCode() : 0) ^ TipoSegnaleSAT.GetHashCode();
            if (TipoSegnaleSAT == TipiSegnaleSAT.SCR)
            {
                hash ^= NumFrequenzeSCR.GetHashCode();
            }
            return hash;
        }
    }
}
