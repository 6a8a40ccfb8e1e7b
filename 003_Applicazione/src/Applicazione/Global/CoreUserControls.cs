/*
 * What the wizard pages' designer parts take from the shared user-control set: the palette of their
 * style controllers and the common and catalogue images (the same classes as Applicazione.ResComuni
 * and Resources.ResImageDataElement).
 */
using System.Drawing;

namespace Applicazione.Global.CoreUserControls
{
    public static class FixColors
    {
        /// <summary>
        /// In the order the designer reads it: disabled back and fore colour and their use flags,
        /// read-only back colour and flag, title colour with its font and colour flags, the colour
        /// of the previous background lines and its flag, the colour of the switch lines and its flag.
        /// </summary>
        public static readonly object[] Elaborations =
        {
            SystemColors.Control, SystemColors.GrayText, true, true,
            SystemColors.Control, true,
            SystemColors.HotTrack, true, true,
            Color.Gray, true,
            Color.Black, true
        };
    }

    public class ResComuni : Applicazione.ResComuni { }

    internal class ResImageDataElement : Applicazione.Resources.ResImageDataElement { }
}
