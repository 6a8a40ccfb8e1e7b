using System.Configuration;
using System.Runtime.CompilerServices;

namespace DalteTo.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)global::System.Configuration.SettingsBase.Synchronized(new Settings());

		public Settings()
		{
		}

		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}
	}
}
