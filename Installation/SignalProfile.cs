/*
 * Holds one signal profile: eight Level objects (three band levels, four sat levels and one
 * optical level) plus a switch output type, with queries, arithmetic and XML persistence over
 * them. Presence flags drive the IsSat, IsTv and IsFibra classifications, while Bad flags, counted
 * only on present levels, drive HasBadSat, HasBadDtt and HasBadUhf. The Add and Subtract methods
 * shift Valore without limits, while the Limited, Check and Any...Below methods compare against a
 * caller's limit h, most of them only after h passes a gate value read from embedded data, and may
 * cap values and set Bad. Clone and CopyFrom copy level contents into this profile's own Level
 * objects, and WriteToXml writes one child element per level, which ReadFromXml reads back
 * alongside a second, flat layout.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace Installation
{
    public class SignalProfile
    {
        /// <summary>
        /// Each Level field is created in the constructor, so it is non-null unless a setter
        /// assigns null; the properties hand out these same objects, so callers that change a
        /// returned Level change this profile.
        /// </summary>
        private Level _livelloIIIBanda;
        private Level _livelloIVBanda;
        private Level _livelloVBanda;
        private Level _livello950;
        private Level _livello1350;
        private Level _livello1750;
        private Level _livello2150;
        private Level _livelloOptical;
        /// <summary>
        /// Starts as an integer from embedded data cast to the enum in the constructor, and is then
        /// replaced by CopyFrom or the XML readers.
        /// </summary>
        private Switch.OutputType _tipoUscitaSwitch;

        public Level LivelloIIIBanda
        {
            get { return _livelloIIIBanda; }
            set { _livelloIIIBanda = value; }
        }
        public Level LivelloIVBanda
        {
            get { return _livelloIVBanda; }
            set { _livelloIVBanda = value; }
        }
        public Level LivelloVBanda
        {
            get { return _livelloVBanda; }
            set { _livelloVBanda = value; }
        }
        public Level Livello950
        {
            get { return _livello950; }
            set { _livello950 = value; }
        }
        public Level Livello1350
        {
            get { return _livello1350; }
            set { _livello1350 = value; }
        }
        public Level Livello1750
        {
            get { return _livello1750; }
            set { _livello1750 = value; }
        }
        public Level Livello2150
        {
            get { return _livello2150; }
            set { _livello2150 = value; }
        }
        public Level LivelloOptical
        {
            get { return _livelloOptical; }
            set { _livelloOptical = value; }
        }
        public Switch.OutputType TipoUscitaSwitch
        {
            get { return _tipoUscitaSwitch; }
            set { _tipoUscitaSwitch = value; }
        }
        /// <summary>
        /// True as soon as any one of the four sat levels is present; Valore and Bad play no part.
        /// </summary>
        public bool IsSat
        {
            get { return Livello950.Presente || Livello1350.Presente || Livello1750.Presente || Livello2150.Presente; }
        }
        /// <summary>
        /// Counts only bands III, IV and V; the optical level never makes a profile a TV profile.
        /// </summary>
        public bool IsTv
        {
            get { return LivelloIIIBanda.Presente || LivelloIVBanda.Presente || LivelloVBanda.Presente; }
        }
        public bool IsFibra
        {
            get { return LivelloOptical.Presente; }
        }
        /// <summary>
        /// A Bad flag on an absent level is ignored, so a profile with Livello950 absent but Bad
        /// set and the rest present and fine yields false.
        /// </summary>
        public bool HasBadSat
        {
            get
            {
                bool bRet = false;
                if (Livello950.Presente)
                    bRet |= Livello950.Bad;
                if (Livello1350.Presente)
                    bRet |= Livello1350.Bad;
                if (Livello1750.Presente)
                    bRet |= Livello1750.Bad;
                if (Livello2150.Presente)
                    bRet |= Livello2150.Bad;
                return bRet;
            }
        }
        /// <summary>
        /// Same rule as HasBadSat over the three band levels: only present bands contribute their
        /// Bad flag.
        /// </summary>
        public bool HasBadDtt
        {
            get
            {
                bool bRet = false;
                if (LivelloIIIBanda.Presente) bRet |= LivelloIIIBanda.Bad;
                if (LivelloIVBanda.Presente) bRet |= LivelloIVBanda.Bad;
                if (LivelloVBanda.Presente) bRet |= LivelloVBanda.Bad;
                return bRet;
            }
        }
        /// <summary>
        /// Like HasBadDtt but band III is left out, so a bad band III alone gives false here and
        /// true in HasBadDtt.
        /// </summary>
        public bool HasBadUhf
        {
            get
            {
                bool bRet = false;
                if (LivelloIVBanda.Presente) bRet |= LivelloIVBanda.Bad;
                if (LivelloVBanda.Presente) bRet |= LivelloVBanda.Bad;
                return bRet;
            }
        }
        /// <summary>
        /// True only when both a TV band and a sat level are present; IsMiscelato, IsSoloSAT and
        /// IsSoloTV are mutually exclusive, and all three are false when neither is present.
        /// </summary>
        public bool IsMiscelato
        {
            get
            {
                if (IsTv)
                    return IsSat;
                return false;
            }
        }
        /// <summary>
        /// Sat present with no TV band; the optical level is not considered.
        /// </summary>
        public bool IsSoloSAT
        {
            get
            {
                if (IsTv)
                    return false;
                return IsSat;
            }
        }

        /// <summary>
        /// TV band present with no sat level; the optical level is not considered.
        /// </summary>
        public bool IsSoloTV
        { 
            get
            {
                if (IsTv)
                    return !IsSat;
                return false;
            }
        }
        // Costruttore
        public SignalProfile()
        {
            // The constructor creates fresh Level objects so that CopyFrom and the XML readers can
            // fill them in place rather than share another profile's instances.
            _livelloIIIBanda = new Level();
            _livelloIVBanda = new Level();
            _livelloVBanda = new Level();
            _livello950 = new Level();
            _livello1350 = new Level();
            _livello1750 = new Level();
            _livello2150 = new Level();
            _livelloOptical = new Level();
            TipoUscitaSwitch = (Switch.OutputType)EmbeddedData2.ReadInt32(109347);
        }

        /// <summary>
        /// Copies through each Level's own CopyFrom, so this profile keeps its Level objects and
        /// only their contents change; the optical level and output type are untouched.
        /// </summary>
        public void CopyBandsFrom(SignalProfile vc)
        {
            LivelloIIIBanda.CopyFrom(vc.LivelloIIIBanda);
            LivelloIVBanda.CopyFrom(vc.LivelloIVBanda);
            LivelloVBanda.CopyFrom(vc.LivelloVBanda);
        }
        public void CopySatLevelsFrom(SignalProfile vc)
        {
            Livello950.CopyFrom(vc.Livello950);
            Livello1350.CopyFrom(vc.Livello1350);
            Livello1750.CopyFrom(vc.Livello1750);
            Livello2150.CopyFrom(vc.Livello2150);
        }
        public void CopyOpticalFrom(SignalProfile vc)
        {
            LivelloOptical.CopyFrom(vc.LivelloOptical);
        }
        /// <summary>
        /// Shifts every band's Valore whether or not the band is present and leaves Bad alone; for
        /// example, values 60, 55 and 50 with val 3 become 57, 52 and 47.
        /// </summary>
        public void SubtractFromBands(double val)
        {
            LivelloIIIBanda.Valore -= val;
            LivelloIVBanda.Valore -= val;
            LivelloVBanda.Valore -= val;
        }
        public void SubtractFromOptical(double val)
        {
            LivelloOptical.Valore -= val;
        }

        /// <summary>
        /// Like SubtractFromBands, applied to the four sat levels with no check of Presente and no
        /// floor.
        /// </summary>
        public void SubtractFromSatLevels(double val)
        {
            Livello950.Valore -= val;
            Livello1350.Valore -= val;
            Livello1750.Valore -= val;
            Livello2150.Valore -= val;
        }

        /// <summary>
        /// Adds to all four sat levels with no upper limit; AddToSatLevelsLimited is the capped
        /// form.
        /// </summary>
        public void AddToSatLevels(double val)
        {
            Livello950.Valore += val;
            Livello1350.Valore += val;
            Livello1750.Valore += val;
            Livello2150.Valore += val;
        }

        public void AddToBands(double val)
        {
            LivelloIIIBanda.Valore += val;
            LivelloIVBanda.Valore += val;
            LivelloVBanda.Valore += val;
        }

        public void AddToOptical(double val)
        {
            LivelloOptical.Valore += val;
        }

        /// <summary>
        /// Adds l to p.Valore, and if the result exceeds h marks p Bad, capping it to h only when
        /// fModificaBad is set. Presente is not checked and Bad is never cleared, so a level stays
        /// Bad once flagged. Example: Valore 10, l 5, h 12 gives 15, which is over 12, so Bad
        /// becomes true and Valore becomes 12 with fModificaBad, or stays 15 without it.
        /// </summary>
        private void PerditeDivisione(Level p, double l, double h, bool fModificaBad)
        {
            p.Valore += l;
            if (p.Valore > h)
            {
                if (fModificaBad)
                    p.Valore = h;
                p.Bad = true;
            }
        }

        /// <summary>
        /// When h equals a stored value from embedded data, the limit is skipped and val is added
        /// plainly; otherwise each of the four sat levels goes through PerditeDivisione separately,
        /// so only those that pass h get flagged.
        /// </summary>
        public void AddToSatLevelsLimited(double val, double h, bool fModificaBad)
        {
            if (h == EmbeddedData2.ReadDouble(109087))
            {
                AddToSatLevels(val);
                return;
            }
            PerditeDivisione(Livello950, val, h, fModificaBad);
            PerditeDivisione(Livello1350, val, h, fModificaBad);
            PerditeDivisione(Livello1750, val, h, fModificaBad);
            PerditeDivisione(Livello2150, val, h, fModificaBad);
        }
        /// <summary>
        /// Same pattern as AddToSatLevelsLimited for the three band levels, with its own stored
        /// value that turns the limit off.
        /// </summary>
        public void AddToBandsLimited(double val, double h, bool fModificaBad)
        {
            if (h == EmbeddedData2.ReadDouble(109095))
            {
                AddToBands(val);
                return;
            }
            PerditeDivisione(LivelloIIIBanda, val, h, fModificaBad);
            PerditeDivisione(LivelloIVBanda, val, h, fModificaBad);
            PerditeDivisione(LivelloVBanda, val, h, fModificaBad);
        }

        /// <summary>
        /// Returns true only when it flagged the level; an absent level is neither changed nor
        /// flagged. Example: present, Valore 15, h 12 gives Bad true, Valore 12 when fModificaBad
        /// is set, and a result of true.
        /// </summary>
        public bool ClampAbove(Level p, double h, bool fModificaBad)
        {
            bool fRet = false;
            if(p.Presente)
            {
                if (p.Valore > h)
                {
                    if (fModificaBad)
                        p.Valore = h;
                    p.Bad = true;
                    fRet = true;
                }
            }
            return fRet;
        }
        /// <summary>
        /// A pure check with no side effects: false for an absent level, otherwise strict
        /// less-than, so Valore equal to h is not below.
        /// </summary>
        public bool IsPresentAndBelow(Level p, double h)
        {
            bool fRet = false;
            if (p.Presente)
            {
                if (p.Valore < h)
                {
                    fRet = true;
                }
            }
            return fRet;
        }

        /// <summary>
        /// h acts twice: it must exceed a gate value read from embedded data, or the check is
        /// skipped and false returned, and it is then the cap passed to ClampAbove.
        /// </summary>
        public bool CheckBandIIIAbove(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109127))
            {
                fRet = ClampAbove(LivelloIIIBanda, h, fModificaBad);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-clamp pattern as CheckBandIIIAbove, using its own embedded gate value for
        /// band IV.
        /// </summary>
        public bool CheckBandIVAbove(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109139))
            {
                fRet = ClampAbove(LivelloIVBanda, h, fModificaBad);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-clamp pattern for band V with its own gate value.
        /// </summary>
        public bool CheckBandVAbove(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109151))
            {
                fRet = ClampAbove(LivelloVBanda, h, fModificaBad);
            }
            return fRet;
        }

        /// <summary>
        /// Lower-bound counterpart of the Above checks: after the gate, reports whether the present
        /// 950 level lies strictly under h, changing nothing.
        /// </summary>
        public bool CheckLevel950Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109163))
            {
                fRet = IsPresentAndBelow(Livello950, h);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-compare pattern for the 1350 level with its own gate value.
        /// </summary>
        public bool CheckLevel1350Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109175))
            {
                fRet = IsPresentAndBelow(Livello1350, h);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-compare pattern for the 1750 level.
        /// </summary>
        public bool CheckLevel1750Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109187))
            {
                fRet = IsPresentAndBelow(Livello1750, h);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-compare pattern for the 2150 level.
        /// </summary>
        public bool CheckLevel2150Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109199))
            {
                fRet = IsPresentAndBelow(Livello2150, h);
            }
            return fRet;
        }

        /// <summary>
        /// Upper-bound check for the 950 level: after its gate, defers to ClampAbove, which may cap
        /// the value and sets Bad when exceeded.
        /// </summary>
        public bool CheckLevel950Above(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109211))
            {
                fRet = ClampAbove(Livello950, h, fModificaBad);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-clamp pattern for the 1350 level.
        /// </summary>
        public bool CheckLevel1350Above(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109223))
            {
                fRet = ClampAbove(Livello1350, h, fModificaBad);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-clamp pattern for the 1750 level.
        /// </summary>
        public bool CheckLevel1750Above(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109235))
            {
                fRet = ClampAbove(Livello1750, h, fModificaBad);
            }
            return fRet;
        }
        /// <summary>
        /// Same gate-then-clamp pattern for the 2150 level.
        /// </summary>
        public bool CheckLevel2150Above(double h, bool fModificaBad)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109247))
            {
                fRet = ClampAbove(Livello2150, h, fModificaBad);
            }
            return fRet;
        }

        /// <summary>
        /// Present and strictly under h gives true; an absent level gives false whatever its
        /// Valore. The Any...Below methods build on this.
        /// </summary>
        public bool IsBelow(Level p, double h)
        {
            bool fRet = false;
            if (p.Presente)
            {
                if (p.Valore < h)
                {
                    fRet = true;
                }
            }
            return fRet;
        }

        /// <summary>
        /// Past the gate, true if any present band is under h; absent bands never count, so a
        /// profile with no bands present returns false.
        /// </summary>
        public bool AnyBandBelow(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109267))
            {
                bool fRet1 = IsBelow(LivelloIIIBanda, h);
                bool fRet2 = IsBelow(LivelloIVBanda, h);
                bool fRet3 = IsBelow(LivelloVBanda, h);
                fRet = fRet1 || fRet2 || fRet3;
            }
            return fRet;
        }
        /// <summary>
        /// Same rule over all four sat levels, behind its own gate value.
        /// </summary>
        public bool AnySatLevelBelow(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109279))
            {
                bool fRet1 = IsBelow(Livello950, h);
                bool fRet2 = IsBelow(Livello1350, h);
                bool fRet3 = IsBelow(Livello1750, h);
                bool fRet4 = IsBelow(Livello2150, h);
                fRet = fRet1 || fRet2 || fRet3 || fRet4;
            }
            return fRet;
        }
        /// <summary>
        /// Limits the sat check to the 950 and 1350 levels, behind its own gate value.
        /// </summary>
        public bool AnyLevel950Or1350Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109291))
            {
                bool fRet1 = IsBelow(Livello950, h);
                bool fRet2 = IsBelow(Livello1350, h);
                fRet = fRet1 || fRet2;
            }
            return fRet;
        }
        /// <summary>
        /// Limits the sat check to the 1750 and 2150 levels, behind its own gate value.
        /// </summary>
        public bool AnyLevel1750Or2150Below(double h)
        {
            bool fRet = false;
            if (h > EmbeddedData2.ReadDouble(109303))
            {
                bool fRet1 = IsBelow(Livello1750, h);
                bool fRet2 = IsBelow(Livello2150, h);
                fRet = fRet1 || fRet2;
            }
            return fRet;
        }

        /// <summary>
        /// The new profile gets its own Level objects from the constructor, and CopyFrom then
        /// overwrites their contents and the output type, so the clone shares no Level instance
        /// with the source.
        /// </summary>
        public SignalProfile Clone()
        {
            SignalProfile vcNew = new SignalProfile();
            vcNew.CopyFrom(this);
            return vcNew;
        }

        /// <summary>
        /// Order is bands, sat levels, optical, then output type, which together cover every field
        /// that Equals compares.
        /// </summary>
        public void CopyFrom(SignalProfile vc)
        {
            CopyBandsFrom(vc);
            CopySatLevelsFrom(vc);
            CopyOpticalFrom(vc);
            TipoUscitaSwitch = vc.TipoUscitaSwitch;
        }

        /// <summary>
        /// Compares all eight levels through Level.Equals and then the output type, returning at
        /// the first mismatch; null or any non-SignalProfile object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            SignalProfile vc = obj as SignalProfile;
            if (vc != null)
            {
                if (!LivelloIIIBanda.Equals(vc.LivelloIIIBanda))
                    return false;
                if (!LivelloIVBanda.Equals(vc.LivelloIVBanda))
                    return false;
                if (!LivelloVBanda.Equals(vc.LivelloVBanda))
                    return false;
                if (!Livello950.Equals(vc.Livello950))
                    return false;
                if (!Livello1350.Equals(vc.Livello1350))
                    return false;
                if (!Livello1750.Equals(vc.Livello1750))
                    return false;
                if (!Livello2150.Equals(vc.Livello2150))
                    return false;
                if (!LivelloOptical.Equals(vc.LivelloOptical))
                    return false;
                if (TipoUscitaSwitch != vc.TipoUscitaSwitch)
                    return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The hash comes from TipoUscitaSwitch, which Equals also compares, so equal profiles
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return TipoUscitaSwitch.GetHashCode();
        }

        /// <summary>
        /// Creates a child element named strNodo under rootNode and has the level write its own
        /// data into it.
        /// </summary>
        private void _caricaDatiVc(XmlNode rootNode, Level v, string strNodo)
        {
            XmlNode nodoFiglio = XmlHelper.AppendNode(rootNode, strNodo);
            v.WriteToXml(nodoFiglio);
            XmlNode nodoGenitoreFiglio = rootNode.AppendChild(nodoFiglio);
        }
        /// <summary>
        /// The XmlNode indexer returns the first child element with that name, or null; a missing
        /// element leaves the level with its current values rather than resetting it.
        /// </summary>
        private void _leggiDatiVc(Level v, XmlNode rootNode, string strNodo)
        {
            XmlNode nTrovato = rootNode[strNodo];
            if (nTrovato != null)
                v.ReadFromXml(nTrovato);
        }
        /// <summary>
        /// Two layouts are accepted: if rootNode has a child element matching the first packed key,
        /// the flat layout in _readXml is used; otherwise each level is read from its own child
        /// element, using the same names WriteToXml writes, so a WriteToXml output reads back
        /// through this second branch. Both branches read the output type from the same key.
        /// </summary>
        public void ReadFromXml(XmlNode rootNode)
        {
            if (rootNode[ResourceDataReader.ReadPackedString(138430)] != null)
            {
                _readXml(rootNode);
                return;
            }
            _leggiDatiVc(LivelloIIIBanda, rootNode, ResourceDataReader.ReadPackedString(138792));
            _leggiDatiVc(LivelloIVBanda, rootNode, ResourceDataReader.ReadPackedString(138801));
            _leggiDatiVc(LivelloVBanda, rootNode, ResourceDataReader.ReadPackedString(138808));
            _leggiDatiVc(Livello950, rootNode, ResourceDataReader.ReadPackedString(138813));
            _leggiDatiVc(Livello1350, rootNode, ResourceDataReader.ReadPackedString(138822));
            _leggiDatiVc(Livello1750, rootNode, ResourceDataReader.ReadPackedString(138833));
            _leggiDatiVc(Livello2150, rootNode, ResourceDataReader.ReadPackedString(138844));
            _leggiDatiVc(LivelloOptical, rootNode, ResourceDataReader.ReadPackedString(138855));
            TipoUscitaSwitch = (Switch.OutputType)XmlHelper.ReadValue(rootNode, ResourceDataReader.ReadPackedString(138864));
        }
        /// <summary>
        /// Flat layout, read group by group: when CheckNode reports true for a group's key, every
        /// level in that group is marked present and gets Valore from ReadDistance and Bad from its
        /// own key. A group whose key check fails keeps its previous values, and the optical level
        /// is never read here.
        /// </summary>
        private void _readXml(XmlNode rootNode)
        {
            if(XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(138893)))
            {
                Livello950.Presente = true;
                Livello950.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(138904));
                Livello950.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(138913));
                Livello1350.Presente = true;
                Livello1350.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(138926));
                Livello1350.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(138937));
                Livello1750.Presente = true;
                Livello1750.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(138952));
                Livello1750.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(138963));
                Livello2150.Presente = true;
                Livello2150.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(138978));
                Livello2150.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(138989));
            }
            if (XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(139004)))
            {
                LivelloIIIBanda.Presente = true;
                LivelloIIIBanda.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(139013));
                LivelloIIIBanda.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(139022));
                LivelloIVBanda.Presente = true;
                LivelloIVBanda.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(139035));
                LivelloIVBanda.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(139044));
                LivelloVBanda.Presente = true;
                LivelloVBanda.Valore = XmlHelper.ReadDistance(rootNode, ResourceDataReader.ReadPackedString(139057));
                LivelloVBanda.Bad = XmlHelper.CheckNode(rootNode, ResourceDataReader.ReadPackedString(139066));
            }
            TipoUscitaSwitch = (Switch.OutputType)XmlHelper.ReadValue(rootNode, ResourceDataReader.ReadPackedString(138864));
        }
        /// <summary>
        /// Writes the eight levels in the same fixed order and under the same element names that
        /// ReadFromXml's per-level branch reads, then stores the output type as its integer value.
        /// </summary>
        public void WriteToXml(XmlNode rootNode)
        {
            _caricaDatiVc(rootNode, LivelloIIIBanda, ResourceDataReader.ReadPackedString(138792));
            _caricaDatiVc(rootNode, LivelloIVBanda, ResourceDataReader.ReadPackedString(138801));
            _caricaDatiVc(rootNode, LivelloVBanda, ResourceDataReader.ReadPackedString(138808));
            _caricaDatiVc(rootNode, Livello950, ResourceDataReader.ReadPackedString(138813));
            _caricaDatiVc(rootNode, Livello1350, ResourceDataReader.ReadPackedString(138822));
            _caricaDatiVc(rootNode, Livello1750, ResourceDataReader.ReadPackedString(138833));
            _caricaDatiVc(rootNode, Livello2150, ResourceDataReader.ReadPackedString(138844));
            _caricaDatiVc(rootNode, LivelloOptical, ResourceDataReader.ReadPackedString(138855));
            XmlHelper.SetXmlValue(rootNode, ResourceDataReader.ReadPackedString(138864), (int)TipoUscitaSwitch);
        }
    }
}
