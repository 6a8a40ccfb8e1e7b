namespace App.Config
{
    /// <summary>
    /// Receives the progress of a set-up: the steps, downloads and installs it goes through, and
    /// holds the last status message.
    /// </summary>
    public abstract class ProgressReporterBase
    {
        protected string statusMessage = string.Empty;

        public abstract void ReportProgress(double progress, string caption, string message, string detail);
        public abstract void BeginSetup();
        public abstract void BeginStep();
        public abstract void EndStep();
        public abstract void FinishSetup();
        public abstract void CancelSetup();
        public abstract void ReportWarning(string message);
        public abstract void BeginDownload();
        public abstract void EndDownload();
        public abstract void BeginInstall();
        public abstract void EndInstall();
    }
}
