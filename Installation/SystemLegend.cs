/*
 * Picks a legend strategy from the plant's installation type at construction, then forwards legend
 * drawing and the legend entry list to it. The choice is made once, from the plant's values at
 * that moment.
 */
namespace Installation
{
    public class SystemLegend
    {
        /// <summary>
        /// Set only by CreateStrategy; stays null if the installation type matches none of the
        /// cases.
        /// </summary>
        private ILegendStrategy strategy;
        private readonly Plant plant;

        public SystemLegend(Plant plant)
        {
            this.plant = plant;
            // Must run after plant is assigned, since the switch reads its fields.
            CreateStrategy();
        }

        private void CreateStrategy()
        {
            switch (plant.TipoImpianto)
            {
                case Plant.InstallationType.Multiswitch:
                    // A multiswitch position whose integer value is 0 uses PlantDrawer; any other
                    // value uses MultiswitchDiagram. MultiswitchSatellite follows the same rule.
                    if ((int)plant.PosizioneMultiswitch == 0)
                        strategy = new PlantDrawer(plant);
                    else
                        strategy = new MultiswitchDiagram(plant);
                    break;
                case Plant.InstallationType.Centralino:
                    strategy = new CentralinoLayout(plant);
                    break;
                case Plant.InstallationType.MultiswitchSatellite:
                    if ((int)plant.PosizioneMultiswitch == 0)
                        strategy = new PlantDrawer(plant);
                    else
                        strategy = new MultiswitchDiagram(plant);
                    break;
                case Plant.InstallationType.Satellite:
                    strategy = new SatelliteLayout(plant);
                    break;
                // Hospitality installations use the same layout as plain satellite ones.
                case Plant.InstallationType.SatelliteHospitality:
                    strategy = new SatelliteLayout(plant);
                    break;
                case Plant.InstallationType.Wiring:
                    strategy = new WiringLayout(plant);
                    break;
                case Plant.InstallationType.SatelliteRiser:
                    strategy = new SatelliteRiserDrawing(plant);
                    break;
            }
        }

        /// <summary>
        /// Passes the document to the strategy chosen at construction.
        /// </summary>
        public void DrawLegend(VectorDraw.Professional.vdObjects.vdDocument document)
        {
            strategy.DrawLegend(document);
        }

        /// <summary>
        /// Read from the strategy on each access.
        /// </summary>
        public System.Collections.Generic.List<LegendEntry> ListaDescrizioneLegenda
        {
            get { return strategy.ListaDescrizioneLegenda; }
        }
    }
}
