/*
 * Stand-in for the host's sign-in and permission service, which is not part of the program: the
 * working session has one local user who holds every authorisation the estimate panel asks about
 * (export, print, changing totals and lines), and logging that user on for a protected function
 * always succeeds. An authorisation reads as a level (int) or as a flag (bool), as its callers cast it.
 */
using System.Windows.Forms;

namespace ADF
{
    public enum AutorizzatoATE
    {
        ASTE_ESPORTA_CSV,
        ASTE_STAMPA_ASTA,
        DOC_MODIFICA_AMMONTARE_AVVISO,
        DOC_MODIFICA_VOCI_AVVISO,
    }

    public struct Autorizzazione
    {
        private readonly int livello;

        public Autorizzazione(int livello)
        {
            this.livello = livello;
        }

        public static explicit operator int(Autorizzazione autorizzazione) => autorizzazione.livello;

        public static explicit operator bool(Autorizzazione autorizzazione) => autorizzazione.livello != 0;
    }

    public class Utente
    {
        public Autorizzazione GetAutorizzazione(AutorizzatoATE autorizzazione) => new Autorizzazione(1);
    }

    public static class IstanzeDiLavoro
    {
        public static Utente CurrUser { get; } = new Utente();
    }

    public static class HostAuthenticationHelper
    {
        public static DialogResult LogOnUser(string permesso) => DialogResult.OK;
    }
}
