/*
 * Provides dialogs for OpticalDivider items in a QuoteDocument: creating one with
 * SplitterSettingsControl, picking one with OpticalDivisorPanel, viewing one, and resolving the
 * document's default. Created items go to document.Archivio.DivisoriOttici on the accepted result.
 * The default lives in document.Impianto.DefaultDataElements.DivisoreOttico and is filled on first
 * use from the selection dialog.
 */
using System.Windows.Forms;
using AlmaProject;
using Interfaces;

namespace Installation
{
	internal static class OpticalSplitterDialogs
	{
		internal static OpticalDivider CreateOpticalSplitter(QuoteDocument document)
		{
			OpticalDivider opticalSplitter = new OpticalDivider
			{
				TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
			};
			using (SplitterSettingsControl settings = new SplitterSettingsControl())
			{
				settings.BindSettings(document, opticalSplitter, EmbeddedData2.ReadInt32(197883) != 0);
				settings.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(settings, EmbeddedData2.ReadInt32(197887) != 0, EmbeddedData2.ReadInt32(197891) != 0, EmbeddedData2.ReadInt32(197895) != 0))
				{
					// The dialog result is cast to int and compared with an integer read from
					// embedded data.
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197899))
					{
						document.Archivio.DivisoriOttici.Add(opticalSplitter);
					}
					else
					{
						opticalSplitter = null;
					}
				}
			}
			return opticalSplitter;
		}

		internal static OpticalDivider SelectOpticalSplitter(QuoteDocument document, OpticalDivider opticalSplitter, BrandFilter filter, bool findOrCopy)
		{
			OpticalDivider result = opticalSplitter;
			using (OpticalDivisorPanel selector = new OpticalDivisorPanel())
			{
				selector.BindContext(document, opticalSplitter, filter);
				selector.ResetState();
				using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(197903) != 0, EmbeddedData2.ReadInt32(197907) != 0, EmbeddedData2.ReadInt32(197911) != 0))
				{
					dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197915))
					{
						if (findOrCopy)
						{
							// When findOrCopy is set, the returned object comes from
							// ArchiveHelper.FindOrCopyItem rather than directly from the panel.
							return ArchiveHelper.FindOrCopyItem(document, selector.DivisoreOtticoSelezionato) as OpticalDivider;
						}
						return selector.DivisoreOtticoSelezionato;
					}
					// A dismissed dialog returns the caller's opticalSplitter unchanged, including
					// null.
					return result;
				}
			}
		}

		internal static void ShowOpticalSplitter(QuoteDocument document, OpticalDivider opticalSplitter, bool readOnly)
		{
			using (SplitterSettingsControl settings = new SplitterSettingsControl())
			{
				settings.BindSettings(document, opticalSplitter, readOnly);
				settings.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(settings, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(197919), EmbeddedData2.ReadInt32(197923) != 0, EmbeddedData2.ReadInt32(197927) != 0))
				{
					// TopMost is set from embedded data before ShowDialog, so it applies while the
					// dialog is open.
					dialog.TopMost = EmbeddedData2.ReadInt32(197931) != 0;
					dialog.ShowDialog();
				}
			}
		}

		public static OpticalDivider GetDefaultOpticalSplitter(QuoteDocument document)
		{
			OpticalDivider opticalSplitter = document.Impianto.DefaultDataElements.DivisoreOttico;
			if (opticalSplitter == null)
			{
				// Runs selection with no current item and a new OutputCountCriteria as the filter.
				// A null result leaves DivisoreOttico unset, so the next call asks again.
				opticalSplitter = SelectOpticalSplitter(document, null, new OutputCountCriteria(), EmbeddedData2.ReadInt32(197935) != 0);
				if (opticalSplitter != null)
				{
					document.Impianto.DefaultDataElements.DivisoreOttico = ArchiveHelper.FindOrCopyItem(document, opticalSplitter) as OpticalDivider;
				}
			}
			return opticalSplitter;
		}
	}
}
