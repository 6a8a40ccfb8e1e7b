/*
 * Turns an installation's bill of quantities into entries for the external estimating program.
 * CreaComputo gets rows from every node, then every edge, then the default fitting accessories.
 * Each row first registers a price-list entry, numbered by a 1-based index shared across the whole
 * run, and is then merged into one list keyed by tariff code. Only after merging does CreaComputo
 * write one estimate entry per remaining row and link it to its price-list item, so the written
 * quantities and lengths are totals.
 */
namespace Applicazione.Biz
{
	using System;
	using System.Collections.Generic;
	using Applicazione.Archivi.Common;
	using Applicazione.Common;
	using Applicazione.Common.Edges;
	using Applicazione.Common.Nodes;
	using Applicazione.Language;
	using A;

	/// <summary>
	/// Classe per gestire la creazione del computo.
	/// </summary>
	public class PriMusDCFManager
	{
		/// <summary>
		/// Crea il computo.
		/// </summary>
		/// <param name="xpweDataManager">Passare la variabile locale XPWEDataManager dello stesso metodo.</param>
		/// <param name="documento">Documento.</param>
		public static XPWEDataManager CreaComputo(XPWEDataManager xpweDataManager, Documento documento)
		{
			// All merging is finished before this loop, so each tariff code is written once with
			// its summed quantity or length.
			List<RigaPreventivo> listaDcfComponenti = CreaDCFComponenti(xpweDataManager, documento.Impianto);
			foreach (RigaPreventivo dcfComponente in listaDcfComponenti)
			{
				tVoceComputo dcfVoceComputo = xpweDataManager.X_tVoceComputo(dcfComponente.CreateVoceComputo());
				// The link carries the row's element type, estimate quantity and length as text,
				// plus a fixed constant from PriMusConstants.
				xpweDataManager.X_tComponenteComputoLink(dcfVoceComputo, new tComponenteComputo(tTipoComponente.cVoceElencoPrezzi, dcfComponente.TipoElementoTxt, dcfComponente.QuantitaComputoTxt, dcfComponente.LunghezzaTxt, PriMusConstants.VDP_VERIS_2016));
			}

			// Returns the same instance it was given, now holding the added entries.
			return xpweDataManager;
		}

		/// <summary>
		/// Ritorna la lista delle componenti DCF in base al dataElement legato ad esse.
		/// </summary>
		/// <param name="xpweDataManager">Passare la variabile locale XPWEDataManager dello stesso metodo.</param>
		/// <param name="impianto">Impianto da cui ricavare le stringhe dei codici.</param>
		/// <returns>La lista delle componenti DCF in base al dataElement legato ad esse.</returns>
		private static List<RigaPreventivo> CreaDCFComponenti(XPWEDataManager xpweDataManager, Impianto impianto)
		{
			List<RigaPreventivo> listaDcfComponente = new List<RigaPreventivo>();
			// Ids seen so far in this run, in first-seen order. An id's position here is its
			// price-list number, so one list must be shared by all three calls below.
			List<string> listaIdDataElement = new List<string>();

			foreach (Node node in impianto.GetNodes())
			{
				var righePreventivo = node.GetRighePreventivo();
				AddDcfComponente(xpweDataManager, listaDcfComponente, listaIdDataElement, righePreventivo);
			}

			foreach (Edge edge in impianto.GetEdges())
			{
				var righePreventivo = edge.GetRighePreventivo();
				AddDcfComponente(xpweDataManager, listaDcfComponente, listaIdDataElement, righePreventivo);
			}

			// Accessories are added last, so their price-list numbers follow those of the nodes
			// and edges.
			var righePreventivoAccessori = GetAccessoriDefault(impianto);
			AddDcfComponente(xpweDataManager, listaDcfComponente, listaIdDataElement, righePreventivoAccessori);

			return listaDcfComponente;
		}

		/// <summary>
		/// Builds one row per configured fitting-accessory code found in the program archive, with
		/// TV codes first and then SAT codes. A plant that is both TV and SAT gets both sets. Codes
		/// missing from the archive are skipped. Each row takes its data from the document's copy
		/// of the accessory and is counted in pieces with quantity 1.
		/// </summary>
		private static List<RigaPreventivo> GetAccessoriDefault(Impianto impianto)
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

			if (impianto.IsSAT)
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

		/// <summary>
		/// The price-list number is set on the row before the price-list entry is built from it.
		/// The row is then merged into the result list.
		/// </summary>
		private static void AddDcfComponente(XPWEDataManager xpweDataManager, List<RigaPreventivo> listaDcfComponente, List<string> listaIdDataElement, List<RigaPreventivo> righePreventivo)
		{
			foreach (var rigaPreventivo in righePreventivo)
			{
				string idDataElement = rigaPreventivo.Id;
				string idVoceElencoPrezzi = GetIdVoceElencoPrezzi(listaIdDataElement, idDataElement);
				rigaPreventivo.VoceElencoPrezzi = idVoceElencoPrezzi;

				xpweDataManager.X_tVoceElencoPrezzi(rigaPreventivo.CreateVoceElencoPrezzi());

				AggiungiElementoComputo(rigaPreventivo, listaDcfComponente);
			}
		}

		/// <summary>
		/// Aggiunge un elemento al DCF e se già presente l'aggiunge sommando le quantità e lunghezze a seconda dell'unità di misura. (Pz e m)
		/// </summary>
		/// <param name="dcfComponente">Elemento DCF da aggiungere.</param>
		/// <param name="lista">Lista DCF.</param>
		private static void AggiungiElementoComputo(RigaPreventivo dcfComponente, List<RigaPreventivo> lista)
		{
			// Rows match on tariff code, not on id, so different elements that share a tariff code
			// end up in one row. The first row keeps its own data and absorbs the others. Rows
			// measured by length add Lunghezza, and all others add Quantita: for example, 12 m and
			// 8 m of cable with the same tariff give one 20 m row.
			bool giaInserito = false;
			foreach (RigaPreventivo rp in lista)
			{
				if (rp.CodiceTariffa == dcfComponente.CodiceTariffa)
				{
					if (rp.UnitaMisura == ResStringheComputo.Lunghezza)
					{
						rp.Lunghezza += dcfComponente.Lunghezza;
					}
					else
					{
						rp.Quantita += dcfComponente.Quantita;
					}

					giaInserito = true;

					break;
				}
			}

			if (!giaInserito)
			{
				lista.Add(dcfComponente);
			}
		}

		/// <summary>
		/// Returns the 1-based position of the id, adding it first if it is new. For example, ids
		/// "a", "b", "a" give "1", "2", "1", so a repeated element reuses its number.
		/// </summary>
		private static string GetIdVoceElencoPrezzi(List<String> listaIdDataElement, string idDataElement)
		{
			if (listaIdDataElement.Find(item => item == idDataElement) == null)
			{
				listaIdDataElement.Add(idDataElement);
			}

			return (listaIdDataElement.IndexOf(idDataElement) + 1).ToString();
		}
	}
}
