/*
 * Exposes a default folder path that starts out empty.
 */
namespace App.Config {
    public class FolderSettings {
        public FolderSettings() {
        }
        /// <summary>
        /// Static backing field, so setting DefaultFolder on any instance changes it for all
        /// instances.
        /// </summary>
        private static string defaultFolder = string.Empty;
        public string DefaultFolder {
            get {
                return defaultFolder;
            }
            set {
                defaultFolder = value;
            }
        }
    }
}
