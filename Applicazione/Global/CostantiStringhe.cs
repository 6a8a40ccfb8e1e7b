/*
 * Texts the screens share: the separator of a list of accessory codes (the default wizard data
 * keeps them as "code;code", and reads them back with Split(';')), the field name of a property row
 * bound to no single field, and the warning for a code missing from the archives.
 */
namespace Applicazione
{
    public static class AlmaConstants
    {
        public const string STR_AccessoriStringSeparator = ";";
        public const string STR_Empty = "";
    }

    public static class SolConstants
    {
        public const string All = "";
        public const string MCI_MaterialeNonPresenteInArchivio = "Materiale non presente in archivio.";
    }
}
