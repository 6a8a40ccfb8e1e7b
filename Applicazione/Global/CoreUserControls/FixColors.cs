/*
 * The style values CtrlCentralinoSATDTT's designer reads by index (colours and Use* flags of its
 * style controllers). Like the hidden tables it ships blank, so every
 * colour is empty and every flag false, and the controls keep their default look.
 */
using System.Drawing;

namespace Applicazione.Global.CoreUserControls
{
    internal static class FixColors
    {
        internal static readonly object[] Elaborations =
        {
            Color.Empty, Color.Empty, false, false, Color.Empty, false,
            Color.Empty, false, false, Color.Empty, false, Color.Empty, false,
        };
    }
}
