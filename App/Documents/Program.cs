// The start: the program's own start-up, then the main window.
using System;
using System.IO;
using System.Windows.Forms;
using Applicazione.Global;
using Applicazione.Resources;

namespace App.Documents
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Core.ApplicationInfo = new ProductSettings();
			// App.Config's registry settings read the application info from AppInfoProvider.
			App.Config.AppInfoProvider.SetApplicationInfo(Core.ApplicationInfo);
			Core.Initialise(null, Path.Combine(PathManager.FolderPathApplication, FileApp.FileZendaro),
				Path.Combine(PathManager.FolderPathApplication, FileApp.ArchivioProgramma), string.Empty,
				Core.ActivationInfo.SoftwareIdForActivation, Core.UseCodiceTariffaInPreventivo, Core.ShowMessageLicenzaTrial);
			try
			{
				Application.Run(new MainForm(args));
			}
			finally
			{
				Core.Closedown();
			}
		}
	}
}
