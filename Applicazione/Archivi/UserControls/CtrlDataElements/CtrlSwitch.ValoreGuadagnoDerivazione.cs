/*
 * Wraps a switch branch gain as a sortable value whose instances order by their Guadagno number
 * through IComparable, while equality and hashing stay by object identity.
 */
using System;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlSwitch : CtrlBaseDataElement
    {
        public class ValoreGuadagnoDerivazione : IComparable
        {
            public ValoreGuadagnoDerivazione(double guadagno)
            {
                Guadagno = guadagno;
            }

            public double Guadagno { get; set; }

            /// <summary>
            /// Orders by Guadagno alone: 3.5 against 6.0 gives -1. obj must be another
            /// ValoreGuadagnoDerivazione, because the result of the as cast is read without a null
            /// check.
            /// </summary>
            public int CompareTo(object obj)
            {
                var other = obj as ValoreGuadagnoDerivazione;
                if (Guadagno < other.Guadagno)
                    return -1;
                if (Guadagno > other.Guadagno)
                    return 1;
                // Also reached when either gain is NaN, since every comparison with NaN is false.
                return 0;
            }

            public override bool Equals(object obj)
            {
                // Equality is by reference, so two instances with equal gains compare as 0 yet are
                // not Equal.
                return base.Equals(obj);
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
    }
}
