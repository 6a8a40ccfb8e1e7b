using System;

namespace App.Config
{
	/// <summary>
	/// Fields are readonly and set only in the constructor, so subscribers cannot alter them.
	/// </summary>
	public sealed class ValueChangedEventArgs<T> : EventArgs
	{
		public readonly T OldValue;
		public readonly Severity Source;
		public readonly T NewValue;
		public readonly int Id;
		/// <summary>
		/// Without an id, the value is taken from DefaultValues.ReadInt32(7284), so every such event
		/// shares that one default id.
		/// </summary>
		public ValueChangedEventArgs(Severity source, T oldValue, T newValue) : this(source, oldValue, newValue, DefaultValues.ReadInt32(7284))
		{
		}
		public ValueChangedEventArgs(Severity source, T oldValue, T newValue, int id)
		{
			Source = source;
			OldValue = oldValue;
			NewValue = newValue;
			Id = id;
		}
    }
}
