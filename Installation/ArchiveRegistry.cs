/*
 * Keeps the program-wide product archives, a municipality table and a set of default constants in
 * static state, and merges catalogue items for a quote. LoadArchives has to run first. It loads
 * the program archive, and loads the user archive only when VersionInfo.IsCyvelia is set. It then
 * rebuilds the municipality list and index from embedded XML, fills the default constants from a
 * file, and resets the wizard parameters when their DefaultsVersion differs from
 * SettingsLoader.TextSetting01. Each Collect method starts from a quote's own archive and appends
 * user and/or program entries that no earlier entry Equals, depending on an ArchiveOrigin value.
 * SaveArchives writes the archives back under flag-dependent conditions.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    /// <summary>
    /// Has only static members, so every caller in the process shares one set of archives,
    /// municipalities and default constants; creating an instance gives access to nothing extra.
    /// </summary>
    public class ArchiveRegistry
    {
        /// <summary>
        /// Created once and never replaced; LoadProject fills it in place, so the getters below
        /// always read the most recently loaded program archive.
        /// </summary>
        static readonly ProjectFile programArchiveManager = new ProjectFile();
        /// <summary>
        /// Filled only by LoadArchives when VersionInfo.IsCyvelia is true; otherwise it stays in
        /// whatever state its constructor leaves it.
        /// </summary>
        static readonly ProjectFile userArchiveManager = new ProjectFile();
        /// <summary>
        /// Not readonly because LoadMunicipalities assigns a new list on each load; a list obtained
        /// earlier through Comuni keeps the old contents.
        /// </summary>
        static List<Municipality> municipalities = new List<Municipality>();
        /// <summary>
        /// Index of the same Municipality objects as municipalities, keyed by Id; it is rebuilt
        /// together with the list so the two stay in step, and FindMunicipality reads only this
        /// one.
        /// </summary>
        static Dictionary<string, Municipality> municipalitiesById = new Dictionary<string, Municipality>();
        /// <summary>
        /// Fixed instance that LoadDefaultConstants fills through LoadSettings.
        /// </summary>
        static readonly SettingsLoader defaultConstants = new SettingsLoader();
    
        /// <summary>
        /// These two expose the managers themselves, so code elsewhere can load, save or inspect an
        /// archive outside LoadArchives and SaveArchives.
        /// </summary>
        public static ProjectFile ArchivioManagerProgramma { get { return programArchiveManager; } }
        public static ProjectFile ArchivioManagerUtente { get { return userArchiveManager; } }
        /// <summary>
        /// Reads through the manager on every call, so after a reload it returns the new document
        /// rather than a cached one.
        /// </summary>
        public static CatalogDocument ArchivioProgramma { get { return programArchiveManager.Archivio; } }
        /// <summary>
        /// The user archive is only loaded when VersionInfo.IsCyvelia is true. Otherwise this
        /// returns whatever the manager holds without a LoadProject call.
        /// </summary>
        public static CatalogDocument ArchivioUtente { get { return userArchiveManager.Archivio; } }
        /// <summary>
        /// This getter and the two after it read the program archive's VersionInfo only; nothing
        /// here reports the user archive's version.
        /// </summary>
        public static string VersioneArchivio { get { return programArchiveManager.VersionInfo.ArchiveVersion; } }
        public static string SoftwareNameArchivio { get { return programArchiveManager.VersionInfo.SoftwareName; } }
        internal static string DataArchivio { get { return programArchiveManager.VersionInfo.DataArchivio; } }

        /// <summary>
        /// Returns the live list, not a copy, so a caller that modifies it changes the shared table
        /// until the next LoadMunicipalities replaces it.
        /// </summary>
        internal static List<Municipality> Comuni { get { return municipalities; } }
        /// <summary>
        /// FindAll builds a new list on each access, holding every municipality whose Fuso is true.
        /// </summary>
        private static List<Municipality> FusoMunicipalities { get { return Comuni.FindAll((Municipality m) => m.Fuso); } }
        /// <summary>
        /// Keeps municipalities whose Fuso, taken as 1 or 0, equals an integer read from embedded
        /// data; if that integer is 1 this is the same set as FusoMunicipalities, if 0 it is the
        /// complement, and any other value matches nothing.
        /// </summary>
        private static List<Municipality> FlaggedMunicipalities { get { return Comuni.FindAll((Municipality m) => (m.Fuso ? 1 : 0) == EmbeddedData2.ReadInt32(199871)); } }

        /// <summary>
        /// The result is the whole flagged set, plus at most one Fuso municipality with the given
        /// id when no flagged one already has that id. Example: flagged set {A, B}; id "C" with
        /// C.Fuso true gives {A, B, C}; id "A" gives {A, B}; an id found nowhere also gives {A, B}.
        /// </summary>
        internal static List<Municipality> GetMunicipalitiesById(string id)
        {
            // Fresh list on each call, so callers may change it without touching the shared table.
            List<Municipality> list = new List<Municipality>();
            list.AddRange(FlaggedMunicipalities);
            // Id is read through the CatalogEntityBase view; this check keeps a municipality that
            // is both flagged and Fuso from appearing twice.
            if (!list.Exists((Municipality m) => ((CatalogEntityBase)m).Id == id))
            {
                // Find returns the first match, so only one Fuso municipality is added even if
                // several share the id.
                Municipality municipality = FusoMunicipalities.Find((Municipality m) => ((CatalogEntityBase)m).Id == id);
                if (municipality != null)
                {
                    list.Add(municipality);
                }
            }
            return list;
        }

        /// <summary>
        /// Always the same instance; its contents reflect whatever the last LoadDefaultConstants
        /// call passed to LoadSettings.
        /// </summary>
        internal static SettingsLoader DefaultConstants { get { return defaultConstants; } }

        /// <summary>
        /// Builds the LNB list for a quote: the quote archive's Lnbs first, then entries from the
        /// user and/or program archives that Equals nothing already collected. The switch handles
        /// only UserAndProgram and Program, so ArchiveOrigin.User, or any other value, returns just
        /// the quote's own entries. A null quote, or a quote whose Archivio is null, throws
        /// NullReferenceException before any merging.
        /// </summary>
        public static List<LnbSettings> CollectLnbs(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<LnbSettings> list = new List<LnbSettings>();
            // Added without a duplicate check, so repeated entries inside the quote's own archive
            // all survive; the later checks only stop other sources from repeating them.
            list.AddRange(quote.Archivio.Lnbs);
            switch (origin)
            {
                // User entries are merged before program ones, so when both archives hold equal
                // items the user object is the one kept. Example: quote {A}, user {A2, B} with A2
                // equal to A, program {B2, C} with B2 equal to B, gives {A, B, C}.
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (LnbSettings tipoLNB in ArchivioUtente.Lnbs)
                    {
                        // Find scans the whole list, including items added earlier in this same
                        // loop, so duplicates within one archive also collapse to their first
                        // occurrence. Equality is the item type's own Equals; without an override
                        // only the same instance counts as a duplicate.
                        if (list.Find((LnbSettings x) => x.Equals(tipoLNB)) == null)
                        {
                            list.Add(tipoLNB);
                        }
                    }
                    foreach (LnbSettings tipoLNB2 in ArchivioProgramma.Lnbs)
                    {
                        if (list.Find((LnbSettings x) => x.Equals(tipoLNB2)) == null)
                        {
                            list.Add(tipoLNB2);
                        }
                    }
                    break;
                // Program alone never reads the user archive, so it works the same whether or not
                // LoadArchives loaded it.
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (LnbSettings tipoLNB3 in ArchivioProgramma.Lnbs)
                    {
                        if (list.Find((LnbSettings x) => x.Equals(tipoLNB3)) == null)
                        {
                            list.Add(tipoLNB3);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Same merge as CollectLnbs over the LNBOttici collections. Like CollectLnbs, it handles
        /// only UserAndProgram and Program: for ArchiveOrigin.User the user archive's optical LNBs
        /// are not added, only the quote's.
        /// </summary>
        public static List<OpticalEquipment> CollectOpticalLnbs(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<OpticalEquipment> list = new List<OpticalEquipment>();
            // Quote items lead the list, so they come before equal user or program entries and
            // those entries are dropped.
            list.AddRange(quote.Archivio.LNBOttici);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (OpticalEquipment lNBOttico in ArchivioUtente.LNBOttici)
                    {
                        if (list.Find((OpticalEquipment x) => x.Equals(lNBOttico)) == null)
                        {
                            list.Add(lNBOttico);
                        }
                    }
                    // Each candidate is checked against the quote entries and the user entries
                    // gathered above, so a program item is added only if neither source already
                    // has an equal one.
                    foreach (OpticalEquipment lNBOttico2 in ArchivioProgramma.LNBOttici)
                    {
                        if (list.Find((OpticalEquipment x) => x.Equals(lNBOttico2)) == null)
                        {
                            list.Add(lNBOttico2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (OpticalEquipment lNBOttico3 in ArchivioProgramma.LNBOttici)
                    {
                        if (list.Find((OpticalEquipment x) => x.Equals(lNBOttico3)) == null)
                        {
                            list.Add(lNBOttico3);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Unlike the two LNB collectors, this one and every collector after it also handle
        /// ArchiveOrigin.User, merging the user archive alone. For an origin outside the three
        /// cases the quote's switches come back with nothing added.
        /// </summary>
        public static List<Switch> CollectSwitches(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<Switch> list = new List<Switch>();
            // If the quote archive's Switches is null, AddRange throws ArgumentNullException; the
            // same holds for the matching line in each collector.
            list.AddRange(quote.Archivio.Switches);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (Switch switch1 in ArchivioUtente.Switches)
                    {
                        if (list.Find((Switch x) => x.Equals(switch1)) == null)
                        {
                            list.Add(switch1);
                        }
                    }
                    foreach (Switch switch2 in ArchivioProgramma.Switches)
                    {
                        if (list.Find((Switch x) => x.Equals(switch2)) == null)
                        {
                            list.Add(switch2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (Switch switch3 in ArchivioProgramma.Switches)
                    {
                        if (list.Find((Switch x) => x.Equals(switch3)) == null)
                        {
                            list.Add(switch3);
                        }
                    }
                    break;
                // This case reads ArchivioUtente even when LoadArchives skipped loading it, so its
                // contents then depend on the manager's initial state.
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (Switch switch4 in ArchivioUtente.Switches)
                    {
                        if (list.Find((Switch x) => x.Equals(switch4)) == null)
                        {
                            list.Add(switch4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges the AmplificatoriSAT collections with the same precedence: quote, then user, then
        /// program. The result's length ranges from the quote's count, when everything else is a
        /// duplicate, to the sum of all sources read. Example: quote 2, user 3 with 1 duplicate,
        /// program 4 with 2 duplicates of earlier items gives 2 + 2 + 2 = 6.
        /// </summary>
        public static List<AmplifierSettings2> CollectSatAmplifiers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<AmplifierSettings2> list = new List<AmplifierSettings2>();
            list.AddRange(quote.Archivio.AmplificatoriSAT);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (AmplifierSettings2 amplifier in ArchivioUtente.AmplificatoriSAT)
                    {
                        if (list.Find((AmplifierSettings2 x) => x.Equals(amplifier)) == null)
                        {
                            list.Add(amplifier);
                        }
                    }
                    // Duplicates are judged against the growing list, so a program amplifier is
                    // dropped whether it equals a user one or a quote one.
                    foreach (AmplifierSettings2 amplifier2 in ArchivioProgramma.AmplificatoriSAT)
                    {
                        if (list.Find((AmplifierSettings2 x) => x.Equals(amplifier2)) == null)
                        {
                            list.Add(amplifier2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (AmplifierSettings2 amplifier3 in ArchivioProgramma.AmplificatoriSAT)
                    {
                        if (list.Find((AmplifierSettings2 x) => x.Equals(amplifier3)) == null)
                        {
                            list.Add(amplifier3);
                        }
                    }
                    break;
                // User merges only the user archive's SAT amplifiers; the program archive is not
                // read at all.
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (AmplifierSettings2 amplifier4 in ArchivioUtente.AmplificatoriSAT)
                    {
                        if (list.Find((AmplifierSettings2 x) => x.Equals(amplifier4)) == null)
                        {
                            list.Add(amplifier4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Same three-case merge over AmplificatoriTV. The list is new on each call, so adding or
        /// removing items in it never changes the quote or the archives' own collections.
        /// </summary>
        public static List<TvAmplifier> CollectTvAmplifiers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<TvAmplifier> list = new List<TvAmplifier>();
            list.AddRange(quote.Archivio.AmplificatoriTV);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (TvAmplifier tvAmplifier in ArchivioUtente.AmplificatoriTV)
                    {
                        if (list.Find((TvAmplifier x) => x.Equals(tvAmplifier)) == null)
                        {
                            list.Add(tvAmplifier);
                        }
                    }
                    // Program TV amplifiers come last, so in the combined case they can only fill
                    // gaps left by the quote and the user archive.
                    foreach (TvAmplifier tvAmplifier2 in ArchivioProgramma.AmplificatoriTV)
                    {
                        if (list.Find((TvAmplifier x) => x.Equals(tvAmplifier2)) == null)
                        {
                            list.Add(tvAmplifier2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (TvAmplifier tvAmplifier3 in ArchivioProgramma.AmplificatoriTV)
                    {
                        if (list.Find((TvAmplifier x) => x.Equals(tvAmplifier3)) == null)
                        {
                            list.Add(tvAmplifier3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (TvAmplifier tvAmplifier4 in ArchivioUtente.AmplificatoriTV)
                    {
                        if (list.Find((TvAmplifier x) => x.Equals(tvAmplifier4)) == null)
                        {
                            list.Add(tvAmplifier4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges cable types from Cavi. The result is rebuilt from scratch on each call, so
        /// archive changes made since the last call show up without any cache to clear.
        /// </summary>
        public static List<Cable> CollectCables(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<Cable> list = new List<Cable>();
            list.AddRange(quote.Archivio.Cavi);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (Cable cable in ArchivioUtente.Cavi)
                    {
                        if (list.Find((Cable x) => x.Equals(cable)) == null)
                        {
                            list.Add(cable);
                        }
                    }
                    foreach (Cable cable2 in ArchivioProgramma.Cavi)
                    {
                        if (list.Find((Cable x) => x.Equals(cable2)) == null)
                        {
                            list.Add(cable2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (Cable cable3 in ArchivioProgramma.Cavi)
                    {
                        if (list.Find((Cable x) => x.Equals(cable3)) == null)
                        {
                            list.Add(cable3);
                        }
                    }
                    break;
                // User origin yields the quote's cables followed by user cables that equal none of
                // them, in the user archive's order.
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (Cable cable4 in ArchivioUtente.Cavi)
                    {
                        if (list.Find((Cable x) => x.Equals(cable4)) == null)
                        {
                            list.Add(cable4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges FibreOttiche. The order is stable: quote entries in their own order, then the
        /// user entries that survive, then the program entries that survive.
        /// </summary>
        public static List<OpticalFiber> CollectOpticalFibers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<OpticalFiber> list = new List<OpticalFiber>();
            list.AddRange(quote.Archivio.FibreOttiche);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (OpticalFiber fiber in ArchivioUtente.FibreOttiche)
                    {
                        if (list.Find((OpticalFiber x) => x.Equals(fiber)) == null)
                        {
                            list.Add(fiber);
                        }
                    }
                    foreach (OpticalFiber fiber2 in ArchivioProgramma.FibreOttiche)
                    {
                        if (list.Find((OpticalFiber x) => x.Equals(fiber2)) == null)
                        {
                            list.Add(fiber2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (OpticalFiber fiber3 in ArchivioProgramma.FibreOttiche)
                    {
                        if (list.Find((OpticalFiber x) => x.Equals(fiber3)) == null)
                        {
                            list.Add(fiber3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (OpticalFiber fiber4 in ArchivioUtente.FibreOttiche)
                    {
                        if (list.Find((OpticalFiber x) => x.Equals(fiber4)) == null)
                        {
                            list.Add(fiber4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges the Prese outlets. Each duplicate check is a linear scan of the growing list, so
        /// the work grows with the list size times the number of candidates from the archives.
        /// </summary>
        public static List<ConnectionPort> CollectOutlets(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<ConnectionPort> list = new List<ConnectionPort>();
            list.AddRange(quote.Archivio.Prese);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (ConnectionPort outlet in ArchivioUtente.Prese)
                    {
                        if (list.Find((ConnectionPort x) => x.Equals(outlet)) == null)
                        {
                            list.Add(outlet);
                        }
                    }
                    foreach (ConnectionPort outlet2 in ArchivioProgramma.Prese)
                    {
                        if (list.Find((ConnectionPort x) => x.Equals(outlet2)) == null)
                        {
                            list.Add(outlet2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (ConnectionPort outlet3 in ArchivioProgramma.Prese)
                    {
                        if (list.Find((ConnectionPort x) => x.Equals(outlet3)) == null)
                        {
                            list.Add(outlet3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (ConnectionPort outlet4 in ArchivioUtente.Prese)
                    {
                        if (list.Find((ConnectionPort x) => x.Equals(outlet4)) == null)
                        {
                            list.Add(outlet4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Derivatori entries of type SplitterSettings. Two taps count as one exactly when
        /// SplitterSettings.Equals returns true for them.
        /// </summary>
        public static List<SplitterSettings> CollectTaps(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<SplitterSettings> list = new List<SplitterSettings>();
            list.AddRange(quote.Archivio.Derivatori);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (SplitterSettings tap in ArchivioUtente.Derivatori)
                    {
                        if (list.Find((SplitterSettings x) => x.Equals(tap)) == null)
                        {
                            list.Add(tap);
                        }
                    }
                    foreach (SplitterSettings tap2 in ArchivioProgramma.Derivatori)
                    {
                        if (list.Find((SplitterSettings x) => x.Equals(tap2)) == null)
                        {
                            list.Add(tap2);
                        }
                    }
                    break;
                // Program origin leaves out user taps even if the user archive is loaded.
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (SplitterSettings tap3 in ArchivioProgramma.Derivatori)
                    {
                        if (list.Find((SplitterSettings x) => x.Equals(tap3)) == null)
                        {
                            list.Add(tap3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (SplitterSettings tap4 in ArchivioUtente.Derivatori)
                    {
                        if (list.Find((SplitterSettings x) => x.Equals(tap4)) == null)
                        {
                            list.Add(tap4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Divisori entries of type SplitterUnit with the usual order: quote, then user,
        /// then program for the combined origin.
        /// </summary>
        public static List<SplitterUnit> CollectDividers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<SplitterUnit> list = new List<SplitterUnit>();
            list.AddRange(quote.Archivio.Divisori);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (SplitterUnit divisore in ArchivioUtente.Divisori)
                    {
                        if (list.Find((SplitterUnit x) => x.Equals(divisore)) == null)
                        {
                            list.Add(divisore);
                        }
                    }
                    foreach (SplitterUnit divisore2 in ArchivioProgramma.Divisori)
                    {
                        if (list.Find((SplitterUnit x) => x.Equals(divisore2)) == null)
                        {
                            list.Add(divisore2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (SplitterUnit divisore3 in ArchivioProgramma.Divisori)
                    {
                        if (list.Find((SplitterUnit x) => x.Equals(divisore3)) == null)
                        {
                            list.Add(divisore3);
                        }
                    }
                    break;
                // Example for User origin: quote {D1}, user {D1b, D2} with D1b equal to D1, gives
                // {D1, D2}.
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (SplitterUnit divisore4 in ArchivioUtente.Divisori)
                    {
                        if (list.Find((SplitterUnit x) => x.Equals(divisore4)) == null)
                        {
                            list.Add(divisore4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges DivisoriOttici. Every source is optional in effect: an empty collection simply
        /// adds nothing, and empty sources everywhere give an empty list.
        /// </summary>
        public static List<OpticalDivider> CollectOpticalDividers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<OpticalDivider> list = new List<OpticalDivider>();
            list.AddRange(quote.Archivio.DivisoriOttici);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (OpticalDivider opticalDivider in ArchivioUtente.DivisoriOttici)
                    {
                        if (list.Find((OpticalDivider x) => x.Equals(opticalDivider)) == null)
                        {
                            list.Add(opticalDivider);
                        }
                    }
                    foreach (OpticalDivider opticalDivider2 in ArchivioProgramma.DivisoriOttici)
                    {
                        if (list.Find((OpticalDivider x) => x.Equals(opticalDivider2)) == null)
                        {
                            list.Add(opticalDivider2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (OpticalDivider opticalDivider3 in ArchivioProgramma.DivisoriOttici)
                    {
                        if (list.Find((OpticalDivider x) => x.Equals(opticalDivider3)) == null)
                        {
                            list.Add(opticalDivider3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (OpticalDivider opticalDivider4 in ArchivioUtente.DivisoriOttici)
                    {
                        if (list.Find((OpticalDivider x) => x.Equals(opticalDivider4)) == null)
                        {
                            list.Add(opticalDivider4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges DerivatoriOttici, keeping the first of any group of equal taps: the quote's if
        /// present, otherwise the user archive's, otherwise the program archive's.
        /// </summary>
        public static List<OpticalDerivator> CollectOpticalTaps(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<OpticalDerivator> list = new List<OpticalDerivator>();
            list.AddRange(quote.Archivio.DerivatoriOttici);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (OpticalDerivator opticalTap in ArchivioUtente.DerivatoriOttici)
                    {
                        if (list.Find((OpticalDerivator x) => x.Equals(opticalTap)) == null)
                        {
                            list.Add(opticalTap);
                        }
                    }
                    foreach (OpticalDerivator opticalTap2 in ArchivioProgramma.DerivatoriOttici)
                    {
                        if (list.Find((OpticalDerivator x) => x.Equals(opticalTap2)) == null)
                        {
                            list.Add(opticalTap2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (OpticalDerivator opticalTap3 in ArchivioProgramma.DerivatoriOttici)
                    {
                        if (list.Find((OpticalDerivator x) => x.Equals(opticalTap3)) == null)
                        {
                            list.Add(opticalTap3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (OpticalDerivator opticalTap4 in ArchivioUtente.DerivatoriOttici)
                    {
                        if (list.Find((OpticalDerivator x) => x.Equals(opticalTap4)) == null)
                        {
                            list.Add(opticalTap4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges RicevitoriOttici, typed ConverterItem, so duplicate detection follows
        /// ConverterItem.Equals.
        /// </summary>
        public static List<ConverterItem> CollectOpticalReceivers(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<ConverterItem> list = new List<ConverterItem>();
            list.AddRange(quote.Archivio.RicevitoriOttici);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (ConverterItem receiver in ArchivioUtente.RicevitoriOttici)
                    {
                        if (list.Find((ConverterItem x) => x.Equals(receiver)) == null)
                        {
                            list.Add(receiver);
                        }
                    }
                    foreach (ConverterItem receiver2 in ArchivioProgramma.RicevitoriOttici)
                    {
                        if (list.Find((ConverterItem x) => x.Equals(receiver2)) == null)
                        {
                            list.Add(receiver2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (ConverterItem receiver3 in ArchivioProgramma.RicevitoriOttici)
                    {
                        if (list.Find((ConverterItem x) => x.Equals(receiver3)) == null)
                        {
                            list.Add(receiver3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (ConverterItem receiver4 in ArchivioUtente.RicevitoriOttici)
                    {
                        if (list.Find((ConverterItem x) => x.Equals(receiver4)) == null)
                        {
                            list.Add(receiver4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges TrasmettitoriOttici, typed OpticalPowerSupply. The quote's transmitters are
        /// always included whatever the origin.
        /// </summary>
        public static List<OpticalPowerSupply> CollectOpticalTransmitters(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<OpticalPowerSupply> list = new List<OpticalPowerSupply>();
            list.AddRange(quote.Archivio.TrasmettitoriOttici);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (OpticalPowerSupply transmitter in ArchivioUtente.TrasmettitoriOttici)
                    {
                        if (list.Find((OpticalPowerSupply x) => x.Equals(transmitter)) == null)
                        {
                            list.Add(transmitter);
                        }
                    }
                    foreach (OpticalPowerSupply transmitter2 in ArchivioProgramma.TrasmettitoriOttici)
                    {
                        if (list.Find((OpticalPowerSupply x) => x.Equals(transmitter2)) == null)
                        {
                            list.Add(transmitter2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (OpticalPowerSupply transmitter3 in ArchivioProgramma.TrasmettitoriOttici)
                    {
                        if (list.Find((OpticalPowerSupply x) => x.Equals(transmitter3)) == null)
                        {
                            list.Add(transmitter3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (OpticalPowerSupply transmitter4 in ArchivioUtente.TrasmettitoriOttici)
                    {
                        if (list.Find((OpticalPowerSupply x) => x.Equals(transmitter4)) == null)
                        {
                            list.Add(transmitter4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Parabole dish entries. With UserAndProgram a dish in both archives appears once,
        /// as the user archive's object.
        /// </summary>
        public static List<AntennaSpec> CollectDishes(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<AntennaSpec> list = new List<AntennaSpec>();
            list.AddRange(quote.Archivio.Parabole);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (AntennaSpec dish in ArchivioUtente.Parabole)
                    {
                        if (list.Find((AntennaSpec x) => x.Equals(dish)) == null)
                        {
                            list.Add(dish);
                        }
                    }
                    foreach (AntennaSpec dish2 in ArchivioProgramma.Parabole)
                    {
                        if (list.Find((AntennaSpec x) => x.Equals(dish2)) == null)
                        {
                            list.Add(dish2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (AntennaSpec dish3 in ArchivioProgramma.Parabole)
                    {
                        if (list.Find((AntennaSpec x) => x.Equals(dish3)) == null)
                        {
                            list.Add(dish3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (AntennaSpec dish4 in ArchivioUtente.Parabole)
                    {
                        if (list.Find((AntennaSpec x) => x.Equals(dish4)) == null)
                        {
                            list.Add(dish4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Antenne. A duplicate inside the user archive itself collapses to its first
        /// occurrence, because the check also sees items added earlier in the same loop.
        /// </summary>
        public static List<Antenna> CollectAntennas(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<Antenna> list = new List<Antenna>();
            list.AddRange(quote.Archivio.Antenne);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (Antenna antenna in ArchivioUtente.Antenne)
                    {
                        if (list.Find((Antenna x) => x.Equals(antenna)) == null)
                        {
                            list.Add(antenna);
                        }
                    }
                    foreach (Antenna antenna2 in ArchivioProgramma.Antenne)
                    {
                        if (list.Find((Antenna x) => x.Equals(antenna2)) == null)
                        {
                            list.Add(antenna2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (Antenna antenna3 in ArchivioProgramma.Antenne)
                    {
                        if (list.Find((Antenna x) => x.Equals(antenna3)) == null)
                        {
                            list.Add(antenna3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (Antenna antenna4 in ArchivioUtente.Antenne)
                    {
                        if (list.Find((Antenna x) => x.Equals(antenna4)) == null)
                        {
                            list.Add(antenna4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Centralini. The switch has no default branch, so an unlisted origin returns only
        /// the quote's control units.
        /// </summary>
        public static List<CentralinoData> CollectControlUnits(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<CentralinoData> list = new List<CentralinoData>();
            list.AddRange(quote.Archivio.Centralini);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (CentralinoData controlUnit in ArchivioUtente.Centralini)
                    {
                        if (list.Find((CentralinoData x) => x.Equals(controlUnit)) == null)
                        {
                            list.Add(controlUnit);
                        }
                    }
                    foreach (CentralinoData controlUnit2 in ArchivioProgramma.Centralini)
                    {
                        if (list.Find((CentralinoData x) => x.Equals(controlUnit2)) == null)
                        {
                            list.Add(controlUnit2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (CentralinoData controlUnit3 in ArchivioProgramma.Centralini)
                    {
                        if (list.Find((CentralinoData x) => x.Equals(controlUnit3)) == null)
                        {
                            list.Add(controlUnit3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (CentralinoData controlUnit4 in ArchivioUtente.Centralini)
                    {
                        if (list.Find((CentralinoData x) => x.Equals(controlUnit4)) == null)
                        {
                            list.Add(controlUnit4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges Accessori. Example with Program origin: quote {X}, program {X2, Y, Y2} where X2
        /// equals X and Y2 equals Y gives {X, Y}.
        /// </summary>
        public static List<Accessory> CollectAccessories(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<Accessory> list = new List<Accessory>();
            list.AddRange(quote.Archivio.Accessori);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (Accessory accessory in ArchivioUtente.Accessori)
                    {
                        if (list.Find((Accessory x) => x.Equals(accessory)) == null)
                        {
                            list.Add(accessory);
                        }
                    }
                    foreach (Accessory accessory2 in ArchivioProgramma.Accessori)
                    {
                        if (list.Find((Accessory x) => x.Equals(accessory2)) == null)
                        {
                            list.Add(accessory2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (Accessory accessory3 in ArchivioProgramma.Accessori)
                    {
                        if (list.Find((Accessory x) => x.Equals(accessory3)) == null)
                        {
                            list.Add(accessory3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (Accessory accessory4 in ArchivioUtente.Accessori)
                    {
                        if (list.Find((Accessory x) => x.Equals(accessory4)) == null)
                        {
                            list.Add(accessory4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Merges MixDemixes entries of type PassageLossUnit, with the same three-case precedence
        /// as the other collectors from CollectSwitches on.
        /// </summary>
        public static List<PassageLossUnit> CollectMixDemixes(ArchiveEnums.ArchiveOrigin origin, QuoteDocument quote)
        {
            List<PassageLossUnit> list = new List<PassageLossUnit>();
            list.AddRange(quote.Archivio.MixDemixes);
            switch (origin)
            {
                case ArchiveEnums.ArchiveOrigin.UserAndProgram:
                    foreach (PassageLossUnit mixDemix in ArchivioUtente.MixDemixes)
                    {
                        if (list.Find((PassageLossUnit x) => x.Equals(mixDemix)) == null)
                        {
                            list.Add(mixDemix);
                        }
                    }
                    foreach (PassageLossUnit mixDemix2 in ArchivioProgramma.MixDemixes)
                    {
                        if (list.Find((PassageLossUnit x) => x.Equals(mixDemix2)) == null)
                        {
                            list.Add(mixDemix2);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.Program:
                    foreach (PassageLossUnit mixDemix3 in ArchivioProgramma.MixDemixes)
                    {
                        if (list.Find((PassageLossUnit x) => x.Equals(mixDemix3)) == null)
                        {
                            list.Add(mixDemix3);
                        }
                    }
                    break;
                case ArchiveEnums.ArchiveOrigin.User:
                    foreach (PassageLossUnit mixDemix4 in ArchivioUtente.MixDemixes)
                    {
                        if (list.Find((PassageLossUnit x) => x.Equals(mixDemix4)) == null)
                        {
                            list.Add(mixDemix4);
                        }
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Has to run before anything here relies on archive contents. Steps run in order: program
        /// archive, user archive when IsCyvelia is set, municipalities, default constants, then the
        /// defaults-version check. Any step that throws stops the rest; for example, a bad
        /// municipality record leaves the default constants unloaded and the wizard parameters
        /// unchecked.
        /// </summary>
        public static void LoadArchives(string programArchivePath, string userArchivePath)
        {
            programArchiveManager.LoadProject(programArchivePath, AppFolderPaths.FolderPathArchivioProgramma);
            // The document types for the archive and for the manager's document come from embedded
            // integers cast to the enum; the user archive gets its own pair below.
            programArchiveManager.Archivio.TipoDocumento = (CountryVersion.DocumentType)EmbeddedData2.ReadInt32(115583);
            programArchiveManager.DocManager.Documento.TipoDocumento = (CountryVersion.DocumentType)EmbeddedData2.ReadInt32(115587);
            // When false, userArchivePath is not used and the user manager is not loaded.
            if (VersionInfo.IsCyvelia)
            {
                userArchiveManager.LoadProject(userArchivePath, AppFolderPaths.FolderPathArchivioUtente);
                userArchiveManager.Archivio.TipoDocumento = (CountryVersion.DocumentType)EmbeddedData2.ReadInt32(115591);
                userArchiveManager.DocManager.Documento.TipoDocumento = (CountryVersion.DocumentType)EmbeddedData2.ReadInt32(115595);
            }
            // Municipalities come from embedded data, not from either archive path.
            LoadMunicipalities();
            LoadDefaultConstants(FilePaths.FilePathDefaultConstants);
            // string.Compare here is culture-aware. Any non-zero result, including one side null
            // and the other not, counts as a mismatch and resets both the plant parameters and
            // their wizard defaults.
            if (string.Compare(VersionInfo.LicenseStore.ParametriImpianto.ImpiantoWizardDefaultData.DefaultsVersion, SettingsLoader.TextSetting01) != 0)
            {
                VersionInfo.LicenseStore.ParametriImpianto.Reset();
                VersionInfo.LicenseStore.ParametriImpianto.ImpiantoWizardDefaultData.Reset();
            }
        }

        /// <summary>
        /// Saves the user archive only when IsCyvelia is set and its manager has a non-empty file
        /// path, and saves the program archive when its document is modified or IsVersioneInterna
        /// is set. The user save does not check IsModified, so it writes on every call that passes
        /// those two tests.
        /// </summary>
        public static void SaveArchives()
        {
            if (VersionInfo.IsCyvelia)
            {
                if (!string.IsNullOrEmpty(userArchiveManager.DocManager.FilePath))
                {
                    userArchiveManager.SaveArchive();
                }
            }
            if (programArchiveManager.DocManager.Documento.IsModified || VersionInfo.IsVersioneInterna)
            {
                programArchiveManager.SaveArchive();
            }
        }

        /// <summary>
        /// Returns null for an unknown id; a null id makes Dictionary.ContainsKey throw
        /// ArgumentNullException. It reads the index built by the last LoadMunicipalities, so
        /// before LoadArchives runs every lookup returns null.
        /// </summary>
        internal static Municipality FindMunicipality(string id)
        {
            Municipality result = null;
            if (municipalitiesById.ContainsKey(id))
            {
                result = municipalitiesById[id];
            }
            return result;
        }

        /// <summary>
        /// Rebuilds both collections from the embedded municipality XML. The new empty collections
        /// are assigned before parsing, so a failure part way through leaves them partly filled
        /// rather than holding the previous data.
        /// </summary>
        static void LoadMunicipalities()
        {
            municipalities = new List<Municipality>();
            municipalitiesById = new Dictionary<string, Municipality>();
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities that the
            // document refers to.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.InnerXml = EmbeddedData.Comuni;
            }
            catch (Exception ex)
            {
                // Throws a plain Exception carrying only the original message; the original
                // exception is not attached as an inner exception.
                throw new Exception(string.Format(ErrorMessages.NelCaricamentoFile, ex.Message));
            }
            XmlElement documentElement = xmlDocument.DocumentElement;
            if (documentElement == null)
            {
                throw new Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);
            }
            // Element lookups use names read from packed resource strings; the indexer returns the
            // first child element with that name, or null.
            XmlElement xmlElement = documentElement[ResourceDataReader.ReadPackedString(90034)];
            if (xmlElement == null)
            {
                throw new Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);
            }
            // Every child node is treated as a record, so each one needs all six named elements. A
            // missing element gives null and .InnerText then throws NullReferenceException. A
            // non-numeric region code or altitude makes int.Parse throw FormatException. Fuso
            // needs text that bool.Parse accepts, such as true or False.
            foreach (XmlNode xmlNode in xmlElement.ChildNodes)
            {
                Municipality municipality = new Municipality
                {
                    Id = xmlNode[ResourceDataReader.ReadPackedString(138477)].InnerText,
                    Nome = xmlNode[ResourceDataReader.ReadPackedString(10481)].InnerText,
                    Provincia = xmlNode[ResourceDataReader.ReadPackedString(143917)].InnerText,
                    CodiceRegione = int.Parse(xmlNode[ResourceDataReader.ReadPackedString(143922)].InnerText),
                    Altitudine = int.Parse(xmlNode[ResourceDataReader.ReadPackedString(143927)].InnerText),
                    Fuso = bool.Parse(xmlNode[ResourceDataReader.ReadPackedString(143934)].InnerText)
                };
                municipalities.Add(municipality);
                // Dictionary.Add throws ArgumentException on a repeated Id; because the list Add
                // runs first, the list then holds one entry more than the index.
                municipalitiesById.Add(((CatalogEntityBase)municipality).Id, municipality);
            }
        }

        /// <summary>
        /// Reads the default-constants XML from disk, finds one named element under the root and
        /// passes it to the shared SettingsLoader. A missing file, malformed XML, a missing root or
        /// a missing element each throws before LoadSettings runs, so the loader keeps its earlier
        /// contents.
        /// </summary>
        static void LoadDefaultConstants(string filePath)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(filePath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelCaricamentoFile, ex.Message));
            }
            XmlElement documentElement = xmlDocument.DocumentElement;
            if (documentElement == null)
            {
                throw new Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);
            }
            XmlNode xmlNode = documentElement[ResourceDataReader.ReadPackedString(143943)];
            if (xmlNode == null)
            {
                throw new Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);
            }
            // Goes through the DefaultConstants property, which returns the same readonly
            // defaultConstants instance.
            DefaultConstants.LoadSettings(xmlNode);
        }

        /// <summary>
        /// Picks which archives the Collect methods should merge. The choice depends only on
        /// VersionInfo.IsCyvelia, the same flag that decides whether the user archive is loaded at
        /// all.
        /// </summary>
        public static ArchiveEnums.ArchiveOrigin OrigineArchivi
        {
            get
            {
                // Both origins are integers read from embedded data on each call and cast to the
                // enum. A cast accepts any integer, and a value matching no case in a Collect
                // switch makes that method return only the quote's entries.
                return VersionInfo.IsCyvelia ? (ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(115603) : (ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(115599);
            }
        }
    }
}
