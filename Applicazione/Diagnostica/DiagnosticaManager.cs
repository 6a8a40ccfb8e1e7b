/*
 * Runs one diagnostic pass over a system. It scans the nodes in three sweeps: switches with their
 * outputs, then outlets, then optical receivers when the system is fibre. Each flagged condition
 * becomes a Segnalazione, and its code fixes its severity. Those severities are then folded into
 * one overall outcome, which is returned together with the findings.
 */
using Applicazione.Common.Nodes;
using Applicazione.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Applicazione.Diagnostica
{
    internal sealed class DiagnosticaManager
    {
        /// <summary>
        /// The system being scanned; the constructor sets it and nothing replaces it.
        /// </summary>
        private Common.Impianto impianto;

        public DiagnosticaManager(Common.Impianto impianto)
        {
            this.impianto = impianto;
        }

        /// <summary>
        /// Builds a new list on every call. For each switch it adds the saturation and low-input
        /// findings before that switch's output findings, then the outlet findings, then the
        /// receiver findings.
        /// </summary>
        internal RisultatoDiagnostica AvviaDiagnostica()
        {
            List<Segnalazione> ret = new List<Segnalazione>();
            // The foreach casts every node whose Type is SWITCH to NodeSwitch, so such a node of
            // another class throws InvalidCastException.
            foreach (NodeSwitch node in impianto.GetNodes().FindAll(x => x.Type == Node.Types.SWITCH))
            {
                if (node.InSaturazione)
                {
                    Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.S001, node, node.Denominazione, node.PianoNome);
                    ret.Add(segnalazione);
                }
                if (node.LowInput)
                {
                    Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.S002, node, node.Denominazione, node.PianoNome);
                    ret.Add(segnalazione);
                }
                // Output findings carry the output as data and its own name, but the parent
                // switch's floor name.
                foreach (NodeUscitaSwitch nodeUscita in node.Uscite)
                {
                    if (nodeUscita.ErrorePreseSCR)
					{
						Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.S003, nodeUscita, nodeUscita.Denominazione, node.PianoNome);
						ret.Add(segnalazione);
					}
					if (nodeUscita.ErrorePreseSATStandard)
					{
						Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.S004, nodeUscita, nodeUscita.Denominazione, node.PianoNome);
						ret.Add(segnalazione);
					}
                }
            }

            foreach (NodePresa node in impianto.GetNodes().FindAll(x => x.Type == Node.Types.PRESA))
            {
                // LowLevels wins: an outlet gets P004 or else F003, never both.
                if (node != null && !node.LevelsOK)
                {
                    if (node.LowLevels)
                    {
                        Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.P004, node, node.Denominazione, node.PianoNome);
                        ret.Add(segnalazione);
                    }
                    else if (node.HighLevels)
                    {
                        Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.F003, node, node.Denominazione, node.PianoNome);
                        ret.Add(segnalazione);
                    }
                }
            }

            if (impianto.IsFibra)
            {
                // OfType filters by runtime class, not by Type; a receiver with both flags set
                // yields two P009 entries.
                foreach (var node in impianto.GetNodes().OfType<NodeRicevitoreOttico>())
                {
                    if (node.LevelLow)
                    {
                        Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.P009, node, node.Denominazione, node.PianoNome, node.UnitaImmobiliareNome);
                        ret.Add(segnalazione);
                    }

                    if (node.LevelHigh)
                    {
                        Segnalazione segnalazione = new Segnalazione(Segnalazione.CodiciSegnalazioni.P009, node, node.Denominazione, node.PianoNome, node.UnitaImmobiliareNome);
                        ret.Add(segnalazione);
                    }
                }
            }

            // The outcome only worsens. WARNING lowers it, ERROR sets it and ends the scan, and
            // INFORMAZIONE leaves it alone. For S001, P004, F003 it goes WARNING, then ERROR, and
            // stops before F003. An empty list stays COMPLETATO_SUCCESSO.
            RisultatoDiagnostica.EsitoDiagnostica esito = RisultatoDiagnostica.EsitoDiagnostica.COMPLETATO_SUCCESSO;

            int count = 0;
            while (count < ret.Count && esito != RisultatoDiagnostica.EsitoDiagnostica.ERROR)
            {
                if (ret[count].TipoSegnalazione == Segnalazione.TipiSegnalazione.WARNING)
                {
                    esito = RisultatoDiagnostica.EsitoDiagnostica.WARNING;
                }
                else if (ret[count].TipoSegnalazione == Segnalazione.TipiSegnalazione.ERROR)
                {
                    esito = RisultatoDiagnostica.EsitoDiagnostica.ERROR;
                }
                count++;
            }
            return new RisultatoDiagnostica(ret, esito);
        }
    }
}
