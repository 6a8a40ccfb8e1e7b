/*
 * Argument checks of the plant's objects.
 */
using System;

namespace Applicazione.Common
{
    internal static class Require
    {
        /// <summary>
        /// A box belongs to a plant: without one it can reach neither the document nor the archive.
        /// </summary>
        internal static void ValidImpianto(Impianto impianto)
        {
            if (impianto == null)
                throw new ArgumentNullException(nameof(impianto));
        }
    }
}
