/*
 * Keeps catalogue items of a QuoteDocument in step with the program and user archives held by
 * ArchiveRegistry. Items taken from another archive are cloned before they are stored in the
 * document's own Archivio lists or in the user archive. Each clone's image file is copied next to
 * it and renamed if that name is already taken. Most operations switch on CatalogItem2.ItemType to
 * reach the matching typed list or dialog, and an ItemType missing from a switch is silently
 * skipped there. FindItemByCode and FindOrCopyItem form the main lookup path: the document is
 * searched before the program archive, and a program hit is brought into the document archive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Installation
{
    /// <summary>
    /// Holds no state of its own. Everything it reads or changes lives in the QuoteDocument passed
    /// in, in ArchiveRegistry's shared archives, or in the image folders on disk.
    /// </summary>
    public static class ArchiveHelper
    {
        #region Elementi di Archivio

        /// <summary>
        /// Restituisce il Tipo di Archivio con cui deve essere registrato 
        /// in un Impianto un Elemento d'Archivio
        /// </summary>
        internal static CatalogItem2.ArchiveType ArchiveTypeFor(QuoteDocument impianto)
        {
            // The document's TipoDocumento is compared as an integer with two values read from
            // embedded data. The first match returns its paired archive type, and any other
            // document type falls through to the last return.
            if ((int)impianto.TipoDocumento == EmbeddedData2.ReadInt32(197375))
                return (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197379);
            if ((int)impianto.TipoDocumento == EmbeddedData2.ReadInt32(197383))
                return (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197387);
            return (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197391);
        }

        /// <summary>
        /// Crea un elemento di Base di Lavoro utilizzando l'elemento di Base di Programma passato come parametro.
        /// </summary>
        internal static CatalogItem2 CreateArchiveItem(CatalogItem2 elemento)
        {
            // All changes below land on the clone. The passed item is only read afterwards, for
            // its image file name and folder.
            CatalogItem2 nuovoElemento = elemento.Clone() as CatalogItem2;

            //L'Id è assolutamente da reimpostare perchè altrimenti
            //verranno aggiunti elementi con lo stesso Id perdendo il primo.
            nuovoElemento.Id = Guid.NewGuid().ToString();
            // The archive type is set before the image copy, but CopyImageToUser reads only the
            // source item's folder and the clone's file name, so this order does not affect which
            // file is copied.
            nuovoElemento.TipoArchivio = (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197395);

            //Copia il file immagine nella Cartella Immagini Utente
            //se questo esiste per l'elemento passato come parametro
            CopyImageToUser(elemento, nuovoElemento);

            //Aggiunge l'elemento creato ad archivio.Utente 
            switch (nuovoElemento.TipoElemento)
            {
                // Each case adds the clone to the user archive list for its ItemType. An ItemType
                // with no case adds nothing, yet the message below is still shown and the clone is
                // still returned.
                case CatalogItem2.ItemType.Variant18:
                    ArchiveRegistry.ArchivioUtente.Accessori.Add(nuovoElemento as Accessory);
                    break;
                case CatalogItem2.ItemType.Variant0:
                    ArchiveRegistry.ArchivioUtente.AmplificatoriSAT.Add(nuovoElemento as AmplifierSettings2);
                    break;
                case CatalogItem2.ItemType.Variant11:
                    ArchiveRegistry.ArchivioUtente.AmplificatoriTV.Add(nuovoElemento as TvAmplifier);
                    break;
                case CatalogItem2.ItemType.Variant1:
                    ArchiveRegistry.ArchivioUtente.Antenne.Add(nuovoElemento as Antenna);
                    break;
                case CatalogItem2.ItemType.Variant2:
                    ArchiveRegistry.ArchivioUtente.Cavi.Add(nuovoElemento as Cable);
                    break;
                case CatalogItem2.ItemType.Variant3:
                    ArchiveRegistry.ArchivioUtente.Centralini.Add(nuovoElemento as CentralinoData);
                    break;
                case CatalogItem2.ItemType.Variant4:
                    ArchiveRegistry.ArchivioUtente.Derivatori.Add(nuovoElemento as SplitterSettings);
                    break;
                case CatalogItem2.ItemType.Variant13:
                    ArchiveRegistry.ArchivioUtente.DerivatoriOttici.Add(nuovoElemento as OpticalDerivator);
                    break;
                case CatalogItem2.ItemType.Variant5:
                    ArchiveRegistry.ArchivioUtente.Divisori.Add(nuovoElemento as SplitterUnit);
                    break;
                case CatalogItem2.ItemType.Variant14:
                    ArchiveRegistry.ArchivioUtente.DivisoriOttici.Add(nuovoElemento as OpticalDivider);
                    break;
                case CatalogItem2.ItemType.Variant15:
                    ArchiveRegistry.ArchivioUtente.FibreOttiche.Add(nuovoElemento as OpticalFiber);
                    break;
                case CatalogItem2.ItemType.Variant6:
                    ArchiveRegistry.ArchivioUtente.LNBs.Add(nuovoElemento as LnbSettings);
                    break;
                case CatalogItem2.ItemType.Variant12:
                    ArchiveRegistry.ArchivioUtente.LNBOttici.Add(nuovoElemento as OpticalEquipment);
                    break;
                case CatalogItem2.ItemType.Variant7:
                    ArchiveRegistry.ArchivioUtente.MixDemixes.Add(nuovoElemento as PassageLossUnit);
                    break;
                case CatalogItem2.ItemType.Variant9:
                    ArchiveRegistry.ArchivioUtente.Parabole.Add(nuovoElemento as AntennaSpec);
                    break;
                case CatalogItem2.ItemType.Variant10:
                    ArchiveRegistry.ArchivioUtente.Prese.Add(nuovoElemento as ConnectionPort);
                    break;
                case CatalogItem2.ItemType.Variant16:
                    ArchiveRegistry.ArchivioUtente.RicevitoriOttici.Add(nuovoElemento as ConverterItem);
                    break;
                case CatalogItem2.ItemType.Variant8:
                    ArchiveRegistry.ArchivioUtente.Switches.Add(nuovoElemento as Switch);
                    break;
                case CatalogItem2.ItemType.Variant17:
                    ArchiveRegistry.ArchivioUtente.TrasmettitoriOttici.Add(nuovoElemento as OpticalPowerSupply);
                    break;
            }

            // Shown on every call, whether or not a case matched. The text is read from packed
            // resources.
            Notifier.ShowMessage(ResourceDataReader.ReadPackedString(190054));
            return nuovoElemento;
        }

        /// <summary>
        /// Determina l'elemento di Programma originale un elemento di Base di Lavoro.
        /// </summary>
        internal static CatalogItem2 FindOrCopyItem(QuoteDocument impianto, CatalogItem2 elemento)
        {
            // FindInArchive searches only the document's list for elemento's type, using Equals.
            // On a hit, the document's existing instance is returned rather than elemento itself.
            CatalogItem2 dbEl = FindInArchive(impianto, elemento);
            if (dbEl == null)
            {
                //Questa procedura viene eseguita quando: 
                //- elemento è un nuovo elemento (si stava creando un nuovo impianto
                //e questo può succedere sia in fase di disegno che delle caratteristiche dell'impianto)
                //Oppure
                //- l'utente ha cambiato archivio
                //viene ricreato un nuovo elemento

                CatalogItem2 nuovoDbEl = elemento.Clone() as CatalogItem2;
                // Unlike CopyItem and CreateArchiveItem, this path assigns no new Id and leaves
                // the code alone. Only the archive type, read from embedded data, and possibly the
                // image name differ from the source.
                nuovoDbEl.TipoArchivio = (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197399);
                //Copia il file immagine nella Cartella Immagini Utente
                //se questo esiste per l'elemento passato come parametro
                //che diventerà un elemento di Utente
                CopyImageToDocument(impianto, elemento, nuovoDbEl);
                // The image is copied before the item is added, so the archived item already
                // carries its final, possibly renamed, image file name. If the copy throws, the
                // item is never added.
                AddToArchive(impianto, nuovoDbEl);

                // A later call with an item that Equals accepts as matching this clone finds it
                // through FindInArchive and returns it, instead of copying again.
                return nuovoDbEl;
            }
            return dbEl;
        }

        /// <summary>
        /// Crea la copia di un Elemento di Archivio e la aggiunge all'Archivio dell'impianto
        /// </summary>
        internal static CatalogItem2 CopyItem(QuoteDocument impianto, CatalogItem2 elemento)
        {
            // Always adds a new entry, even when an equal item is already in the document archive.
            // FindOrCopyItem, by contrast, reuses an existing match.
            CatalogItem2 nuovoDbEl = elemento.Clone() as CatalogItem2;
            // A fresh Guid keeps the copy from sharing its Id with the item it was cloned from.
            nuovoDbEl.Id = Guid.NewGuid().ToString();
            // The suffix from Strings.TestoCopiaArchivio is appended to the code. Because
            // FindItemByCode needs an exact match, a search for the original code stops at
            // whichever item carries that exact code.
            nuovoDbEl.Codice += Strings.TestoCopiaArchivio;
            // No image file is copied for the duplicate here, unlike FindOrCopyItem and the list
            // copy methods.
            AddToArchive(impianto, nuovoDbEl);

            return nuovoDbEl;
        }

        /// <summary>
        /// Elimina un elemento passato come parametro dall'Archivio corrispondente all'impianto contenda
        /// </summary>
        internal static bool RemoveItem(QuoteDocument impianto, CatalogItem2 elemento)
        {
            // The result starts from a value read from embedded data. That value is what the
            // method returns when the item is in use and removal is refused with a message.
            bool ris = EmbeddedData2.ReadInt32(197403) != 0;
            // An item referenced by any node of the drawing is not removed. IsInstalled compares
            // by reference, so only this exact instance counts as in use.
            if (IsInstalled(impianto, elemento))
                Notifier.ShowMessage(ResourceDataReader.ReadPackedString(190131));
            else
            {
                // The confirmation answer is cast to int and compared with an embedded value. Only
                // a match counts as consent; any other answer leaves ris false and the archive
                // unchanged.
                ris = (int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(17644)) == EmbeddedData2.ReadInt32(197407);
                if (ris)
                {
                    // Removes from the document archive only, never from the user or program
                    // archives. An ItemType with no case removes nothing, while ris still reports
                    // the confirmed answer.
                    switch (elemento.TipoElemento)
                    {
                        case CatalogItem2.ItemType.Variant18:
                            impianto.Archivio.Accessori.Remove(elemento as Accessory);
                            break;
                        case CatalogItem2.ItemType.Variant0:
                            impianto.Archivio.AmplificatoriSAT.Remove(elemento as AmplifierSettings2);
                            break;
                        case CatalogItem2.ItemType.Variant11:
                            impianto.Archivio.AmplificatoriTV.Remove(elemento as TvAmplifier);
                            break;
                        case CatalogItem2.ItemType.Variant1:
                            impianto.Archivio.Antenne.Remove(elemento as Antenna);
                            break;
                        case CatalogItem2.ItemType.Variant2:
                            impianto.Archivio.Cavi.Remove(elemento as Cable);
                            break;
                        case CatalogItem2.ItemType.Variant3:
                            impianto.Archivio.Centralini.Remove(elemento as CentralinoData);
                            break;
                        case CatalogItem2.ItemType.Variant4:
                            impianto.Archivio.Derivatori.Remove(elemento as SplitterSettings);
                            break;
                        case CatalogItem2.ItemType.Variant13:
                            impianto.Archivio.DerivatoriOttici.Remove(elemento as OpticalDerivator);
                            break;
                        case CatalogItem2.ItemType.Variant5:
                            impianto.Archivio.Divisori.Remove(elemento as SplitterUnit);
                            break;
                        case CatalogItem2.ItemType.Variant14:
                            impianto.Archivio.DivisoriOttici.Remove(elemento as OpticalDivider);
                            break;
                        case CatalogItem2.ItemType.Variant15:
                            impianto.Archivio.FibreOttiche.Remove(elemento as OpticalFiber);
                            break;
                        case CatalogItem2.ItemType.Variant6:
                            impianto.Archivio.LNBs.Remove(elemento as LnbSettings);
                            break;
                        case CatalogItem2.ItemType.Variant12:
                            impianto.Archivio.LNBOttici.Remove(elemento as OpticalEquipment);
                            break;
                        case CatalogItem2.ItemType.Variant7:
                            impianto.Archivio.MixDemixes.Remove(elemento as PassageLossUnit);
                            break;
                        case CatalogItem2.ItemType.Variant9:
                            impianto.Archivio.Parabole.Remove(elemento as AntennaSpec);
                            break;
                        case CatalogItem2.ItemType.Variant10:
                            impianto.Archivio.Prese.Remove(elemento as ConnectionPort);
                            break;
                        case CatalogItem2.ItemType.Variant16:
                            impianto.Archivio.RicevitoriOttici.Remove(elemento as ConverterItem);
                            break;
                        case CatalogItem2.ItemType.Variant8:
                            impianto.Archivio.Switches.Remove(elemento as Switch);
                            break;
                        case CatalogItem2.ItemType.Variant17:
                            impianto.Archivio.TrasmettitoriOttici.Remove(elemento as OpticalPowerSupply);
                            break;

                    }
                }
            }
            // Returns the confirmation outcome when the item was not in use; otherwise it returns
            // the initial embedded value.
            return ris;

        }

        /// <summary>
        /// Crea/Determina l'elemento di Archivio corrispondente all'elemento passato come parametro.
        /// Nel caso di elemento precedentemente inserito all'interno di un impianto, individua e determina la corrispondente 
        /// versione corrente di archivio, altrimenti crea un nuovo elemento da creare.
        /// </summary>
        internal static CatalogItem2 FindInCategory(QuoteDocument impianto, CatalogItem2 elemento, CatalogItem2.ItemType tipoElemento, BrandFilter posizione)
        {
            // Switches on the tipoElemento argument, not on elemento.TipoElemento, so elemento may
            // be null. The as-cast then passes null on to the dialog, and an item of a different
            // class also arrives there as null.
            switch (tipoElemento)
            {
                // Each dialog gets the document, the cast item, the brand filter and a flag. The
                // flag is read from embedded data and turned into a bool by comparing it with
                // zero, and the dialog's return value is handed back unchanged.
                case CatalogItem2.ItemType.Variant18:
                    return AccessoryDialogs.SelectAccessory(impianto, elemento as Accessory, posizione, EmbeddedData2.ReadInt32(197411) != 0);
                case CatalogItem2.ItemType.Variant0:
                    return AmplifierSatDialogs.SelectAmplifierSat(impianto, elemento as AmplifierSettings2, posizione, EmbeddedData2.ReadInt32(197415) != 0);
                case CatalogItem2.ItemType.Variant11:
                    return AmplifierTvDialogs.SelectAmplifierTv(impianto, elemento as TvAmplifier, posizione, EmbeddedData2.ReadInt32(197419) != 0);
                case CatalogItem2.ItemType.Variant1:
                    return AntennaPicker.EditAntenna(impianto, elemento as Antenna, posizione, EmbeddedData2.ReadInt32(197423) != 0);
                case CatalogItem2.ItemType.Variant2:
                    return CableDialogs.SelectCable(impianto, elemento as Cable, posizione, EmbeddedData2.ReadInt32(197427) != 0);
                case CatalogItem2.ItemType.Variant3:
                    return SwitchboardDialogs.SelectSwitchboard(impianto, elemento as CentralinoData, posizione, EmbeddedData2.ReadInt32(197431) != 0);
                case CatalogItem2.ItemType.Variant4:
                    return DerivatorDialogs.SelectDerivator(impianto, elemento as SplitterSettings, posizione, EmbeddedData2.ReadInt32(197435) != 0);
                case CatalogItem2.ItemType.Variant13:
                    return OpticalDerivatorDialogs.SelectOpticalDerivator(impianto, elemento as OpticalDerivator, posizione, EmbeddedData2.ReadInt32(197439) != 0);
                case CatalogItem2.ItemType.Variant5:
                    return SplitterDialogs.SelectSplitter(impianto, elemento as SplitterUnit, posizione, EmbeddedData2.ReadInt32(197443) != 0);
                case CatalogItem2.ItemType.Variant14:
                    return OpticalSplitterDialogs.SelectOpticalSplitter(impianto, elemento as OpticalDivider, posizione, EmbeddedData2.ReadInt32(197447) != 0);
                case CatalogItem2.ItemType.Variant15:
                    return FiberDialogs.SelectFiber(impianto, elemento as OpticalFiber, posizione, EmbeddedData2.ReadInt32(197451) != 0);
                case CatalogItem2.ItemType.Variant6:
                    return LnbDialogs2.SelectLnb(impianto, elemento as LnbSettings, posizione, EmbeddedData2.ReadInt32(197455) != 0);
                case CatalogItem2.ItemType.Variant12:
                    return LnbDialogs.EditLnb(impianto, elemento as OpticalEquipment, posizione, EmbeddedData2.ReadInt32(197459) != 0);
                case CatalogItem2.ItemType.Variant7:
                    return MixDemixDialogs.EditMixDemix(impianto, elemento as PassageLossUnit, posizione, EmbeddedData2.ReadInt32(197463) != 0);
                case CatalogItem2.ItemType.Variant9:
                    return ParabolaDialogs.EditParabola(impianto, elemento as AntennaSpec, posizione, EmbeddedData2.ReadInt32(197467) != 0);
                case CatalogItem2.ItemType.Variant10:
                    return PresaDialogs.EditPresa(impianto, elemento as ConnectionPort, posizione, EmbeddedData2.ReadInt32(197471) != 0);
                case CatalogItem2.ItemType.Variant16:
                    return OpticalReceiverDialogs.SelectOpticalReceiver(impianto, elemento as ConverterItem, posizione, EmbeddedData2.ReadInt32(197475) != 0);
                case CatalogItem2.ItemType.Variant8:
                    return DocumentService.SelectSwitch(impianto, elemento as Switch, posizione, EmbeddedData2.ReadInt32(197479) != 0);
                case CatalogItem2.ItemType.Variant17:
                    return DocumentFinder.SelectOpticalTransmitter(impianto, elemento as OpticalPowerSupply, posizione, EmbeddedData2.ReadInt32(197483) != 0);
            }
            // An ItemType with no case opens no dialog and yields null.
            return null;
        }

        /// <summary>
        /// Visualizza l'elemento passato come parametro nella finestra corrispondente al suo tipo.
        /// </summary>
        internal static void RemoveFromCategory(QuoteDocument impianto, CatalogItem2 elemento)
        {
            // Dispatches on the item's own TipoElemento to the Show or Edit dialog for its class,
            // each given a flag read from embedded data. Nothing happens for an ItemType with no
            // case, and nothing is returned.
            switch (elemento.TipoElemento)
            {
                case CatalogItem2.ItemType.Variant18:
                    AccessoryDialogs.ShowAccessory(impianto, elemento as Accessory, EmbeddedData2.ReadInt32(197487) != 0);
                    break;
                case CatalogItem2.ItemType.Variant0:
                    AmplifierSatDialogs.ShowAmplifierSat(impianto, elemento as AmplifierSettings2, EmbeddedData2.ReadInt32(197491) != 0);
                    break;
                case CatalogItem2.ItemType.Variant11:
                    AmplifierTvDialogs.ShowAmplifierTv(impianto, elemento as TvAmplifier, EmbeddedData2.ReadInt32(197495) != 0);
                    break;
                case CatalogItem2.ItemType.Variant1:
                    AntennaPicker.ShowAntennaDialog(impianto, elemento as Antenna, EmbeddedData2.ReadInt32(197499) != 0);
                    break;
                case CatalogItem2.ItemType.Variant2:
                    CableDialogs.EditCable(impianto, elemento as Cable, EmbeddedData2.ReadInt32(197503) != 0);
                    break;
                case CatalogItem2.ItemType.Variant3:
                    SwitchboardDialogs.EditSwitchboard(impianto, elemento as CentralinoData, EmbeddedData2.ReadInt32(197507) != 0);
                    break;
                case CatalogItem2.ItemType.Variant4:
                    DerivatorDialogs.EditDerivator(impianto, elemento as SplitterSettings, EmbeddedData2.ReadInt32(197511) != 0);
                    break;
                case CatalogItem2.ItemType.Variant13:
                    OpticalDerivatorDialogs.EditOpticalDerivator(impianto, elemento as OpticalDerivator, EmbeddedData2.ReadInt32(197515) != 0);
                    break;
                case CatalogItem2.ItemType.Variant5:
                    SplitterDialogs.ShowSplitter(impianto, elemento as SplitterUnit, EmbeddedData2.ReadInt32(197519) != 0);
                    break;
                case CatalogItem2.ItemType.Variant14:
                    OpticalSplitterDialogs.ShowOpticalSplitter(impianto, elemento as OpticalDivider, EmbeddedData2.ReadInt32(197523) != 0);
                    break;
                case CatalogItem2.ItemType.Variant15:
                    FiberDialogs.ShowFiber(impianto, elemento as OpticalFiber, EmbeddedData2.ReadInt32(197527) != 0);
                    break;
                case CatalogItem2.ItemType.Variant6:
                    LnbDialogs2.ShowLnb(impianto, elemento as LnbSettings, EmbeddedData2.ReadInt32(197531) != 0);
                    break;
                case CatalogItem2.ItemType.Variant12:
                    LnbDialogs.ShowLnb(impianto, elemento as OpticalEquipment, EmbeddedData2.ReadInt32(197535) != 0);
                    break;
                case CatalogItem2.ItemType.Variant7:
                    MixDemixDialogs.ShowMixDemix(impianto, elemento as PassageLossUnit, EmbeddedData2.ReadInt32(197539) != 0);
                    break;
                case CatalogItem2.ItemType.Variant9:
                    ParabolaDialogs.ShowParabola(impianto, elemento as AntennaSpec, EmbeddedData2.ReadInt32(197543) != 0);
                    break;
                case CatalogItem2.ItemType.Variant10:
                    PresaDialogs.ShowPresa(impianto, elemento as ConnectionPort, EmbeddedData2.ReadInt32(197547) != 0);
                    break;
                case CatalogItem2.ItemType.Variant16:
                    OpticalReceiverDialogs.ShowOpticalReceiver(impianto, elemento as ConverterItem, EmbeddedData2.ReadInt32(197551) != 0);
                    break;
                case CatalogItem2.ItemType.Variant8:
                    DocumentService.ShowSwitch(impianto, elemento as Switch, EmbeddedData2.ReadInt32(197555) != 0);
                    break;
                case CatalogItem2.ItemType.Variant17:
                    DocumentFinder.ShowOpticalTransmitter(impianto, elemento as OpticalPowerSupply, EmbeddedData2.ReadInt32(197559) != 0);
                    break;
            }
        }

        /// <summary>
        /// Cerca per codice un elemento nell'Archivio dell'impianto e, se assente, nell'Archivio di Programma.
        /// </summary>
        internal static CatalogItem2 FindItemByCode(QuoteDocument impianto, string codice)
        {
            // Categories are tried in a fixed order, and the first hit ends the chain. A code
            // present in two categories therefore resolves to the earlier one; for example,
            // Accessori is searched before Cavi. Within each step, the document archive is checked
            // before the program archive.
            CatalogItem2 ris = FindItemByCode(codice, impianto.Archivio.Accessori.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Accessori.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.AmplificatoriSAT.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.AmplificatoriSAT.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.AmplificatoriTV.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.AmplificatoriTV.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Antenne.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Antenne.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Cavi.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Cavi.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Centralini.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Centralini.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Derivatori.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Derivatori.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.DerivatoriOttici.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.DerivatoriOttici.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Divisori.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Divisori.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.DivisoriOttici.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.DivisoriOttici.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.FibreOttiche.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.FibreOttiche.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.LNBs.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.LNBs.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.LNBOttici.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.LNBOttici.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.MixDemixes.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.MixDemixes.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Parabole.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Parabole.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Prese.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Prese.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.RicevitoriOttici.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.RicevitoriOttici.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.Switches.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.Switches.Cast<CatalogItem2>(), impianto);
            if (ris == null)
                ris = FindItemByCode(codice, impianto.Archivio.TrasmettitoriOttici.Cast<CatalogItem2>(), ArchiveRegistry.ArchivioProgramma.TrasmettitoriOttici.Cast<CatalogItem2>(), impianto);
            // Null means the code matched no item in any category of the document or program
            // archive. The user archive in ArchiveRegistry is not searched here.
            return ris;
        }

        /// <summary>
        /// Searches one category by exact, case-sensitive string equality against the trimmed code.
        /// Only the search code is trimmed: searching " ABC " finds an item coded ABC, but an item
        /// stored as "ABC " is matched by neither "ABC" nor " ABC ".
        /// </summary>
        private static CatalogItem2 FindItemByCode(string codice, IEnumerable<CatalogItem2> elementiImpianto, IEnumerable<CatalogItem2> elementiProgramma, QuoteDocument impianto)
        {
            // ToList builds a list so that List.Find can be used. Find returns the first match in
            // list order, or null if none matches.
            CatalogItem2 ris = elementiImpianto.ToList().Find(e => e.Codice == codice.Trim());
            if (ris == null)
            {
                // A program-archive hit is not returned as is. FindOrCopyItem swaps it for the
                // document's equal item or for a clone it adds to the document archive. For
                // example, a code found only in the program Cavi list gives back a clone that is
                // now held by the document.
                ris = elementiProgramma.ToList().Find(e => e.Codice == codice.Trim());
                if (ris != null)
                    ris = FindOrCopyItem(impianto, ris);
            }
            return ris;
        }

        /// <summary>
        /// Verifica se l'elemento passato come parametro è utilizzato nel disegno dell'impianto.
        /// </summary>
        internal static bool IsInstalled(QuoteDocument impianto, CatalogItem2 elemento)
        {
            // Which nodes are checked depends on the item's class, tested from Cable and
            // OpticalFiber through AntennaSpec to everything else.
            bool ris;
            // Cable and OpticalFiber items are looked up among the data nodes, AntennaSpec items
            // among TerminalNode instances via ParabolaDataElement, and all others among the
            // nodes' DataElement. Matching uses ReferenceEquals, so a clone, or an item that
            // merely Equals this one, is not considered installed.
            if (elemento is Cable || elemento is OpticalFiber)
                ris = impianto.Impianto.GetDataNodes().Exists(n => ReferenceEquals(n.DataElement, elemento));
            else if (elemento is AntennaSpec)
                ris = impianto.Impianto.GetNodes().OfType<TerminalNode>().ToList().Exists(n => ReferenceEquals(n.ParabolaDataElement, elemento));
            else
                ris = impianto.Impianto.GetNodes().Exists(n => ReferenceEquals(n.DataElement, elemento));
            return ris;
        }

        /// <summary>
        /// Restituisce le antenne passate come parametro, sostituendo con una copia
        /// registrata nell'Archivio dell'impianto quelle provenienti da un altro archivio.
        /// </summary>
        internal static List<Antenna> CopyAntennaList(QuoteDocument impianto, List<Antenna> antenne)
        {
            // The result has the same count and order as the input. The input list itself is not
            // modified; its antennas are only read and possibly cloned.
            List<Antenna> ris = new List<Antenna>();
            foreach (Antenna antenna in antenne)
            {
                // Antennas whose TipoArchivio is the enum's default (zero) value are kept as they
                // are, and any other value produces a clone. If the same antenna instance with a
                // non-default type appears twice in the input, two separate clones end up in the
                // document archive.
                if (antenna.TipoArchivio != default(CatalogItem2.ArchiveType))
                {
                    Antenna nuovaAntenna = antenna.Clone() as Antenna;
                    // The clone's archive type, read from embedded data, is set before the image
                    // copy and before the clone is archived.
                    nuovaAntenna.TipoArchivio = (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197567);
                    // CopyImageToDocument picks its source folder from the original antenna's
                    // TipoArchivio. That is why the original is passed as the source and the clone
                    // as the item whose image name may change.
                    CopyImageToDocument(impianto, antenna, nuovaAntenna);
                    // Added without looking for an equal antenna already in the document archive,
                    // unlike FindOrCopyItem.
                    AddToArchive(impianto, nuovaAntenna);
                    ris.Add(nuovaAntenna);
                }
                else
                    ris.Add(antenna);
            }
            return ris;
        }

        /// <summary>
        /// Restituisce gli switch passati come parametro, sostituendo con una copia
        /// registrata nell'Archivio dell'impianto quelli provenienti da un altro archivio.
        /// </summary>
        internal static List<Switch> CopySwitchList(QuoteDocument impianto, List<Switch> switches)
        {
            List<Switch> ris = new List<Switch>();
            foreach (Switch sw in switches)
            {
                // Follows the same rule as CopyAntennaList. A Switch with a non-default
                // TipoArchivio is replaced in the result by a clone; the others pass through
                // unchanged, in input order.
                if (sw.TipoArchivio != default(CatalogItem2.ArchiveType))
                {
                    Switch nuovoSwitch = sw.Clone() as Switch;
                    nuovoSwitch.TipoArchivio = (CatalogItem2.ArchiveType)EmbeddedData2.ReadInt32(197571);
                    // The image is copied from the original's archive folder before the clone is
                    // added, so an I/O exception leaves this clone out of the document archive.
                    CopyImageToDocument(impianto, sw, nuovoSwitch);
                    AddToArchive(impianto, nuovoSwitch);
                    ris.Add(nuovoSwitch);
                }
                else
                    ris.Add(sw);
            }
            return ris;
        }

        /// <summary>
        /// Adds an item to the document archive list for its ItemType, with no duplicate check in
        /// this method. An ItemType with no case is dropped silently.
        /// </summary>
        private static void AddToArchive(QuoteDocument impianto, CatalogItem2 elemento)
        {
            switch (elemento.TipoElemento)
            {
                case CatalogItem2.ItemType.Variant18:
                    impianto.Archivio.Accessori.Add(elemento as Accessory);
                    break;
                case CatalogItem2.ItemType.Variant0:
                    impianto.Archivio.AmplificatoriSAT.Add(elemento as AmplifierSettings2);
                    break;
                case CatalogItem2.ItemType.Variant11:
                    impianto.Archivio.AmplificatoriTV.Add(elemento as TvAmplifier);
                    break;
                case CatalogItem2.ItemType.Variant1:
                    impianto.Archivio.Antenne.Add(elemento as Antenna);
                    break;
                case CatalogItem2.ItemType.Variant2:
                    impianto.Archivio.Cavi.Add(elemento as Cable);
                    break;
                case CatalogItem2.ItemType.Variant3:
                    impianto.Archivio.Centralini.Add(elemento as CentralinoData);
                    break;
                case CatalogItem2.ItemType.Variant4:
                    impianto.Archivio.Derivatori.Add(elemento as SplitterSettings);
                    break;
                case CatalogItem2.ItemType.Variant13:
                    impianto.Archivio.DerivatoriOttici.Add(elemento as OpticalDerivator);
                    break;
                case CatalogItem2.ItemType.Variant5:
                    impianto.Archivio.Divisori.Add(elemento as SplitterUnit);
                    break;
                case CatalogItem2.ItemType.Variant14:
                    impianto.Archivio.DivisoriOttici.Add(elemento as OpticalDivider);
                    break;
                case CatalogItem2.ItemType.Variant15:
                    impianto.Archivio.FibreOttiche.Add(elemento as OpticalFiber);
                    break;
                case CatalogItem2.ItemType.Variant6:
                    impianto.Archivio.LNBs.Add(elemento as LnbSettings);
                    break;
                case CatalogItem2.ItemType.Variant12:
                    impianto.Archivio.LNBOttici.Add(elemento as OpticalEquipment);
                    break;
                case CatalogItem2.ItemType.Variant7:
                    impianto.Archivio.MixDemixes.Add(elemento as PassageLossUnit);
                    break;
                case CatalogItem2.ItemType.Variant9:
                    impianto.Archivio.Parabole.Add(elemento as AntennaSpec);
                    break;
                case CatalogItem2.ItemType.Variant10:
                    impianto.Archivio.Prese.Add(elemento as ConnectionPort);
                    break;
                case CatalogItem2.ItemType.Variant16:
                    impianto.Archivio.RicevitoriOttici.Add(elemento as ConverterItem);
                    break;
                case CatalogItem2.ItemType.Variant8:
                    impianto.Archivio.Switches.Add(elemento as Switch);
                    break;
                case CatalogItem2.ItemType.Variant17:
                    impianto.Archivio.TrasmettitoriOttici.Add(elemento as OpticalPowerSupply);
                    break;
            }
        }

        /// <summary>
        /// Searches only the document archive list for the item's ItemType. It returns the first
        /// entry whose Equals accepts elemento, or null, and what counts as equal is decided by
        /// each item class's Equals.
        /// </summary>
        private static CatalogItem2 FindInArchive(QuoteDocument impianto, CatalogItem2 elemento)
        {
            CatalogItem2 ris = null;
            switch (elemento.TipoElemento)
            {
                case CatalogItem2.ItemType.Variant18:
                    ris = impianto.Archivio.Accessori.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant0:
                    ris = impianto.Archivio.AmplificatoriSAT.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant11:
                    ris = impianto.Archivio.AmplificatoriTV.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant1:
                    ris = impianto.Archivio.Antenne.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant2:
                    ris = impianto.Archivio.Cavi.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant3:
                    ris = impianto.Archivio.Centralini.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant4:
                    ris = impianto.Archivio.Derivatori.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant13:
                    ris = impianto.Archivio.DerivatoriOttici.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant5:
                    ris = impianto.Archivio.Divisori.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant14:
                    ris = impianto.Archivio.DivisoriOttici.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant15:
                    ris = impianto.Archivio.FibreOttiche.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant6:
                    ris = impianto.Archivio.LNBs.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant12:
                    ris = impianto.Archivio.LNBOttici.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant7:
                    ris = impianto.Archivio.MixDemixes.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant9:
                    ris = impianto.Archivio.Parabole.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant10:
                    ris = impianto.Archivio.Prese.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant16:
                    ris = impianto.Archivio.RicevitoriOttici.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant8:
                    ris = impianto.Archivio.Switches.Find(e => e.Equals(elemento));
                    break;
                case CatalogItem2.ItemType.Variant17:
                    ris = impianto.Archivio.TrasmettitoriOttici.Find(e => e.Equals(elemento));
                    break;
            }
            return ris;
        }

        /// <summary>
        /// Copia il file immagine dell'elemento nella Cartella Immagini dell'impianto,
        /// rinominandolo se nella destinazione esiste già un file con lo stesso nome.
        /// </summary>
        private static void CopyImageToDocument(QuoteDocument impianto, CatalogItem2 elemento, CatalogItem2 nuovoElemento)
        {
            // Does nothing for an item that has no image name.
            if (!string.IsNullOrEmpty(elemento.FileImmagine))
            {
                string cartellaOrigine = ProgramSettings.FolderPathImmaginiProgramma;
                // The source is the program images folder unless the item's TipoArchivio equals an
                // embedded value, in which case the user images folder is used. The document copy
                // can therefore come from either archive's images.
                if ((int)elemento.TipoArchivio == EmbeddedData2.ReadInt32(197575))
                    cartellaOrigine = ProgramSettings.FolderPathImmaginiUtente;
                // When the VersionInfo flag is set, both source and destination get the source
                // item's FolderImmagini subfolder appended.
                if (VersionInfo.IsCyvelia)
                    cartellaOrigine = Path.Combine(cartellaOrigine, elemento.FolderImmagini);
                string cartellaDestinazione = impianto.FolderPathImmagini;
                if (VersionInfo.IsCyvelia)
                    cartellaDestinazione = Path.Combine(cartellaDestinazione, elemento.FolderImmagini);
                string fileOrigine = Path.Combine(cartellaOrigine, elemento.FileImmagine);
                // The destination first takes the clone's image name, and the clash handling below
                // may replace it.
                string fileDestinazione = Path.Combine(cartellaDestinazione, nuovoElemento.FileImmagine);
                // If the source file is missing, nothing is copied and the clone's FileImmagine is
                // left unchanged.
                if (File.Exists(fileOrigine))
                {
                    // The destination folder is created on demand. CreateDirectory also creates
                    // any missing parent folders.
                    if (!Directory.Exists(cartellaDestinazione))
                        Directory.CreateDirectory(cartellaDestinazione);
                    if (File.Exists(fileDestinazione))
                    {
                        int indice = EmbeddedData2.ReadInt32(197579);
                        // On a name clash, a pattern is built from the existing name without its
                        // extension, a resource text and the extension, then combined with the
                        // destination folder. The loop below fills a counter into this pattern
                        // with string.Format; the counter's start and step are both read from
                        // embedded data.
                        string formato = Path.Combine(cartellaDestinazione, string.Format(ResourceDataReader.ReadPackedString(174452), Path.GetFileNameWithoutExtension(fileDestinazione), ResourceDataReader.ReadPackedString(27989), Path.GetExtension(fileDestinazione)));
                        // Each pass replaces fileDestinazione, so the loop stops at the first
                        // candidate that is not on disk. An existing file is never overwritten.
                        while (File.Exists(fileDestinazione))
                        {
                            fileDestinazione = string.Format(formato, indice);
                            indice += EmbeddedData2.ReadInt32(197583);
                        }
                    }
                    // File.Copy without the overwrite flag throws if the target exists, which the
                    // loop has ruled out for the chosen name. Other I/O exceptions reach the
                    // caller before the item is added to any archive.
                    File.Copy(fileOrigine, fileDestinazione);
                    // Only the file name, not the full path, is stored, so the item refers to its
                    // image relative to the image folder. A renamed copy is recorded under its new
                    // name.
                    nuovoElemento.FileImmagine = Path.GetFileName(fileDestinazione);
                }
            }
        }

        /// <summary>
        /// Copia il file immagine dell'elemento di Programma nella Cartella Immagini Utente,
        /// rinominandolo se nella destinazione esiste già un file con lo stesso nome.
        /// </summary>
        private static void CopyImageToUser(CatalogItem2 elemento, CatalogItem2 nuovoElemento)
        {
            // Same steps as CopyImageToDocument, except that the source is always the program
            // images folder and the destination is the user images folder, whatever the item's
            // TipoArchivio.
            if (!string.IsNullOrEmpty(elemento.FileImmagine))
            {
                string cartellaOrigine = ProgramSettings.FolderPathImmaginiProgramma;
                if (VersionInfo.IsCyvelia)
                    cartellaOrigine = Path.Combine(cartellaOrigine, elemento.FolderImmagini);
                string cartellaDestinazione = ProgramSettings.FolderPathImmaginiUtente;
                if (VersionInfo.IsCyvelia)
                    cartellaDestinazione = Path.Combine(cartellaDestinazione, elemento.FolderImmagini);
                string fileOrigine = Path.Combine(cartellaOrigine, elemento.FileImmagine);
                string fileDestinazione = Path.Combine(cartellaDestinazione, nuovoElemento.FileImmagine);
                // A missing source file adds no file and leaves FileImmagine unchanged, and
                // CreateArchiveItem still adds the clone to the user archive.
                if (File.Exists(fileOrigine))
                {
                    if (!Directory.Exists(cartellaDestinazione))
                        Directory.CreateDirectory(cartellaDestinazione);
                    if (File.Exists(fileDestinazione))
                    {
                        // The counter's start and step come from their own embedded values,
                        // separate from those used for the document copy.
                        int indice = EmbeddedData2.ReadInt32(197587);
                        string formato = Path.Combine(cartellaDestinazione, string.Format(ResourceDataReader.ReadPackedString(174452), Path.GetFileNameWithoutExtension(fileDestinazione), ResourceDataReader.ReadPackedString(27989), Path.GetExtension(fileDestinazione)));
                        while (File.Exists(fileDestinazione))
                        {
                            fileDestinazione = string.Format(formato, indice);
                            indice += EmbeddedData2.ReadInt32(197591);
                        }
                    }
                    // Runs before CreateArchiveItem adds the clone to the user archive. An I/O
                    // exception here therefore leaves the user archive unchanged and no message is
                    // shown.
                    File.Copy(fileOrigine, fileDestinazione);
                    // The clone records the final file name, which differs from the source's name
                    // whenever the user folder already had a file with that name.
                    nuovoElemento.FileImmagine = Path.GetFileName(fileDestinazione);
                }
            }
        }

        #endregion
    }
}
