using System;

namespace Applicazione
{
	/// <summary>
	/// The readers of the hidden tables under the names the designer part of CtrlMostraGestisci
	/// calls them by (Costanti.Intero/Reale, Stringhe.Leggi), and
	/// the flag reader of CtrlCommittente (Utilities.GetBoolStatusProperty).
	/// </summary>
	internal static partial class Consts
	{
		internal static int Intero(int offset)
		{
			return Consts.Int(offset);
		}

		internal static float Reale(int offset)
		{
			return Consts.GetFloat(offset);
		}

		/// <summary>
		/// The flag at the given offset (CtrlCommittente's change handlers); the default stands
		/// for an offset past the end of the table.
		/// </summary>
		internal static bool GetBoolStatusProperty(uint offset, bool defaultValue)
		{
			return offset + 4 <= Installation.EmbeddedData2.EmbeddedBytes.Length ? Consts.Int((int)offset) != 0 : defaultValue;
		}
	}

	namespace Language
	{
		internal static partial class EncodedStrings
		{
			internal sealed partial class Table
			{
				internal static string Leggi(int offset)
				{
					return Table.Get(offset);
				}
			}
		}
	}
}
