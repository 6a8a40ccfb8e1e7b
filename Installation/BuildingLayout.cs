/*
 * Models a building as a tree of risers (Scale), each holding floors (Piani) that hold units
 * (UnitaImmobiliari), along with the counts used to generate that tree. Initialize sets up a
 * one-riser, one-floor, one-unit default. Configure stores new counts, and BuildLayout then clears
 * Scale and regenerates it from those counts and the plant's wizard distances, using either an
 * FTTH or a standard scheme. ApplyLabels renames an existing tree without changing its shape. The
 * outlet, distance and output properties are computed on demand from the current risers, and
 * IsHotel switches every name between hotel and building formats.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Installation
{
    public partial class BuildingLayout : NamedCounter
    {
        private List<Riser> scale;
        private int scaleCount;
        private int floorCount;
        private int unitCount;
        private int mixedOutletsPerUnit;
        private int satOutletsPerUnit;
        private int tvOutletsPerUnit;
        private int risersPerScala;
        private OnOffState buildingType;

        /// <summary>
        /// TipoEdificio still holds the enum default (integer 0) here, so a new layout always
        /// starts as a non-hotel.
        /// </summary>
        public BuildingLayout()
        {
            Initialize(TipoEdificio);
        }

        internal List<Riser> Scale
        {
            get => scale;
            private set => scale = value;
        }

        internal int NumeroScale
        {
            get => scaleCount;
            set => scaleCount = value;
        }

        internal int NumeroPiani
        {
            get => floorCount;
            set => floorCount = value;
        }

        internal int NumeroUnitaImmobiliari
        {
            get => unitCount;
            set => unitCount = value;
        }

        internal int NumeroPreseMistePerUI
        {
            get => mixedOutletsPerUnit;
            set => mixedOutletsPerUnit = value;
        }

        internal int NumeroPreseSATPerUI
        {
            get => satOutletsPerUnit;
            set => satOutletsPerUnit = value;
        }

        internal int NumeroPreseTVPerUI
        {
            get => tvOutletsPerUnit;
            set => tvOutletsPerUnit = value;
        }

        internal int NumeroMontantiPerScala
        {
            get => risersPerScala;
            set => risersPerScala = value;
        }

        internal OnOffState TipoEdificio
        {
            get => buildingType;
            set => buildingType = value;
        }

        /// <summary>
        /// TipoEdificio is assigned before any name is chosen, because IsHotel picks the
        /// UnitNameFormats. Scale gets a new list rather than being cleared, so a list obtained
        /// earlier is left intact. All counts reset to 1.
        /// </summary>
        public void Initialize(OnOffState type)
        {
            TipoEdificio = type;

            Scale = new List<Riser>();

            Nome = IsHotel ? UnitNameFormats.Hotel : UnitNameFormats.Edificio;

            var riser = new Riser
            {
                Nome = IsHotel ? string.Format(UnitNameFormats.FormatPiano, 0) : string.Format(UnitNameFormats.FormatScala, 'A')
            };
            Scale.Add(riser);

            var floor = new Floor
            {
                Nome = IsHotel ? string.Format(UnitNameFormats.GruppoStanze, 0) : string.Format(UnitNameFormats.FormatPiano, 0)
            };
            riser.Piani.Add(floor);

            var unit = new Apartment
            {
                Nome = IsHotel ? string.Format(UnitNameFormats.Stanza, 0) : string.Format(UnitNameFormats.FormatUnitaImmobiliare, 0)
            };
            floor.UnitaImmobiliari.Add(unit);

            NumeroScale = 1;
            NumeroPiani = 1;
            NumeroUnitaImmobiliari = 1;

            // Per IUI FTTE standard. Ogni tipologia di scala sostituisce questi parametri
            NumeroPreseMistePerUI = 1;
            NumeroPreseSATPerUI = 1;
            NumeroPreseTVPerUI = 1;

            NumeroMontantiPerScala = 1;

            // Per TOP FTTE standard
            unit.NumeroPreseDemiscelate = 1;
            unit.NumeroPreseSAT = 1;
            unit.NumeroPreseTV = 1;
        }

        /// <summary>
        /// Walks risers, then their floors, into a new list on each call, so changing the returned
        /// list does not change Scale.
        /// </summary>
        public List<Floor> GetFloors()
        {
            List<Floor> floors = new List<Floor>();
            foreach (var riser in Scale)
                foreach (var floor in riser.Piani)
                    floors.Add(floor);
            return floors;
        }

        /// <summary>
        /// Same traversal one level deeper; DistanzaTTROEM uses it to scan every unit.
        /// </summary>
        public List<Apartment> GetUnits()
        {
            List<Apartment> units = new List<Apartment>();
            foreach (var riser in Scale)
                foreach (var floor in riser.Piani)
                    foreach (var unit in floor.UnitaImmobiliari)
                        units.Add(unit);
            return units;
        }

        /// <summary>
        /// Zeroes only the per-unit TV counts in the current tree. NumeroPreseTVPerUI is untouched,
        /// so a later BuildLayout restores the configured value.
        /// </summary>
        public void ResetTvOutlets()
        {
            foreach (var riser in Scale)
                foreach (var floor in riser.Piani)
                    floor.UnitaImmobiliari.ForEach(unit => unit.NumeroPreseTV = 0);
        }

        /// <summary>
        /// Returns the building-wide NumeroPreseSAT when the plant carries SAT, otherwise 0.
        /// GetTvSockets follows the same pattern for TV.
        /// </summary>
        public int GetSatSockets(Plant plant)
        {
            int sockets = 0;
            if (plant.IsSAT)
                sockets = NumeroPreseSAT;
            return sockets;
        }

        public int GetTvSockets(Plant plant)
        {
            int sockets = 0;
            if (plant.IsTV)
                sockets = NumeroPreseTV;
            return sockets;
        }

        /// <summary>
        /// Both builders clear Scale and regenerate it from the stored counts, so edits to the tree
        /// are lost. Set the counts first, for example through Configure.
        /// </summary>
        public void BuildLayout(Plant plant)
        {
            if (plant.IsFTTH)
                BuildFtthLayout(plant);
            else
                BuildStandardLayout(plant);
        }

        /// <summary>
        /// Each scala gets NumeroMontantiPerScala risers sharing one GruppoPerMontante, and its
        /// floors are split ceil(NumeroPiani / NumeroMontantiPerScala) per riser. Because
        /// floorIndex carries over between risers, 5 floors and 2 risers give floors 0 to 2, then 3
        /// and 4.
        /// </summary>
        private void BuildStandardLayout(Plant plant)
        {
            var unitIndex = 1; // Il primo giro di numerazione deve partire da 1
            Scale.Clear();

            // Units are named counting down: with unitIndex starting at 1, the first unit gets
            // totalUnits - 1 and the last gets 0. For 2 scale, 3 floors and 2 units, the names run
            // from 11 to 0.
            int totalUnits = NumeroScale * NumeroPiani * NumeroUnitaImmobiliari;
            int hotelRiserCount = 1;
            int group = 1;
            for (int scalaIndex = 0; scalaIndex < NumeroScale; scalaIndex++)
            {
                int floorIndex = 0;
                for (int riserIndex = 0; riserIndex < NumeroMontantiPerScala; riserIndex++)
                {
                    var riser = new Riser { GruppoPerMontante = group };

                    if (IsHotel)
                    {
                        // Hotel risers are offset by a counter running across the building from 1.
                        // Other risers are offset by the floors already given to earlier risers of
                        // the same scala; for example, base 10, step 3 and 3 earlier floors give
                        // 19.
                        riser.DistanzaSottotetto = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala + hotelRiserCount * plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        hotelRiserCount++;
                    }
                    else
                        riser.DistanzaSottotetto = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala + floorIndex * plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;

                    // distance and level restart for each riser, so its floors get step, 2×step
                    // and so on as Distanza, and 1, 2 and so on as DislivelloPerDistanza.
                    double distance = 0;
                    int level = 0;
                    for (int floorOfRiser = 0; floorOfRiser < Math.Ceiling(((double)NumeroPiani) / ((double)NumeroMontantiPerScala)) && floorIndex < NumeroPiani; floorOfRiser++)
                    {
                        var floor = new Floor();

                        distance += plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        floor.Distanza = distance;

                        for (int unitOfFloor = 0; unitOfFloor < NumeroUnitaImmobiliari; unitOfFloor++)
                        {
                            var unit = new Apartment
                            {
                                NumeroPreseDemiscelate = NumeroPreseMistePerUI,
                                NumeroPreseSAT = NumeroPreseSATPerUI,
                                NumeroPreseTV = NumeroPreseTVPerUI
                            };

                            unit.Nome = IsHotel ? string.Format(UnitNameFormats.Stanza, totalUnits - unitIndex++) : string.Format(UnitNameFormats.FormatUnitaImmobiliare, totalUnits - unitIndex++);
                            unit.Distanza = floor.Distanza + plant.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore;
                            floor.UnitaImmobiliari.Add(unit);
                        }

                        // Floor numbers count down within a scala from NumeroPiani - 1 to 0,
                        // continuing across its risers.
                        floor.Nome = IsHotel ? string.Format(UnitNameFormats.GruppoStanze, NumeroPiani - floorIndex - 1) : string.Format(UnitNameFormats.FormatPiano, NumeroPiani - floorIndex - 1);
                        floor.DislivelloPerDistanza = level + 1;
                        riser.Piani.Add(floor);

                        floorIndex++;
                        level += 1;
                    }


                    // Adding 65 turns scala 0, 1 and so on into the letters A, B and so on. With
                    // several risers per scala, the riser index is added to the name.
                    if (NumeroMontantiPerScala == 1)
                        riser.Nome = IsHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScala, (char)(scalaIndex + 65));
                    else
                        riser.Nome = IsHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScalaMontante, (char)(scalaIndex + 65), riserIndex);

                    Scale.Add(riser);
                }
                group += 1;
            }
        }

        /// <summary>
        /// FTTH variant: units are numbered upward from 1 across the building and each also gets
        /// the wizard's satellite count. Risers get no GruppoPerMontante or DistanzaSottotetto.
        /// </summary>
        private void BuildFtthLayout(Plant plant)
        {
            var unitNumber = 1;
            Scale.Clear();
            for (int scalaIndex = 0; scalaIndex < NumeroScale; scalaIndex++)
            {
                var floorIndex = 0;
                for (int riserIndex = 0; riserIndex < NumeroMontantiPerScala; riserIndex++)
                {
                    var riser = new Riser();
                    // Each riser starts at step × NumeroScale × NumeroPiani and drops one step per
                    // floor; for example, step 3, 2 scale and 4 floors give 24, 21, 18 and 15.
                    double distance = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * NumeroScale * NumeroPiani;
                    for (int level = 0; level < Math.Ceiling(((double)NumeroPiani) / ((double)NumeroMontantiPerScala)) && floorIndex < NumeroPiani; level++)
                    {
                        var floor = new Floor
                        {
                            Distanza = distance
                        };
                        distance -= plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;

                        for (int unitOfFloor = 0; unitOfFloor < NumeroUnitaImmobiliari; unitOfFloor++)
                        {
                            var unit = new Apartment
                            {
                                NumeroPreseDemiscelate = NumeroPreseMistePerUI,
                                NumeroPreseSAT = NumeroPreseSATPerUI,
                                NumeroPreseTV = NumeroPreseTVPerUI
                            };
                            unit.Nome = IsHotel ? string.Format(UnitNameFormats.Stanza, unitNumber++) : string.Format(UnitNameFormats.FormatUnitaImmobiliare, unitNumber++);
                            unit.Distanza = floor.Distanza + plant.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore;
                            unit.NumeroSAT = plant.ImpiantoWizard.NumeroSatelliti;
                            floor.UnitaImmobiliari.Add(unit);
                        }
                        // Names and DislivelloPerDistanza use level, which restarts for each
                        // riser, so a single riser's floors are named NumeroPiani down to 1 and
                        // levelled from 2 up.
                        floor.Nome = IsHotel ? string.Format(UnitNameFormats.GruppoStanze, NumeroPiani - level) : string.Format(UnitNameFormats.FormatPiano, NumeroPiani - level);
                        floor.DislivelloPerDistanza = level + 2;
                        riser.Piani.Add(floor);

                        floorIndex += 1;
                    }
                    if (NumeroMontantiPerScala == 1)
                        riser.Nome = IsHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScala, (char)(scalaIndex + 65));
                    else
                        riser.Nome = IsHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScalaMontante, (char)(scalaIndex + 65), riserIndex);
                    Scale.Add(riser);
                }
            }
        }

        /// <summary>
        /// Only stores counts; Scale is not rebuilt until BuildLayout runs, and TipoEdificio is
        /// left unchanged.
        /// </summary>
        public void Configure(int scaleCount, int floorCount, int unitCount, int mixedOutletsPerUnit, int satOutletsPerUnit, int tvOutletsPerUnit, int risersPerScala)
        {
            NumeroScale = scaleCount;
            NumeroPiani = floorCount;
            NumeroUnitaImmobiliari = unitCount;
            NumeroPreseMistePerUI = mixedOutletsPerUnit;
            NumeroPreseSATPerUI = satOutletsPerUnit;
            NumeroPreseTVPerUI = tvOutletsPerUnit;
            NumeroMontantiPerScala = risersPerScala;
        }

        /// <summary>
        /// Standard plants whose Edificio has more than one riser per scala use group labels, so
        /// floor numbers run across all the risers of a scala. Every other case numbers floors per
        /// riser.
        /// </summary>
        public void ApplyLabels(Plant plant)
        {
            if (plant.IsFTTH)
                ApplySimpleLabels();
            else
            {
                if (plant.Edificio.NumeroMontantiPerScala > 1)
                    ApplyRiserGroupLabels();
                else
                    ApplySimpleLabels();
            }
        }

        /// <summary>
        /// Renames the existing tree in place. Risers are named by position, and floors count down
        /// to 0 within each riser. Units count down across the whole building from the unit total
        /// minus 1 to 0.
        /// </summary>
        private void ApplySimpleLabels()
        {
            var isHotel = IsHotel;
            var riserIndex = 0;
            var unitNumber = this.Scale.SelectMany(riser => riser.Piani).SelectMany(floor => floor.UnitaImmobiliari).Count() - 1;

            foreach (var riser in this.Scale)
            {
                var floorNumber = riser.Piani.Count - 1;
                riser.Nome = isHotel ? string.Format(UnitNameFormats.FormatPiano, riserIndex + 1) : string.Format(UnitNameFormats.FormatScala, (char)(riserIndex + 65));
                riserIndex++;

                foreach (var floor in riser.Piani)
                {
                    floor.Nome = isHotel ? string.Format(UnitNameFormats.GruppoStanze, floorNumber--) : string.Format(UnitNameFormats.FormatPiano, floorNumber--);
                    foreach (var unit in floor.UnitaImmobiliari)
                    {
                        unit.Nome = isHotel ? string.Format(UnitNameFormats.Stanza, unitNumber--) : string.Format(UnitNameFormats.FormatUnitaImmobiliare, unitNumber--);
                    }
                }
            }
        }

        /// <summary>
        /// The scala letter advances each time riserNumber reaches NumeroMontantiPerScala, so
        /// risers must sit in Scale in consecutive runs of that size.
        /// </summary>
        private void ApplyRiserGroupLabels()
        {
            var isHotel = this.IsHotel;
            var scalaIndex = 0;
            var riserNumber = 0;
            var unitNumber = this.Scale.SelectMany(riser => riser.Piani).SelectMany(floor => floor.UnitaImmobiliari).Count() - 1;
            // One ScaleGroup per GruppoPerMontante starts at the group's total floors minus 1 and
            // is decremented as floors are named. Risers of 3 and 2 floors thus get 4, 3, 2, then
            // 1, 0, and the counters are rebuilt on each call.
            var groups = this.Scale.GroupBy(riser => riser.GruppoPerMontante).Select(group => new ScaleGroup { Gruppo = group.Key, NumeroPiani = group.Sum(member => member.Piani.Count) - 1 }).ToList();

            foreach (var riser in this.Scale)
            {
                // A match always exists, since the groups were built from these same risers.
                var scaleGroup = groups.FirstOrDefault(group => group.Gruppo == riser.GruppoPerMontante);

                if (NumeroMontantiPerScala == 1)
                    riser.Nome = isHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScala, (char)(scalaIndex + 65));
                else
                    riser.Nome = isHotel ? string.Format(UnitNameFormats.FormatPiano, scalaIndex + 1) : string.Format(UnitNameFormats.FormatScalaMontante, (char)(scalaIndex + 65), riserNumber++);
                if (NumeroMontantiPerScala > 1)
                {
                    if (riserNumber == NumeroMontantiPerScala)
                    {
                        riserNumber = 0;
                        scalaIndex += 1;
                    }
                }
                else
                {
                    scalaIndex += 1;
                }

                foreach (var floor in riser.Piani)
                {
                    floor.Nome = isHotel ? string.Format(UnitNameFormats.GruppoStanze, scaleGroup.NumeroPiani--) : string.Format(UnitNameFormats.FormatPiano, scaleGroup.NumeroPiani--);
                    foreach (var unit in floor.UnitaImmobiliari)
                    {
                        unit.Nome = isHotel ? string.Format(UnitNameFormats.Stanza, unitNumber--) : string.Format(UnitNameFormats.FormatUnitaImmobiliare, unitNumber--);
                    }
                }
            }
        }

        /// <summary>
        /// Largest unit distance plus 1: a maximum of 22.5 gives 23.5, and no units or only
        /// non-positive distances give 1.
        /// </summary>
        public double DistanzaTTROEM
        {
            get
            {
                var distance = 0.0;
                foreach (var unit in GetUnits())
                    distance = Math.Max(distance, unit.Distanza);
                distance += 1;
                return distance;
            }
        }

        /// <summary>
        /// One output per riser plus the external one, so three risers need four outputs.
        /// </summary>
        public int NumeroUsciteRichiesteDivisoreTesta
        {
            get
            {
                var outputs = 1; // Esterno
                foreach (var riser in Scale)
                    outputs += 1;
                return outputs;
            }
        }

        /// <summary>
        /// Sums what each riser reports, so it follows the current tree rather than the per-unit
        /// settings.
        /// </summary>
        public override int NumeroPreseDemiscelate
        {
            get
            {
                var total = 0;
                foreach (var riser in Scale)
                    total += riser.NumeroPreseDemiscelate;
                return total;
            }
        }

        public override int NumeroPreseSAT
        {
            get
            {
                var total = 0;
                foreach (var riser in Scale)
                    total += riser.NumeroPreseSAT;
                return total;
            }
        }

        public override int NumeroPreseTV
        {
            get
            {
                var total = 0;
                foreach (var riser in Scale)
                    total += riser.NumeroPreseTV;
                return total;
            }
        }


        /// <summary>
        /// True only when TipoEdificio has integer value 1. It changes names everywhere, and in the
        /// standard builder it also changes riser distances.
        /// </summary>
        public bool IsHotel
        {
            get
            {
                return (int)TipoEdificio == 1;
            }
        }
    }
}
