/*
 * Sets up the process-wide culture. ApplyCulture builds the UI culture with configured number
 * separators, plus a separate DataCulture for formatting data. SetNumberSeparators and
 * ResetNumberSeparators later swap and restore the UI separators. DataCulture stays null until
 * ApplyCulture runs.
 */
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace App.Config {
    public sealed class CultureSettings {
        // Fields
        public static CultureInfo DataCulture = null;
        /// <summary>
        /// Read once, when the type is first initialized.
        /// </summary>
        public static string ConfigKey = SettingsRegistry.ReadString(9775);

        // Methods
        public static void ApplyCulture(string cultureName) {
            CultureInfo culture = new CultureInfo(cultureName);
            culture.NumberFormat.NumberDecimalSeparator = SettingsRegistry.ReadString(12233);
            culture.NumberFormat.NumberGroupSeparator = SettingsRegistry.ReadString(12261);
            culture.DateTimeFormat.LongTimePattern = "";
            Application.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // DataCulture shares the decimal separator but drops grouping, so formatted data has
            // no thousands separators.
            DataCulture = new CultureInfo(SettingsRegistry.ReadString(2661));
            DataCulture.NumberFormat.NumberDecimalSeparator = SettingsRegistry.ReadString(12233);
            DataCulture.NumberFormat.NumberGroupSeparator = "";
        }

        public static void SetNumberSeparators(string groupSeparator, string decimalSeparator) {
            // Changes the current culture in place, so its NumberFormat must be writable, as it is
            // after ApplyCulture.
            Application.CurrentCulture.NumberFormat.NumberGroupSeparator = groupSeparator;
            Application.CurrentCulture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
        }

        public static void ResetNumberSeparators() {
            Application.CurrentCulture.NumberFormat.NumberDecimalSeparator = SettingsRegistry.ReadString(12233);
            Application.CurrentCulture.NumberFormat.NumberGroupSeparator = SettingsRegistry.ReadString(12261);
        }

        public static void EmptyInit() {
        }
    }
}
