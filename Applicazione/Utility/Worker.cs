/*
 * The wait window CtrlStampa keeps on screen while a report is composed: DoWork runs on its own
 * thread and shows FormAttesaGenerazioneLayout with Titolo until RequestStop is called.
 */
using System.Threading;
using System.Windows.Forms;
using Applicazione.Utility;

namespace Applicazione
{
    public class Worker
    {
        private volatile bool stop;

        public string Titolo { get; set; } = string.Empty;

        public void DoWork()
        {
            using (FormAttesaGenerazioneLayout form = new FormAttesaGenerazioneLayout())
            {
                form.Show();
                while (!stop)
                {
                    form.Message = Titolo;
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
        }

        public void RequestStop()
        {
            stop = true;
        }
    }
}
