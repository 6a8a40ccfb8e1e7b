/*
 * Lists optical splitters from one archive in a grid and narrows them by brand (only when
 * Core.IsCyvelia) and by output count, compared with = or >=. LoadData seeds the editors from the
 * shared filtro with their change handlers detached, then calls LoadDerivatoriOttici. Each
 * editor's handler writes its value back into filtro and reloads the list. A reload keeps at most
 * one previously selected splitter marked. Picking a splitter goes through SelezionaFocusedRow,
 * from the button or from a double-click on a row.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

#endregion

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	public partial class CtrlCercaDerivatoreOttico : CtrlBaseCerca
	{
		#region Inizializzazioni e disposizioni

		/// <summary>
		/// cmbArchivi and cmbMarca have no handlers from the designer, so they only reload the list
		/// once LoadData and LoadDerivatoriOttici attach them.
		/// </summary>
		public CtrlCercaDerivatoreOttico()
		{
			InitializeComponent();
			helpFile = HelpFiles.CtrlCerca;
			pnlArchivioMarca.Visible = Core.IsCyvelia;
			if (Core.IsCyvelia)
			{
				ComboFiller.FillComboArchivi(cmbArchivi);
			}
			gridDerivatoriOttici.GridControl.DoubleClick += gridCtrl_DoubleClick;
			gridDerivatoriOttici.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
		}

		/// <summary>
		/// Dispose delle risorse in uso.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region ICtrlSelezionaDataElement

		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}

		#endregion

		/// <summary>
		/// Null when nothing is selected or the selection is not a DeDerivatoreOttico.
		/// </summary>
		public DeDerivatoreOttico DerivatoreOtticoSelezionato
		{
			get { return dataElementSelezionato as DeDerivatoreOttico; }
		}

		public override void LoadData()
		{
			if (filtro == null)
				filtro = new FiltroDerivatoriOttici();
			var filtroDerivatori = filtro as FiltroDerivatoriOttici;
			if (filtroDerivatori != null)
			{
				// The handler is detached so that setting MinValue and EditValue does not reload
				// early. The filter's count also becomes the spinner's floor: with NumeroUscite 4,
				// the user cannot go below 4.
				seNumeroMinimoUscite.EditValueChanged -= seNumeroMinimoUscite_EditValueChanged;
				seNumeroMinimoUscite.Properties.MinValue = filtroDerivatori.NumeroUscite;
				seNumeroMinimoUscite.EditValue = filtroDerivatori.NumeroUscite;
				seNumeroMinimoUscite.EditValueChanged += seNumeroMinimoUscite_EditValueChanged;

				cmbCompare.SelectedIndexChanged -= cmbCompare_SelectedIndexChanged;
				// The combo index is cast to and from CompareValue, so the item order "=", ">="
				// must match that enum's values.
				cmbCompare.SelectedIndex = (int)filtroDerivatori.CompareCriteriaNumeroUscite;
				cmbCompare.SelectedIndexChanged += cmbCompare_SelectedIndexChanged;

				if (Core.IsCyvelia)
				{
					cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
					// The combo index stands for the ArchiviWizard value, and LoadDerivatoriOttici
					// casts it back the same way.
					cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
					cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

					// The brand list is built from the local archives and resets the filter to the
					// ResCtrlCercaCommon.Tutte entry.
					ComboFiller.FillComboMarca(DataStoreManager.GetDerivatoriOttici(
							ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca,
						ResCtrlCercaCommon.Tutte);
					filtro.Marca = ResCtrlCercaCommon.Tutte;
				}

				LoadDerivatoriOttici();
			}
		}

		private void LoadDerivatoriOttici()
		{
			ArchiviWizard archivioDaLeggere = DataStoreManager.OrigineArchivi;

			if (Core.IsCyvelia)
			{
				archivioDaLeggere = (ArchiviWizard)cmbArchivi.SelectedIndex;

				cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
				cmbMarca.EditValue = filtro.Marca;
				cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
			}

			var derivatoriOttici = DataStoreManager.GetDerivatoriOttici(archivioDaLeggere, documento);

			if (Core.IsCyvelia)
			{
				// An empty brand or the Tutte entry leaves the list unfiltered.
				if (!string.IsNullOrEmpty(filtro.Marca))
				{
					if (filtro.Marca != ResCtrlCercaCommon.Tutte)
						derivatoriOttici = derivatoriOttici.FindAll(x => x.Marca == filtro.Marca);
				}
			}

			var filtroDerivatoriOttici = filtro as FiltroDerivatoriOttici;
			if (filtroDerivatoriOttici != null)
			{
				// EQ keeps exact matches and GE keeps larger ones: with 8 and GE, splitters with 8
				// and 16 outputs stay and one with 4 goes. Any other criterion applies no count
				// filter.
				if (filtroDerivatoriOttici.CompareCriteriaNumeroUscite == Filtri.Filtro.CompareValue.EQ)
					derivatoriOttici = derivatoriOttici.FindAll(x => x.NumeroUscite == filtroDerivatoriOttici.NumeroUscite);
				else
				if (filtroDerivatoriOttici.CompareCriteriaNumeroUscite == Filtri.Filtro.CompareValue.GE)
					derivatoriOttici = derivatoriOttici.FindAll(x => x.NumeroUscite >= filtroDerivatoriOttici.NumeroUscite);
			}
			// Only the first splitter equal to the old selection stays marked. If it was filtered
			// out, dataElementSelezionato becomes null.
			DataElement deSelezionata = null;
			foreach (var derivatore in derivatoriOttici)
			{
				if (derivatore.Equals(dataElementSelezionato) && deSelezionata == null)
				{
					derivatore.Selezionato = true;
					deSelezionata = derivatore;
				}
				else
				{
					derivatore.Selezionato = false;
				}
			}
			dataElementSelezionato = deSelezionata;

			// Clearing the source first forces the grid to rebind even if the same list instance
			// comes back.
			gridDerivatoriOttici.GridControl.DataSource = null;
			gridDerivatoriOttici.GridControl.DataSource = derivatoriOttici;
			gridDerivatoriOttici.GridControl.Enabled = gridDerivatoriOttici.GridControl.DataSource != null;

			// An empty result disables both buttons, so they never act on an empty grid.
			btnSeleziona.Enabled = derivatoriOttici.Count > 0;
			btnVisualizzaDettagli.Enabled = derivatoriOttici.Count > 0;
		}

		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadDerivatoriOttici();
		}

		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			DeDerivatoreOttico deDerivatoreOttico = gridDerivatoriOttici.GridView.GetFocusedRow() as DeDerivatoreOttico;
			DerivatoreOtticoHelper.Visualizza(documento, deDerivatoreOttico, false);
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			SelezionaFocusedRow(gridDerivatoriOttici.GridControl);
		}

		private void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			// The screen mouse position is turned into grid coordinates, so double-clicks on
			// headers or empty space select nothing.
			Point pt = gridDerivatoriOttici.GridControl.PointToClient(Control.MousePosition);
			if (gridDerivatoriOttici.GridView.CalcHitInfo(pt).InRow)
				SelezionaFocusedRow(gridDerivatoriOttici.GridControl);
		}

		private void seNumeroMinimoUscite_EditValueChanged(object sender, EventArgs e)
		{
			((FiltroDerivatoriOttici)filtro).NumeroUscite = (int)seNumeroMinimoUscite.Value;
			LoadDerivatoriOttici();
		}

		private void cmbCompare_SelectedIndexChanged(object sender, EventArgs e)
		{
			((FiltroDerivatoriOttici)filtro).CompareCriteriaNumeroUscite = (Filtri.Filtro.CompareValue)cmbCompare.SelectedIndex;
			LoadDerivatoriOttici();
		}

		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			// The shown text becomes the brand, so choosing Tutte removes the brand filter.
			filtro.Marca = cmbMarca.Text;
			LoadDerivatoriOttici();
		}
	}
}
