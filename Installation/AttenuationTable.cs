/*
 * Holds seven double values as one value object. The constructor seeds them from embedded data,
 * CopyFrom copies them from another table, and ReadXml and WriteXml move them to and from an
 * XmlNode under seven resource-string keys. Equals compares all seven with == and GetHashCode
 * mixes the same seven; no member checks the values.
 */
namespace Installation
{
    public class AttenuationTable
	{
		/// <summary>
		/// All seven fields start at 0 from their initializers, but the constructor overwrites
		/// every one, so those initializers have no visible effect.
		/// </summary>
		private double _valoreA950 = default(double); // ValoreA950
		private double _valoreA1350 = default(double); // ValoreA1350
		private double _valoreA1750 = default(double); // ValoreA1750
		private double _valoreA2150 = default(double); // ValoreA2150
		private double _valoreA200 = default(double); // ValoreA200
		private double _valoreA470 = default(double); // ValoreA470
		private double _valoreA862 = default(double); // ValoreA862

        public AttenuationTable()
		{
			// The arguments step by 8, the size of a double, so each read takes the next value;
			// keep each property paired with its argument if lines are reordered.
			ValoreA950 = EmbeddedData2.ReadDouble(195403);
			ValoreA1350 = EmbeddedData2.ReadDouble(195411);
			ValoreA1750 = EmbeddedData2.ReadDouble(195419);
			ValoreA2150 = EmbeddedData2.ReadDouble(195427);
			ValoreA200 = EmbeddedData2.ReadDouble(195435);
			ValoreA470 = EmbeddedData2.ReadDouble(195443);
			ValoreA862 = EmbeddedData2.ReadDouble(195451);
		}

		/// <summary>
		/// The accessors store any double as given, including negative values or NaN; no range is
		/// enforced.
		/// </summary>
		public double ValoreA950
        {
			get { return _valoreA950; }
			set { _valoreA950 = value; }
		}
		public double ValoreA1350
        {
			get { return _valoreA1350; }
			set { _valoreA1350 = value; }
		}
		public double ValoreA1750
        {
			get { return _valoreA1750; }
			set { _valoreA1750 = value; }
		}
		public double ValoreA2150
        {
			get { return _valoreA2150; }
			set { _valoreA2150 = value; }
		}
		public double ValoreA200
        {
			get { return _valoreA200; }
			set { _valoreA200 = value; }
		}
		public double ValoreA470
        {
			get { return _valoreA470; }
			set { _valoreA470 = value; }
		}
		public double ValoreA862
        {
			get { return _valoreA862; }
			set { _valoreA862 = value; }
		}

        /// <summary>
        /// Returns true only when obj is an AttenuationTable whose seven values all match by ==,
        /// and a mismatch in any one returns false. Because == is used, a table holding NaN is not
        /// equal even to itself. For null or any other type, the result comes from an embedded
        /// integer read at call time, true when it is nonzero.
        /// </summary>
        public override bool Equals(object obj)
        {
            AttenuationTable loEmbedded = obj as AttenuationTable;
            if (loEmbedded != null)
            {
                if (ValoreA950 == loEmbedded.ValoreA950)
                    if (ValoreA1350 == loEmbedded.ValoreA1350)
                        if (ValoreA1750 == loEmbedded.ValoreA1750)
                            if (ValoreA2150 == loEmbedded.ValoreA2150)
                                if (ValoreA200 == loEmbedded.ValoreA200)
                                    if (ValoreA470 == loEmbedded.ValoreA470)
                                        if (ValoreA862 == loEmbedded.ValoreA862)
                                            return true;
                return false;
            }
            return EmbeddedData2.ReadInt32(195399) != 0;
        }

        public override int GetHashCode()
        {
            // Unchecked makes the multiply-and-add wrap on overflow instead of throwing. Worked
            // start: hash is 17, so after the first step it is 17 * 23 = 391 plus the first
            // value's hash. Each later step multiplies the running total by 23 again, so the order
            // of the seven values changes the result.
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + ValoreA950.GetHashCode();
                hash = hash * 23 + ValoreA1350.GetHashCode();
                hash = hash * 23 + ValoreA1750.GetHashCode();
                hash = hash * 23 + ValoreA2150.GetHashCode();
                hash = hash * 23 + ValoreA200.GetHashCode();
                hash = hash * 23 + ValoreA470.GetHashCode();
                hash = hash * 23 + ValoreA862.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Copies all seven values, and a null coSrc throws NullReferenceException at the first
        /// read. The order of the assignments has no effect because the setters only store.
        /// </summary>
        public void CopyFrom(AttenuationTable coSrc)
        {
            ValoreA200 = coSrc.ValoreA200;
            ValoreA470 = coSrc.ValoreA470;
            ValoreA862 = coSrc.ValoreA862;
            ValoreA950 = coSrc.ValoreA950;
            ValoreA1350 = coSrc.ValoreA1350;
            ValoreA1750 = coSrc.ValoreA1750;
            ValoreA2150 = coSrc.ValoreA2150;
        }

        /// <summary>
        /// Each value is read with ReadDistance under a key decoded from packed resources. WriteXml
        /// uses the same seven keys in the same pairing, so changing an id in one method without
        /// the other breaks the round trip.
        /// </summary>
        public void ReadXml(System.Xml.XmlNode coSrc)
        {
            ValoreA950 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(138904));
            ValoreA1350 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(138926));
            ValoreA1750 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(138952));
            ValoreA2150 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(138978));
            ValoreA200 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(139013));
            ValoreA470 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(139035));
            ValoreA862 = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(139057));
        }

        public void WriteXml(System.Xml.XmlNode coDst)
        {
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(138904), ValoreA950);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(138926), ValoreA1350);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(138952), ValoreA1750);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(138978), ValoreA2150);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(139013), ValoreA200);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(139035), ValoreA470);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(139057), ValoreA862);
        }

    } // AttenuationTable

} // Installation
