/*
 * Manages SplitterUnit items of a QuoteDocument through modal EditorDialog windows that host
 * either a SplitterPanel for editing or a DivisorSelectionControl for choosing. Creation builds
 * the item, binds it, shows the dialog and appends it to document.Archivio.Divisori only on the
 * accepted result. GetDefaultSplitter caches the selection in
 * document.Impianto.DefaultDataElements.Divisore.
 */
using System.Windows.Forms;
using AlmaProject;
using Interfaces;

namespace Installation
{
	internal static class SplitterDialogs
	{
		internal static SplitterUnit CreateSplitter(QuoteDocument document)
		{
			SplitterUnit splitter = new SplitterUnit
			{
				TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
			};
			using (SplitterPanel panel = new SplitterPanel())
			{
				// Bind receives the document, the new splitter and a read-only flag read from
				// embedded data, and OnBeforeInitialize follows before the dialog is built.
				panel.Bind(document, splitter, EmbeddedData2.ReadInt32(197827) != 0);
				panel.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197831) != 0, EmbeddedData2.ReadInt32(197835) != 0, EmbeddedData2.ReadInt32(197839) != 0))
				{
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197843))
					{
						document.Archivio.Divisori.Add(splitter);
					}
					else
					{
						// Returning null tells the caller that nothing was created or archived.
						splitter = null;
					}
				}
			}
			return splitter;
		}

		internal static SplitterUnit SelectSplitter(QuoteDocument document, SplitterUnit splitter, BrandFilter filter, bool findOrCopy)
		{
			SplitterUnit result = splitter;
			using (DivisorSelectionControl selector = new DivisorSelectionControl())
			{
				selector.BindContext(document, splitter, filter);
				selector.ResetState();
				using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(197847) != 0, EmbeddedData2.ReadInt32(197851) != 0, EmbeddedData2.ReadInt32(197855) != 0))
				{
					dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
					// Each return below leaves both using blocks, so the selector and dialog are
					// disposed on every path.
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197859))
					{
						if (findOrCopy)
						{
							return ArchiveHelper.FindOrCopyItem(document, selector.DivisoreSelezionato) as SplitterUnit;
						}
						return selector.DivisoreSelezionato;
					}
					// Reached for any other dialog result, giving back the splitter that was
					// passed in.
					return result;
				}
			}
		}

		internal static void ShowSplitter(QuoteDocument document, SplitterUnit splitter, bool readOnly)
		{
			SplitterPanel panel = new SplitterPanel();
			try
			{
				panel.Bind(document, splitter, readOnly);
				panel.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(panel, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(197863), EmbeddedData2.ReadInt32(197867) != 0, EmbeddedData2.ReadInt32(197871) != 0))
				{
					dialog.TopMost = EmbeddedData2.ReadInt32(197875) != 0;
					dialog.ShowDialog();
				}
			}
			finally
			{
				// Disposes the panel whether or not binding or ShowDialog throws.
				panel.Dispose();
			}
		}

		public static SplitterUnit GetDefaultSplitter(QuoteDocument document)
		{
			// A default that is already set is returned without opening a dialog.
			SplitterUnit splitter = document.Impianto.DefaultDataElements.Divisore;
			if (splitter == null)
			{
				// A null result, such as a dismissed dialog with no current splitter, leaves the
				// default unset.
				splitter = SelectSplitter(document, null, new SplitterCriteria(), EmbeddedData2.ReadInt32(197879) != 0);
				if (splitter != null)
				{
					// The stored default is the catalogue's item, and this call returns that same
					// object.
					splitter = ArchiveHelper.FindOrCopyItem(document, splitter) as SplitterUnit;
					document.Impianto.DefaultDataElements.Divisore = splitter;
				}
			}
			return splitter;
		}
	}
}
