/*
 * The object of the plant that a double-clicked diagnostics row refers to, handed to whoever
 * selects it in the drawing or in the document tree.
 */
using System;

namespace Applicazione.Diagnostica
{
    public class TagObjectSelectedEventArgs : EventArgs
    {
        public TagObjectSelectedEventArgs(object obj)
        {
            Obj = obj;
        }

        public object Obj { get; private set; }
    }
}
