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
        /// The same step under the name CtrlCercaCentralinoCompatibile calls (as WaitFormPercent).
        /// </summary>
        public void SetWaitMessage(string message, int percent)
        {
            OnProgress(this, new ProgressBarEventArgs(message, percent, false));
        }
    }
}
