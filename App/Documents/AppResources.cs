/*
 * Gives typed, read-only access to icons, bitmaps and strings in one resource set of the assembly.
 * Each property asks the shared, lazily created ResourceManager for an entry. The entry's key,
 * like the manager's base name, is fetched from StringTable by a fixed offset, so the first access
 * also runs StringTable's static setup, which decodes its embedded table. When Culture is set,
 * every lookup uses it; when it is left null, the manager resolves against the current UI culture.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

namespace App.Documents
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	internal sealed class AppResources
	{
		/// <summary>
		/// Null until ResourceManager is first read; the manager created then is reused for every
		/// later lookup.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal AppResources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (AppResources.resourceMan == null)
				{
					// The base name comes from the decoded string table. ResourceManager does not
					// check it here, so a wrong name only shows up as a failure when an entry is
					// looked up.
					AppResources.resourceMan = new global::System.Resources.ResourceManager(StringTable.ReadString(8392), typeof(AppResources).Assembly);
				}
				return AppResources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return AppResources.resourceCulture;
			}
			// The field is static, so setting it changes the culture for all later lookups through
			// this class, on every thread.
			set
			{
				AppResources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Icon Applicazione
		{
			get
			{
				// GetObject returns the stored object, which is cast here. A missing key yields
				// null, which passes through the cast; an entry of another type throws
				// InvalidCastException.
				return (global::System.Drawing.Icon)AppResources.ResourceManager.GetObject(StringTable.ReadString(92), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Icon Documento
		{
			get
			{
				return (global::System.Drawing.Icon)AppResources.ResourceManager.GetObject(StringTable.ReadString(8463), AppResources.resourceCulture);
			}
		}

		internal static string RegistrationKey
		{
			get
			{
				// GetString returns null when the key is absent from the chosen culture and all
				// its fallbacks.
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8482), AppResources.resourceCulture);
			}
		}

		internal static string LocalFolderArchivioProgramma
		{
			get
			{
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8495), AppResources.resourceCulture);
			}
		}

		internal static string LocalFolderArchivioUtente
		{
			get
			{
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8552), AppResources.resourceCulture);
			}
		}

		internal static string LocalFolderZendaro
		{
			get
			{
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8603), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap LogoAziendaSinistra
		{
			get
			{
				return (global::System.Drawing.Bitmap)AppResources.ResourceManager.GetObject(StringTable.ReadString(8634), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap LogoSplash
		{
			get
			{
				return (global::System.Drawing.Bitmap)AppResources.ResourceManager.GetObject(StringTable.ReadString(8673), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap LogoTitoloSinistra
		{
			get
			{
				return (global::System.Drawing.Bitmap)AppResources.ResourceManager.GetObject(StringTable.ReadString(8694), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap LogoTreeview
		{
			get
			{
				return (global::System.Drawing.Bitmap)AppResources.ResourceManager.GetObject(StringTable.ReadString(8731), AppResources.resourceCulture);
			}
		}

		internal static string URLBrowser
		{
			get
			{
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8756), AppResources.resourceCulture);
			}
		}

		internal static string ValidationKEY
		{
			get
			{
				return AppResources.ResourceManager.GetString(StringTable.ReadString(8777), AppResources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap WizardSistema
		{
			get
			{
				return (global::System.Drawing.Bitmap)AppResources.ResourceManager.GetObject(StringTable.ReadString(8804), AppResources.resourceCulture);
			}
		}
	}
}
