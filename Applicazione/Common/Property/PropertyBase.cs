/*
 * Root of the property adapters: it raises ModifiedProperty to subscribers and offers a constant
 * IndexZero.
 */
using System;
using Applicazione.Events;

namespace Applicazione.Common.Property
{
    public class PropertyBase
    {
	#region EVENTO

        public event EventHandler<PropertyModifiedEventArgs> ModifiedProperty;
        
	/// <summary>
	/// Without subscribers the call does nothing.
	/// </summary>
	public void OnModifiedProperty(PropertyModifiedEventArgs e)
        {
            if (ModifiedProperty != null)
            {
                ModifiedProperty(this, e);
            }
        }
	#endregion
        #region PROPRIETA'
		/// <summary>
		/// Always returns 0; writes are discarded.
		/// </summary>
		public int IndexZero 
		{ 
			get { return 0; }
			set {}
		}
	#endregion
    }
}
