/*
 * Arguments of CtrlImpianto.AddElement, raised after every selection on the drawing: the flag is
 * true when nothing or a cable was picked, false for a component.
 */
using System;

namespace Applicazione.Events
{
    public class CADObjectSelectedEventArgs : EventArgs
    {
        public CADObjectSelectedEventArgs(bool nessunComponente)
        {
            NessunComponente = nessunComponente;
        }

        public bool NessunComponente { get; }
    }
}
