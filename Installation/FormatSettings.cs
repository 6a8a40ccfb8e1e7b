/*
 * Holds a chosen phase and turns it into display text. The field starts from an integer read from
 * embedded data when the object is built, and the setter can replace it. FormatoTxt looks up a
 * packed resource string for the current phase on every read.
 */
using System;

namespace Installation
{
    public class FormatSettings
    {
        /// <summary>
        /// This is read once per instance at construction, and the cast does not check that the
        /// integer matches a defined Phase member.
        /// </summary>
        private ConstantTable.Phase formato = (ConstantTable.Phase)EmbeddedData2.ReadInt32(115163);
        public ConstantTable.Phase Formato
        {
            get { return formato; }
            set { formato = value; }
        }
        public String FormatoTxt
        {
            get
            {
                String ret = String.Empty;
                // A value outside Phase0 to Phase9 matches no case, so the empty string is
                // returned.
                switch (formato)
                {
                    case ConstantTable.Phase.Phase0: ret = ResourceDataReader.ReadPackedString(32450); break;
                    case ConstantTable.Phase.Phase1: ret = ResourceDataReader.ReadPackedString(32479); break;
                    case ConstantTable.Phase.Phase2: ret = ResourceDataReader.ReadPackedString(32504); break;
                    case ConstantTable.Phase.Phase3: ret = ResourceDataReader.ReadPackedString(32533); break;
                    case ConstantTable.Phase.Phase4: ret = ResourceDataReader.ReadPackedString(32558); break;
                    case ConstantTable.Phase.Phase5: ret = ResourceDataReader.ReadPackedString(32587); break;
                    case ConstantTable.Phase.Phase6: ret = ResourceDataReader.ReadPackedString(32641); break;
                    // This reads the same resource entry as Phase4, so both phases give the same
                    // text.
                    case ConstantTable.Phase.Phase7: ret = ResourceDataReader.ReadPackedString(32558); break;
                    case ConstantTable.Phase.Phase8: ret = ResourceDataReader.ReadPackedString(32666); break;
                    case ConstantTable.Phase.Phase9: ret = ResourceDataReader.ReadPackedString(32695); break;
                }
                return ret;
            }
        }
    }
}
