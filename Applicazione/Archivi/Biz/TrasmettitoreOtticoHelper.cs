/*
 * Opens the dialogs for adding, selecting and viewing a DeTrasmettitoreOttico data element of a
 * document. Each method builds the matching control, calls SetData and then LoadData, hosts the
 * control in a modal FrmContainer and acts on the dialog result. GetDefault reuses the plant's
 * default element or, when none is set, asks the user through Seleziona and caches the choice.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;

namespace Applicazione.Archivi.Biz
{
	internal sealed class TrasmettitoreOtticoHelper
	{
		public TrasmettitoreOtticoHelper()
		{
		}

		/// <summary>
		/// Creates a new element typed by the document's archive. It is added to the archive's
		/// TrasmettitoriOttici only on OK; otherwise null is returned and nothing is added.
		/// </summary>
		internal static DeTrasmettitoreOttico Aggiungi(Documento documento)
		{
			DeTrasmettitoreOttico trasmettitoreOtticoToAdd;
			trasmettitoreOtticoToAdd = new DeTrasmettitoreOttico();
			trasmettitoreOtticoToAdd.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);
			CtrlTrasmettitoreOttico ctrlTrasmettitoreOttico;
			ctrlTrasmettitoreOttico = new CtrlTrasmettitoreOttico();
			ctrlTrasmettitoreOttico.SetData(documento, trasmettitoreOtticoToAdd, false);
			ctrlTrasmettitoreOttico.LoadData();
			using (FrmContainer container = new FrmContainer(ctrlTrasmettitoreOttico, false, false, true))
			{
				if (container.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					documento.Archivio.TrasmettitoriOttici.Add(trasmettitoreOtticoToAdd);
				}
				else
				{
					trasmettitoreOtticoToAdd = null; // Annullato
				}
			}
			

			return trasmettitoreOtticoToAdd;
		}

		/// <summary>
		/// Starts from the passed element, so cancelling returns it unchanged, possibly null. On OK
		/// with aggiungiAlDocumento, the chosen element is mapped through GetDataElementDocumento,
		/// and the as cast gives null if the result is not a DeTrasmettitoreOttico.
		/// </summary>
		internal static DeTrasmettitoreOttico Seleziona(Documento documento, DeTrasmettitoreOttico dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento)
		{
			DeTrasmettitoreOttico trasmettitoreOtticoSelezionato;
			trasmettitoreOtticoSelezionato = dataElementSelezionato;
			CtrlCercaTrasmettitoreOttico ctrlCercaTrasmettitoreOttico;
			ctrlCercaTrasmettitoreOttico = new CtrlCercaTrasmettitoreOttico();
			ctrlCercaTrasmettitoreOttico.SetData(documento, dataElementSelezionato, filtro);
			ctrlCercaTrasmettitoreOttico.LoadData();
			using (FrmContainer container = new FrmContainer(ctrlCercaTrasmettitoreOttico, false, false, false))
			{
				container.HelpTopic = "trasmettitori_ottici";
				if (container.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (aggiungiAlDocumento)
                    {
						trasmettitoreOtticoSelezionato = DataElementHelper.GetDataElementDocumento(documento, ctrlCercaTrasmettitoreOttico.TrasmettitoreOtticoSelezionato) as DeTrasmettitoreOttico;
                    }
                    else
                    {
						trasmettitoreOtticoSelezionato = ctrlCercaTrasmettitoreOttico.TrasmettitoreOtticoSelezionato;
					}
				}
			}
			return trasmettitoreOtticoSelezionato;
		}

		/// <summary>
		/// Shows the element in a modal window that is not topmost; the finally block disposes the
		/// control even if loading or showing throws.
		/// </summary>
		internal static void Visualizza(Documento documento, DeTrasmettitoreOttico dataElement, bool readOnly)
		{
			CtrlTrasmettitoreOttico ctrlTrasmettitoreOttico;
			ctrlTrasmettitoreOttico = new CtrlTrasmettitoreOttico();
			try
			{
				ctrlTrasmettitoreOttico.SetData(documento, dataElement, readOnly);
				ctrlTrasmettitoreOttico.LoadData();
				using (FrmContainer container = new FrmContainer(ctrlTrasmettitoreOttico, readOnly, false, true))
				{
					container.TopMost = false;
					container.ShowDialog();
				}
			}
			finally
			{
				if (ctrlTrasmettitoreOttico != null)
				{
					ctrlTrasmettitoreOttico.Dispose();
				}
			}
		}
        /// <summary>
        /// Prompts, with an empty filter, only when no default is set. The choice is mapped to the
        /// document's element and stored as the default, so later calls skip the dialog. A cancel
        /// stores nothing, and the next call prompts again.
        /// </summary>
        public static DeTrasmettitoreOttico GetDefault(Documento documento)
        {
            DeTrasmettitoreOttico defaultValue = documento.Impianto.DefaultDataElements.TrasmettitoreOttico;
            if (defaultValue == null)
            {
                defaultValue = Seleziona(documento, null, new Applicazione.Archivi.Filtri.FiltroTrasmettitoriOttici(), false);
                if (defaultValue != null)
                {
                    defaultValue = (DataElementHelper.GetDataElementDocumento(documento, defaultValue) as DeTrasmettitoreOttico);
                    documento.Impianto.DefaultDataElements.TrasmettitoreOttico = defaultValue;
                }
            }
            return defaultValue;
        }
	}
}
