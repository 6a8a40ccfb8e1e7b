/*
 * Builds a one-cable SAT plant by hand, from an LNB to a single outlet, then runs the plant
 * calculation. It checks the outlet's level on each band and the diagnostics raised on those
 * levels. The diagnostics are run through reflection, because AvviaDiagnostica is not public.
 */
using System;
using System.Collections;
using System.Reflection;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Xunit;

namespace Tests
{
    public class ImpiantoCalcoloTests
    {
        // An LNB delivering 80 dBuV on the four SAT bands, 20 m of cable losing 15 dB/100 m at 950 MHz
        // (25 at 2150) and an SAT outlet at the end.
        private static NodePresa ImpiantoSAT(Documento documento, double livelloLNB)
        {
            var impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.SAT;
            var lnb = new NodeLNB(impianto);
            foreach (var livello in new[] { lnb.SegnaleIN.Livello950, lnb.SegnaleIN.Livello1350, lnb.SegnaleIN.Livello1750, lnb.SegnaleIN.Livello2150 })
                livello.Valore = livelloLNB;
            // Attenuations are in dB per 100 m, one for each SAT band; a 20 m run loses a fifth of
            // each: 3, 3.6, 4.2 and 5 dB.
            var cavo = new DeCavo();
            cavo.Attenuazione.ValoreA950 = 15;
            cavo.Attenuazione.ValoreA1350 = 18;
            cavo.Attenuazione.ValoreA1750 = 21;
            cavo.Attenuazione.ValoreA2150 = 25;
            var presa = new NodePresa(impianto) { Denominazione = "P1" };
            // The edge holds both of its ends and the LNB holds the edge as its output, so the
            // plant is linked in both directions.
            var edge = new EdgeCO(impianto) { DataElement = cavo, Lunghezza = 20, NodeA = lnb, NodeB = presa };
            lnb.EdgeOut = edge;
            impianto.NodeLNB = lnb;
            return presa;
        }

        [Fact]
        public void SatLevelsAtTheOutletAreTheLnbLevelsLessCableAndConnections()
        {
            var documento = new Documento();
            var presa = ImpiantoSAT(documento, 80);
            documento.Impianto.ParametriImpianto.AttenuazionePerConnessioneCO = 0.5;

            documento.Impianto.Calcola();

            // 80 - 0.5 at each end of the cable - 20 m x 15/100 = 76 at 950 MHz; 80 - 1 - 5 = 74 at 2150.
            Assert.Equal(76, presa.SegnaleUscita.Livello950.Valore, 3);
            // At 1350 MHz: 80 - 1 - 20 x 18/100 = 75.4.
            Assert.Equal(75.4, presa.SegnaleUscita.Livello1350.Valore, 3);
            Assert.Equal(74, presa.SegnaleUscita.Livello2150.Valore, 3);
            Assert.True(presa.LevelsOK);
        }

        [Fact]
        public void DiagnosticsReportAnOutletBelowTheMinimumLevel()
        {
            var documento = new Documento();
            var presa = ImpiantoSAT(documento, 50);   // 50 - 1 - 3..5 dB: below the 47 dBuV minimum
            documento.Impianto.Calcola();

            // CtrlImpianto runs the check through the internal DiagnosticaManager.
            Type tipo = typeof(Documento).Assembly.GetType("Applicazione.Diagnostica.DiagnosticaManager");
            // Because the binding flags include NonPublic, Activator finds the constructor that
            // takes the plant whatever its access level.
            object manager = Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { documento.Impianto }, null);
            object risultato = tipo.GetMethod("AvviaDiagnostica", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
            // Segnalazioni is read through the non-generic IList, because its element type is not
            // referenced here.
            var segnalazioni = (IList)risultato.GetType().GetProperty("Segnalazioni").GetValue(risultato);

            Assert.True(presa.LowLevels);
            // Only the one outlet is low, so exactly one signal is expected, and its Data is the
            // outlet node itself.
            object segnalazione = Assert.Single(segnalazioni);
            Assert.Same(presa, segnalazione.GetType().GetProperty("Data").GetValue(segnalazione));
            Assert.Equal("P004", segnalazione.GetType().GetProperty("CodiceErrore").GetValue(segnalazione));
        }
    }
}
