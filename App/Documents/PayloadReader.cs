// Paths handed to the main window (dialog, recent lists, drag and drop, the second instance):
// an empty result means the file or
// folder cannot be opened.
using System.IO;

namespace App.Documents
{
	internal static class PayloadReader
	{
		public static string EnsureFileExists(string path)
		{
			return File.Exists(path) || Directory.Exists(path) ? NormalizePath(path) : string.Empty;
		}

		public static string NormalizePath(string path)
		{
			return Path.GetFullPath(path);
		}
	}
}
