/*
 * Handles dialogs for optical receivers, held as ConverterItem objects in a QuoteDocument.
 * OpticalReceiverEditor edits one item, and ChannelSelectionPanel chooses one from the document
 * through a BrandFilter. GetDefaultOpticalReceiver reads the default from
 * document.Impianto.DefaultDataElements and, when none is set, runs the selection dialog and
 * stores the result.
 */
using System.Windows.Forms;
using AlmaProject;
using Interfaces;

namespace Installation
{
	internal static class OpticalReceiverDialogs
	{
		internal static ConverterItem CreateOpticalReceiver(QuoteDocument document)
		{
			ConverterItem receiver = new ConverterItem
			{
				TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
			};
			using (OpticalReceiverEditor editor = new OpticalReceiverEditor())
			{
				editor.Initialize(document, receiver, EmbeddedData2.ReadInt32(198043) != 0);
				editor.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(editor, EmbeddedData2.ReadInt32(198047) != 0, EmbeddedData2.ReadInt32(198051) != 0, EmbeddedData2.ReadInt32(198055) != 0))
				{
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(198059))
					{
						document.Archivio.RicevitoriOttici.Add(receiver);
					}
					else
					{
						// Any other result returns null and leaves RicevitoriOttici untouched.
						receiver = null;
					}
				}
			}
			return receiver;
		}

		internal static ConverterItem SelectOpticalReceiver(QuoteDocument document, ConverterItem receiver, BrandFilter filter, bool findOrCopy)
		{
			ConverterItem result = receiver;
			using (ChannelSelectionPanel selector = new ChannelSelectionPanel())
			{
				selector.BindContext(document, receiver, filter);
				selector.ResetState();
				using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(198063) != 0, EmbeddedData2.ReadInt32(198067) != 0, EmbeddedData2.ReadInt32(198071) != 0))
				{
					dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(198075))
					{
						if (findOrCopy)
						{
							return ArchiveHelper.FindOrCopyItem(document, selector.RicevitoreOtticoSelezionato) as ConverterItem;
						}
						return selector.RicevitoreOtticoSelezionato;
					}
					// Returned unchanged when the selection dialog closes with any other result.
					return result;
				}
			}
		}

		internal static void ShowOpticalReceiver(QuoteDocument document, ConverterItem receiver, bool readOnly)
		{
			using (OpticalReceiverEditor editor = new OpticalReceiverEditor())
			{
				editor.Initialize(document, receiver, readOnly);
				editor.OnBeforeInitialize();
				// The first flag is true only when readOnly, taken as 1 or 0, equals an integer
				// read from embedded data.
				using (EditorDialog dialog = new EditorDialog(editor, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(198079), EmbeddedData2.ReadInt32(198083) != 0, EmbeddedData2.ReadInt32(198087) != 0))
				{
					dialog.TopMost = EmbeddedData2.ReadInt32(198091) != 0;
					dialog.ShowDialog();
				}
			}
		}

		public static ConverterItem GetDefaultOpticalReceiver(QuoteDocument document)
		{
			ConverterItem receiver = document.Impianto.DefaultDataElements.RicevitoreOttico;
			// A stored default is returned at once, without showing any dialog.
			if (receiver == null)
			{
				// Selection starts from no current item and a new SatelliteFilter. A null result
				// leaves the default unset, so the next call shows the dialog again.
				receiver = SelectOpticalReceiver(document, null, new SatelliteFilter(), EmbeddedData2.ReadInt32(198095) != 0);
				if (receiver != null)
				{
					// The stored default is the FindOrCopyItem result, while the caller receives
					// the object the selection returned.
					document.Impianto.DefaultDataElements.RicevitoreOttico = ArchiveHelper.FindOrCopyItem(document, receiver) as ConverterItem;
				}
			}
			return receiver;
		}
	}
}
