/*
 * Handles SAT amplifier settings through modal dialogs: creating one and adding it to the
 * document's archive, picking one from a filtered list, showing one, and resolving the
 * installation's default. GetDefaultAmplifierSat ties these together. It reuses the stored default
 * when that default fits the query, and otherwise calls SelectAmplifierSat and stores the resolved
 * copy in the document's defaults. Each dialog method binds its control to the document before
 * wrapping it in an EditorDialog.
 */
namespace Installation
{
    internal static class AmplifierSatDialogs
    {
        internal static AmplifierSettings2 AddAmplifierSat(QuoteDocument document)
        {
            AmplifierSettings2 amplifier = new AmplifierSettings2();
            // The archive type is assigned before Initialize, so the form receives an amplifier
            // already typed for this document.
            amplifier.TipoArchivio = ArchiveHelper.ArchiveTypeFor(document);
            using (AmplifierSettingsForm form = new AmplifierSettingsForm())
            {
                form.Initialize(document, amplifier, EmbeddedData2.ReadInt32(197163) != 0);
                form.OnBeforeInitialize();
                using (EditorDialog dialog = new EditorDialog(form, EmbeddedData2.ReadInt32(197167) != 0, EmbeddedData2.ReadInt32(197171) != 0, EmbeddedData2.ReadInt32(197175) != 0))
                {
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197179))
                    {
                        // The amplifier is added to AmplificatoriSAT only when the dialog returns
                        // the stored result code. Otherwise null is returned and the new object is
                        // dropped.
                        document.Archivio.AmplificatoriSAT.Add(amplifier);
                    }
                    else
                    {
                        amplifier = null;
                    }
                }
            }
            return amplifier;
        }

        internal static AmplifierSettings2 SelectAmplifierSat(QuoteDocument document, AmplifierSettings2 current, BrandFilter filter, bool copyToDocument)
        {
            // If the dialog does not return the expected code, the passed-in current is returned,
            // even when copyToDocument is set.
            AmplifierSettings2 selected = current;
            using (AmplifierPickerControl picker = new AmplifierPickerControl())
            {
                picker.BindContext(document, current, filter);
                picker.ResetState();
                using (EditorDialog dialog = new EditorDialog(picker, EmbeddedData2.ReadInt32(197183) != 0, EmbeddedData2.ReadInt32(197187) != 0, EmbeddedData2.ReadInt32(197191) != 0))
                {
                    dialog.SetCaptions(ResourceDataReader.ReadPackedString(891), string.Empty);
                    dialog.TopMost = (EmbeddedData2.ReadInt32(197195) != 0);
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197199))
                    {
                        if (copyToDocument)
                        {
                            // The picked amplifier goes through FindOrCopyItem. The as cast gives
                            // null if that result is not an AmplifierSettings2.
                            selected = (ArchiveHelper.FindOrCopyItem(document, picker.AmplificatoreSATSelezionato) as AmplifierSettings2);
                        }
                        else
                        {
                            selected = picker.AmplificatoreSATSelezionato;
                        }
                    }
                }
            }
            return selected;
        }

        internal static void ShowAmplifierSat(QuoteDocument document, AmplifierSettings2 amplifier, bool readOnly)
        {
            // A null amplifier opens no dialog, and the call returns at once.
            if (amplifier != null)
            {
                using (AmplifierSettingsForm form = new AmplifierSettingsForm())
                {
                    form.Initialize(document, amplifier, readOnly);
                    form.OnBeforeInitialize();
                    using (EditorDialog dialog = new EditorDialog(form, ((readOnly) ? 1 : 0) == EmbeddedData2.ReadInt32(197203), EmbeddedData2.ReadInt32(197207) != 0, EmbeddedData2.ReadInt32(197211) != 0))
                    {
                        dialog.TopMost = (EmbeddedData2.ReadInt32(197215) != 0);
                        dialog.ShowDialog();
                    }
                }
            }
        }

        internal static AmplifierSettings2 GetDefaultAmplifierSat(QuoteDocument document, AmplifierSettings query)
        {
            AmplifierSettings2 amplifier = document.Impianto.DefaultDataElements.AmplificatoreSAT;
            // The stored default is ignored when the query requires a TV input that the default
            // lacks. For example, IngressoTVNecessario true with IngressoTVPresente false sends
            // the flow to the picker.
            if (amplifier != null && query.IngressoTVNecessario && !amplifier.IngressoTVPresente)
            {
                amplifier = null;
            }
            if (amplifier == null)
            {
                // The query itself is passed as the brand filter, with no current item, so the
                // picker starts without a preselection.
                amplifier = AmplifierSatDialogs.SelectAmplifierSat(document, null, query, EmbeddedData2.ReadInt32(197219) != 0);
                if (amplifier != null)
                {
                    // The stored default becomes the FindOrCopyItem result, while the method
                    // returns the picked instance. If the user cancels, null is returned and the
                    // stored default stays as it was, including a default just rejected above.
                    document.Impianto.DefaultDataElements.AmplificatoreSAT = (ArchiveHelper.FindOrCopyItem(document, amplifier) as AmplifierSettings2);
                }
            }
            return amplifier;
        }
    }
}
