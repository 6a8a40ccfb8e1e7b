/*
 * Keeps the levels of eight bands: three terrestrial, four satellite and one optical. Each band is
 * a Level object holding a presence flag, a value and a bad flag, and the object also records the
 * kind of switch output. Callers shift levels up or down one band group at a time, then run the
 * saturation and low-level checks: saturation checks can clamp values and mark bands bad, while
 * low checks only report. Copy and Clone move every band and the switch type between objects. Save
 * writes one child element per band, and Load reads either that layout or the older
 * attribute-based one.
 */
using System;
using System.Xml;

namespace Applicazione.Common.Segnali
{
    public class Signal
    {
        /// <summary>
        /// Every band gets its own Level here, so the band properties are never null after
        /// construction and each Signal owns separate Level instances.
        /// </summary>
        public Signal()
        {
            LivelloIIIBanda = new Level();
            LivelloIVBanda = new Level();
            LivelloVBanda = new Level();
            Livello950 = new Level();
            Livello1350 = new Level();
            Livello1750 = new Level();
            Livello2150 = new Level();
            LivelloOptical = new Level();
            TipoUscitaSwitch = Archivi.Common.DeSwitch.TipiUscita.STANDARD;
        }

        public Level LivelloIIIBanda { get; set; }
        public Level LivelloIVBanda { get; set; }
        public Level LivelloVBanda { get; set; }
        public Level Livello950 { get; set; }
        public Level Livello1350 { get; set; }
        public Level Livello1750 { get; set; }
        public Level Livello2150 { get; set; }
        public Level LivelloOptical { get; set; }

        // Per i derivatori da palo, rappresenta il tipo di scheda trasmessa
        public Archivi.Common.DeSwitch.TipiUscita TipoUscitaSwitch { get; set; }

        public bool IsSAT
        {
            // True if at least one of the four satellite bands is present. The optical band is not
            // counted.
            get { return Livello950.Presente || Livello1350.Presente || Livello1750.Presente || Livello2150.Presente; }
        }

        public bool IsTV
        {
            get { return LivelloIIIBanda.Presente || LivelloIVBanda.Presente || LivelloVBanda.Presente; }
        }

        public bool IsFibra
        {
            get { return LivelloOptical.Presente; }
        }

        /// <summary>
        /// Only present bands take part: an absent band whose Bad flag is set does not make this
        /// true. For example, if 950 is absent and bad and 1350 is present and good, the result is
        /// false.
        /// </summary>
        public bool BadSAT
        {
            get
            {
                bool sat = false;
                if (Livello950.Presente)
                    sat |= Livello950.Bad;

                if (Livello1350.Presente)
                    sat |= Livello1350.Bad;

                if (Livello1750.Presente)
                    sat |= Livello1750.Bad;

                if (Livello2150.Presente)
                    sat |= Livello2150.Bad;

                return sat;
            }
        }

        /// <summary>
        /// Covers bands III, IV and V. The same present-only rule applies as in BadSAT.
        /// </summary>
        public bool BadDTT
        {
            get
            {
                bool dtt = false;
                if (LivelloIIIBanda.Presente)
                    dtt |= LivelloIIIBanda.Bad;

                if (LivelloIVBanda.Presente)
                    dtt |= LivelloIVBanda.Bad;

                if (LivelloVBanda.Presente)
                    dtt |= LivelloVBanda.Bad;

                return dtt;
            }
        }

        /// <summary>
        /// Unlike BadDTT, band III is left out, so a bad band III alone returns false.
        /// </summary>
        public bool BadUHF
        {
            get
            {
                bool uhf = false;
                if (LivelloIVBanda.Presente)
                    uhf |= LivelloIVBanda.Bad;

                if (LivelloVBanda.Presente)
                    uhf |= LivelloVBanda.Bad;

                return uhf;
            }
        }

        /// <summary>
        /// True only when at least one terrestrial band and at least one satellite band are
        /// present. The optical band never affects this or the two properties below.
        /// </summary>
        public bool IsMiscelato
        {
            get
            {
                if (IsTV)
                    return IsSAT;
                else
                    return false;
            }
        }

        public bool IsSoloSAT
        {
            get
            {
                if (IsTV)
                    return false;
                else
                    return IsSAT;
            }
        }

        public bool IsSoloTV
        {
            get
            {
                if (IsTV)
                    return IsSAT == false;
                else
                    return false;
            }
        }

        /// <summary>
        /// Each Copy call goes to the existing Level object, so the instances this Signal holds are
        /// kept and not replaced.
        /// </summary>
        public void CopyDTT(Signal signal)
        {
            LivelloIIIBanda.Copy(signal.LivelloIIIBanda);
            LivelloIVBanda.Copy(signal.LivelloIVBanda);
            LivelloVBanda.Copy(signal.LivelloVBanda);
        }
        public void CopySAT(Signal signal)
        {
            Livello950.Copy(signal.Livello950);
            Livello1350.Copy(signal.Livello1350);
            Livello1750.Copy(signal.Livello1750);
            Livello2150.Copy(signal.Livello2150);
        }
        public void CopyFIBRA(Signal signal)
        {
            LivelloOptical.Copy(signal.LivelloOptical);
        }

        /// <summary>
        /// Applies to every band in the group whether or not it is present. Bad flags are not
        /// touched, and no limit is checked.
        /// </summary>
        public void SottraiDTT(double val)
        {
            LivelloIIIBanda.Valore -= val;
            LivelloIVBanda.Valore -= val;
            LivelloVBanda.Valore -= val;
        }
        public void SottraiFibra(double val)
        {
            LivelloOptical.Valore -= val;
        }
        public void SottraiSAT(double val)
        {
            Livello950.Valore -= val;
            Livello1350.Valore -= val;
            Livello1750.Valore -= val;
            Livello2150.Valore -= val;
        }

        public void AggiungiSAT(double val)
        {
            Livello950.Valore += val;
            Livello1350.Valore += val;
            Livello1750.Valore += val;
            Livello2150.Valore += val;
        }

        public void AggiungiDTT(double val)
        {
            LivelloIIIBanda.Valore += val;
            LivelloIVBanda.Valore += val;
            LivelloVBanda.Valore += val;
        }

        public void AggiungiFibra(double val)
        {
            LivelloOptical.Valore += val;
        }

        /// <summary>
        /// A device's attenuation and gain on the TV and SAT levels it carries.
        /// </summary>
        public void AggiungiAttenuazione(double val)
        {
            SottraiDTT(val);
            SottraiSAT(val);
        }

        public void AggiungiAmplificazione(double val)
        {
            AggiungiDTT(val);
            AggiungiSAT(val);
        }

        /// <summary>
        /// The value is added first and then compared. With Valore 100, valore 10 and maxVal 105,
        /// the band becomes 105 and Bad when limitaAlMaxVal is set, or stays at 110 and Bad when it
        /// is not. Bad is only ever set here, never cleared, and Presente is not checked.
        /// </summary>
        private void AggiungiLivelloSaturazione(Level livello, double valore, double maxVal, bool limitaAlMaxVal)
        {
            livello.Valore += valore;
            if (livello.Valore > maxVal)
            {
                if (limitaAlMaxVal)
                    livello.Valore = maxVal;
                livello.Bad = true;
            }
        }

        /// <summary>
        /// A maxVal of exactly 0 turns the limit off: the plain addition runs and no Bad flag
        /// changes. Any other value, negative ones included, is used as the ceiling for all four
        /// satellite bands. Terrestrial and optical bands are untouched.
        /// </summary>
        public void AggiungiConSaturazione(double val, double maxVal, bool limitaAlMaxVal)
        {
            if (maxVal == 0)
            {
                AggiungiSAT(val);
                return;
            }
            AggiungiLivelloSaturazione(Livello950, val, maxVal, limitaAlMaxVal);
            AggiungiLivelloSaturazione(Livello1350, val, maxVal, limitaAlMaxVal);
            AggiungiLivelloSaturazione(Livello1750, val, maxVal, limitaAlMaxVal);
            AggiungiLivelloSaturazione(Livello2150, val, maxVal, limitaAlMaxVal);
        }

        /// <summary>
        /// Follows AggiungiConSaturazione, but works on bands III, IV and V.
        /// </summary>
        public void AggiungiConSaturazioneDTT(double val, double maxVal, bool limitaAlMaxVal)
        {
            if (maxVal == 0)
            {
                AggiungiDTT(val);
                return;
            }
            AggiungiLivelloSaturazione(LivelloIIIBanda, val, maxVal, limitaAlMaxVal);
            AggiungiLivelloSaturazione(LivelloIVBanda, val, maxVal, limitaAlMaxVal);
            AggiungiLivelloSaturazione(LivelloVBanda, val, maxVal, limitaAlMaxVal);
        }

        /// <summary>
        /// Absent bands are skipped and return false. A present band above maxVal is marked Bad,
        /// clamped to maxVal if limitaAlMaxVal is set, and reported as true. A value equal to
        /// maxVal passes, and a band already marked Bad is not cleared when it passes.
        /// </summary>
        public bool VerificaSaturazione(Level livello, double maxVal, bool limitaAlMaxVal)
        {
            bool sat = false;
            if (livello.Presente)
            {
                if (livello.Valore > maxVal)
                {
                    if (limitaAlMaxVal)
                        livello.Valore = maxVal;
                    livello.Bad = true;
                    sat = true;
                }
            }

            return sat;
        }

        /// <summary>
        /// Only reports. Neither Bad nor Valore is changed. The comparison is strict, so a value
        /// equal to minVal is not low, and an absent band is never low.
        /// </summary>
        public bool VerificaLow(Level livello, double minVal)
        {
            bool bad = false;
            if (livello.Presente)
            {
                if (livello.Valore < minVal)
                {
                    bad = true;
                }
            }

            return bad;
        }

        // Liamento 3° Banda
        public bool VerificaSaturazioneIII(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(LivelloIIIBanda, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        public bool VerificaSaturazioneIV(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(LivelloIVBanda, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        // Liamento 5° Banda
        public bool VerificaSaturazioneV(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(LivelloVBanda, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        // Liamento canale Satellitare 950
        public bool VerificaLow950(double livelloMinimo)
        {
            bool basso = false;
            if (livelloMinimo > 0)
                basso = VerificaLow(Livello950, livelloMinimo);

            return basso;
        }

        // Liamento canale Satellitare 1350
        public bool VerificaLow1350(double livelloMinimo)
        {
            bool basso = false;
            if (livelloMinimo > 0)
                basso = VerificaLow(Livello1350, livelloMinimo);

            return basso;
        }

        // Liamento canale Satellitare 1750
        public bool VerificaLow1750(double livelloMinimo)
        {
            bool basso = false;
            if (livelloMinimo > 0)
                basso = VerificaLow(Livello1750, livelloMinimo);

            return basso;
        }

        // Liamento canale Satellitare 2150
        public bool VerificaLow2150(double livelloMinimo)
        {
            bool basso = false;
            if (livelloMinimo > 0)
                basso = VerificaLow(Livello2150, livelloMinimo);

            return basso;
        }

        // Liamento canale Satellitare 950
        public bool VerificaSaturazione950(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(Livello950, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        // Liamento canale Satellitare 1350
        public bool VerificaSaturazione1350(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(Livello1350, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        // Liamento canale Satellitare 1750
        public bool VerificaSaturazione1750(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(Livello1750, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        // Liamento canale Satellitare 2150
        public bool VerificaSaturazione2150(double livelloMaxIngresso, bool limitaAlMaxVal)
        {
            bool saturo = false;
            if (livelloMaxIngresso > 0)
                saturo = VerificaSaturazione(Livello2150, livelloMaxIngresso, limitaAlMaxVal);

            return saturo;
        }

        /// <summary>
        /// Same test as VerificaLow: present bands only, strictly below minVal, no side effects.
        /// </summary>
        public bool VerificaSegnaleLow(Level livello, double minVal)
        {
            bool low = false;
            if (livello.Presente)
            {
                if (livello.Valore < minVal)
                {
                    low = true;
                }
            }
            return low;
        }

        /// <summary>
        /// A minVal of 0 or less turns off the check for the whole group. All three bands are
        /// evaluated before being combined, and the result is true if any present band is low.
        /// </summary>
        public bool VerificaSegnaleLowDTT(double minVal)
        {
            bool low = false;
            if (minVal > 0)
            {
                bool low1 = VerificaSegnaleLow(LivelloIIIBanda, minVal);
                bool low2 = VerificaSegnaleLow(LivelloIVBanda, minVal);
                bool low3 = VerificaSegnaleLow(LivelloVBanda, minVal);
                low = low1 || low2 || low3;
            }

            return low;
        }

        public bool VerificaSegnaleLowSAT(double minVal)
        {
            bool low = false;
            if (minVal > 0)
            {
                bool low1 = VerificaSegnaleLow(Livello950, minVal);
                bool low2 = VerificaSegnaleLow(Livello1350, minVal);
                bool low3 = VerificaSegnaleLow(Livello1750, minVal);
                bool low4 = VerificaSegnaleLow(Livello2150, minVal);
                low = low1 || low2 || low3 || low4;
            }

            return low;
        }

        /// <summary>
        /// Checks only the 950 and 1350 satellite bands. VerificaSegnaleLowSAT2 checks the 1750 and
        /// 2150 bands.
        /// </summary>
        public bool VerificaSegnaleLowSAT1(double minVal)
        {
            bool low = false;
            if (minVal > 0)
            {
                bool low1 = VerificaSegnaleLow(Livello950, minVal);
                bool low2 = VerificaSegnaleLow(Livello1350, minVal);
                low = low1 || low2;
            }

            return low;
        }

        public bool VerificaSegnaleLowSAT2(double minVal)
        {
            bool low = false;
            if (minVal > 0)
            {
                bool low1 = VerificaSegnaleLow(Livello1750, minVal);
                bool low2 = VerificaSegnaleLow(Livello2150, minVal);
                low = low1 || low2;
            }

            return low;
        }

        /// <summary>
        /// The new Signal already has its own fresh Level objects, and Copy fills them, so changing
        /// the clone's bands does not reach the source's Level instances.
        /// </summary>
        public Signal Clone()
        {
            Signal signal = new Signal();
            signal.Copy(this);
            return signal;
        }

        /// <summary>
        /// Copies terrestrial, satellite and optical bands in that order, then the switch output
        /// type, so after the call every property matches the source.
        /// </summary>
        public void Copy(Signal signal)
        {
            CopyDTT(signal);
            CopySAT(signal);
            CopyFIBRA(signal);
            TipoUscitaSwitch = signal.TipoUscitaSwitch;
        }

        /// <summary>
        /// Null or non-Signal arguments give false. Otherwise all eight bands are compared with
        /// Level.Equals, along with the switch output type, and any single difference gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Signal s = obj as Signal;
            if (s != null)
            {
                if (LivelloIIIBanda.Equals(s.LivelloIIIBanda) &&
                    LivelloIVBanda.Equals(s.LivelloIVBanda) &&
                    LivelloVBanda.Equals(s.LivelloVBanda) &&
                    Livello950.Equals(s.Livello950) &&
                    Livello1350.Equals(s.Livello1350) &&
                    Livello1750.Equals(s.Livello1750) &&
                    Livello2150.Equals(s.Livello2150) &&
                    LivelloOptical.Equals(s.LivelloOptical) &&
                    TipoUscitaSwitch == s.TipoUscitaSwitch)
                    return true;

                return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return TipoUscitaSwitch.GetHashCode();
        }

        /// <summary>
        /// The child is created through xmlNode.OwnerDocument, so xmlNode must be a node inside a
        /// document. On an XmlDocument itself OwnerDocument is null. The Level fills the new
        /// element before it is appended under xmlNode.
        /// </summary>
        private void SaveLivello(XmlNode xmlNode, Level livello, string name)
        {
            XmlNode node = xmlNode.OwnerDocument.CreateElement(name);
            livello.Save(node);
            XmlNode app = xmlNode.AppendChild(node);
        }

        /// <summary>
        /// If the named child element is missing, the Level keeps whatever it held before, so
        /// loading into a used Signal can leave old band values in place.
        /// </summary>
        private void LoadLivello(Level livello, XmlNode xmlNode, string name)
        {
            XmlNode node = xmlNode[name];
            if (node != null)
            {
                livello.Load(node);
            }
        }

        /// <summary>
        /// The presence of the SAT_950 or LIVELLO_3 attribute sends reading to LoadOld and skips the
        /// per-band elements completely.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            // Lettura vecchio file
            if (xmlNode.ExistsAttribute(Costanti.SAT_950) || xmlNode.ExistsAttribute(Costanti.LIVELLO_3))
            {
                LoadOld(xmlNode);
                return;
            }

            LoadLivello(LivelloIIIBanda, xmlNode, Costanti.LIVELLO_3);
            LoadLivello(LivelloIVBanda, xmlNode, Costanti.LIVELLO_4);
            LoadLivello(LivelloVBanda, xmlNode, Costanti.LIVELLO_5);
            LoadLivello(Livello950, xmlNode, Costanti.LIVELLO_950);
            LoadLivello(Livello1350, xmlNode, Costanti.LIVELLO_1350);
            LoadLivello(Livello1750, xmlNode, Costanti.LIVELLO_1750);
            LoadLivello(Livello2150, xmlNode, Costanti.LIVELLO_2150);
            LoadLivello(LivelloOptical, xmlNode, Costanti.LIVELLO_OPTICAL);
            // The switch type is read as a number attribute and cast to the enum. The cast does
            // not check that the number is a defined member.
            TipoUscitaSwitch = (Archivi.Common.DeSwitch.TipiUscita)xmlNode.Attr(Costanti.TIPO_USCITA_SWITCH);
        }

        /// <summary>
        /// Bands are marked present in groups: all four satellite bands when the SAT_950 attribute
        /// exists, and all three terrestrial bands when the LIVELLO_3 attribute exists. A group
        /// whose marker is missing keeps its previous state, and the optical band is never read
        /// here.
        /// </summary>
        private void LoadOld(XmlNode xmlNode)
        {
            if (xmlNode.ExistsAttribute(Costanti.SAT_950))
            {
                Livello950.Presente = true;
                Livello950.Valore = xmlNode.Attr(Costanti.LIVELLO_950);
                // In this layout, bad is signalled by the attribute merely existing. Its value is
                // not read.
                Livello950.Bad = xmlNode.ExistsAttribute(Costanti.BAD_SAT_950);
                Livello1350.Presente = true;
                Livello1350.Valore = xmlNode.Attr(Costanti.LIVELLO_1350);
                Livello1350.Bad = xmlNode.ExistsAttribute(Costanti.BAD_SAT_1350);
                Livello1750.Presente = true;
                Livello1750.Valore = xmlNode.Attr(Costanti.LIVELLO_1750);
                Livello1750.Bad = xmlNode.ExistsAttribute(Costanti.BAD_SAT_1750);
                Livello2150.Presente = true;
                Livello2150.Valore = xmlNode.Attr(Costanti.LIVELLO_2150);
                Livello2150.Bad = xmlNode.ExistsAttribute(Costanti.BAD_SAT_2150);
            }
            if (xmlNode.ExistsAttribute(Costanti.LIVELLO_3))
            {
                LivelloIIIBanda.Presente = true;
                LivelloIIIBanda.Valore = xmlNode.Attr(Costanti.LIVELLO_3);
                LivelloIIIBanda.Bad = xmlNode.ExistsAttribute(Costanti.BAD_DTT_3);
                LivelloIVBanda.Presente = true;
                LivelloIVBanda.Valore = xmlNode.Attr(Costanti.LIVELLO_4);
                LivelloIVBanda.Bad = xmlNode.ExistsAttribute(Costanti.BAD_DTT_4);
                LivelloVBanda.Presente = true;
                LivelloVBanda.Valore = xmlNode.Attr(Costanti.LIVELLO_5);
                LivelloVBanda.Bad = xmlNode.ExistsAttribute(Costanti.BAD_DTT_5);
            }

            TipoUscitaSwitch = (Archivi.Common.DeSwitch.TipiUscita)xmlNode.Attr(Costanti.TIPO_USCITA_SWITCH);
        }

        /// <summary>
        /// All eight bands are written on every save, absent ones included, so Load can restore
        /// Presente from each band's own element. The names match the ones Load looks up, and Load
        /// finds them by name, not by order.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            SaveLivello(xmlNode, LivelloIIIBanda, Costanti.LIVELLO_3);
            SaveLivello(xmlNode, LivelloIVBanda, Costanti.LIVELLO_4);
            SaveLivello(xmlNode, LivelloVBanda, Costanti.LIVELLO_5);
            SaveLivello(xmlNode, Livello950, Costanti.LIVELLO_950);
            SaveLivello(xmlNode, Livello1350, Costanti.LIVELLO_1350);
            SaveLivello(xmlNode, Livello1750, Costanti.LIVELLO_1750);
            SaveLivello(xmlNode, Livello2150, Costanti.LIVELLO_2150);
            SaveLivello(xmlNode, LivelloOptical, Costanti.LIVELLO_OPTICAL);
            // Stored as the enum's integer value, which the cast in Load reads back.
            xmlNode.AddAttribute(Costanti.TIPO_USCITA_SWITCH, (int)TipoUscitaSwitch);
        }
    }
}
