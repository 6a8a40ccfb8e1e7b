/*
 * Handles four form events that each look up an accessory in the program archive's accessory list
 * with its own matching predicate and open an accessory dialog for it. Two handlers only display
 * the match. The other two let the user pick an accessory, starting from the match, and copy the
 * chosen code into errorCodes and into one of optionS or optionR. Each dialog's boolean flag is
 * true when an integer read from EmbeddedData2 is nonzero. Dispose releases the designer
 * components before the base form.
 */
namespace Installation
{
    using Alma.ControlStyles;
    using DevExpress.XtraEditors;
    using System;

    public partial class AccessoryForm : BaseForm
    {
        private void RemoveAccessory(object sender, System.EventArgs e)
        {
            Accessory accessory = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(
                new System.Predicate<Accessory>(MatchesPingPulseOne));

            // The dialog's last argument is true only when the integer read for this handler is
            // nonzero.
            AccessoryDialogs.ShowAccessory(
                archiveSession,
                accessory,
                EmbeddedData2.ReadInt32(95627) != 0);
        }

        private void SelectAccessory(object sender, System.EventArgs e)
        {
            Accessory accessory = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(
                new System.Predicate<Accessory>(MatchesPingPulseTwo));

            // The found accessory is passed as the starting choice, and the accessory returned by
            // the dialog replaces it and supplies the code.
            accessory = AccessoryDialogs.SelectAccessory(
                    archiveSession,
                    accessory,
                    null,
                    EmbeddedData2.ReadInt32(95631) != 0);

            // Both targets receive the same Codice, so errorCodes.Font and optionS.Codice hold the
            // same value.
            errorCodes.Font = accessory.Codice;
            optionS.Codice = accessory.Codice;
        }

        private void DeleteAccessory(object sender, System.EventArgs e)
        {
            Accessory accessory = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(
                new System.Predicate<Accessory>(MatchesPingBeatOne));

            AccessoryDialogs.ShowAccessory(
                archiveSession,
                accessory,
                EmbeddedData2.ReadInt32(95635) != 0);
        }

        private void SelectSecondaryAccessory(object sender, System.EventArgs e)
        {
            Accessory accessory = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(
                new System.Predicate<Accessory>(MatchesPingBeatTwo));

            accessory = AccessoryDialogs.SelectAccessory(
                    archiveSession,
                    accessory,
                    null,
                    EmbeddedData2.ReadInt32(95639) != 0);

            // Works like SelectAccessory but writes to errorCodes.Format and optionR instead.
            errorCodes.Format = accessory.Codice;
            optionR.Codice = accessory.Codice;
        }

        /// <summary>
        /// Has an empty body, so any event wired to it does nothing.
        /// </summary>
        private void OnPlaceholderEvent(object sender, System.EventArgs e)
        {
        }

        // ------------------------------------------------------------------------
        // Disposable
        // ------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form's disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
