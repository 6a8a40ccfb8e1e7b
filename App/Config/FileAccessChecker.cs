using System.IO;

namespace App.Config
{
    /// <summary>
    /// Fetches the document a DocumentEditorPanel shows into the temporary file it reads.
    /// </summary>
    internal static class FileAccessChecker
    {
        /// <summary>
        /// Copies the file at path to target; without a file there, writes the given html text
        /// instead. False when neither can be written.
        /// </summary>
        internal static bool GetFile(string target, string path, string html, string searchPattern)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Copy(path, target, true);
                }
                else if (!string.IsNullOrEmpty(html))
                {
                    File.WriteAllText(target, html);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
