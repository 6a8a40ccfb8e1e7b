/*
 * Upgrades a loaded document saved before a given file version by filling in data that the older
 * format lacks. Convert compares the stored file version with the threshold and, when it is lower,
 * runs ConverTo601. That method assigns a default dish to the LNB node and to the wizard, sets the
 * default number of risers and the signal levels, and derives the wizard's SAT signal type from
 * the first switch node.
 */
namespace Applicazione.Biz
{
	using System;
	using Applicazione.Archivi.Biz;
	using Applicazione.Archivi.Common;
	using Applicazione.Common;
	using Applicazione.Common.Nodes;

	internal sealed class DocConverter
	{
		public static void Convert(DocManager docManager)
		{
			decimal v601 = new decimal(6, 0, 0, false, 1);

			if (docManager.VersionInfo.FileVersion < v601)
			{
				ConverTo601(docManager);
			}
		}

		private static void ConverTo601(DocManager docManager)
		{
			Documento documento = docManager.Documento;

			////Sostituisce il codice di fittizio di default per le parabole con valori di PriMus.
			var nodeLNB = documento.Impianto.NodeLNB;

			DeParabola deParabola = new DeParabola()
			{
				Id = Guid.NewGuid().ToString(),
				Codice = "PRIMUS720",
				Marca = "PRIMUS SpA",
				Descrizione = "Parabola primus diam 720MM",
			};

			// The dish is resolved through the document's element store, and the instance returned
			// here, not the one built above, is the one assigned.
			deParabola = DataElementHelper.GetDataElementDocumento(documento, deParabola) as DeParabola;
			nodeLNB.AssegnaParabola(deParabola);

			////Imposta valori di default per enumerati alla creazione del file.
			documento.Impianto.Edificio.NumeroMontantiPerScala = 1;

			ImpiantoWizard impiantoWizard = documento.Impianto.ImpiantoWizard;
			impiantoWizard.LivelloSegnale950 = 73;
			impiantoWizard.LivelloSegnale1350 = 73;
			impiantoWizard.LivelloSegnale1750 = 73;
			impiantoWizard.LivelloSegnale2150 = 73;
			impiantoWizard.Parabola = deParabola;

			// Only the first switch node is read. With no switch, or a switch without a switch
			// element, the SAT signal type is left unchanged, and any output type other than
			// traditional maps to SCR.
			NodeSwitch node = documento.Impianto.GetNodes().Find(x => x.Type == Node.Types.SWITCH) as NodeSwitch;
			if (node != null)
			{
				DeSwitch deSwitch = node.DataElement as DeSwitch;
				if (deSwitch != null)
				{
					if (deSwitch.TipoUscita == DeSwitch.TipiUscita.STANDARD)
					{
						impiantoWizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.STANDARD;
					}
					else
					{
						impiantoWizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.SCR;
					}
				}
			}
		}
	}
}
