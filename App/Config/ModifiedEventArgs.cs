/*
 * Event data that carries a modified flag and an optional description, both set at construction
 * and exposed as read-only properties.
 */
using System;

namespace App.Config
{
    public sealed class ModifiedEventArgs:EventArgs
    {
        private bool _modified = false;
        private string _description = string.Empty;

        /// <summary>
        /// With this overload, Description stays an empty string rather than null.
        /// </summary>
        public ModifiedEventArgs(bool modified):base()
        {
            this._modified = modified;
        }

        public ModifiedEventArgs(bool modified,string description) : base()
        {
            _modified = modified;
            _description = description;
        }

        public bool Modified
        {
            get => _modified;
        }

        public string Description
        {
            get => _description;
        }
    }
}
