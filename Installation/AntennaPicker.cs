/*
 * Opens modal editor dialogs that let the user create, pick, view or select antennas for a quote
 * document, and supplies a default antenna for each band. Each dialog method builds a panel, feeds
 * it the document (and antenna or filter), prepares it, then wraps it in an EditorDialog and acts
 * only when the returned result matches a stored value. Accepted results either go into the
 * document's archive list or pass through ArchiveHelper so the caller gets an archive item.
 * GetAntennaForBand sends each band to a helper that reads a default slot on
 * document.Impianto.DefaultDataElements and, when the slot is empty, asks the user through
 * EditAntenna and stores the archive copy there.
 */
#pragma warning disable 1591

namespace Installation
{
    using System.Windows.Forms;

    using VectorDraw.Geometry;
    using System.Collections.Generic;

    internal static class AntennaPicker
    {
        /// <summary>
        /// Builds a new antenna tagged with the document's archive type and lets the user fill it
        /// in; it is added to document.Archivio.Antenne only when the dialog result matches,
        /// otherwise the caller gets null and the object is dropped.
        /// </summary>
        internal static Antenna CreateAntenna(QuoteDocument document)
        {
            Antenna antenna = new Antenna()
            {
                TipoArchivio = ArchiveHelper.ArchiveTypeFor(document)
            };

            using (AntennaSettingsPanel panel = new AntennaSettingsPanel())
            {
                // The panel is bound to the document and the new antenna first, then prepared with
                // OnBeforeInitialize; both happen before the dialog is built around it.
                panel.Bind(document, antenna, EmbeddedData2.ReadInt32(197279) != 0);
                panel.OnBeforeInitialize();
                using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197283) != 0, EmbeddedData2.ReadInt32(197287) != 0, EmbeddedData2.ReadInt32(197291) != 0))
                {
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197295))
                    {
                        document.Archivio.Antenne.Add(antenna);
                    }
                    else
                    {
                        antenna = null;
                    }
                }
            }

            return antenna;
        }

        /// <summary>
        /// Lets the user pick an antenna, starting from the given one and limited by the filter. If
        /// the dialog result does not match, the passed-in antenna is returned unchanged, so a call
        /// with null that is cancelled returns null.
        /// </summary>
        internal static Antenna EditAntenna(QuoteDocument document, Antenna antenna, BrandFilter filter, bool copyToArchive)
        {
            Antenna result = antenna;
            using (AntennaSelector selector = new AntennaSelector())
            {
                selector.Bind(document, antenna, filter);
                selector.OnBeforeInitialize();

                using (EditorDialog dialog = new EditorDialog(selector, EmbeddedData2.ReadInt32(197299) != 0, EmbeddedData2.ReadInt32(197303) != 0, EmbeddedData2.ReadInt32(197307) != 0))
                {
                    dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197311))
                    {
                        // With copyToArchive set, the selection is run through
                        // ArchiveHelper.FindOrCopyItem and cast to Antenna, so the result is the
                        // document's archive item rather than the selector's own object.
                        if (copyToArchive)
                        {
                            result = ArchiveHelper.FindOrCopyItem(document, selector.AntennaSelezionata) as Antenna;
                        }
                        else
                        {
                            result = selector.AntennaSelezionata;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the antennas chosen in a multi-select panel; on a non-matching dialog result the
        /// empty list made at the start is returned, never null.
        /// </summary>
        internal static System.Collections.Generic.List<Antenna> SelectAntennas(QuoteDocument document)
        {
            System.Collections.Generic.List<Antenna> antennas = new System.Collections.Generic.List<Antenna>();
            using (AntennaSelectionPanel panel = new AntennaSelectionPanel())
            {
                // The archive source is set before ReloadData so the panel loads from this
                // document.
                panel.SetArchiveSource(document);
                panel.ReloadData();

                using (EditorDialog dialog = new EditorDialog(panel, EmbeddedData2.ReadInt32(197315) != 0, EmbeddedData2.ReadInt32(197319) != 0, EmbeddedData2.ReadInt32(197323) != 0))
                {
                    dialog.SetTitle(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(197327))
                    {
                        // The selected antennas go through ArchiveHelper.CopyAntennaList, and the
                        // list it returns replaces the empty one.
                        antennas = ArchiveHelper.CopyAntennaList(document, panel.AntenneSelezionate);
                    }
                }
            }

            return antennas;
        }

        /// <summary>
        /// Shows one antenna in the settings panel and does nothing when antenna is null. The
        /// dialog result is ignored, so this method adds nothing to the document itself.
        /// </summary>
        internal static void ShowAntennaDialog(QuoteDocument document, Antenna antenna, bool readOnly)
        {
            if (antenna != null)
            {
                using (AntennaSettingsPanel panel = new AntennaSettingsPanel())
                {
                    panel.Bind(document, antenna, readOnly);
                    panel.OnBeforeInitialize();

                    // The first dialog flag comes from comparing readOnly, as 1 or 0, with a
                    // stored value rather than passing readOnly directly.
                    using (EditorDialog dialog = new EditorDialog(panel, (readOnly ? 1 : 0) == EmbeddedData2.ReadInt32(197331), EmbeddedData2.ReadInt32(197335) != 0, EmbeddedData2.ReadInt32(197339) != 0))
                    {
                        dialog.TopMost = EmbeddedData2.ReadInt32(197343) != 0;
                        dialog.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a band to its default antenna. The filter carries the band and a band-filter flag
        /// read from embedded data, and is only used if the chosen helper has to prompt the user. A
        /// band value not listed in the switch leaves antenna null.
        /// </summary>
        internal static Antenna GetAntennaForBand(QuoteDocument document, Band band)
        {
            Antenna antenna = null;
            AntennaFilter filter = new AntennaFilter()
            {
                Banda = band,
                UsaFiltroBanda = EmbeddedData2.ReadInt32(197347) != 0
            };

            switch (band)
            {
                case Band.ThreeToFive:
                {
                    antenna = AntennaPicker.GetDefaultAntennaThreeToFive(document, filter);
                    break;
                }

                case Band.ThreeToFour:
                {
                    antenna = AntennaPicker.GetDefaultAntennaThreeToFour(document, filter);
                    break;
                }

                case Band.Three:
                {
                    antenna = AntennaPicker.GetDefaultAntennaThree(document, filter);
                    break;
                }

                case Band.FourToFive:
                {
                    antenna = AntennaPicker.GetDefaultAntennaFourToFive(document, filter);
                    break;
                }

                case Band.Four:
                {
                    antenna = AntennaPicker.GetDefaultAntennaFour(document, filter);
                    break;
                }

                case Band.Five:
                {
                    antenna = AntennaPicker.GetDefaultAntennaFive(document, filter);
                    break;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Lazily fills the default slot for this band. Trace: with the slot empty, EditAntenna is
        /// called with a null start antenna; if the user cancels it returns null, nothing is stored
        /// and the next call prompts again; if the user picks one, its archive copy is stored and
        /// later calls return that stored value without a dialog.
        /// </summary>
        private static Antenna GetDefaultAntennaThreeToFive(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaIII_IV_V;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197351) != 0);
                if (antenna != null)
                {
                    // The value stored is the FindOrCopyItem result, while the method returns the
                    // antenna from EditAntenna, so on this first call the caller may get a
                    // different object than the one kept in the slot.
                    document.Impianto.DefaultDataElements.AntennaIII_IV_V = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Same lazy prompt-and-store steps as the three-to-five helper, using the AntennaIII_IV
        /// slot.
        /// </summary>
        private static Antenna GetDefaultAntennaThreeToFour(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaIII_IV;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197355) != 0);
                if (antenna != null)
                {
                    document.Impianto.DefaultDataElements.AntennaIII_IV = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Same lazy prompt-and-store steps, using the AntennaIII slot.
        /// </summary>
        private static Antenna GetDefaultAntennaThree(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaIII;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197359) != 0);
                if (antenna != null)
                {
                    document.Impianto.DefaultDataElements.AntennaIII = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Same lazy prompt-and-store steps, using the AntennaIV_V slot.
        /// </summary>
        private static Antenna GetDefaultAntennaFourToFive(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaIV_V;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197363) != 0);
                if (antenna != null)
                {
                    document.Impianto.DefaultDataElements.AntennaIV_V = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Same lazy prompt-and-store steps, using the AntennaIV slot.
        /// </summary>
        private static Antenna GetDefaultAntennaFour(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaIV;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197367) != 0);
                if (antenna != null)
                {
                    document.Impianto.DefaultDataElements.AntennaIV = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }

        /// <summary>
        /// Same lazy prompt-and-store steps, using the AntennaV slot; this is the last of the six
        /// helpers the band switch can reach.
        /// </summary>
        private static Antenna GetDefaultAntennaFive(QuoteDocument document, AntennaFilter filter)
        {
            Antenna antenna = document.Impianto.DefaultDataElements.AntennaV;
            if (antenna == null)
            {
                antenna = AntennaPicker.EditAntenna(document, null, filter, EmbeddedData2.ReadInt32(197371) != 0);
                if (antenna != null)
                {
                    document.Impianto.DefaultDataElements.AntennaV = ArchiveHelper.FindOrCopyItem(document, antenna) as Antenna;
                }
            }

            return antenna;
        }
    }
}
#pragma warning restore 1591
