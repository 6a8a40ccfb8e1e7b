/*
 * Supplies a lazily created ResourceManager for a second resource set, whose base name is read
 * from StringTable, and a settable culture. There are no entry properties, so callers look entries
 * up through ResourceManager themselves.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

namespace App.Documents
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	internal sealed class MessageResources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Static and shared by every caller; while it is null, lookups use the current UI culture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal MessageResources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (MessageResources.resourceMan == null)
				{
					// Built on first access and then cached in resourceMan.
					MessageResources.resourceMan = new global::System.Resources.ResourceManager(StringTable.ReadString(8831), typeof(MessageResources).Assembly);
				}
				return MessageResources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return MessageResources.resourceCulture;
			}
			set
			{
				MessageResources.resourceCulture = value;
			}
		}
	}
}
