namespace Installation {
    public partial class PlantWizardPage {

        private System.ComponentModel.IContainer components = null;

        private OpticalReceiverPage2 ReceptionStep2;
        private FibreTvCableLengthPage ChannelStep;
        private CableSelectionPage SignalStep;
        private AntennaEditorControl TvStep;
        private SplitterSettingsPanel ReceiverStep;
        private OpticalTransceiverPage AntennaStep;
        private SocketSelectionPage SatelliteStep;
        private DividerSetupControl CableStep;
        private SplitterSelectionPage SummaryStep;
        private CentralinoFibraPage ConfigStep;
        private FiberBretelleEditor BretelleStep;
    }
}
