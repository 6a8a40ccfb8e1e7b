/*
 * Holds the application-wide catalogue state in static fields: a programme archive that is always
 * loaded, a user archive that is loaded only when Global.Core.IsCyvelia is true, the municipality
 * list with an index by Id, and the default design constants. Initialise must run before any
 * getter is used. It loads the archives, parses the municipality resource and the constants file,
 * and resets saved wizard parameters whose version differs. The Get methods build component lists
 * from a document's own items and then append archive entries not Equal to one already collected,
 * so earlier sources win on duplicates. Closedown writes the archives back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Language;
using Applicazione.Resources;

namespace Applicazione.Biz
{
	/// <summary>
	/// Every member is static, so the state is shared by the whole process and an instance of the
	/// class holds nothing.
	/// </summary>
	public class DataStoreManager
	{
		/// <summary>
		/// Both managers are created at type load and filled only by Initialise; the user one is
		/// loaded only when Global.Core.IsCyvelia is true.
		/// </summary>
		private static readonly ArchivioManager archivioProgramma = new ArchivioManager();
		private static readonly ArchivioManager archivioUtente    = new ArchivioManager();

		/// <summary>
		/// The list keeps file order, and the dictionary indexes the same Comune objects by Id for
		/// GetComune. LoadComuni replaces both objects, so a list taken from Comuni before a reload
		/// keeps its old contents.
		/// </summary>
		private static List<Comune>               comuni     = new List<Comune>();
		private static Dictionary<string, Comune> comuniDict = new System.Collections.Generic.Dictionary<string, Comune>();

		private static readonly DefaultConstants defaultConstants = new DefaultConstants();

		public static ArchivioManager ArchivioManagerProgramma
		{
			get { return archivioProgramma; }
		}

		public static ArchivioManager ArchivioManagerUtente
		{
			get { return archivioUtente; }
		}

		public static Archivio ArchivioProgramma
		{
			get { return archivioProgramma.Archivio; }
		}

		public static Archivio ArchivioUtente
		{
			get { return archivioUtente.Archivio; }
		}

		/// <summary>
		/// All version data is read from the programme archive, never from the user one.
		/// </summary>
		public static string VersioneArchivio
		{
			get { return archivioProgramma.VersionInfo.ArchiveVersion; }
		}

		public static string SoftwareNameArchivio
		{
			get { return archivioProgramma.VersionInfo.SoftwareName; }
		}

		internal static string DataArchivio
		{
			get { return archivioProgramma.VersionInfo.DataArchivio; }
		}

		internal static List<Comune> Comuni
		{
			get { return comuni; }
		}

		/// <summary>
		/// Each read runs FindAll over the whole list and returns a new list, so changing the
		/// result does not touch comuni.
		/// </summary>
		private static List<Comune> ComuniFusi
		{
			get { return Comuni.FindAll(c => c.Fuso == true); }
		}

		private static List<Comune> ComuniAggiornati
		{
			get { return Comuni.FindAll(c => c.Fuso == false); }
		}

		/// <summary>
		/// Returns every municipality whose Fuso is false, plus the merged one whose Id equals
		/// idComune, appended at the end when it is not already present. Example: with A and B not
		/// merged and C merged, idComune C gives [A, B, C], idComune A gives [A, B], and an unknown
		/// or null id gives [A, B].
		/// </summary>
		internal static List<Comune> GetListaComuni(string idComune)
		{
			List<Comune> ret = new System.Collections.Generic.List<Comune>();

			ret.AddRange(ComuniAggiornati);

			var rAg = ret.Exists(x => x.Id == idComune);

			// The merged municipalities are searched only when the id is not among the updated
			// ones.
			if (!rAg)
			{
				var comFuso = ComuniFusi.Find(c => c.Id == idComune);

				if (comFuso != null)
				{
					ret.Add(comFuso);
				}
			}

			return ret;
		}

		internal static DefaultConstants DefaultConstants
		{
			get { return defaultConstants; }
		}

		/// <summary>
		/// Starts from all LNBs of the document, including any duplicates inside it, then appends
		/// archive entries not Equal to one already collected; documento and its Archivio must not
		/// be null. Here DOCUMENTO_UTENTE merges the user archive and then the programme archive,
		/// DOCUMENTO_PROGRAMMA merges only the programme archive, and any other value returns just
		/// the document's LNBs.
		/// </summary>
		public static List<DeLNB> GetLNBs(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeLNB> lnbs = new System.Collections.Generic.List<DeLNB>();
			// Document entries come first, so on equality the document's own object is kept and
			// later equal archive entries are skipped.
			lnbs.AddRange(documento.Archivio.LNBs);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var lnb in ArchivioUtente.LNBs)
				{
					// Find returns null when nothing matches, so an entry is added only if no
					// Equal one is present. The duplicate rule is whatever DeLNB.Equals defines,
					// and one linear search per candidate makes the merge quadratic in list size.
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}

				foreach (var lnb in ArchivioProgramma.LNBs)
				{
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var lnb in ArchivioProgramma.LNBs)
				{
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}
				break;
			}

			return lnbs;
		}

		/// <summary>
		/// Same merge as GetLNBs over the LNBOttici collections, with the same cases:
		/// DOCUMENTO_UTENTE takes user then programme entries, and values other than it and
		/// DOCUMENTO_PROGRAMMA add nothing to the document's items.
		/// </summary>
		public static List<DeLNBOttico> GetLNBOttici(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeLNBOttico> lnbs = new System.Collections.Generic.List<DeLNBOttico>();
			lnbs.AddRange(documento.Archivio.LNBOttici);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var lnb in ArchivioUtente.LNBOttici)
				{
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}

				foreach (var lnb in ArchivioProgramma.LNBOttici)
				{
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var lnb in ArchivioProgramma.LNBOttici)
				{
					if (lnbs.Find(x => x.Equals(lnb)) == null)
					{
						lnbs.Add(lnb);
					}
				}
				break;
			}

			return lnbs;
		}

		/// <summary>
		/// Uses the three-way pattern the remaining getters share: DOCUMENTO_UTENTE_PROGRAMMA
		/// appends user entries then programme entries, DOCUMENTO_PROGRAMMA only programme ones,
		/// and DOCUMENTO_UTENTE only user ones. Example: the document holds S1, the user archive S1
		/// and S2, and the programme archive S2 and S3. UTENTE_PROGRAMMA yields S1, S2, S3, with S1
		/// from the document and S2 from the user archive, while UTENTE yields S1, S2.
		/// </summary>
		public static List<DeSwitch> GetSwitches(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeSwitch> sws = new System.Collections.Generic.List<DeSwitch>();
			sws.AddRange(documento.Archivio.Switches);

			switch (archiviWizardLNB)
			{
			// User entries go before programme ones, so when a user entry is Equal to a programme
			// entry, the user entry is the one kept.
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var sw in ArchivioUtente.Switches)
				{
					if (sws.Find(x => x.Equals(sw)) == null)
					{
						sws.Add(sw);
					}
				}

				foreach (var lnb in ArchivioProgramma.Switches)
				{
					if (sws.Find(x => x.Equals(lnb)) == null)
					{
						sws.Add(lnb);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var sw in ArchivioProgramma.Switches)
				{
					if (sws.Find(x => x.Equals(sw)) == null)
					{
						sws.Add(sw);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var sw in ArchivioUtente.Switches)
				{
					if (sws.Find(x => x.Equals(sw)) == null)
					{
						sws.Add(sw);
					}
				}
				break;
			}

			return sws;
		}

		/// <summary>
		/// Same merge over the AmplificatoriSAT collections; any ArchiviWizard value not matched by
		/// a case leaves only the document's amplifiers.
		/// </summary>
		public static List<DeAmplificatoreSAT> GetAmplificatoriSAT(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeAmplificatoreSAT> items = new System.Collections.Generic.List<DeAmplificatoreSAT>();
			items.AddRange(documento.Archivio.AmplificatoriSAT);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.AmplificatoriSAT)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.AmplificatoriSAT)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.AmplificatoriSAT)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;

			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.AmplificatoriSAT)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the AmplificatoriTV collections with the same cases and source order as
		/// GetAmplificatoriSAT.
		/// </summary>
		public static List<DeAmplificatoreTV> GetAmplificatoriTV(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeAmplificatoreTV> items = new System.Collections.Generic.List<DeAmplificatoreTV>();
			items.AddRange(documento.Archivio.AmplificatoriTV);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.AmplificatoriTV)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.AmplificatoriTV)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.AmplificatoriTV)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.AmplificatoriTV)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Draws only on the Cavi collections; fibre entries come from GetCaviOttici, which reads
		/// FibreOttiche, so neither list contains the other's items.
		/// </summary>
		public static List<DeCavo> GetCavi(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeCavo> items = new System.Collections.Generic.List<DeCavo>();
			items.AddRange(documento.Archivio.Cavi);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Cavi)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Cavi)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Cavi)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Cavi)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Returns DeFibraOttica items read from the FibreOttiche collections of the document and
		/// archives.
		/// </summary>
		public static List<DeFibraOttica> GetCaviOttici(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeFibraOttica> items = new System.Collections.Generic.List<DeFibraOttica>();
			items.AddRange(documento.Archivio.FibreOttiche);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.FibreOttiche)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.FibreOttiche)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.FibreOttiche)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.FibreOttiche)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// The returned list is new on each call, so callers may add or remove items freely. Its
		/// elements are the archive and document objects themselves, though, so editing one changes
		/// the source it came from.
		/// </summary>
		public static List<DePresa> GetPrese(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DePresa> items = new System.Collections.Generic.List<DePresa>();
			items.AddRange(documento.Archivio.Prese);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Prese)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Prese)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Prese)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Prese)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the Derivatori collections; optical items of this kind come separately from
		/// GetDerivatoriOttici.
		/// </summary>
		public static List<DeDerivatore> GetDerivatori(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeDerivatore> items = new System.Collections.Generic.List<DeDerivatore>();
			items.AddRange(documento.Archivio.Derivatori);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Derivatori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Derivatori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Derivatori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Derivatori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the Divisori collections; optical ones are kept apart and returned by
		/// GetDivisoriOttici.
		/// </summary>
		public static List<DeDivisore> GetDivisori(ArchiviWizard archiviWizardLNB, Documento documento)
		{
			List<DeDivisore> items = new System.Collections.Generic.List<DeDivisore>();
			items.AddRange(documento.Archivio.Divisori);

			switch (archiviWizardLNB)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Divisori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Divisori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Divisori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Divisori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Same three cases over DivisoriOttici, with the document's items first.
		/// </summary>
		public static List<DeDivisoreOttico> GetDivisoriOttici(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeDivisoreOttico> items = new System.Collections.Generic.List<DeDivisoreOttico>();
			items.AddRange(documento.Archivio.DivisoriOttici);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.DivisoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.DivisoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.DivisoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.DivisoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		public static List<DeDerivatoreOttico> GetDerivatoriOttici(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeDerivatoreOttico> items = new System.Collections.Generic.List<DeDerivatoreOttico>();
			items.AddRange(documento.Archivio.DerivatoriOttici);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.DerivatoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.DerivatoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.DerivatoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.DerivatoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Same merge over RicevitoriOttici; an archive entry Equal to a document entry never
		/// replaces it.
		/// </summary>
		public static List<DeRicevitoreOttico> GetRicevitoriOttici(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeRicevitoreOttico> items = new System.Collections.Generic.List<DeRicevitoreOttico>();
			items.AddRange(documento.Archivio.RicevitoriOttici);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.RicevitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.RicevitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.RicevitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.RicevitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Same merge over TrasmettitoriOttici, following the GetSwitches case pattern.
		/// </summary>
		public static List<DeTrasmettitoreOttico> GetTrasmettitoriOttici(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeTrasmettitoreOttico> items = new System.Collections.Generic.List<DeTrasmettitoreOttico>();
			items.AddRange(documento.Archivio.TrasmettitoriOttici);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.TrasmettitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.TrasmettitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.TrasmettitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.TrasmettitoriOttici)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// The parameter has its own name, but the cases and the order of sources match
		/// GetSwitches.
		/// </summary>
		public static List<DeParabola> GetParabole(ArchiviWizard archiviWizardParabole, Documento documento)
		{
			List<DeParabola> items = new System.Collections.Generic.List<DeParabola>();
			items.AddRange(documento.Archivio.Parabole);

			switch (archiviWizardParabole)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Parabole)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Parabole)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Parabole)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Parabole)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the Antenne collections; with DOCUMENTO_UTENTE the programme archive is not
		/// consulted.
		/// </summary>
		public static List<DeAntenna> GetAntenne(ArchiviWizard archiviWizardAntenne, Documento documento)
		{
			List<DeAntenna> items = new System.Collections.Generic.List<DeAntenna>();
			items.AddRange(documento.Archivio.Antenne);

			switch (archiviWizardAntenne)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Antenne)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Antenne)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Antenne)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Antenne)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the Centralini collections, with document, then user, then programme entries.
		/// </summary>
		public static List<DeCentralino> GetCentralini(ArchiviWizard archiviWizardCentralini, Documento documento)
		{
			List<DeCentralino> items = new System.Collections.Generic.List<DeCentralino>();
			items.AddRange(documento.Archivio.Centralini);

			switch (archiviWizardCentralini)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Centralini)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Centralini)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Centralini)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Centralini)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Merges the Accessori collections using the same dedupe through Equals.
		/// </summary>
		public static List<DeAccessorio> GetAccessori(ArchiviWizard archiviWizard, Documento documento)
		{
			List<DeAccessorio> items = new System.Collections.Generic.List<DeAccessorio>();
			items.AddRange(documento.Archivio.Accessori);

			switch (archiviWizard)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.Accessori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.Accessori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.Accessori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.Accessori)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Reads the MixDemixes collections; the method name and the archive property name differ.
		/// </summary>
		public static List<DeMixDemix> GetMiscelatoriMixDemix(ArchiviWizard archiviWizardMiscelatori, Documento documento)
		{
			List<DeMixDemix> items = new System.Collections.Generic.List<DeMixDemix>();
			items.AddRange(documento.Archivio.MixDemixes);

			switch (archiviWizardMiscelatori)
			{
			case ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA:
				foreach (var item in ArchivioUtente.MixDemixes)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}

				foreach (var item in ArchivioProgramma.MixDemixes)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_PROGRAMMA:
				foreach (var item in ArchivioProgramma.MixDemixes)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			case ArchiviWizard.DOCUMENTO_UTENTE:
				foreach (var item in ArchivioUtente.MixDemixes)
				{
					if (items.Find(x => x.Equals(item)) == null)
					{
						items.Add(item);
					}
				}
				break;
			}

			return items;
		}

		/// <summary>
		/// Rewrites every CodiceTariffa that lacks the literal AAAA prefix to AAAA followed by
		/// Codice, logging the old value to the console; values already prefixed are left alone.
		/// Example: Codice X12 with CodiceTariffa 123 becomes AAAAX12. A null CodiceTariffa throws
		/// on that element, after earlier elements have already been changed.
		/// </summary>
		private static void FixCodiceTariffa(List<DataElement> list)
		{
			foreach (var el in list)
			{
				if (!el.CodiceTariffa.StartsWith("AAAA"))
				{
                    Console.WriteLine("Codice Tariffa scritto male: " + el.Codice + " valore: " + el.CodiceTariffa + " Nuovo: " + el.Codice);
					el.CodiceTariffa = "AAAA" + el.Codice;
				}
			}
		}

		/// <summary>
		/// Upper-cases both strings, so the prefix test ignores case. Example: Codice ab1 keeps
		/// AB1_front.png but turns other.jpg into AB1.gif; a null FileImmagine or Codice throws.
		/// </summary>
		private static void FixImmagine(List<DataElement> list)
		{
			foreach (var el in list)
			{
				if (!el.FileImmagine.ToUpper().StartsWith(el.Codice.ToUpper()))
				{
					Console.WriteLine("Immagine scritta male: " + el.Codice + " valore: " + el.FileImmagine.ToUpper() + " Nuovo: " + el.Codice.ToUpper() + ".gif");
					el.FileImmagine = el.Codice.ToUpper() + ".gif";
				}
			}
		}

		/// <summary>
		/// The order matters: the programme archive is loaded first and unconditionally, the user
		/// archive only for IsCyvelia, then the municipalities and the constants. An exception
		/// from any load stops the later steps from running.
		/// </summary>
		public static void Initialise(string filePathArchivioProgramma, string filePathArchivioUtente)
		{
			archivioProgramma.Load(filePathArchivioProgramma, Global.TempPathManager.FolderPathArchivioProgramma);
			// TipoDocumento is set on both the archive and its manager's document, so either
			// reference reports it as the programme archive.
			archivioProgramma.Archivio.TipoDocumento = TipoArchivio.Programma;
			archivioProgramma.DocManager.Documento.TipoDocumento = TipoArchivio.Programma;

			// Outside this mode archivioUtente is never loaded, and OrigineArchivi returns
			// DOCUMENTO_PROGRAMMA, which keeps the default merges from reading it.
			if (Global.Core.IsCyvelia)
			{
				archivioUtente.Load(filePathArchivioUtente, Global.TempPathManager.FolderPathArchivioUtente);
				archivioUtente.Archivio.TipoDocumento = TipoArchivio.Utente;
				archivioUtente.DocManager.Documento.TipoDocumento = TipoArchivio.Utente;
			}

			LoadComuni();

			LoadDefaultConstants(Global.ZendaroPathManager.FilePathDefaultConstants);

			// string.Compare returns 0 only for equal strings, so any stored version that differs,
			// including a null one, makes both the plant parameters and their wizard defaults
			// reset.
			if (string.Compare(Global.Core.ApplicationOptions.ParametriImpianto.ImpiantoWizardDefaultData.Version, DefaultConstants.VERSION) != 0)
			{
				Global.Core.ApplicationOptions.ParametriImpianto.Reset();
				Global.Core.ApplicationOptions.ParametriImpianto.ImpiantoWizardDefaultData.Reset();
			}
		}

		/// <summary>
		/// The user archive is saved whenever it has a file path, modified or not. The programme
		/// archive is saved only when its document reports a change or IsVersioneInterna is true.
		/// </summary>
		public static void Closedown()
		{
			if (Global.Core.IsCyvelia)
			{
				if (!string.IsNullOrEmpty(archivioUtente.DocManager.FilePath))
				{
					archivioUtente.Save();
				}
			}

			if (archivioProgramma.DocManager.Documento.IsModified || Global.Core.IsVersioneInterna)
			{
				archivioProgramma.Save();
			}
		}

		/// <summary>
		/// Returns null when codice is not an Id from the loaded list; a null codice makes the
		/// dictionary throw ArgumentNullException.
		/// </summary>
		internal static Comune GetComune(string codice)
		{
			Comune comune = null;

			if (comuniDict.ContainsKey(codice))
			{
				comune = comuniDict[codice];
			}
			return comune;
		}

		/// <summary>
		/// Reads the municipality XML from the string resource ResInternal.Comuni rather than from
		/// a file on disk.
		/// </summary>
		private static void LoadComuni()
		{
			// Fresh collections are created first, so a reload never appends to old data, but a
			// failure part-way leaves them with only the entries parsed so far.
			comuni = new List<Comune>();
			comuniDict = new System.Collections.Generic.Dictionary<string, Comune>();
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// A null XmlResolver stops the parser from fetching any external DTD or entity that
			// the XML refers to.
			doc.XmlResolver = null;

			try
			{
				doc.InnerXml = ResInternal.Comuni;
			}
			catch (Exception ex)
			{
				// Parse errors are rethrown as a plain Exception with a localised message; only
				// ex.Message is carried over, not the inner exception.
				throw new Exception(string.Format(ResErrorMessages.NelCaricamentoFile, ex.Message));
			}

			XmlElement xmlRoot = doc.DocumentElement;

			if (xmlRoot == null)
			{
				throw new Exception(ResErrorMessages.DocNonValidoNodoPrincipaleAssente);
			}

			// Municipalities must sit under a child of the root named UffPost.cXMLElCom; a missing
			// child gives the same missing-node message as a missing root.
			XmlElement xmlComuni = xmlRoot[UffPost.cXMLElCom];
	
			if (xmlComuni == null)
			{
				throw new Exception(ResErrorMessages.DocNonValidoNodoPrincipaleAssente);
			}

			foreach (XmlNode xmlNode in xmlComuni.ChildNodes)
			{
				// Every child must hold all six named elements, since a missing one makes the
				// indexer return null and InnerText throw. int.Parse and bool.Parse throw on
				// malformed text, and bool.Parse accepts only true or false, ignoring case and
				// surrounding whitespace.
				Comune comune = new Comune()
				{
					Id                = xmlNode[Comune.cXMLComId].InnerText,
					Nome              = xmlNode[Comune.cXMLComNome].InnerText,
					Provincia         = xmlNode[Comune.cXMLComProv].InnerText,
					CodiceRegione     = int.Parse(xmlNode[Comune.cXMLComCodRegione].InnerText),
					Altitudine        = int.Parse(xmlNode[Comune.cXMLComCodAltitudine].InnerText),
					Fuso              = bool.Parse(xmlNode[Comune.cXMLComFuso].InnerText)
				};

				comuni.Add(comune);
				// A repeated Id makes Dictionary.Add throw ArgumentException, after the duplicate
				// has already been added to comuni.
				comuniDict.Add(comune.Id, comune);
			}
		}

		/// <summary>
		/// Unlike LoadComuni, this reads from disk at the given path; a missing or unreadable file
		/// surfaces as the wrapped load error.
		/// </summary>
		private static void LoadDefaultConstants(string filePath)
		{
			XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;

			try
			{
				doc.Load(filePath);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format(ResErrorMessages.NelCaricamentoFile, ex.Message));
			}

			XmlElement xmlRoot = doc.DocumentElement;

			if (xmlRoot == null)
			{
				throw new Exception(ResErrorMessages.DocNonValidoNodoPrincipaleAssente);
			}

			// The constants node must be a direct child of the root named
			// DefaultConstants.XML_NODE; deeper levels are not searched.
			XmlNode n = xmlRoot[DefaultConstants.XML_NODE];

			if (n == null)
			{
				throw new Exception(ResErrorMessages.DocNonValidoNodoPrincipaleAssente);
			}

			// The whole node is handed over, so which values are read, and how, is decided inside
			// DefaultConstants.Load.
			DefaultConstants.Load(n);
		}

		/// <summary>
		/// The default merge source for the wizard getters. Passed to GetLNBs or GetLNBOttici,
		/// DOCUMENTO_UTENTE merges user and programme entries, but passed to the other getters it
		/// merges only the user archive.
		/// </summary>
		public static ArchiviWizard OrigineArchivi
		{
			get { return Global.Core.IsCyvelia ? ArchiviWizard.DOCUMENTO_UTENTE : ArchiviWizard.DOCUMENTO_PROGRAMMA; }
		}
	}
}
