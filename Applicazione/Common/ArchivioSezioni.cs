/*
 * Names of the document archive's XML: the section of each catalogue category (the same names as the
 * programme archive's sections in DAL.Root, so one file layout serves both), the element of one item,
 * the revision attribute, and the picture-file formats and messages of AssociaImmagini/PulisciImmagini.
 */
namespace Applicazione.Common
{
    public partial class Archivio
    {
        public const string AttributeRevision = "Revisione";
        public const string ElementoTag = DAL.Root.Element__Dettaglio;

        /// <summary>Picture names tried for an item's Codice: first with the PNG extension, then JPG.</summary>
        public const string FormatoNomeImmagineElementoExt = "{0}.png";
        public const string FormatoNomeImmagineElemento = "{0}.jpg";
        /// <summary>A character that codes may hold and file names may not.</summary>
        public const string CarattereNonValido = "/";

        public const string DebugImmagini = "Archivio: immagini associate.";
        public const string DebugNonPossoPulireImmagini = "Archivio: impossibile pulire la cartella delle immagini.";
        public const string DebugFileImmagineMancante = "{0}\\{1}{2}";
        public const string ErroreTentativaAssociaImmagine = "Errore nell'associare l'immagine a {0} ({1}).";
        public const string DebugPossibiliConflittiImmaginiCodice = "Possibili conflitti tra codici e nomi delle immagini:";

        /// <summary>Revision of the archive, kept in the root's AttributeRevision attribute.</summary>
        public string Revisione { get; set; }

        /// <summary>
        /// Whether any item of any category uses the picture fileImmagine.
        /// </summary>
        private bool IsImmagineUsata(string folderImmagini, string fileImmagine)
        {
            return IsImmagineUsata(AmplificatoriTV, folderImmagini, fileImmagine) || IsImmagineUsata(AmplificatoriSAT, folderImmagini, fileImmagine)
                || IsImmagineUsata(Antenne, folderImmagini, fileImmagine) || IsImmagineUsata(Cavi, folderImmagini, fileImmagine)
                || IsImmagineUsata(Centralini, folderImmagini, fileImmagine) || IsImmagineUsata(Derivatori, folderImmagini, fileImmagine)
                || IsImmagineUsata(Divisori, folderImmagini, fileImmagine) || IsImmagineUsata(LNBs, folderImmagini, fileImmagine)
                || IsImmagineUsata(MixDemixes, folderImmagini, fileImmagine) || IsImmagineUsata(Parabole, folderImmagini, fileImmagine)
                || IsImmagineUsata(Prese, folderImmagini, fileImmagine) || IsImmagineUsata(Switches, folderImmagini, fileImmagine)
                || IsImmagineUsata(LNBOttici, folderImmagini, fileImmagine) || IsImmagineUsata(DivisoriOttici, folderImmagini, fileImmagine)
                || IsImmagineUsata(DerivatoriOttici, folderImmagini, fileImmagine) || IsImmagineUsata(RicevitoriOttici, folderImmagini, fileImmagine)
                || IsImmagineUsata(TrasmettitoriOttici, folderImmagini, fileImmagine) || IsImmagineUsata(FibreOttiche, folderImmagini, fileImmagine)
                || IsImmagineUsata(Accessori, folderImmagini, fileImmagine);
        }
    }
}

namespace Applicazione
{
    internal static class Amplificatore
    {
        public const string AmplificatoriSATTag = DAL.Root.Element__AmpliSAT;
        public const string AmplificatoriTVTag = DAL.Root.Element__AmpliTV;
    }

    internal static class Antenna { public const string AntenneTag = DAL.Root.Element__Antenne; }
    internal static class Cavo { public const string CaviTag = DAL.Root.Element__Cavi; }
    internal static class Centralino { public const string CentraliniTag = DAL.Root.Element__Centralini; }
    internal static class Derivatore { public const string DerivatoriTag = DAL.Root.Element__Derivatori; }
    internal static class Divisore { public const string DivisoriTag = DAL.Root.Element__Divisori; }
    internal static class LNB { public const string LNBsTag = DAL.Root.Element__Dati; }
    internal static class Mixer { public const string MixersTag = DAL.Root.Element__MiscelatoriMixDemix; }
    internal static class Switch { public const string SwitchesTag = DAL.Root.Element__Switches; }
    internal static class Parabola { public const string ParaboleTag = DAL.Root.Element__Parabole; }
    internal static class Presa { public const string PreseTag = DAL.Root.Element__Prese; }
}
