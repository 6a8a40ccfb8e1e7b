/*
 * Creates, selects and displays LnbSettings items for a QuoteDocument through modal EditorDialog
 * windows. A LnbSettingsPanel2 edits one item, bound with BindModel and then OnBeforeInitialize
 * before the dialog wraps it, and a ChannelSelectionPanel2 picks one. A new item joins
 * document.Archivio.LNBs only on the accepted dialog result.
 */
using System.Windows.Forms;
using AlmaProject;
using Interfaces;

namespace Installation
{
	internal class LnbDialogs2
	{
		internal static LnbSettings CreateLnb(QuoteDocument document)
		{
			LnbSettings lnb = new LnbSettings
			{
				TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
			};
			using (LnbSettingsPanel2 panel = new LnbSettingsPanel2())
			{
				panel.BindModel(document, lnb, EmbeddedData2.ReadInt32(197991) != 0);
				panel.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197995) != 0, EmbeddedData2.ReadInt32(197999) != 0, EmbeddedData2.ReadInt32(198003) != 0))
				{
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(198007))
					{
						// The item is added only after the dialog closes, so the panel edits an
						// item that is not yet in the archive.
						document.Archivio.LNBs.Add(lnb);
					}
					else
					{
						lnb = null;
					}
				}
			}
			return lnb;
		}

		internal static LnbSettings SelectLnb(QuoteDocument document, LnbSettings lnb, BrandFilter filter, bool findOrCopy)
		{
			LnbSettings result = lnb;
			using (ChannelSelectionPanel2 selector = new ChannelSelectionPanel2())
			{
				selector.BindContext(document, lnb, filter);
				selector.ResetState();
				using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(198011) != 0, EmbeddedData2.ReadInt32(198015) != 0, EmbeddedData2.ReadInt32(198019) != 0))
				{
					dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(198023))
					{
						if (findOrCopy)
						{
							// With findOrCopy set, the pick goes through
							// ArchiveHelper.FindOrCopyItem, and the as cast gives null if that
							// returns another type.
							return ArchiveHelper.FindOrCopyItem(document, selector.LNBSelezionato) as LnbSettings;
						}
						return selector.LNBSelezionato;
					}
					return result;
				}
			}
		}

		internal static void ShowLnb(QuoteDocument document, LnbSettings lnb, bool readOnly)
		{
			LnbSettingsPanel2 panel = new LnbSettingsPanel2();
			// The try and finally dispose the panel on every exit, as a using block would.
			try
			{
				panel.BindModel(document, lnb, readOnly);
				panel.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(panel, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(198027), EmbeddedData2.ReadInt32(198031) != 0, EmbeddedData2.ReadInt32(198035) != 0))
				{
					dialog.TopMost = EmbeddedData2.ReadInt32(198039) != 0;
					dialog.ShowDialog();
				}
			}
			finally
			{
				panel.Dispose();
			}
		}
	}
}
