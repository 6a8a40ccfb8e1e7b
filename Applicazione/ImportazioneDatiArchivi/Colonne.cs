/*
 * Colonne del listino prezzi letto da AggiornaArchiviEVVOTROHelper (una riga per articolo, valori
 * separati da ';'): codice, descrizione e prezzo di listino; il formato alternativo aggiunge il
 * prezzo PVC.
 */
namespace Applicazione.ImportazioneDatiArchivi
{
    internal static class Contatti
    {
        internal enum Colonne
        {
            Codice_Articolo = 0,
            Descrizione = 1,
            Prezzo_Listino = 2,
        }
    }

    internal static class ContattiAlter
    {
        internal enum Colonne
        {
            Codice_Articolo = 0,
            Descrizione = 1,
            Prezzo_Listino = 2,
            PVC = 3,
        }
    }
}
