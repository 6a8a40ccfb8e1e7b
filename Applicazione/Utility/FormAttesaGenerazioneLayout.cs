/*
 * Wait form shown by VDrawUtility while a drawing is saved: a message and a progress bar that
 * OnProgress moves with the percent the VectorDraw control reports.
 */
namespace Applicazione.Utility
{
    using System;
    using System.Windows.Forms;

    public class ProgressBarEventArgs : EventArgs
    {
        public ProgressBarEventArgs(string message, long percent, bool completed)
        {
            Message = message;
            Percent = percent;
            Completed = completed;
        }

        public string Message { get; }
        public long Percent { get; }
        public bool Completed { get; }
    }

    public class FormAttesaGenerazioneLayout : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom };

        public FormAttesaGenerazioneLayout()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Width = 400;
            Height = 120;
            Controls.Add(label);
            Controls.Add(progressBar);
        }

        public string Message
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public void OnProgress(object sender, ProgressBarEventArgs e)
        {
            label.Text = e.Message;
            progressBar.Value = (int)Math.Max(0, Math.Min(100, e.Percent));
            Refresh();
        }

        /// <summary>
        /// The same message and percent, as the wizard's managers, the print page and
        /// CtrlCercaCentralinoCompatibile (as WaitFormPercent) report them.
        /// </summary>
        public void SetPerc(string message, long percent) => OnProgress(this, new ProgressBarEventArgs(message, percent, percent >= 100));

        public void AggiornaProgresso(string message, long percent) => SetPerc(message, percent);

        public void SetData(string message, long percent) => SetPerc(message, percent);

        public void SetWaitMessage(string message, int percent) => SetPerc(message, percent);
    }
}
