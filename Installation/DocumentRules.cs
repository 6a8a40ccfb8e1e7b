/*
 * Builds a DocumentRules document on top of DocumentBase, holding one static ColorSet trio and a
 * long list of private component fields. Its constructor fills StyleDefaults with a color and two
 * integer values read from EmbeddedData2, and its initialization hook adds no work of its own.
 */
using Installation;

namespace Installation
{
	public partial class DocumentRules : DocumentBase
	{
		/// <summary>
		/// Static, so these three color sets are shared by every DocumentRules instance.
		/// </summary>
		private static ColorSet PrimaryColors;

		private static ColorSet SecondaryColors;

		private static ColorSet AccentColors;

		private Municipality styleSettings;

		private LnbSettings layoutSettings;

		private OpticalEquipment fontSettings;

		private AmplifierSettings2 borderSettings;

		private TvAmplifier spacingSettings;

		private Switch iconSettings;

		private SplitterUnit cursorSettings;

		private OpticalDivider shadowSettings;

		private SplitterSettings gradientSettings;

		private OpticalDerivator animationSettings;

		private Antenna transitionSettings;

		private CentralinoData tooltipSettings;

		private ConnectionPort scrollbarSettings;

		private Cable tabStripSettings;

		private OpticalFiber buttonSettings;

		private ConverterItem listSettings;

		private OpticalPowerSupply menuSettings;

		private AntennaSpec gridSettings;

		private PassageLossUnit inputSettings;

		private CatalogItem2 labelSettings;

		private QuoteDocument document;

		private ILabelProvider dialogSettings;

		private PrintJob printOptions;

		public DocumentRules()
		{
			// The five ReadInt32 offsets are spaced four apart; the first three give red, green
			// and blue, and FromArgb throws if any falls outside 0 to 255.
			StyleDefaults.Color = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(87651), EmbeddedData2.ReadInt32(87655), EmbeddedData2.ReadInt32(87659));
			StyleDefaults.PrimaryValue = EmbeddedData2.ReadInt32(87663);
			StyleDefaults.SecondaryValue = EmbeddedData2.ReadInt32(87667);
		}

		/// <summary>
		/// Empty override, so no setup specific to this class runs here.
		/// </summary>
		protected override void OnInitialize()
		{
		}
	}
}
