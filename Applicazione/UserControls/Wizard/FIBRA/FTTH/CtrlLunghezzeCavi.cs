/*
 * Binds two spin editors to the current system's cable distances. SetData stores the system,
 * LoadData copies both distances into the editors, and each later edit writes its value straight
 * back. LoadData detaches the change handlers while filling the editors, so loading never writes
 * back. SetData must supply a system before LoadData or any edit runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Common;
using Applicazione.Language;
using Applicazione.UserControls.Wizard.FIBRA;

namespace Applicazione.UserControls.Wizard.FIBRA.FTTH
{
	/// <summary>
	/// Standard del Wizard
	/// </summary>
	public partial class CtrlLunghezzeCavi : CtrlBase
	{
		/// <summary>
		/// Set only by SetData, which ignores objects that are not an Impianto and keeps the
		/// previous one.
		/// </summary>
		private Impianto impianto; // Impianto corrente

		/// <summary>
		/// Costruttore
		/// </summary>
		public CtrlLunghezzeCavi()
		{
			InitializeComponent();
			HelpFile = Applicazione.Resources.HelpFiles.FibraFTTHCtrlLunghezzeCavi;
		}

		/// <summary>
		/// Assegna l'impianto da visualizzare
		/// </summary>
		/// <param name="obj">Oggetto da impostare</param>
		public override void SetData(object obj)
		{
			// Recupera l'impianto
			if (obj is Impianto)
				impianto = (Impianto)obj;
		}

		/// <summary>
		/// Carica i dati dell'impianto nei controlli
		/// </summary>
		public override void LoadData()
		{
			// Disattiva eventi
			SetEvent(false);

			// Distanze dell'impianto
            seDistanzaRicevitorePrese.EditValue = impianto.ImpiantoWizard.SAT_DistanzaPrese;
            // Assigned while the handlers are detached, so these values are not written back into
            // the system.
            seDistanzaAntennaCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;

			// Riattiva eventi
			SetEvent(true);
		}

		/// <summary>
		/// Setta gli eventi dei dati
		/// </summary>
		/// <param name="enabled">Indica se gli eventi vengono abilitati</param>
		private void SetEvent(bool enabled)
		{
			// Attiva eventi
			if (enabled)
			{
                // Each call with true must follow one with false, or each edit would run the
                // handler twice.
                seDistanzaAntennaCentrale.EditValueChanged += new EventHandler(seCascataDistanzaAntennaCentrale_EditValueChanged);
                seDistanzaRicevitorePrese.EditValueChanged += new EventHandler(seCascataDistanzaSwitchPrese_EditValueChanged);
			}
			// Disattiva eventi
			else
			{
                // A freshly built delegate removes the earlier one because delegates to the same
                // method and target compare equal.
                seDistanzaAntennaCentrale.EditValueChanged -= new EventHandler(seCascataDistanzaAntennaCentrale_EditValueChanged);
                seDistanzaRicevitorePrese.EditValueChanged -= new EventHandler(seCascataDistanzaSwitchPrese_EditValueChanged);
			}
		}

		/// <summary>
		/// VALIDATO
		/// Modificata distanza switch/prese
		/// </summary>
		private void seCascataDistanzaSwitchPrese_EditValueChanged(object sender, EventArgs e)
		{
			// Value is a decimal, capped at 200 with one decimal shown by the designer settings,
			// and is converted to double.
			impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)seDistanzaRicevitorePrese.Value;
		}

		/// <summary>
		/// VALIDATO
		/// Modificata distanza antenna/centrale
		/// </summary>
		private void seCascataDistanzaAntennaCentrale_EditValueChanged(object sender, EventArgs e)
		{
			impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaAntennaCentrale.Value;
		}

		public string GetIntestazione()
		{
			return ResStringheWizard.StepLunghezzeCaviIntestazione;
		}

		public string GetDidascalia()
		{
			return ResStringheWizard.StepLunghezzeCaviDidascalia;
		}

		public string GetHelpFile()
		{
			return HelpFile;
		}
	}
}
