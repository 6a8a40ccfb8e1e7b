/*
 * Event handlers on AccessoryForm let the user view or pick default devices from the program
 * archive: optical transmitters and receivers, LNBs, dishes, sockets and cables. It also keeps
 * four numeric levels in step with spinners. Each Show handler finds an archive entry with a
 * predicate and opens the matching dialog class on it. Each Edit handler does the same through a
 * selection dialog, then copies the returned entry's Codice into a default-code property of
 * errorCodes and into one option control's Codice. Every dialog call also gets archiveSession and
 * a boolean made by testing an EmbeddedData2.ReadInt32 result against zero.
 */
namespace Installation
{
    public partial class AccessoryForm : BaseForm
    {
        private void RefreshAll(object sender, System.EventArgs e)
        {
            // Reload runs before BindControls, so the binding step works from the state errorCodes
            // has after reloading, not the values it held before.
            errorCodes.Reload();
            BindControls();
        }

        private void ShowOpticalTransmitter(object sender, System.EventArgs e)
        {
            // The entry chosen by MatchesNoticeOne goes straight to a display call; nothing on the
            // form or in errorCodes changes in this handler.
            OpticalPowerSupply trasmettitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(MatchesNoticeOne);
            // The last argument is true for any nonzero value returned by ReadInt32: 1 or -1 both
            // give true, and only 0 gives false.
            DocumentFinder.ShowOpticalTransmitter(archiveSession, trasmettitoreOttico, EmbeddedData2.ReadInt32(95479) != 0);
        }

        private void EditOpticalTransmitter(object sender, System.EventArgs e)
        {
            // MatchesNoticeTwo is a separate predicate from the one the Show handler uses, so the
            // entry preselected here is looked up on its own.
            OpticalPowerSupply trasmettitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(MatchesNoticeTwo);
            // The selection dialog receives the current entry and a null third argument, and its
            // return value replaces the local variable, so the lines below store whatever the
            // dialog hands back.
            trasmettitoreOttico = DocumentFinder.SelectOpticalTransmitter(archiveSession, trasmettitoreOttico, null, EmbeddedData2.ReadInt32(95483) != 0);

            // The code goes to errorCodes first and is then mirrored into optionB.Codice, so the
            // stored default and the control carry the same code when the handler ends.
            errorCodes.CodiceTrasmettitoreOtticoDiDefault = trasmettitoreOttico.Codice;
            optionB.Codice = trasmettitoreOttico.Codice;
        }

        private void ShowLnb(object sender, System.EventArgs e)
        {
            // Same view pattern as the optical transmitter, here over the archive's LNBs
            // collection and the LnbDialogs2 class.
            LnbSettings lnb = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesAlertOne);
            LnbDialogs2.ShowLnb(archiveSession, lnb, EmbeddedData2.ReadInt32(95487) != 0);
        }

        private void EditLnb(object sender, System.EventArgs e)
        {
            LnbSettings lnb = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesAlertTwo);
            // The entry returned by SelectLnb supplies the code for both CodiceLnbDiDefault and
            // optionA, keeping the two equal.
            lnb = LnbDialogs2.SelectLnb(archiveSession, lnb, null, EmbeddedData2.ReadInt32(95491) != 0);
            errorCodes.CodiceLnbDiDefault = lnb.Codice;
            optionA.Codice = lnb.Codice;
        }

        private void ShowDish(object sender, System.EventArgs e)
        {
            // Dishes come from the Parabole collection and are shown through ParabolaDialogs.
            AntennaSpec parabola = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesBulletinOne);
            ParabolaDialogs.ShowParabola(archiveSession, parabola, EmbeddedData2.ReadInt32(95495) != 0);
        }

        private void EditDish(object sender, System.EventArgs e)
        {
            AntennaSpec parabola = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesBulletinTwo);
            // Dish selection goes through EditParabola rather than a Select method, but with the
            // same argument shape: session, current entry, null and the EmbeddedData2 flag.
            parabola = ParabolaDialogs.EditParabola(archiveSession, parabola, null, EmbeddedData2.ReadInt32(95499) != 0);
            errorCodes.CodiceParabolaDiDefault = parabola.Codice;
            optionC.Codice = parabola.Codice;
        }

        private void ShowSocket(object sender, System.EventArgs e)
        {
            // Sockets come from the Prese collection; this view uses MatchesReportOne.
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportOne);
            PresaDialogs.ShowPresa(archiveSession, presa, EmbeddedData2.ReadInt32(95503) != 0);
        }

        private void EditSocketPrimary(object sender, System.EventArgs e)
        {
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportTwo);
            // Unlike the other editors, socket selection passes a UsageFilter instead of null. Its
            // TipoUso is an EmbeddedData2 int cast to UsageFilter.UsageKind, and a second
            // ReadInt32 call supplies the boolean.
            presa = PresaDialogs.EditPresa(archiveSession, presa, new UsageFilter() { TipoUso = (UsageFilter.UsageKind)EmbeddedData2.ReadInt32(95507) }, EmbeddedData2.ReadInt32(95511) != 0);
            // The primary socket default lands in CodicePresaDiDefault and optionF.
            errorCodes.CodicePresaDiDefault = presa.Codice;
            optionF.Codice = presa.Codice;
        }

        private void ShowSocketDetail(object sender, System.EventArgs e)
        {
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportSignalOne);
            PresaDialogs.ShowPresa(archiveSession, presa, EmbeddedData2.ReadInt32(95515) != 0);
        }

        private void EditSocketSecondary(object sender, System.EventArgs e)
        {
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportSignalTwo);
            // The filter is built the same way as for the primary socket but from its own pair of
            // ReadInt32 calls, so the usage kind offered here can differ from the primary and
            // tertiary editors.
            presa = PresaDialogs.EditPresa(archiveSession, presa, new UsageFilter() { TipoUso = (UsageFilter.UsageKind)EmbeddedData2.ReadInt32(95519) }, EmbeddedData2.ReadInt32(95523) != 0);
            // The secondary socket has its own default property and control, optionE, separate
            // from the primary one.
            errorCodes.CodicePresaSecondariaDiDefault = presa.Codice;
            optionE.Codice = presa.Codice;
        }

        private void ShowSocketAlternate(object sender, System.EventArgs e)
        {
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportTokenOne);
            PresaDialogs.ShowPresa(archiveSession, presa, EmbeddedData2.ReadInt32(95527) != 0);
        }

        private void EditSocketTertiary(object sender, System.EventArgs e)
        {
            ConnectionPort presa = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find(MatchesReportTokenTwo);
            // The tertiary socket editor repeats the filter construction with another pair of
            // ReadInt32 calls and stores into CodicePresaTerziariaDiDefault and optionD.
            presa = PresaDialogs.EditPresa(archiveSession, presa, new UsageFilter() { TipoUso = (UsageFilter.UsageKind)EmbeddedData2.ReadInt32(95531) }, EmbeddedData2.ReadInt32(95535) != 0);
            errorCodes.CodicePresaTerziariaDiDefault = presa.Codice;
            optionD.Codice = presa.Codice;
        }

        private void ShowCable(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalMarkerOne);
            // Cable viewing calls CableDialogs.EditCable with three arguments; nothing from this
            // call is stored. The Edit handlers below use SelectCable instead.
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95539) != 0);
        }

        private void EditCable(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalMarkerTwo);
            // All six cable editors share this shape. Only the predicate, the ReadInt32 argument
            // and the pair of targets differ; here they are CodiceCavoDiDefault and optionL.
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95543) != 0);
            errorCodes.CodiceCavoDiDefault = cavo.Codice;
            optionL.Codice = cavo.Codice;
        }

        private void ShowCableDetail(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalFlagOne);
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95547) != 0);
        }

        private void EditCableDetail(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalFlagTwo);
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95551) != 0);
            // The detail cable default goes to CodiceCavoDettaglioDiDefault and optionK.
            errorCodes.CodiceCavoDettaglioDiDefault = cavo.Codice;
            optionK.Codice = cavo.Codice;
        }

        private void ShowCableAlternate(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalMarkOne);
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95555) != 0);
        }

        private void EditCableAlternate(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalMarkTwo);
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95559) != 0);
            // The alternate cable default goes to CodiceCavoAlternativoDiDefault and optionJ.
            errorCodes.CodiceCavoAlternativoDiDefault = cavo.Codice;
            optionJ.Codice = cavo.Codice;
        }

        private void ShowCableSpare(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalTagOne);
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95563) != 0);
        }

        private void EditCableSpare(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalTagTwo);
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95567) != 0);
            // The spare cable default goes to CodiceCavoScortaDiDefault and optionI.
            errorCodes.CodiceCavoScortaDiDefault = cavo.Codice;
            optionI.Codice = cavo.Codice;
        }

        private void ShowCableReserve(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalStampOne);
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95571) != 0);
        }

        private void EditCableReserve(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalStampTwo);
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95575) != 0);
            // The reserve cable default goes to CodiceCavoRiservaDiDefault and optionH.
            errorCodes.CodiceCavoRiservaDiDefault = cavo.Codice;
            optionH.Codice = cavo.Codice;
        }

        private void ShowCableBackup(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalSealOne);
            CableDialogs.EditCable(archiveSession, cavo, EmbeddedData2.ReadInt32(95579) != 0);
        }

        private void EditCableBackup(object sender, System.EventArgs e)
        {
            Cable cavo = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesSignalSealTwo);
            cavo = CableDialogs.SelectCable(archiveSession, cavo, null, EmbeddedData2.ReadInt32(95583) != 0);
            // The backup cable default goes to CodiceCavoBackupDiDefault and optionG, the last of
            // the six cable pairs.
            errorCodes.CodiceCavoBackupDiDefault = cavo.Codice;
            optionG.Codice = cavo.Codice;
        }

        private void SyncSignalLevel(object sender, System.EventArgs e)
        {
            // The spinner's Value is cast to double and written straight into errorCodes each time
            // the handler fires, so no separate save step is needed for the level.
            errorCodes.SignalLevel = (double)startSpin.Value;
        }

        private void SyncNoiseLevel(object sender, System.EventArgs e)
        {
            // Spinner names do not match the properties they feed: endSpin sets NoiseLevel,
            // stepSpin sets GainLevel and countSpin sets FrequencyLevel. Check these pairings
            // before rewiring controls.
            errorCodes.NoiseLevel = (double)endSpin.Value;
        }

        private void SyncGainLevel(object sender, System.EventArgs e)
        {
            errorCodes.GainLevel = (double)stepSpin.Value;
        }

        private void SyncFrequencyLevel(object sender, System.EventArgs e)
        {
            errorCodes.FrequencyLevel = (double)countSpin.Value;
        }

        private void ShowOpticalReceiver(object sender, System.EventArgs e)
        {
            // Optical receivers come from the RicevitoriOttici collection and use
            // OpticalReceiverDialogs.
            ConverterItem ricevitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesTokenHoldOne);
            OpticalReceiverDialogs.ShowOpticalReceiver(archiveSession, ricevitoreOttico, EmbeddedData2.ReadInt32(95587) != 0);
        }

        private void EditOpticalReceiver(object sender, System.EventArgs e)
        {
            ConverterItem ricevitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesTokenHoldTwo);
            ricevitoreOttico = OpticalReceiverDialogs.SelectOpticalReceiver(archiveSession, ricevitoreOttico, null, EmbeddedData2.ReadInt32(95591) != 0);

            // The receiver default is written to errorCodes and then to optionO, the same order
            // the other editors use.
            errorCodes.CodiceRicevitoreOtticoDiDefault = ricevitoreOttico.Codice;
            optionO.Codice = ricevitoreOttico.Codice;
        }

        private void ShowOpticalTransmitterDetail(object sender, System.EventArgs e)
        {
            // A second transmitter pair uses MatchesNoticePinOne and MatchesNoticePinTwo,
            // independent of the first pair's predicates.
            OpticalPowerSupply trasmettitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(MatchesNoticePinOne);
            DocumentFinder.ShowOpticalTransmitter(archiveSession, trasmettitoreOttico, EmbeddedData2.ReadInt32(95595) != 0);
        }

        private void EditOpticalTransmitterDetail(object sender, System.EventArgs e)
        {
            OpticalPowerSupply trasmettitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(MatchesNoticePinTwo);
            trasmettitoreOttico = DocumentFinder.SelectOpticalTransmitter(archiveSession, trasmettitoreOttico, null, EmbeddedData2.ReadInt32(95599) != 0);

            // The detail transmitter default is kept apart from CodiceTrasmettitoreOtticoDiDefault
            // and is mirrored into optionN.
            errorCodes.CodiceTrasmettitoreOtticoDettaglioDiDefault = trasmettitoreOttico.Codice;
            optionN.Codice = trasmettitoreOttico.Codice;
        }

        private void ShowOpticalReceiverDetail(object sender, System.EventArgs e)
        {
            // This receiver pair uses MatchesTokenPin to show and MatchesTokenClip to select,
            // rather than the One and Two naming the other pairs use.
            ConverterItem ricevitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesTokenPin);
            OpticalReceiverDialogs.ShowOpticalReceiver(archiveSession, ricevitoreOttico, EmbeddedData2.ReadInt32(95603) != 0);
        }

        private void EditOpticalReceiverDetail(object sender, System.EventArgs e)
        {
            ConverterItem ricevitoreOttico = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesTokenClip);
            ricevitoreOttico = OpticalReceiverDialogs.SelectOpticalReceiver(archiveSession, ricevitoreOttico, null, EmbeddedData2.ReadInt32(95607) != 0);

            // The detail receiver default goes to CodiceRicevitoreOtticoDettaglioDiDefault and
            // optionM.
            errorCodes.CodiceRicevitoreOtticoDettaglioDiDefault = ricevitoreOttico.Codice;
            optionM.Codice = ricevitoreOttico.Codice;
        }

        private void ShowLnbDetail(object sender, System.EventArgs e)
        {
            // The second LNB view uses MatchesAlertLinkOne; its matching editor, EditLnbDetail, is
            // the last handler in the class.
            LnbSettings lnb = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesAlertLinkOne);
            LnbDialogs2.ShowLnb(archiveSession, lnb, EmbeddedData2.ReadInt32(95611) != 0);
        }

        private void ShowDishDetail(object sender, System.EventArgs e)
        {
            AntennaSpec parabola = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesBulletinLockOne);
            ParabolaDialogs.ShowParabola(archiveSession, parabola, EmbeddedData2.ReadInt32(95615) != 0);
        }

        private void EditDishDetail(object sender, System.EventArgs e)
        {
            AntennaSpec parabola = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesBulletinLockTwo);
            parabola = ParabolaDialogs.EditParabola(archiveSession, parabola, null, EmbeddedData2.ReadInt32(95619) != 0);
            // The detail dish default goes to CodiceParabolaDettaglioDiDefault and optionP.
            errorCodes.CodiceParabolaDettaglioDiDefault = parabola.Codice;
            optionP.Codice = parabola.Codice;
        }

        private void EditLnbDetail(object sender, System.EventArgs e)
        {
            LnbSettings lnb = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesAlertLinkTwo);
            lnb = LnbDialogs2.SelectLnb(archiveSession, lnb, null, EmbeddedData2.ReadInt32(95623) != 0);
            // This second LNB default lives in CodiceLnbDettaglioDiDefault and optionQ, apart from
            // the one EditLnb sets.
            errorCodes.CodiceLnbDettaglioDiDefault = lnb.Codice;
            optionQ.Codice = lnb.Codice;
        }
    }
}
