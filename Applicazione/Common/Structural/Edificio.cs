/*
 * Models a building or hotel as a list of staircase objects (Scala), each holding floors (Piano)
 * that hold units (UnitaImmobiliare) with their socket counts and cable distances. The wizard
 * first stores its counts through SetEdificioWizardValues, then CostruisciEdificioDaDatiWizard
 * rebuilds the whole tree with either the standard layout or the FTTH layout. When a staircase has
 * several risers (montanti), each riser becomes its own Scala entry tagged with its staircase
 * index. The renaming methods and the socket and distance totals all work from that tree. Copy,
 * Save and Load carry both the tree and the wizard counters, so a cloned or reloaded building can
 * be rebuilt the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common.Structural
{
    /// <summary>
    /// The counters hold wizard inputs, and nothing keeps them in step with Scale; only the
    /// builders and SetTipoEdificio change the tree to match them.
    /// </summary>
    public class Edificio : EdificioBaseObject
    {
        /// <summary>
        /// The type is applied with its default enum value, so every new instance starts as a
        /// one-staircase, one-floor, one-unit placeholder and Scale is never null.
        /// </summary>
        public Edificio()
        {
            SetTipoEdificio(TipoEdificio);
        }

        #region Properties

        /// <summary>
        /// Scale dell'edificio.
        /// </summary>
        internal List<Scala> Scale { get; private set; }

        /// <summary>
        /// Numero di scale.
        /// </summary>
        internal int NumeroScale { get; set; }

        /// <summary>
        /// Numero di piani.
        /// </summary>
        internal int NumeroPiani { get; set; }

        /// <summary>
        /// Numero di unità immobiliari.
        /// </summary>
        internal int NumeroUnitaImmobiliari { get; set; }

        /// <summary>
        /// Numero di prese miste per unità immobiliare.
        /// </summary>
        internal int NumeroPreseMistePerUI { get; set; }

        /// <summary>
        /// Numero di prese SAT per unità immobiliare.
        /// </summary>
        internal int NumeroPreseSATPerUI { get; set; }

        /// <summary>
        /// Numero di prese TV per unità immobiliare.
        /// </summary>
        internal int NumeroPreseTVPerUI { get; set; }

        /// <summary>
        /// Numero di montanti per scala.
        /// </summary>
        internal int NumeroMontantiPerScala { get; set; }

        /// <summary>
        /// Tipologia edificio.
        /// </summary>
        public enum TipiEdificio
        {
            Condominio,
            Hotel,
            Cascata,
            Monofamiliare,
        }

        internal TipiEdificio TipoEdificio { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Imposta il tipo di edificio.
        /// </summary>
        /// <param name="tipoEdificio">Il tipo applicato.</param>
        public void SetTipoEdificio(TipiEdificio tipoEdificio)
        {
            // The building is reset whenever the type changes, and the name follows the type.
            TipoEdificio = tipoEdificio;
            Nome = !IsHotel ? Language.ResEdificio.Edificio : Language.ResEdificio.Hotel;
            // A new list replaces the old one, so any tree built earlier is discarded; call this
            // before building from the wizard, never after.
            Scale = new List<Scala>();
            // Hotel placeholders use floor, room-group and room labels in place of staircase
            // letter, floor and unit labels.
            Scala scala = new Scala { Nome = IsHotel ? string.Format(Language.ResEdificio.FormatPiano, 0) : string.Format(Language.ResEdificio.FormatScala, 'A') };
            Scale.Add(scala);
            Piano piano = new Piano { Nome = IsHotel ? string.Format(Language.ResEdificio.GruppoStanze, 1) : string.Format(Language.ResEdificio.FormatPiano, 1) };
            scala.Piani.Add(piano);
            var up = new UnitaImmobiliare { Nome = IsHotel ? string.Format(Language.ResEdificio.Stanza, 1) : string.Format(Language.ResEdificio.FormatUnitaImmobiliare, 1) };
            piano.UnitaImmobiliari.Add(up);
            // These counters describe the single placeholder unit so that they agree with the tree
            // built just above.
            NumeroScale = 1;
            NumeroPiani = 1;
            NumeroUnitaImmobiliari = 1;
            NumeroPreseMistePerUI = 0;
            NumeroPreseSATPerUI = 0;
            NumeroPreseTVPerUI = 0;
            NumeroMontantiPerScala = 1;

            // The placeholder unit starts with no sockets of any kind.
            up.NumeroPreseDemiscelate = 0;
            up.NumeroPreseSAT = 0;
            up.NumeroPreseTV = 0;
        }

        /// <summary>
        /// Ottiene lista dei piani.
        /// </summary>
        /// <returns>I piani dell'edificio.</returns>
        public List<Piano> GetPiani()
        {
            // Floors come back staircase by staircase in Scale order, and each riser counts as its
            // own staircase here; the list is new on every call.
            List<Piano> piani = new List<Piano>();

            foreach (var scala in Scale)
            {
                foreach (var piano in scala.Piani)
                {
                    piani.Add(piano);
                }
            }

            return piani;
        }

        /// <summary>
        /// Ottiene lista delle Unità immobiliari.
        /// </summary>
        /// <returns>Le unità immobiliari dell'edificio.</returns>
        public List<UnitaImmobiliare> GetUnitaImmobiliari()
        {
            // Units come back in the same nested order as the tree, which is also the order the
            // renaming methods follow.
            List<UnitaImmobiliare> unitaImmobiliari = new List<UnitaImmobiliare>();

            foreach (var scala in Scale)
            {
                foreach (var piano in scala.Piani)
                {
                    foreach (var unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        unitaImmobiliari.Add(unitaImmobiliare);
                    }
                }
            }

            return unitaImmobiliari;
        }

        /// <summary>
        /// Rimuoce tutte le prese TV di tipo piano.
        /// </summary>
        public void ResetPreseTV()
        {
            // Only the TV socket count of each unit is set to zero; mixed and SAT counts are left
            // as they are.
            foreach (var scala in Scale)
            {
                foreach (var piano in scala.Piani)
                {
                    piano.UnitaImmobiliari.ForEach(x => x.NumeroPreseTV = 0);
                }
            }
        }

        public int GetNumeroPreseSATRichieste(Impianto impianto)
        {
            // The result is the building-wide total from NumeroPreseSAT, not a per-unit value, and
            // it is zero when the system has no SAT service.
            var risultato = 0;

            if (impianto.IsSAT)
            {
                risultato = NumeroPreseSAT;
            }

            return risultato;
        }

        public int GetNumeroPreseDTTRichieste(Impianto impianto)
        {
            // Returns the building-wide TV total from NumeroPreseTV, or zero when the system has
            // no TV service.
            var risultato = 0;

            if (impianto.IsTV)
            {
                risultato = NumeroPreseTV;
            }

            return risultato;
        }

        public void CostruisciEdificioDaDatiWizard(Impianto impianto)
        {
            // Only one builder runs. Both clear Scale and read the counters, so
            // SetEdificioWizardValues must be called first.
            if (impianto.IsFTTH)
            {
                CostruisciEdificioFTTH(impianto);
                return;
            }

            CostruisciEdificioStandard(impianto);
        }

        private void CostruisciEdificioStandard(Impianto impianto)
        {
            // Counts the units built so far across the whole building. It is used only to derive
            // descending unit numbers.
            var indiceUnitaCorrente = 1;
            Scale.Clear();

            // For example, 1 staircase, 2 floors and 2 units give 4, and the units are named 3, 2,
            // 1, 0 in build order.
            var totaleUnitaImmobiliari = NumeroScale * NumeroPiani * NumeroUnitaImmobiliari;

            // Used only for hotels, this counter grows once per riser over the whole building, so
            // each hotel riser sits one floor spacing further from the head end.
            var incrementoDistanzaSottotetto = 0;
            // Holds the current staircase index. It is stored on every riser of that staircase and
            // advances only after all of its risers are built.
            var derivatoreTestaSalita = 0;
            for (var indiceScale = 0; indiceScale < NumeroScale; indiceScale++)
            {
                // This stays shared across the risers of one staircase, so each riser takes up the
                // floors where the previous one stopped.
                var indicePianoScala = 0;
                for (var indiceMontanti = 0; indiceMontanti < NumeroMontantiPerScala; indiceMontanti++)
                {
                    // Each riser is a separate Scala. GruppoPerMontante lets RinominaMontanti
                    // group the risers back into their staircase.
                    var scala = new Scala { GruppoPerMontante = derivatoreTestaSalita };

                    if (IsHotel)
                    {
                        // For example, with a head distance of 10 and a floor spacing of 3, the
                        // hotel risers get 10, 13, 16 and so on across the whole building.
                        scala.DistanzaSottotetto = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala + incrementoDistanzaSottotetto * impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        incrementoDistanzaSottotetto++;
                    }
                    else
                    {
                        // The offset comes from the floors already given to earlier risers of this
                        // staircase. With base 10 and spacing 3, a second riser that follows 3
                        // floors gets 10 + 9 = 19.
                        scala.DistanzaSottotetto = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala + indicePianoScala * impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                    }

                    // Distances start again from zero for each riser.
                    var distanzaCorrente = 0.0;
                    // Each riser takes at most ceil(floors / risers) floors. With 5 floors and 2
                    // risers, the first takes 3 and the second takes 2. With 2 floors and 3
                    // risers, the third riser gets no floors and is added empty.
                    for (var indicePianiTotaliPerScala = 0; indicePianiTotaliPerScala < Math.Ceiling(NumeroPiani / (double)NumeroMontantiPerScala) && indicePianoScala < NumeroPiani; indicePianiTotaliPerScala++)
                    {
                        var piano = new Piano();

                        // Floor distance grows by one floor spacing per floor, so the first floor
                        // of a riser sits one spacing away.
                        distanzaCorrente += impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        piano.Distanza = distanzaCorrente;

                        for (int i = 0; i < NumeroUnitaImmobiliari; i++)
                        {
                            // Both branches of the name use the counter once, so it advances once
                            // per unit. Each unit's distance is its floor's distance plus the
                            // splitter offset.
                            var up = new UnitaImmobiliare
                            {
                                NumeroPreseDemiscelate = NumeroPreseMistePerUI,
                                NumeroPreseSAT = NumeroPreseSATPerUI,
                                NumeroPreseTV = NumeroPreseTVPerUI,
                                Nome = IsHotel ? string.Format(Language.ResEdificio.Stanza, totaleUnitaImmobiliari - indiceUnitaCorrente++) : string.Format(Language.ResEdificio.FormatUnitaImmobiliare, totaleUnitaImmobiliari - indiceUnitaCorrente++),
                                Distanza = piano.Distanza + impianto.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore,
                            };

                            piano.UnitaImmobiliari.Add(up);
                        }

                        // The first floor built gets the top number. With 5 floors, the floors are
                        // named 4, 3, 2, 1, 0 across the staircase's risers in order.
                        piano.Nome = IsHotel ? string.Format(Language.ResEdificio.GruppoStanze, NumeroPiani - indicePianoScala - 1) : string.Format(Language.ResEdificio.FormatPiano, NumeroPiani - indicePianoScala - 1);
                        // This is the 1-based position of the floor within its riser, not within
                        // the staircase.
                        piano.DislivelloPerDistanza = indicePianiTotaliPerScala + 1;

                        scala.Piani.Add(piano);
                        indicePianoScala++;
                    }

                    // The staircase letter is 'A' plus the index, so index 1 gives 'B'. The riser
                    // index appended for multi-riser staircases starts at 0. Hotels use only the
                    // index + 1.
                    if (NumeroMontantiPerScala == 1)
                    {
                        scala.Nome = IsHotel ? string.Format(Language.ResEdificio.FormatPiano, indiceScale + 1) : string.Format(Language.ResEdificio.FormatScala, (char)(indiceScale + 'A'));
                    }
                    else
                    {
                        scala.Nome = IsHotel ? string.Format(Language.ResEdificio.FormatPiano, indiceScale + 1) : string.Format(Language.ResEdificio.FormatScalaMontante, (char)(indiceScale + 'A'), indiceMontanti);
                    }

                    Scale.Add(scala);
                }

                derivatoreTestaSalita++;
            }
        }

        private void CostruisciEdificioFTTH(Impianto impianto)
        {
            // FTTH units are numbered upward from 1 across the whole building.
            var indiceUnitaCorrente = 1;
            Scale.Clear();

            for (var indiceScale = 0; indiceScale < NumeroScale; indiceScale++)
            {
                var indicePianoScala = 0;
                for (var indiceMontanti = 0; indiceMontanti < NumeroMontantiPerScala; indiceMontanti++)
                {
                    // Neither GruppoPerMontante nor DistanzaSottotetto is set on FTTH risers.
                    var scala = new Scala();

                    // Parto dal distanziamento massimo.
                    var distanzaCorrenteTestata = (impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * NumeroScale * NumeroPiani);

                    for (var indicePianiTotaliPerScala = 0; indicePianiTotaliPerScala < Math.Ceiling(NumeroPiani / (double)NumeroMontantiPerScala) && indicePianoScala < NumeroPiani; indicePianiTotaliPerScala++)
                    {
                        // The start is spacing × staircases × floors, and it restarts for each
                        // riser. With spacing 3, 2 staircases and 4 floors, the floors get 24, 21,
                        // 18, 15.
                        var piano = new Piano { Distanza = distanzaCorrenteTestata };
                        distanzaCorrenteTestata -= impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        for (int i = 0; i < NumeroUnitaImmobiliari; i++)
                        {
                            // Units also take the satellite count chosen in the wizard.
                            var up = new UnitaImmobiliare
                            {
                                NumeroPreseDemiscelate = NumeroPreseMistePerUI,
                                NumeroPreseSAT = NumeroPreseSATPerUI,
                                NumeroPreseTV = NumeroPreseTVPerUI,
                                Nome = IsHotel ? string.Format(Language.ResEdificio.Stanza, indiceUnitaCorrente++) : string.Format(Language.ResEdificio.FormatUnitaImmobiliare, indiceUnitaCorrente++),
                                Distanza = piano.Distanza + impianto.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore,
                                NumeroSAT = impianto.ImpiantoWizard.NumeroSatelliti
                            };

                            piano.UnitaImmobiliari.Add(up);
                        }

                        // Floors are numbered from NumeroPiani down by their position in the
                        // riser. With 4 floors and one riser, they are named 4, 3, 2, 1, and each
                        // riser starts again at NumeroPiani.
                        piano.Nome = IsHotel ? string.Format(Language.ResEdificio.GruppoStanze, (NumeroPiani - indicePianiTotaliPerScala)) : string.Format(Language.ResEdificio.FormatPiano, (NumeroPiani - indicePianiTotaliPerScala));
                        piano.DislivelloPerDistanza = indicePianiTotaliPerScala + 1;

                        scala.Piani.Add(piano);
                        indicePianoScala++;
                    }

                    if (NumeroMontantiPerScala == 1)
                    {
                        scala.Nome = IsHotel ? string.Format(Language.ResEdificio.FormatPiano, indiceScale + 1) : string.Format(Language.ResEdificio.FormatScala, (char)(indiceScale + 'A'));
                    }
                    else
                    {
                        scala.Nome = IsHotel ? string.Format(Language.ResEdificio.FormatPiano, indiceScale + 1) : string.Format(Language.ResEdificio.FormatScalaMontante, (char)(indiceScale + 'A'), indiceMontanti);
                    }

                    Scale.Add(scala);
                }
            }
        }

        /// <summary>
        /// This only stores the counts. The tree changes only when CostruisciEdificioDaDatiWizard
        /// runs afterwards.
        /// </summary>
        public void SetEdificioWizardValues(int numeroScale, int numeroPiani, int numeroUnitaImmobiliari, int numeroPreseMiste, int numeroPreseSAT, int numeroPreseTV, int numeroMontantiScala)
        {
            NumeroScale = numeroScale;
            NumeroPiani = numeroPiani;
            NumeroUnitaImmobiliari = numeroUnitaImmobiliari;
            NumeroPreseMistePerUI = numeroPreseMiste;
            NumeroPreseSATPerUI = numeroPreseSAT;
            NumeroPreseTVPerUI = numeroPreseTV;
            NumeroMontantiPerScala = numeroMontantiScala;
        }

        public void RinominaEdificio(Impianto impianto)
        {
            // FTTH buildings always get per-staircase renaming, even when they have several
            // risers.
            if (impianto.IsFTTH)
            {
                RinominaStandard();
                return;
            }

            // The riser count is read from impianto.Edificio rather than from this instance.
            if (impianto.Edificio.NumeroMontantiPerScala > 1)
            {
                RinominaMontanti();
            }
            else
            {
                RinominaStandard();
            }
        }

        private void RinominaStandard()
        {
            var hotel = IsHotel;
            var uiCurrent = 0;
            // Units are numbered downward to 0 across the whole building. With 6 units, the first
            // one in tree order gets 5.
            var totaleUnita = Scale.SelectMany(scala => scala.Piani).SelectMany(piano => piano.UnitaImmobiliari).Count() - 1;
            foreach (var scala in Scale)
            {
                // Floors restart from Count - 1 in every Scala entry, so each riser is numbered as
                // if it were a separate staircase.
                var pianiCurrent = scala.Piani.Count - 1;
                // Letters and hotel floor numbers follow the position in Scale, so after this runs
                // every riser entry gets its own letter.
                scala.Nome = hotel ? string.Format(Language.ResEdificio.FormatPiano, uiCurrent + 1) : string.Format(Language.ResEdificio.FormatScala, (char)(uiCurrent + 'A'));
                uiCurrent++;
                foreach (var piano in scala.Piani)
                {
                    piano.Nome = hotel ? string.Format(Language.ResEdificio.GruppoStanze, pianiCurrent--) : string.Format(Language.ResEdificio.FormatPiano, pianiCurrent--);
                    foreach (var unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        unitaImmobiliare.Nome = hotel ? string.Format(Language.ResEdificio.Stanza, totaleUnita--) : string.Format(Language.ResEdificio.FormatUnitaImmobiliare, totaleUnita--);
                    }
                }
            }
        }

        private void RinominaMontanti()
        {
            var hotel = IsHotel;
            var uiCurrent = 0;
            var totaleUnita = Scale.SelectMany(scala => scala.Piani).SelectMany(piano => piano.UnitaImmobiliari).Count() - 1;
            var indiceMontanti = 0;
            // The floors of all risers in one staircase group are added up, minus one, to give the
            // top floor number for that staircase.
            var valoriRisultato = Scale.GroupBy(s => s.GruppoPerMontante).Select(g => new RisultatoGruppo { Gruppo = g.Key, NumeroPiani = g.Sum(o => o.Piani.Count) - 1 }).ToList();
            foreach (var scala in Scale)
            {
                // RisultatoGruppo is a class, so this is the shared instance; decrementing it
                // below carries the floor numbering on from one riser to the next of the same
                // group.
                var valoriGruppo = valoriRisultato.FirstOrDefault(g => g.Gruppo == scala.GruppoPerMontante);
                if (NumeroMontantiPerScala == 1)
                {
                    scala.Nome = hotel ? string.Format(Language.ResEdificio.FormatPiano, uiCurrent + 1) : string.Format(Language.ResEdificio.FormatScala, (char)(uiCurrent + 'A'));
                }
                else
                {
                    // The riser index climbs from 0 for each Scala entry, and the staircase letter
                    // stays the same until the index reaches NumeroMontantiPerScala.
                    scala.Nome = hotel ? string.Format(Language.ResEdificio.FormatPiano, uiCurrent + 1) : string.Format(Language.ResEdificio.FormatScalaMontante, (char)(uiCurrent + 'A'), indiceMontanti);
                    indiceMontanti++;
                }

                if (NumeroMontantiPerScala > 1)
                {
                    // This assumes Scale lists the risers of each staircase one after another,
                    // exactly NumeroMontantiPerScala at a time, as the standard builder produces
                    // them.
                    if (indiceMontanti == NumeroMontantiPerScala)
                    {
                        indiceMontanti = 0;
                        uiCurrent++;
                    }
                }
                else
                {
                    uiCurrent++;
                }

                foreach (var piano in scala.Piani)
                {
                    // With a group of risers holding 3 and 2 floors, the starting value is 4. The
                    // floors are named 4, 3, 2 on the first riser and 1, 0 on the second.
                    piano.Nome = hotel ? string.Format(Language.ResEdificio.GruppoStanze, valoriGruppo.NumeroPiani--) : string.Format(Language.ResEdificio.FormatPiano, valoriGruppo.NumeroPiani--);
                    foreach (var unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        unitaImmobiliare.Nome = hotel ? string.Format(Language.ResEdificio.Stanza, totaleUnita--) : string.Format(Language.ResEdificio.FormatUnitaImmobiliare, totaleUnita--);
                    }
                }
            }
        }

        /// <summary>
        /// This must stay a reference type, because RinominaMontanti relies on mutating the
        /// instance that FirstOrDefault returns.
        /// </summary>
        public class RisultatoGruppo
        {
            public int Gruppo { get; set; }

            public int NumeroPiani { get; set; }
        }

        /// <summary>
        /// Calcolo la distanza in TTRO-EM.
        /// </summary>
        public double DistanzaTTROEM
        {
            get
            {
                // Takes the largest unit distance. For units at 12.5 and 18, it gives 18, and the
                // result below is 28.
                double maxDistanza = 0;
                foreach (var up in GetUnitaImmobiliari())
                {
                    maxDistanza = Math.Max(maxDistanza, up.Distanza);
                }

                // A fixed 10 is added. With no units, the result is 10.
                maxDistanza += 10.0;
                return maxDistanza;
            }
        }

        /// <summary>
        /// Numero di uscite richieste dal divisore di testa.
        /// </summary>
        public int NumeroUsciteRichiesteDivisoreTesta
        {
            get
            {
                // Each Scala entry needs one output. After a standard build, this is staircases ×
                // risers, and empty risers count too.
                int numeroUscite = 0;

                foreach (var scala in Scale)
                {
                    numeroUscite += 1;
                }

                return numeroUscite;
            }
        }

        /// <summary>
        /// Numero di prese.
        /// </summary>
        public override int NumeroPreseDemiscelate
        {
            get
            {
                // Sums the count that each Scala entry reports; the two overrides below follow the
                // same pattern.
                var numeroPrese = 0;

                foreach (var scala in Scale)
                {
                    numeroPrese += scala.NumeroPreseDemiscelate;
                }

                return numeroPrese;
            }
        }

        /// <summary>
        /// Numero di prese.
        /// </summary>
        public override int NumeroPreseSAT
        {
            get
            {
                var numeroPrese = 0;

                foreach (var scala in Scale)
                {
                    numeroPrese += scala.NumeroPreseSAT;
                }

                return numeroPrese;
            }
        }

        /// <summary>
        /// Numero di prese.
        /// </summary>
        public override int NumeroPreseTV
        {
            get
            {
                var numeroPrese = 0;

                foreach (var scala in Scale)
                {
                    numeroPrese += scala.NumeroPreseTV;
                }

                return numeroPrese;
            }
        }

        /// <summary>
        /// Riferimento se l'edificio è di tipo Hotel.
        /// </summary>
        public bool IsHotel
        {
            get
            {
                // Every other type gives building labels.
                return TipoEdificio == TipiEdificio.Hotel;
            }
        }
        #endregion

        #region Funzioni xml

        /// <summary>
        /// Clona
        /// </summary>
        /// <returns></returns>
        internal Edificio Clone()
        {
            // The constructor builds a placeholder tree, which Copy then replaces completely.
            Edificio clone = new Edificio();

            clone.Copy(this);

            return clone;
        }

        /// <summary>
        /// Copy.
        /// </summary>
        /// <param name="obj">Copia.</param>
        public override void Copy(EdificioBaseObject obj)
        {
            // obj must be an Edificio, because its Scale and counters are read below.
            base.Copy(obj);

            Edificio edificio = obj as Edificio;

            // Each staircase is copied into a new Scala, so the clone gets its own tree.
            Scale.Clear();
            for (int i = 0; i < edificio.Scale.Count; i++)
            {
                Scala scala = new Scala();
                scala.Copy(edificio.Scale[i]);
                Scale.Add(scala);
            }

            NumeroScale = edificio.NumeroScale;
            NumeroPiani = edificio.NumeroPiani;
            NumeroUnitaImmobiliari = edificio.NumeroUnitaImmobiliari;
            NumeroPreseMistePerUI = edificio.NumeroPreseMistePerUI;
            NumeroPreseSATPerUI = edificio.NumeroPreseSATPerUI;
            NumeroPreseTVPerUI = edificio.NumeroPreseTVPerUI;
            NumeroMontantiPerScala = edificio.NumeroMontantiPerScala;
            // The type is assigned directly, without SetTipoEdificio, so the copied tree is kept.
            TipoEdificio = edificio.TipoEdificio;
        }

        /// <summary>
        /// Salva come xml.
        /// </summary>
        /// <param name="xmlNode">Il nodo che contiene i dati.</param>
        public override void Save(XmlNode xmlNode)
        {
            // Staircases are written as Scala children under CollezioneScale, and the counters are
            // written as attributes of this node.
            base.Save(xmlNode);

            // Scale.
            XmlNode scale = ProgettoXmlLibrary.XmlUtility.CreateElement(xmlNode, "CollezioneScale");
            foreach (Scala scala in Scale)
            {
                XmlNode scalaNode = ProgettoXmlLibrary.XmlUtility.CreateElement(scale, "Scala");
                scala.Save(scalaNode);
                scale.AppendChild(scalaNode);
            }

            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroScale", NumeroScale);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroPiani", NumeroPiani);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroUnitaImmobiliari", NumeroUnitaImmobiliari);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroPreseMistePerUI", NumeroPreseMistePerUI);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroPreseSATPerUI", NumeroPreseSATPerUI);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroPreseTVPerUI", NumeroPreseTVPerUI);
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "NumeroMontantiPerScala", NumeroMontantiPerScala);
            // The enum is stored as an int, and Load casts it back.
            ProgettoXmlLibrary.XmlUtility.AppendAttribute(xmlNode, "TipoEdificio", (int)TipoEdificio);

            XmlNode node = xmlNode.AppendChild(scale);
        }

        /// <summary>
        /// Carica da xml.
        /// </summary>
        /// <param name="xmlNode">Il nodo contenente i dati.</param>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);

            // The tree is replaced. If there is no CollezioneScale child, the building ends up
            // with no staircases.
            Scale.Clear();
            XmlElement scale = xmlNode["CollezioneScale"];
            if (scale != null)
            {
                // Every child node becomes one Scala, in document order, which keeps the order the
                // renaming methods depend on.
                foreach (XmlNode scalaNode in scale.ChildNodes)
                {
                    Scala scala = new Scala();
                    scala.Load(scalaNode);
                    Scale.Add(scala);
                }
            }

            NumeroScale = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroScale");
            NumeroPiani = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPiani");
            NumeroUnitaImmobiliari = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroUnitaImmobiliari");
            NumeroPreseMistePerUI = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPreseMistePerUI");
            NumeroPreseSATPerUI = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPreseSATPerUI");
            NumeroPreseTVPerUI = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPreseTVPerUI");
            NumeroMontantiPerScala = ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroMontantiPerScala");
            // The type is assigned directly, so the loaded tree is not reset.
            TipoEdificio = (TipiEdificio)ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "TipoEdificio");

            // When NumeroPreseSAT and/or NumeroPreseTV child elements are present, their values
            // are added together.
            int prese = 0;

            if (xmlNode["NumeroPreseSAT"] != null)
            {
                prese += ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPreseSAT");
            }

            if (xmlNode["NumeroPreseTV"] != null)
            {
                prese += ProgettoXmlLibrary.XmlUtility.CastInt(xmlNode, "NumeroPreseTV");
            }

            // A positive total overwrites the SAT count per unit; for example, SAT 2 and TV 1 give
            // NumeroPreseSATPerUI = 3.
            if (prese > 0)
            {
                NumeroPreseSATPerUI = prese;
            }
        }
        #endregion
    }
}
