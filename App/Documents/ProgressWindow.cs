// The progress window of the archive update: Run shows Applicazione's wait form on its own thread until Stop is called.
using System.Threading;
using System.Windows.Forms;
using Applicazione.Utility;

namespace App.Documents
{
	internal sealed class ProgressWindow
	{
		private volatile bool running = true;

		public string Titolo { get; set; }

		public void Run()
		{
			using (FormAttesaGenerazioneLayout form = new FormAttesaGenerazioneLayout { Text = Titolo, Message = Titolo })
			{
				form.Show();
				while (running)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
			}
		}

		public void Stop()
		{
			running = false;
		}
	}
}
