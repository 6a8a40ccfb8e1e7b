/*
 * Event data that wraps one object of any type, set once in the constructor and then only readable
 * by handlers.
 */
using System;

namespace App.Config
{
    public sealed class ObjectEventArgs:EventArgs
    {
        private object _obj = null;

        public ObjectEventArgs(object obj) : base()
        {
            Obj = obj;
        }
        public object Obj
        {
            get => _obj;
            private set => _obj = value;
        }
    }
}
