/*
 * Builds the application's folder paths: a root under a system special folder, named by
 * application name and base version, plus subfolders beneath it whose names are read from embedded
 * resource data.
 */
namespace Installation {
internal static class AppFolderPaths {
public static string FolderPathTemp
{
get {
// The special folder comes from an integer in embedded data cast to the enum, so changing the name
// or base version moves every path.
return System.IO.Path.Combine(System.Environment.GetFolderPath((System.Environment.SpecialFolder)EmbeddedData2.ReadInt32(87875)),
System.IO.Path.Combine(VersionInfo.DefaultSettings.ApplicationName,
VersionInfo.DefaultSettings.ApplicationBaseVersion));
}
        }

public static string FolderPathDoc
{
get {
// Nothing is cached; each access rebuilds the root and rereads the name.
return System.IO.Path.Combine(FolderPathTemp, ResourceDataReader.ReadPackedString(112859));
}
        }

public static string FolderPathArchivioProgramma
{
get {
return System.IO.Path.Combine(FolderPathTemp, ResourceDataReader.ReadPackedString(112866));
}
        }

public static string FolderPathArchivioUtente
{
get {
return System.IO.Path.Combine(FolderPathTemp, ResourceDataReader.ReadPackedString(112871));
}
        }

public static string FolderPathPraticus
{
get {
return System.IO.Path.Combine(FolderPathTemp, ResourceDataReader.ReadPackedString(112876));
}
        }

}
}
