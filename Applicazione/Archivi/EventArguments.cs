/*
 * Event data that a catalogue list hands to the archive window: CopiaInArchivioUtenteEvent carries
 * the element just copied to the user archive, and CtrlDati's SelectedNode carries the tree node
 * or panel it selected. Both are read through Obj.
 */
using System;

namespace Applicazione
{
    public class SelectedNodeEventArgs : EventArgs
    {
        public SelectedNodeEventArgs(object obj)
        {
            Obj = obj;
        }

        public object Obj { get; }
    }
}
