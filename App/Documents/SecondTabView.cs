// The backstage options tab (Installation's BackupOptionsControl is its kept-out twin): it edits the document, backup and
// save-reminder options and keeps the reminder timer in step with them.
using System;
using System.Windows.Forms;
using Applicazione.Global;

namespace App.Documents
{
	public sealed class SecondTabView : UserControl
	{
		private readonly NumericUpDown numeroDocAperti = new NumericUpDown { Minimum = 1, Maximum = 99 };
		private readonly CheckBox backupAttivo = new CheckBox { Text = "Backup dei documenti", AutoSize = true };
		private readonly NumericUpDown numeroStorico = new NumericUpDown { Minimum = 1, Maximum = 99 };
		private readonly Button cartellaBackup = new Button { AutoSize = true };
		private readonly CheckBox avvisoAttivo = new CheckBox { Text = "Avviso di salvataggio", AutoSize = true };
		private readonly NumericUpDown intervallo = new NumericUpDown { Minimum = 1, Maximum = 999 };
		/// <summary>
		/// Both stay null until ConfigureAutoSave binds them, and each control handler in the
		/// constructor reads or writes options through this field.
		/// </summary>
		private ApplicationOptions options;
		private Timer saveReminderTimer;

		public SecondTabView()
		{
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
			panel.Controls.AddRange(new Control[] { new Label { Text = "Documenti aperti al massimo", AutoSize = true }, numeroDocAperti,
				backupAttivo, new Label { Text = "Copie di backup", AutoSize = true }, numeroStorico, cartellaBackup,
				avvisoAttivo, new Label { Text = "Intervallo dell'avviso (minuti)", AutoSize = true }, intervallo });
			Controls.Add(panel);
			// Each edit goes straight into the shared options object as soon as the control
			// changes, with no separate save step; the two reminder controls also retune the
			// timer.
			numeroDocAperti.ValueChanged += (s, e) => options.NumeroMaxDocAperti = (int)numeroDocAperti.Value;
			backupAttivo.CheckedChanged += (s, e) => { options.BackupAttivo = backupAttivo.Checked; EnableControls(); };
			numeroStorico.ValueChanged += (s, e) => options.NumeroStoricoBackup = (int)numeroStorico.Value;
			cartellaBackup.Click += OnCartellaBackupClick;
			avvisoAttivo.CheckedChanged += (s, e) => { options.AvvisoSalvataggioAttivo = avvisoAttivo.Checked; UpdateTimer(); };
			intervallo.ValueChanged += (s, e) => { options.AvvisoSalvataggioIntervallo = (int)intervallo.Value; UpdateTimer(); };
		}

		public void ConfigureAutoSave(ApplicationOptions applicationOptions, Timer timer)
		{
			options = applicationOptions;
			saveReminderTimer = timer;
			RefreshContent();
		}

		/// <summary>
		/// Shows the stored options; the handlers only write back once the options are bound.
		/// </summary>
		public void RefreshContent()
		{
			// Loading the controls fires their handlers, so options points at a throwaway instance
			// meanwhile and those writes, clamped ones included, stay off the bound object: a
			// stored NumeroMaxDocAperti of 0 shows as 1, yet bound keeps 0.
			ApplicationOptions bound = options;
			options = new ApplicationOptions();
			// Values are clamped into the control's range first, because assigning
			// NumericUpDown.Value outside Minimum..Maximum throws.
			numeroDocAperti.Value = Math.Max(numeroDocAperti.Minimum, Math.Min(numeroDocAperti.Maximum, bound.NumeroMaxDocAperti));
			backupAttivo.Checked = bound.BackupAttivo;
			numeroStorico.Value = Math.Max(numeroStorico.Minimum, Math.Min(numeroStorico.Maximum, bound.NumeroStoricoBackup));
			// An empty folder shows the prompt text instead of a path.
			cartellaBackup.Text = bound.CartellaBackup == string.Empty ? "Cartella di backup..." : bound.CartellaBackup;
			avvisoAttivo.Checked = bound.AvvisoSalvataggioAttivo;
			intervallo.Value = Math.Max(intervallo.Minimum, Math.Min(intervallo.Maximum, bound.AvvisoSalvataggioIntervallo));
			options = bound;
			EnableControls();
		}

		private void EnableControls()
		{
			// The history count and the folder button are usable only while backup is on, and the
			// interval only while the reminder is on.
			numeroStorico.Enabled = cartellaBackup.Enabled = backupAttivo.Checked;
			intervallo.Enabled = avvisoAttivo.Checked;
		}

		/// <summary>
		/// The timer follows the reminder flag; its interval is computed as MainForm computes it.
		/// </summary>
		private void UpdateTimer()
		{
			intervallo.Enabled = options.AvvisoSalvataggioAttivo;
			if (options.AvvisoSalvataggioAttivo)
			{
				// The interval option, shown in minutes, is multiplied by two factors from
				// EmbeddedDataReader; a product of zero or less, for example after int overflow,
				// keeps the previous Interval, since Timer.Interval rejects values below 1.
				int interval = options.AvvisoSalvataggioIntervallo * EmbeddedDataReader.ReadInt32(3816) * EmbeddedDataReader.ReadInt32(3820);
				if (interval > 0)
				{
					saveReminderTimer.Interval = interval;
				}
			}
			// Enabled follows the flag even when the interval was not changed, so the timer can
			// run on its earlier interval.
			saveReminderTimer.Enabled = options.AvvisoSalvataggioAttivo;
		}

		private void OnCartellaBackupClick(object sender, EventArgs e)
		{
			// The dialog opens on the current backup folder; on Cancel both the option and the
			// button text stay as they were.
			using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = options.CartellaBackup })
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					options.CartellaBackup = dialog.SelectedPath;
					cartellaBackup.Text = dialog.SelectedPath;
				}
			}
		}
	}
}
