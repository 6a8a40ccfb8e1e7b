/*
 * Keeps one process-wide application info value that SetApplicationInfo stores and ApplicationInfo
 * reads back.
 */
using BuildInfo = Applicazione.Global.ApplicationInfo;

namespace App.Config {
    public sealed class AppInfoProvider {
        /// <summary>
        /// Static, so every caller sees whatever value was set last.
        /// </summary>
        internal static BuildInfo CurrentAppInfo;
        public AppInfoProvider() {
        }
        public static void SetApplicationInfo(BuildInfo appInfo) {
            CurrentAppInfo = appInfo;
        }
        internal static BuildInfo ApplicationInfo {
            get {
                return CurrentAppInfo;
            }
        }
    }
}
