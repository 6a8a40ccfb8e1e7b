/*
 * Records where a unit sits in a building as three string ids (riser, floor and unit) and resolves
 * them against a Plant. Each lookup walks Edificio.Scale to the first riser whose Id matches, then
 * that riser's Piani to the matching floor, then that floor's UnitaImmobiliari to the matching
 * unit. A miss at any level gives an empty string from the name methods or null from the Find
 * methods. SetIds fills the ids from objects, CopyFrom and Clone duplicate them, and WriteXml and
 * ReadXml persist them, with ReadXml also accepting a second set of element names.
 */
using System;
using System.Xml;
namespace Installation
{
    public class UnitLocation
    {
        private string riserId;
        private string floorId;
        private string unitId;
        /// <summary>
        /// All three ids start as empty strings rather than null, so a fresh instance reports
        /// IsEmpty and simply matches nothing in the lookups.
        /// </summary>
        public UnitLocation()
        {
            this.riserId = string.Empty;
            this.floorId = string.Empty;
            this.unitId = string.Empty;
        }
        public string IdScala
        {
            get
            {
                return this.riserId;
            }
            set
            {
                this.riserId = value;
            }
        }
        public string IdPiano
        {
            get
            {
                return this.floorId;
            }
            set
            {
                this.floorId = value;
            }
        }
        public string IdUnitaImmobiliare
        {
            get
            {
                return this.unitId;
            }
            set
            {
                this.unitId = value;
            }
        }
        public bool IsEmpty
        {
            get
            {
                // True when all three ids are null or empty. The OR also makes it true whenever
                // the embedded integer read here is nonzero, whatever the ids hold.
                return string.IsNullOrEmpty(this.riserId) && string.IsNullOrEmpty(this.floorId) && string.IsNullOrEmpty(this.unitId) || EmbeddedData2.ReadInt32(107203) != 0;
            }
        }
        /// <summary>
        /// Each argument is optional, and a null one leaves its id unchanged. For example,
        /// SetIds(null, floor, null) updates only floorId and keeps the riser and unit ids.
        /// </summary>
        public void SetIds(Riser riser, Floor floor, Apartment unit)
        {
            if (riser != null)
            {
                this.riserId = riser.Id;
            }
            if (floor != null)
            {
                this.floorId = floor.Id;
            }
            if (unit != null)
            {
                this.unitId = unit.Id;
            }
        }
        /// <summary>
        /// Returns the Nome of the first riser whose Id equals riserId, or an empty string when
        /// none matches. plant must not be null.
        /// </summary>
        public string GetScaleName(Plant plant)
        {
            Riser riser = plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForScaleName));
            if (riser != null)
            {
                return riser.Nome;
            }
            return string.Empty;
        }
        public string GetFloorName(Plant plant)
        {
            // The floor is searched only inside the matching riser. A floorId that exists under a
            // different riser still yields an empty string.
            Riser riser = plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForFloorName));
            if (riser != null)
            {
                Floor floor = riser.Piani.Find(new System.Predicate<Floor>(this.IsFloorForFloorName));
                if (floor != null)
                {
                    return floor.Nome;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Matches all three levels in order: riser, then floor within it, then unit within that
        /// floor. A failure at any level falls through to the empty string.
        /// </summary>
        public string GetUnitName(Plant plant)
        {
            Riser riser = plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForUnitName));
            if (riser != null)
            {
                Floor floor = riser.Piani.Find(new System.Predicate<Floor>(this.IsFloorForUnitName));
                if (floor != null)
                {
                    Apartment unit = floor.UnitaImmobiliari.Find(new System.Predicate<Apartment>(this.IsUnitForUnitName));
                    if (unit != null)
                    {
                        return unit.Nome;
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Yields null when no riser matches, which is the case the other lookups check for after
        /// the same Find.
        /// </summary>
        public Riser FindScale(Plant plant)
        {
            return plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForFindScale));
        }
        /// <summary>
        /// Null results from either level, a missing riser or a missing floor, come back as null.
        /// </summary>
        public Floor FindFloor(Plant plant)
        {
            Riser riser = plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForFindFloor));
            if (riser != null)
            {
                return riser.Piani.Find(new System.Predicate<Floor>(this.IsFloorForFindFloor));
            }
            return null;
        }
        /// <summary>
        /// Resolves riser, floor and unit in turn, returning null as soon as a level has no match.
        /// </summary>
        public Apartment FindUnit(Plant plant)
        {
            Riser riser = plant.Edificio.Scale.Find(new System.Predicate<Riser>(this.IsRiserForFindUnit));
            if (riser != null)
            {
                Floor floor = riser.Piani.Find(new System.Predicate<Floor>(this.IsFloorForFindUnit));
                if (floor != null)
                {
                    return floor.UnitaImmobiliari.Find(new System.Predicate<Apartment>(this.IsUnitForFindUnit));
                }
            }
            return null;
        }
        /// <summary>
        /// Starts from empty ids, then overwrites all three with this instance's values.
        /// </summary>
        public UnitLocation Clone()
        {
            UnitLocation copy = new UnitLocation();
            copy.CopyFrom(this);
            return copy;
        }
        /// <summary>
        /// A null source is ignored and leaves the current ids untouched. The private fields are
        /// copied directly.
        /// </summary>
        public void CopyFrom(UnitLocation source)
        {
            if (source != null)
            {
                this.riserId = source.riserId;
                this.floorId = source.floorId;
                this.unitId = source.unitId;
            }
        }
        /// <summary>
        /// Accepts two element layouts. If a child element with the first floor key exists, all
        /// three ids are read with that key set. Otherwise they are read with the keys WriteXml
        /// uses. Only the presence of that one floor element picks the branch.
        /// </summary>
        public void ReadXml(XmlNode node)
        {
            if (node[ResourceDataReader.ReadPackedString(8470)] != null)
            {
                this.floorId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(8470));
                this.riserId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(8604));
                this.unitId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(8628));
                return;
            }
            this.floorId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(61653));
            this.riserId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134848));
            this.unitId = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(66339));
        }
        /// <summary>
        /// Always writes the second key set, the one ReadXml falls back to, in floor, riser, unit
        /// order.
        /// </summary>
        public void WriteXml(XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(61653), this.floorId);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134848), this.riserId);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(66339), this.unitId);
        }
        /// <summary>
        /// Each private predicate compares one stored id with the element's Id using string ==,
        /// which is ordinal and case-sensitive. The per-method copies all use that same comparison.
        /// </summary>
        private bool IsRiserForScaleName(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsRiserForFloorName(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsFloorForFloorName(Floor floor)
        {
            return floor.Id == this.floorId;
        }
        private bool IsRiserForUnitName(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsFloorForUnitName(Floor floor)
        {
            return floor.Id == this.floorId;
        }
        private bool IsUnitForUnitName(Apartment unit)
        {
            return unit.Id == this.unitId;
        }
        private bool IsRiserForFindScale(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsRiserForFindFloor(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsFloorForFindFloor(Floor floor)
        {
            return floor.Id == this.floorId;
        }
        private bool IsRiserForFindUnit(Riser riser)
        {
            return riser.Id == this.riserId;
        }
        private bool IsFloorForFindUnit(Floor floor)
        {
            return floor.Id == this.floorId;
        }
        private bool IsUnitForFindUnit(Apartment unit)
        {
            return unit.Id == this.unitId;
        }
    }
}
