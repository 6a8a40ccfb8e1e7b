/*
 * Adds an optical fibre to the document's archive, picks one through a filtered search dialog, or
 * shows one. Each action loads a control with SetData and then LoadData, and hosts it modally in a
 * FrmContainer. The class is sealed and has a public constructor, yet its working methods are all
 * static. Unlike the splitter and receiver helpers, it offers no default lookup.
 */
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
  sealed class FibraOtticaHelper
  {
    #region Constructors

    public FibraOtticaHelper()
    {
    }

    #endregion

		#region Internal Methods

		internal static DeFibraOttica Aggiungi(Documento documento)
		{
			DeFibraOttica fibra = new DeFibraOttica { TipoArchivio = DataElementHelper.GetTipoArchivio(documento) };

			using (CtrlFibraOttica ctrl = new CtrlFibraOttica())
			{
				ctrl.SetData(documento, fibra, false);
				ctrl.LoadData();

				using (FrmContainer form = new FrmContainer(ctrl, true, true, false))
				{
					// The fibre joins documento.Archivio.FibreOttiche only when the dialog closes
					// with OK; otherwise null is returned.
					if (form.ShowDialog() == DialogResult.OK)
						documento.Archivio.FibreOttiche.Add(fibra);
					else
						fibra = null;
				}
			}

			return fibra;
		}

		internal static DeFibraOttica Seleziona(Documento documento, DeFibraOttica dataElementSelezionato, Filtro filtro, Boolean aggiungiAlDocumento)
		{
			// Closing without OK returns the caller's fibre unchanged.
			DeFibraOttica fibra = dataElementSelezionato;

			using (CtrlCercaFibraOttica ctrlCerca = new CtrlCercaFibraOttica())
			{
				ctrlCerca.SetData(documento, dataElementSelezionato, filtro);
				ctrlCerca.LoadData();

				using (FrmContainer form = new FrmContainer(ctrlCerca, true, true, false))
				{
					form.Text = Language.ResCercaElementi.FibreOttiche;
					if (form.ShowDialog() == DialogResult.OK)
					{
						// The as cast turns a result of another type into null.
						if (aggiungiAlDocumento)
							fibra = DataElementHelper.GetDataElementDocumento(documento, ctrlCerca.FibraOtticaSelezionata) as DeFibraOttica;
						else
							fibra = ctrlCerca.FibraOtticaSelezionata;
					}
				}
			}

			return fibra;
		}

		internal static void Visualizza(Documento documento, DeFibraOttica dataElement, Boolean readOnly)
		{
			using (CtrlFibraOttica ctrl = new CtrlFibraOttica())
			{
				ctrl.SetData(documento, dataElement, readOnly);
				ctrl.LoadData();

				// readOnly goes both to the control and to the form's second argument. The dialog
				// result is not acted on, so this method writes nothing back itself.
				using (FrmContainer form = new FrmContainer(ctrl, readOnly, true, false))
				{
					form.TopMost = true;
					DialogResult dr = form.ShowDialog();
				}
			}
		}
		#endregion
  }
}
