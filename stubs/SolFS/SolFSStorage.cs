// Stands in for SolFS (the SolFS virtual file system library): the program only registers its
// licence key at start-up (FileSystemManager.Initialise), so the stand-in keeps the key it is given.
namespace SolFS
{
    public class SolFSStorage
    {
        public static string RegistrationKey { get; private set; } = string.Empty;

        public static void SetRegistrationKey(string key)
        {
            RegistrationKey = key ?? string.Empty;
        }
    }
}
