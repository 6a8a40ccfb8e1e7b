/*
 * Event arguments with no data of their own, so handlers get nothing beyond the sender and the
 * event itself.
 */
using System;

namespace Applicazione.Events
{
    public class ElementoChangedEventArgs : EventArgs
    {
        public ElementoChangedEventArgs()
        { }
    }
}
