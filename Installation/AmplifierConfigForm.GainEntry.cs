/*
 * Holds one gain value in a nested GainEntry and orders entries by that value alone, so
 * collections of gains can be sorted.
 */
using System;
using System.IO.Ports;
using DevExpress.Utils;

namespace Installation
{
	public partial class AmplifierConfigForm : StyledUserControl, IEditableView
	{
		public class GainEntry : IComparable
		{
			private double gainValue;
			public GainEntry(double gain)
			{
				Guadagno = gain;
			}
			public double Guadagno
			{
				get
				{
					return gainValue;
				}
				set
				{
					gainValue = value;
				}
			}
			public int CompareTo(object obj)
			{
				// A null or non-GainEntry argument leaves other null, so reading other.Guadagno
				// throws a NullReferenceException.
				GainEntry other = obj as GainEntry;
				// Less-than, greater-than and equal gains each return a different value read from
				// EmbeddedData2.
				if (Guadagno < other.Guadagno)
					return EmbeddedData2.ReadInt32(200155);
				else if (Guadagno > other.Guadagno)
					return EmbeddedData2.ReadInt32(200159);
				else return EmbeddedData2.ReadInt32(200163);
			}
			/// <summary>
			/// Equality stays reference-based and ignores the gain value.
			/// </summary>
			public override bool Equals(object obj)
			{
				return base.Equals(obj);
			}
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
		}
	}
}
