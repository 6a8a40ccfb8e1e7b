/*
 * Builds a quote for an installation. It gathers rows from every node and every edge, from the
 * attic, basement and apartment boxes of an FTTH plant, from the hospitality components of a TV
 * hospitality plant, and finally from the default fitting accessories. Every row goes into the
 * quote's own list through a single merge rule: a row whose id and category match an existing row
 * adds its quantity to that row, and any other row is appended. Rows already in the quote are kept
 * and merged into, and AppendPreventivo uses the same rule to fold one quote into another.
 */
namespace Applicazione.Biz
{
	using Applicazione.Archivi.Common;
	using Applicazione.Common;
	using Applicazione.Common.Edges;
	using Applicazione.Common.FTTH;
	using Applicazione.Common.Nodes;
	using Applicazione.Language;
	using System;
	using System.Collections.Generic;

	internal sealed class PreventivoManager
	{
		/// <summary>
		/// Returns the quote's own list, which also holds any rows it had before this call.
		/// </summary>
		public List<RigaPreventivo> CreaPreventivo(Impianto impianto, Preventivo preventivo)
		{
			List<RigaPreventivo> righePreventivo = null;

			// Aggiungi dati del computo metrico dai nodi.
			foreach (Node node in impianto.GetNodes())
			{
				righePreventivo = node.GetRighePreventivo();
				AddRigaPreventivo(preventivo, righePreventivo);
			}

			// Aggiungi dati del computo metrico dai tratti.
			foreach (Edge edge in impianto.GetEdges())
			{
				righePreventivo = edge.GetRighePreventivo();
				AddRigaPreventivo(preventivo, righePreventivo);
			}

			// Aggiungi dati del computo metrico dai box FTTH.
			if (impianto.IsFTTH)
			{
				AddRigaPreventivo(preventivo, impianto.ComponentiFTTH.BoxSottotetto.GetRighePreventivo());
				AddRigaPreventivo(preventivo, impianto.ComponentiFTTH.BoxScantinato.GetRighePreventivo());

				foreach (BoxAppartamento box in impianto.ComponentiFTTH.ListaBoxAppartamenti)
				{
					AddRigaPreventivo(preventivo, box.GetRighePreventivo());
				}
			}

			// Aggiungi dati del computo metrico dei componenti hospitality.
			if (impianto.IsTV)
			{
				if (impianto.ForHospitality)
				{
					AddRigaPreventivo(preventivo, impianto.ComponentiHospitality.GetRighePreventivo());
				}
			}

			// Aggiungi dati del computo metrico dagli accessori legati al tipo di impianto.
			AddRigaPreventivo(preventivo, GetAccessoriDefault(impianto));

			return preventivo.RighePreventivo;
		}

		public void AppendPreventivo(Preventivo destinazione, Preventivo sorgente)
		{
			// A copy goes in, so a later merge into the destination leaves the source's row as it is.
			foreach (RigaPreventivo rigaPreventivo in sorgente.RighePreventivo)
			{
				AggiungiElementoComputo(destinazione, rigaPreventivo.Clone());
			}
		}

		public void AddRigaPreventivo(Preventivo preventivoDestinazione, List<RigaPreventivo> righePreventivo)
		{
			foreach (var rigaPreventivo in righePreventivo)
			{
				AggiungiElementoComputo(preventivoDestinazione, rigaPreventivo);
			}
		}

		public void AggiungiElementoComputo(Preventivo preventivoDestinazione, RigaPreventivo rigaPreventivo)
		{
			var listaRigheWork = preventivoDestinazione.RighePreventivo;
			// Id and category together form the key, so the same element listed as a fitting
			// accessory and as a regular component stays on two rows. Only Quantita is summed, and
			// the other fields keep the first row's values: for example, quantities 2 and 3 give
			// one row with 5.
			var elementoVerifica = listaRigheWork.Find(x => x.Id == rigaPreventivo.Id && x.Categoria == rigaPreventivo.Categoria);
			if (elementoVerifica != null)
			{
				elementoVerifica.Quantita += rigaPreventivo.Quantita;
				return;
			}

			listaRigheWork.Add(rigaPreventivo);
		}

		/// <summary>
		/// Builds one row per configured code found in the program archive, with TV codes first and
		/// then SAT codes. Unknown codes are skipped, and each row is counted in pieces with
		/// quantity 1.
		/// </summary>
		private List<RigaPreventivo> GetAccessoriDefault(Impianto impianto)
		{
			List<RigaPreventivo> righePreventivo = new List<RigaPreventivo>();

			if (impianto.IsTV)
			{
				string[] codiciAccessori = impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodesAccessoriFissaggioTV.Split(char.Parse(";"));

				for (int i = 0; i < codiciAccessori.Length; i++)
				{
					string codice = codiciAccessori[i];
					DeAccessorio deAccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == codice);

					if (deAccessorio != null)
					{
						DataElement dataElement = Archivi.Biz.DataElementHelper.GetDataElementDocumento(impianto.Documento, deAccessorio);
						RigaPreventivo rigaPreventivo = new RigaPreventivo()
						{
							Id = dataElement.Id,
							Categoria = RigaPreventivo.Categorie.ACCESSORI_FISSAGGIO,
							CodiceTariffa = dataElement.CodiceTariffa,
							Codice = dataElement.Codice,
							Descrizione = dataElement.Descrizione,
							Prezzo = dataElement.Prezzo,
							Quantita = 1,
							UnitaMisura = ResStringheComputo.Pezzo,
						};

						righePreventivo.Add(rigaPreventivo);
					}
				}
			}

			// Unlike the exporter's accessory list, TV plants built for hospitality also get the
			// SAT fitting accessories. Because the condition is a single check, those codes are
			// added only once even when a plant is SAT as well.
			if (impianto.IsSAT || (impianto.IsTV && impianto.ForHospitality))
			{
				int cpo = 1;
				string[] codiciAccessori = impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodesAccessoriFissaggioSAT.Split(char.Parse(";"));
				for (int i = 0; i < codiciAccessori.Length; i++)
				{
					string codice = codiciAccessori[i];
					DeAccessorio deAccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == codice);
					if (deAccessorio != null)
					{
						DataElement dataElement = Archivi.Biz.DataElementHelper.GetDataElementDocumento(impianto.Documento, deAccessorio);
						RigaPreventivo rigaPreventivo = new RigaPreventivo()
						{
							Id = dataElement.Id,
							Categoria = RigaPreventivo.Categorie.ACCESSORI_FISSAGGIO,
							CodiceTariffa = dataElement.CodiceTariffa,
							Codice = dataElement.Codice,
							Descrizione = dataElement.Descrizione,
							Prezzo = dataElement.Prezzo,
							Quantita = cpo,
							UnitaMisura = ResStringheComputo.Pezzo,
						};
						righePreventivo.Add(rigaPreventivo);
					}
				}
			}

			return righePreventivo;
		}
	}
}
