/*
 * Carries one read-only flag, fixed at construction from the constructor's bool, for event
 * listeners.
 */
using System;

namespace Applicazione
{
    public class ModifiedDataEventArgs : EventArgs
    {
        public ModifiedDataEventArgs(bool modified)
        {
            DeveRicaricareTutto = modified;
        }

        public bool DeveRicaricareTutto { get; }
    }
}
