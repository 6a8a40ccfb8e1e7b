using System.Collections.Generic;

namespace App.Config
{
    /// <summary>
    /// One entry of the recent files or folders: the path and its flag, written as "path;flag"
    /// in the '|'-separated list that RegistrySettings keeps.
    /// </summary>
    public class RecentFileEntry
    {
        public RecentFileEntry(string path, bool flag)
        {
            Path = path;
            Flag = flag;
        }

        public string Path { get; }
        public bool Flag { get; }

        public override string ToString()
        {
            return Path + ";" + Flag;
        }
    }

    public class RecentFolderEntry : RecentFileEntry
    {
        public RecentFolderEntry(string path, bool flag) : base(path, flag)
        {
        }
    }

    public class RecentFilesState
    {
        public List<RecentFileEntry> RecentFiles { get; } = new List<RecentFileEntry>();
    }

    public class RecentFoldersState
    {
        public List<RecentFolderEntry> RecentFolders { get; } = new List<RecentFolderEntry>();
    }
}
