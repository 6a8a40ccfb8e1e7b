/*
 * Edits three cable distances of a radial installation. A Plant comes in through SetDataSource,
 * and OnLoadStep copies its stored distances into three spin editors. From then on, each editor's
 * EditValueChanged handler writes the new value back into plant.ImpiantoWizard. The wizard reads
 * the page's header, caption and step name through the three public getters.
 */
namespace Installation {
    public partial class RadialCableLengthsStep : WizardPageBase, IWizardStep {
        /// <summary>
        /// Set only by SetDataSource. It must be a Plant before OnLoadStep runs, which dereferences
        /// it with no null check.
        /// </summary>
        private Plant plant;
        private System.ComponentModel.IContainer components;

        #region Constructor
        public RadialCableLengthsStep() {
            InitializeComponent();
            // Kept so GetControlName can return it as this step's name.
            stepTitle = UiStrings.CtrlLunghezzeCaviRadiale;
        }
        #endregion

        #region Events Override
        /// <summary>
        /// Any argument that is not a Plant, including null, is ignored and leaves the previous
        /// plant in place.
        /// </summary>
        public override void SetDataSource(object dataSource) {
            if (dataSource is Plant) {
                plant = dataSource as Plant;
            }
        }
        public override void OnLoadStep() {
            // Handlers are detached while values are loaded, so filling the editors does not write
            // the same values straight back into the plant.
            EnableControlEvents(false);

            // The diagram and positions are updated before the values are filled, while handlers
            // are still detached.
            UpdateControlsForPlant();

            sourceCentralSpin.EditValue = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            centralRiserSpin.EditValue = plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            outletDistanceSpin.EditValue = plant.ImpiantoWizard.SAT_DistanzaPrese;

            EnableControlEvents(true);
        }
        /// <summary>
        /// Setta i controlli in base all'oggetto corrente impianoto.
        /// </summary>
        private void UpdateControlsForPlant() {

            // Hotel and IsTV together pick one of four diagrams. Only the X coordinates differ
            // between branches; each control keeps its designer Y.
            if (plant.Edificio.IsHotel) {
                if (plant.IsTV) {
                    diagramLabel.Appearance.Image = ImageResources.LunghezzeRadialeSAT_DTT_Hotel;
                } else {
                    diagramLabel.Appearance.Image = ImageResources.LunghezzeRadialeSAT_Hotel;
                }

                verticalCableLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42416), 54);
                centralRiserLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42424), 104);
                sourceCentralLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42432), 154);
                sourceCentralSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42440), 204);
                centralRiserSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42448), 254);
                outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42456), 304);
            } else {
                if (plant.IsTV) {
                    diagramLabel.Appearance.Image = ImageResources.LunghezzeRadialeSAT_DTT;
                } else {
                    diagramLabel.Appearance.Image = ImageResources.LunghezzeRadialeSAT;
                }

                verticalCableLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42464), 54);
                centralRiserLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42472), 104);
                sourceCentralLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42480), 154);
                sourceCentralSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42488), 204);
                centralRiserSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42496), 254);
                outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(42504), 304);
            }
        }
        #endregion

        #region Controls Events
        /// <summary>
        /// Abilita o disabilita gli eventi dei controli nella pagina.
        /// </summary>
        private void EnableControlEvents(bool enable) {
            // The designer already attaches CentralRiserSpin_EditValueChanged. The first disable
            // removes that subscription and enable adds one back, so each editor ends with one
            // handler.
            if (enable) {
                sourceCentralSpin.EditValueChanged += SourceCentralSpin_EditValueChanged;
                centralRiserSpin.EditValueChanged += CentralRiserSpin_EditValueChanged;
                outletDistanceSpin.EditValueChanged += OutletDistanceSpin_EditValueChanged;
            } else {
                sourceCentralSpin.EditValueChanged -= SourceCentralSpin_EditValueChanged;
                outletDistanceSpin.EditValueChanged -= OutletDistanceSpin_EditValueChanged;
                centralRiserSpin.EditValueChanged -= CentralRiserSpin_EditValueChanged;
            }

        }

        #region Events Dichiarazione
        private void OutletDistanceSpin_EditValueChanged(object sender, System.EventArgs e) {
            // Value is decimal and is cast to double for storage. The designer's MaxValue of 225
            // caps what the editor accepts here, against 600 for the other two.
            plant.ImpiantoWizard.SAT_DistanzaPrese = (double)outletDistanceSpin.Value;
        }
        private void SourceCentralSpin_EditValueChanged(object sender, System.EventArgs e) {
            plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)sourceCentralSpin.Value;
        }
        private void CentralRiserSpin_EditValueChanged(object sender, System.EventArgs e) {
            plant.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)centralRiserSpin.Value;
        }
        #endregion
        #endregion

        #region Public Function
        /// <summary>
        /// Both texts come from CaptionStrings and do not depend on the plant.
        /// </summary>
        public string GetHeaderText() {
            return CaptionStrings.StepLunghezzeCaviIntestazione;
        }

        public string GetCaptionText() {
            return CaptionStrings.StepLunghezzeCaviDidascalia;
        }
        public string GetControlName() {
            return stepTitle;
        }
        #endregion

        #region Protected Function
        /// <summary>
        /// Disposes the components container only when it exists, then lets the base class dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
