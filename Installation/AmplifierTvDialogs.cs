/*
 * Handles TV amplifiers through modal dialogs: creating one and adding it to the document's
 * archive, picking one, showing one, and resolving the installation's default TV amplifier.
 * Picking runs through ChannelPickerControl, while creating and showing share
 * AmplifierSettingsControl. GetDefaultAmplifierTv reuses the stored default when one is present.
 * Otherwise it calls SelectAmplifierTv and stores the resolved copy in the document's defaults.
 */
using System.Windows.Forms;

namespace Installation
{
    internal static class AmplifierTvDialogs
    {
        internal static TvAmplifier AddAmplifierTv(QuoteDocument document)
        {
            TvAmplifier amplifier = new TvAmplifier();
            // This is set before LoadAmplifier, so the control receives the amplifier with its
            // archive type already assigned.
            amplifier.TipoArchivio = ArchiveHelper.ArchiveTypeFor(document);
            using (AmplifierSettingsControl control = new AmplifierSettingsControl())
            {
                control.LoadAmplifier(document, amplifier, EmbeddedData2.ReadInt32(197223) != 0);
                control.OnBeforeInitialize();
                using (EditorDialog dialog = new EditorDialog(control, EmbeddedData2.ReadInt32(197227) != 0, EmbeddedData2.ReadInt32(197231) != 0, EmbeddedData2.ReadInt32(197235) != 0))
                {
                    // The amplifier is kept and added to AmplificatoriTV only on the stored result
                    // code. Any other result discards the new object and returns null.
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197239))
                    {
                        document.Archivio.AmplificatoriTV.Add(amplifier);
                    }
                    else
                    {
                        amplifier = null;
                    }
                }
            }
            return amplifier;
        }

        internal static TvAmplifier SelectAmplifierTv(QuoteDocument document, TvAmplifier current, BrandFilter filter, bool copyToDocument)
        {
            // The caller's current item is returned unchanged unless the dialog yields the
            // expected code.
            TvAmplifier selected = current;
            using (ChannelPickerControl picker = new ChannelPickerControl())
            {
                picker.BindContext(document, current, filter);
                picker.ResetState();
                using (EditorDialog dialog = new EditorDialog(picker, EmbeddedData2.ReadInt32(197243) != 0, EmbeddedData2.ReadInt32(197247) != 0, EmbeddedData2.ReadInt32(197251) != 0))
                {
                    dialog.SetCaptions(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197255))
                    {
                        if (copyToDocument)
                        {
                            // With copyToDocument, the picked amplifier is passed through
                            // FindOrCopyItem. The as cast gives null if that result is not a
                            // TvAmplifier.
                            selected = (ArchiveHelper.FindOrCopyItem(document, picker.AmplificatoreTVSelezionato) as TvAmplifier);
                        }
                        else
                        {
                            selected = picker.AmplificatoreTVSelezionato;
                        }
                    }
                }
            }
            return selected;
        }

        internal static void ShowAmplifierTv(QuoteDocument document, TvAmplifier amplifier, bool readOnly)
        {
            // A null amplifier makes the call a no-op, and no dialog is built.
            if (amplifier != null)
            {
                using (AmplifierSettingsControl control = new AmplifierSettingsControl())
                {
                    control.LoadAmplifier(document, amplifier, readOnly);
                    control.OnBeforeInitialize();
                    // The first dialog flag compares readOnly, taken as 1 or 0, with the stored
                    // value. So that one stored value decides the mode for both true and false.
                    using (EditorDialog dialog = new EditorDialog(control, ((readOnly) ? 1 : 0) == EmbeddedData2.ReadInt32(197259), EmbeddedData2.ReadInt32(197263) != 0, EmbeddedData2.ReadInt32(197267) != 0))
                    {
                        dialog.TopMost = (EmbeddedData2.ReadInt32(197271) != 0);
                        DialogResult dialogResult = dialog.ShowDialog();
                    }
                }
            }
        }

        internal static TvAmplifier GetDefaultAmplifierTv(QuoteDocument document)
        {
            TvAmplifier amplifier = document.Impianto.DefaultDataElements.AmplificatoreTV;
            // Unlike the SAT variant, any stored default is reused without checking it against
            // requirements.
            if (amplifier == null)
            {
                // No current item and a null filter are passed, so the picker opens with no
                // preselection.
                amplifier = AmplifierTvDialogs.SelectAmplifierTv(document, null, null, EmbeddedData2.ReadInt32(197275) != 0);
                if (amplifier != null)
                {
                    // Only a confirmed selection updates the stored default, and it stores the
                    // copy from FindOrCopyItem. The picked instance itself is what gets returned.
                    document.Impianto.DefaultDataElements.AmplificatoreTV = (ArchiveHelper.FindOrCopyItem(document, amplifier) as TvAmplifier);
                }
            }
            return amplifier;
        }
    }
}
