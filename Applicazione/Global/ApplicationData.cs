/*
 * Holds application-wide settings. The default folder, the recent-file and recent-folder managers
 * and the two pixel limits are static, so every instance shares them. Printer settings belong to
 * each instance and are captured when it is built.
 */
using System.Windows.Forms;
using Applicazione.Global;

namespace Applicazione.Global
{
    public class ApplicationData:App.Config.FolderSettings
    {
        /// <summary>
        /// Starts empty and is set by the export helpers to the folder of the last exported file.
        /// </summary>
        static string dirDefault = string.Empty;

        /// <summary>
        /// Created once when the type is first used and shared by all callers through the read-only
        /// properties below.
        /// </summary>
        static Applicazione.Global.Core.RecentFileManager recentFileManager = new Applicazione.Global.Core.RecentFileManager();
        static Applicazione.Global.Core.RecentFoldersManager recentFoldersManager = new Applicazione.Global.Core.RecentFoldersManager();

        /// <summary>
        /// Default limits: 600 for MaxPixelsFiguraTE and 1200 for MaxPixelsFiguraTESafe. Both can
        /// be changed at run time through their setters.
        /// </summary>
        static int maxPixelsFiguraTE = (600);
        static int maxPixelsFiguraTESafe = (1200);
             
        /// <summary>
        /// Creates a temporary PrintDialog with page-range and current-page choices enabled and
        /// keeps its PrinterSettings. The settings object stays in use after the dialog is
        /// disposed.
        /// </summary>
        public ApplicationData()
        {
            using (PrintDialog printdialog = new PrintDialog())
            {
                printdialog.AllowSomePages = (true);
                printdialog.AllowCurrentPage = (true);
                PrinterSettings = printdialog.PrinterSettings;
            }
        }

        public static string DirDefault
        {
            get { return dirDefault; }
            set { dirDefault = value; }
        }

        public string HomeInfo { get; set; }

        public static Applicazione.Global.Core.RecentFileManager RecentFilesManager
        {
            get { return recentFileManager; }
        }

        public static Applicazione.Global.Core.RecentFoldersManager RecentFoldersManager
        {
            get { return recentFoldersManager; }
        }

        public System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }

        public static int MaxPixelsFiguraTE
        {
            get { return maxPixelsFiguraTE; }
            set { maxPixelsFiguraTE = value; }
        }

        internal static int MaxPixelsFiguraTESafe
        {
            get { return maxPixelsFiguraTESafe; }
            set { maxPixelsFiguraTESafe = value; }
        }

    }
}
