/*
 * Builds paths to template and report files inside a folder named after the program without
 * extensions, under the temp folder. Every property is computed again on each read, so the paths
 * follow any change to TempPathManager.FolderPathTemp. No file or folder is created here.
 */
using System.IO;
using Applicazione.Global;
using Applicazione.Resources;

namespace Applicazione.Global
{
    public class ZendaroPathManager
    {
        public ZendaroPathManager() { }

        /// <summary>
        /// Base folder for all the file paths below.
        /// </summary>
        public static string FolderPathZendaro => Path.Combine(TempPathManager.FolderPathTemp, UtilityStringhe.GetNomeProgrammaSenzaEstensioni());

        public static string FilePathTemplate => Path.Combine(FolderPathZendaro, FileZendaro.File_Template);

        public static string FilePathRelazioneTecnica => Path.Combine(FolderPathZendaro, FileZendaro.File_RelazioneTecnica);

        public static string FilePathPreventivo => Path.Combine(FolderPathZendaro, FileZendaro.File_Preventivo);

        public static string FilePathPreventivoXPWE => Path.Combine(FolderPathZendaro, FileZendaro.File_Computi_Preventivo);

        public static string FilePathDichiarazione3708 => Path.Combine(FolderPathZendaro, FileZendaro.File_Dichiarazione3708);

        public static string FilePathDefaultConstants => Path.Combine(FolderPathZendaro, FileZendaro.File_DefaultConstants);
    }
}
