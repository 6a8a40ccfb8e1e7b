/*
 * Holds TV levels for bands III, IV and V and gives element-wise arithmetic over them. The
 * operators work band by band between two sets, or apply one value to all three bands.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Common
{
    public class LivelliTV
    {
        public LivelliTV()
        {
            this.BandaIII = 56;
            this.BandaIV = 64;
            this.BandaV = 76;
        }
        public double BandaIII{ get; set; }
        public double BandaIV{ get; set; }
        public double BandaV{ get; set; }

        /// <summary>
        /// Each operator builds a new instance and leaves both operands unchanged. The object
        /// initializer replaces the constructor defaults, so a default set plus 3 gives 59, 67 and
        /// 79, and a default set minus itself gives three zeros.
        /// </summary>
        public static LivelliTV operator + (LivelliTV a, LivelliTV b)
        {
            return (new LivelliTV()
            {
                BandaIII = a.BandaIII + b.BandaIII,
                BandaIV = a.BandaIV + b.BandaIV,
                BandaV = a.BandaV + b.BandaV,
            });
        }
        public static LivelliTV operator + (LivelliTV a, double b)
        {
            return (new LivelliTV()
            {
                BandaIII = a.BandaIII + b,
                BandaIV =  a.BandaIV + b,
                BandaV =   a.BandaV + b,
            });
        }
        public static LivelliTV operator - (LivelliTV a, LivelliTV b)
        {
            return (new LivelliTV()
            {
                BandaIII = a.BandaIII - b.BandaIII,
                BandaIV = a.BandaIV - b.BandaIV,
                BandaV = a.BandaV - b.BandaV,
            });
        }
        public static LivelliTV operator - (LivelliTV a, double b)
        {
            return (new LivelliTV()
            {
                BandaIII = a.BandaIII - b,
                BandaIV = a.BandaIV - b,
                BandaV = a.BandaV - b,
            });
        }
    }
}
