/*
 * Pairs a pass's findings with the overall outcome derived from their severities; both are given
 * to the constructor and the properties have private setters.
 */
using System.Collections.Generic;

namespace Applicazione.Diagnostica
{
    internal sealed class RisultatoDiagnostica
    {
        internal enum EsitoDiagnostica
        {
            ERROR,
            WARNING,
            COMPLETATO_SUCCESSO
        }

        public RisultatoDiagnostica(List<Segnalazione> segnalazioni, EsitoDiagnostica esito)
        {
            this.Segnalazioni = segnalazioni;
            this.Esito = esito;
        }

        public List<Segnalazione> Segnalazioni { get; private set; }
        public EsitoDiagnostica Esito { get; private set; }
    }
}
