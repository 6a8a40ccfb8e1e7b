/*
 * Opens modal editor dialogs for a quote document's accessories: one creates a new accessory and
 * adds it to the document's archive, one shows an existing accessory, and one lets the user pick
 * an accessory and can copy it into the document. Each method first binds a panel to the document
 * and then wraps that panel in an EditorDialog. Both are disposed when the dialog closes.
 */
using System.Windows.Forms;

namespace Installation
{
    internal static class AccessoryDialogs
    {
        internal static Accessory AddAccessory(QuoteDocument document)
        {
            Accessory accessory = new Accessory();
            // The new accessory gets the document's archive type before the panel is bound to it.
            accessory.TipoArchivio = ArchiveHelper.ArchiveTypeFor(document);
            using (TitlePanelControl panel = new TitlePanelControl())
            {
                panel.BindData(document, accessory, EmbeddedData2.ReadInt32(197111) != 0);
                panel.OnBeforeInitialize();
                using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197115) != 0, EmbeddedData2.ReadInt32(197119) != 0, EmbeddedData2.ReadInt32(197123) != 0))
                {
                    // The accessory is added to the archive only when the dialog result equals the
                    // code read from EmbeddedData2. Any other result returns null and leaves the
                    // archive unchanged.
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197127))
                    {
                        document.Archivio.Accessori.Add(accessory);
                    }
                    else
                    {
                        accessory = null;
                    }
                }
            }
            return accessory;
        }

        internal static void ShowAccessory(QuoteDocument document, Accessory accessory, bool readOnly)
        {
            using (TitlePanelControl panel = new TitlePanelControl())
            {
                panel.BindData(document, accessory, readOnly);
                panel.OnBeforeInitialize();
                // The first dialog flag is true when readOnly, taken as 1 or 0, equals the stored
                // value. For example, readOnly true gives 1, so the flag is set only if the stored
                // value is 1.
                using (EditorDialog dialog = new EditorDialog(panel, ((readOnly) ? 1 : 0) == EmbeddedData2.ReadInt32(197131), EmbeddedData2.ReadInt32(197135) != 0, EmbeddedData2.ReadInt32(197139) != 0))
                {
                    dialog.TopMost = (EmbeddedData2.ReadInt32(197143) != 0);
                    DialogResult dialogResult = dialog.ShowDialog();
                }
            }
        }

        internal static Accessory SelectAccessory(QuoteDocument document, Accessory current, BrandFilter filter, bool copyToDocument)
        {
            // This starts as current, so a dialog that does not return the expected code gives
            // back the caller's item unchanged, which may be null.
            Accessory selected = current;
            using (AccessoryPanel panel = new AccessoryPanel())
            {
                panel.BindContext(document, current, filter);
                panel.ResetState();
                using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197147) != 0, EmbeddedData2.ReadInt32(197151) != 0, EmbeddedData2.ReadInt32(197155) != 0))
                {
                    dialog.SetCaptions(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197159))
                    {
                        if (copyToDocument)
                        {
                            // FindOrCopyItem resolves the picked item against the document. The as
                            // cast yields null if its result is not an Accessory.
                            selected = (ArchiveHelper.FindOrCopyItem(document, panel.AccessorioSelezionato) as Accessory);
                        }
                        else
                        {
                            selected = panel.AccessorioSelezionato;
                        }
                    }
                }
            }
            return selected;
        }
    }
}
