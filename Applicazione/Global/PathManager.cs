/*
 * Builds the folder and file paths the program uses. PathManager joins the executable's start-up
 * folder with names from FolderApp and FileApp, choosing the image folder by Core.IsCyvelia.
 * TempPathManager builds a per-application, per-version folder under the common application data
 * folder. Every property recomputes its path on each read and creates nothing on disk.
 */
using System;
using System.IO;
using System.Reflection;
using Applicazione.Biz;
using Applicazione.Resources;
using Environment = System.Environment;

namespace Applicazione.Global
{
   public class PathManager
    {
        #region Constructors (1)

        public PathManager()
		{}
 
		#endregion Constructors

		#region Properties (11)
 
      
		/// <summary>
		/// il path della applicazione 
		/// </summary>
		public static string FolderPathApplication
		{
			get { return System.Windows.Forms.Application.StartupPath; }
		}

		public static string FolderPathIndispensabili
		{
			get
			{
				return Path.Combine(FolderPathApplication, FolderApp.Indispensabili);
			}
		}

		public static string FolderPathEsempi
		{
			get
			{
				return Path.Combine(FolderPathApplication, FolderApp.Esempi);
			}
		}
		        
		/// <summary>
		/// la folder path dove ci sono le immagini del programma
		/// </summary>
		public static string FolderPathImmaginiProgramma
		{
			get 
			{
				// Reads Core.ApplicationInfo, so the result follows whatever ApplicationInfo holds
				// at the time of the call.
				if (Core.IsCyvelia)
                    return Path.Combine(FolderPathApplication, FileApp.FolderImmaginiProgramma);
				else
					return Path.Combine(FolderPathApplication, FileApp.FolderImmagini);
			}
		}
 
		/// <summary>
		/// il path della cartella dove ci sono le immagini dell`utente
		/// </summary>
		public static string FolderPathImmaginiUtente
		{
			get { return Path.Combine(FolderPathApplication, FileApp.FolderImmaginiUtente); }
		}

		public static string FilePathIndispensabili
		{
			get { return Path.Combine(FolderPathIndispensabili, FileApp.Indispensabili); }
		}
		/// <summary>
		/// Il path del file di help
		/// </summary>
		public static string FilePathHelpJs
		{
			get { return Path.Combine(FolderPathApplication, FileApp.HelpJs); }
		}

		public static string FilePathWebInfoOnline
		{
			get { return Path.Combine(FolderPathApplication, FileApp.WebInfoOnline); }
		}

		public static string FilePathWebInfoNotline
		{
			get { return Path.Combine(FolderPathApplication, FileApp.WebInfoNotline); }
		}
 
		 
        #endregion Properties

		/// <summary>
		/// Walks three folders up from the executing assembly's folder: for
		/// C:\Src\Sol\Proj\bin\Debug it returns C:\Src\Sol, so that folder needs at least three
		/// ancestors.
		/// </summary>
		public static string GetSolutionFullPath()
		{
			DirectoryInfo solutionDirInfo = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
			return solutionDirInfo.Parent.Parent.Parent.FullName;
		}
	}

	internal static class TempPathManager
	{
		public static string FolderPathTemp
		{
			// The inner Combine gives name\version; for example, name App and base version 2.0
			// under C:\ProgramData give C:\ProgramData\App\2.0, which the properties below extend.
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Path.Combine(Core.ApplicationInfo.ApplicationName, Core.ApplicationInfo.ApplicationBaseVersion)); }
		}

		public static string FolderPathDoc
		{
			// Doc, ArchivioProgramma, ArchivioUtente and Praticus all sit directly inside
			// FolderPathTemp.
			get { return Path.Combine(FolderPathTemp, "Doc"); }
		}

		public static string FolderPathArchivioProgramma
		{
			get { return Path.Combine(FolderPathTemp, "ArchivioProgramma"); }
		}

		public static string FolderPathArchivioUtente
		{
			get { return Path.Combine(FolderPathTemp, "ArchivioUtente"); }
		}

		public static string FolderPathPraticus
		{
			get { return Path.Combine(FolderPathTemp, "Praticus"); }
		}
	}
}
