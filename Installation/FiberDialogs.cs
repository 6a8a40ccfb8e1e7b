/*
 * Opens modal editor and selection dialogs for an OpticalFiber held by a QuoteDocument. Each
 * method binds the fiber to a hosted control, calls OnBeforeInitialize, wraps the control in an
 * EditorDialog and shows it. Creation adds the new fiber to document.Archivio.FibreOttiche only
 * when the dialog result matches an integer read from embedded data. Selection returns either the
 * chosen fiber or the one passed in.
 */
using System.Windows.Forms;
using AlmaProject;
using Interfaces;

namespace Installation
{
	internal class FiberDialogs
	{
		internal static OpticalFiber CreateFiber(QuoteDocument document)
		{
			OpticalFiber fiber = new OpticalFiber
			{
				TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
			};
			using (CableEditorControl editor = new CableEditorControl())
			{
				editor.Bind(document, fiber, EmbeddedData2.ReadInt32(197939) != 0);
				editor.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(editor, EmbeddedData2.ReadInt32(197943) != 0, EmbeddedData2.ReadInt32(197947) != 0, EmbeddedData2.ReadInt32(197951) != 0))
				{
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197955))
					{
						document.Archivio.FibreOttiche.Add(fiber);
					}
					else
					{
						// Any other dialog result discards the new fiber, so the caller gets null
						// and the archive is left unchanged.
						fiber = null;
					}
				}
			}
			return fiber;
		}

		internal static OpticalFiber SelectFiber(QuoteDocument document, OpticalFiber fiber, BrandFilter filter, bool findOrCopy)
		{
			// Kept so that a dismissed selection returns the caller's fiber, which may be null.
			OpticalFiber result = fiber;
			using (FiberSelectionControl selector = new FiberSelectionControl())
			{
				selector.BindContext(document, fiber, filter);
				selector.ResetState();
				using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(197959) != 0, EmbeddedData2.ReadInt32(197963) != 0, EmbeddedData2.ReadInt32(197967) != 0))
				{
					dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
					if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197971))
					{
						if (findOrCopy)
						{
							// The as cast gives null when FindOrCopyItem returns something other
							// than an OpticalFiber.
							return ArchiveHelper.FindOrCopyItem(document, selector.FibraOtticaSelezionata) as OpticalFiber;
						}
						return selector.FibraOtticaSelezionata;
					}
					return result;
				}
			}
		}

		internal static void ShowFiber(QuoteDocument document, OpticalFiber fiber, bool readOnly)
		{
			using (CableEditorControl editor = new CableEditorControl())
			{
				editor.Bind(document, fiber, readOnly);
				editor.OnBeforeInitialize();
				using (EditorDialog dialog = new EditorDialog(editor, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(197975), EmbeddedData2.ReadInt32(197979) != 0, EmbeddedData2.ReadInt32(197983) != 0))
				{
					dialog.TopMost = EmbeddedData2.ReadInt32(197987) != 0;
					dialog.ShowDialog();
				}
			}
		}
	}
}
