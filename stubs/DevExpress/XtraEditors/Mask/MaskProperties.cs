// Stands in for DevExpress (DevExpress.XtraEditors.Mask): the mask settings an editor holds.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;

        // Decimal places a numeric mask such as "n2", "f1" or "#0.00" asks for; -1 when it says none.
        internal int DecimalPlaces
        {
            get
            {
                var m = EditMask ?? "";
                if (m.Length > 0 && char.IsLetter(m[0]))
                    return m.Length > 1 && int.TryParse(m.Substring(1), out var n) ? n : (char.ToLower(m[0]) == 'd' ? 0 : -1);
                var dot = m.IndexOf('.');
                return dot < 0 ? (m.Length > 0 ? 0 : -1) : m.Length - dot - 1;
            }
        }
    }
}
