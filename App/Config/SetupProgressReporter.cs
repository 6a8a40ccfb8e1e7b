/*
 * Overrides the setup progress callbacks of ProgressReporterBase; the only visible effect is
 * clearing the status message on each progress report.
 */
namespace App.Config {
    public sealed class SetupProgressReporter : ProgressReporterBase {
        public SetupProgressReporter() {
        }
        public override void ReportProgress(
            double progress,
            string caption,
            string message,
            string detail
        ) {
            // The progress value, caption, message and detail are ignored; only the inherited
            // statusMessage is reset.
            statusMessage = string.Empty;
        }
        /// <summary>
        /// The setup, step, download, install, warning and cancel hooks below all do nothing.
        /// </summary>
        public override void BeginSetup() {
        }
        public override void BeginStep() {
        }
        public override void EndStep() {
        }
        public override void FinishSetup() {
        }
        public override void CancelSetup() {
        }
        public override void ReportWarning(string message) {
        }
        public override void BeginDownload() {
        }
        public override void EndDownload() {
        }
        public override void BeginInstall() {
        }
        public override void EndInstall() {
        }
    }
}
