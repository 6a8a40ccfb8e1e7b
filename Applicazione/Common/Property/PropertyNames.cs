/*
 * Texts of the property panels of the plant's objects (value shown when no catalogue item is chosen, and the like).
 */
namespace Applicazione.Common.Property
{
    internal static class PropertyNames
    {
        internal const string DataElementUnknown = "DataElementUnknown";
        internal const string NodeDataElement = "NodeDataElement";
        internal const string NonSpecificata = "NonSpecificata";
        internal const int ReferecingOne = 1;
        internal const int Zero = 0;
    }
}
