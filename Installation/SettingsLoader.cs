/*
 * Fills a set of static string, double and int settings from one XML node. LoadSettings makes one
 * helper call per field: ResourceDataReader.ReadPackedString turns an integer key into the name to
 * look up, and XmlHelper.ReadText, ReadDistance or ReadValue reads that name from the node, the
 * reader matching the field's type. Because every field is static, one LoadSettings call on any
 * instance sets the values that every reader of SettingsLoader sees. Until that call the fields
 * hold the language defaults of null, 0.0 and 0. Some calls also hand the field's current value to
 * the helper, so what those fields held before the load reaches it.
 */
namespace Installation 
{
	using System.Xml;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Holds loaded values only in static fields, so separate instances do not keep separate
	/// settings. An instance serves only as a way to call LoadSettings, and whichever instance
	/// loads last decides what all of them see.
	/// </summary>
	public class SettingsLoader
	{
		/// <summary>
		/// String settings, each written by XmlHelper.ReadText in LoadSettings; all 67 are assigned
		/// there, TextSetting01 through TextSetting67. Before the first load each one is null, as
		/// static string fields start out, so code that reads them early must cope with null.
		/// </summary>
		public		static		string	TextSetting01													;
		public		static		string	TextSetting02													;
		public		static		string	TextSetting03													;
		public		static		string	TextSetting04													;
		public		static		string	TextSetting05													;
		public		static		string	TextSetting06													;
		public		static		string	TextSetting07													;
		/// <summary>
		/// TextSetting09 and TextSetting10 are declared ahead of TextSetting08, but LoadSettings
		/// assigns 08, 09 and 10 in numeric order. The order of these declarations has no effect on
		/// which key a field receives; only the assignment lines in LoadSettings decide that.
		/// </summary>
		public		static		string	TextSetting09													;
		public		static		string	TextSetting10													;
		public		static		string	TextSetting08													;
		public		static		string	TextSetting11													;
		public		static		string	TextSetting12													;
		public		static		string	TextSetting13													;
		public		static		string	TextSetting14													;
		public		static		string	TextSetting15													;
		public		static		string	TextSetting16													;
		public		static		string	TextSetting17													;
		public		static		string	TextSetting18													;
		public		static		string	TextSetting19													;
		public		static		string	TextSetting20													;
		public		static		string	TextSetting21													;
		public		static		string	TextSetting22													;
		public		static		string	TextSetting23													;
		public		static		string	TextSetting24													;
		public		static		string	TextSetting25													;
		public		static		string	TextSetting26													;
		public		static		string	TextSetting27													;
		public		static		string	TextSetting28													;
		public		static		string	TextSetting29													;
		public		static		string	TextSetting30													;
		public		static		string	TextSetting31													;
		public		static		string	TextSetting32													;
		public		static		string	TextSetting33													;
		public		static		string	TextSetting34													;
		public		static		string	TextSetting35													;
		public		static		string	TextSetting36													;
		public		static		string	TextSetting37													;
		public		static		string	TextSetting38													;
		public		static		string	TextSetting39													;
		public		static		string	TextSetting40													;
		public		static		string	TextSetting41													;
		public		static		string	TextSetting42													;
		public		static		string	TextSetting43													;
		public		static		string	TextSetting44													;
		public		static		string	TextSetting45													;
		public		static		string	TextSetting46													;
		public		static		string	TextSetting47													;
		public		static		string	TextSetting48													;
		public		static		string	TextSetting49													;
		public		static		string	TextSetting50													;
		public		static		string	TextSetting51													;
		public		static		string	TextSetting52													;
		public		static		string	TextSetting53													;
		public		static		string	TextSetting54													;
		public		static		string	TextSetting55													;
		public		static		string	TextSetting56													;
		public		static		string	TextSetting57													;
		public		static		string	TextSetting58													;
		public		static		string	TextSetting59													;
		public		static		string	TextSetting60													;
		public		static		string	TextSetting61													;
		public		static		string	TextSetting62													;
		public		static		string	TextSetting63													;
		public		static		string	TextSetting64													;
		public		static		string	TextSetting65													;
		public		static		string	TextSetting66													;
		public		static		string	TextSetting67													;

		/// <summary>
		/// Double settings, each written from XmlHelper.ReadDistance; all nine are assigned in
		/// LoadSettings, and each is 0.0 until that happens.
		/// </summary>
		public		static		double	RatioSetting01													;
		public		static		double	RatioSetting02													;
		public		static		double	RatioSetting03													;
		public		static		double	RatioSetting04													;
		public		static		double	RatioSetting05													;
		public		static		double	RatioSetting06													;
		public		static		double	RatioSetting07													;
		public		static		double	RatioSetting08													;
		public		static		double	RatioSetting09													;

		/// <summary>
		/// Int settings, each written from XmlHelper.ReadValue; all six are assigned in
		/// LoadSettings, and each is 0 until that happens.
		/// </summary>
		public		static		int		CountSetting01													;
		public		static		int		CountSetting02													;
		public		static		int		CountSetting03													;
		public		static		int		CountSetting04													;
		public		static		int		CountSetting05													;
		public		static		int		CountSetting06													;
	
			/// <summary>
			/// Runs 82 assignments in a fixed sequence, one per static field, passing the same node
			/// to every helper call. The integer keys rise from 126947 at the first call to 130534
			/// at the last, so the key order follows the order of the lines, not the field names. A
			/// second call overwrites every field again. If any helper call throws, the fields
			/// assigned before it already hold their new values and the ones after it keep what
			/// they had, so a failed load can leave the settings half updated.
			/// </summary>
			public void LoadSettings(XmlNode node)
						{
							// Each assignment has the same shape: ReadPackedString(126947)
							// produces the name, ReadText(node, name) reads it, and the result
							// replaces TextSetting01. The key numbers are spaced unevenly, 15
							// apart here and 25 apart for the next one, so a copied block needs
							// its own literal and cannot be derived from its neighbour.
							TextSetting01 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(126947));
										
							TextSetting02 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(126962));
										
							TextSetting03 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(126987));
										
							TextSetting04 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127020));
										
							TextSetting05 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127035));
										
							TextSetting06 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127056));
										
							TextSetting07 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127081));
										
							// TextSetting08 is read here with key 127112, which falls between the
							// keys of TextSetting07 (127081) and TextSetting09 (127151), even
							// though the field is declared after TextSetting10.
							TextSetting08 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127112));
										
							TextSetting09 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127151));
										
							TextSetting10 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127202));
										
							TextSetting11 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127253));
										
							TextSetting12 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127278));
										
							TextSetting13 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127305));
										
							TextSetting14 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127338));
										
							TextSetting15 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127395));
										
							TextSetting16 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127436));
										
							TextSetting17 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127487));
										
							TextSetting18 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127546));
										
							TextSetting19 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127589));
										
							TextSetting20 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127642));
										
							TextSetting21 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127661));
										
							TextSetting22 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127686));
										
							TextSetting23 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127713));
										
							TextSetting24 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127746));
										
							TextSetting25 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127801));
										
							TextSetting26 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127856));
										
							TextSetting27 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127903));
										
							TextSetting28 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127944));
										
							TextSetting29 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(127977));
										
							TextSetting30 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128026));
										
							TextSetting31 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128079));
										
							TextSetting32 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128132));
										
							TextSetting33 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128181));
										
							TextSetting34 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128238));
										
							TextSetting35 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128297));
										
							TextSetting36 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128346));
										
							TextSetting37 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128397));
										
							TextSetting38 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128470));
										
							TextSetting39 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128525));
										
							TextSetting40 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128590));
										
							TextSetting41 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128651));
										
							TextSetting42 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128694));
										
							TextSetting43 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128755));
										
							TextSetting44 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128808));
										
							TextSetting45 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128825));
										
							TextSetting46 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128874));
										
							TextSetting47 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128927));
										
							TextSetting48 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128974));
										
							TextSetting49 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(128999));
										
							TextSetting50 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129048));
										
							TextSetting51 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129095));
										
							TextSetting52 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129138));
										
							// The last of the two-argument text reads in this first run;
							// TextSetting01 through TextSetting53 have now all been replaced by
							// whatever ReadText returned for their keys.
							TextSetting53 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129183));
										
							// The ratio group starts here; ReadDistance is used because its result
							// is stored in a double field, and the same node and key pattern as
							// the text reads is kept.
							RatioSetting01 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129280));
										
							RatioSetting02 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129331));
										
							RatioSetting03 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129388));
										
							RatioSetting04 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129417));
										
							RatioSetting05 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129458));
										
							// RatioSetting07, 08 and 09 are read before RatioSetting06, so moving
							// these blocks into field-number order would change which key each
							// field is paired with only if the literals move with their fields.
							RatioSetting07 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129503));
										
							RatioSetting08 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129560));
										
							RatioSetting09 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129615));
										
							// RatioSetting06 is paired with key 129672, the highest key in the
							// ratio group, and is the last double assigned.
							RatioSetting06 = XmlHelper
							.ReadDistance(node ,
							ResourceDataReader
							.ReadPackedString(129672));
										
							// ReadValue supplies the int fields; CountSetting01 and CountSetting02
							// use the two-argument form, so their previous values are not passed
							// to the helper.
							CountSetting01 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(129727));
										
							CountSetting02 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(129770));
										
							// From here the helper also receives the field's present value as a
							// third argument. On the first load that value is null, since static
							// strings start null; on a later load it is whatever the previous
							// LoadSettings stored. TextSetting55 and TextSetting56 follow the same
							// pattern.
							TextSetting54 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129815),
							TextSetting54);
										
							TextSetting55 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129856),
							TextSetting55);
										
							TextSetting56 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(129897),
							TextSetting56);
										
							// CountSetting03 through CountSetting06 pass their present value in
							// the same way: 0 on the first load, otherwise the result of the
							// previous load.
							CountSetting03 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(129928),
							CountSetting03);
										
							CountSetting04 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(129981),
							CountSetting04);
										
							CountSetting05 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(130036),
							CountSetting05);
										
							CountSetting06 = XmlHelper
							.ReadValue(node ,
							ResourceDataReader
							.ReadPackedString(130095),
							CountSetting06);
										
							// TextSetting57 goes back to the two-argument form, unlike
							// TextSetting54 to 56 before it and TextSetting58 to 67 after it, so
							// its earlier value is not handed to ReadText.
							TextSetting57 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130132));
										
							// TextSetting58 through TextSetting67 each pass their current value as
							// the third argument, like TextSetting54 to 56 above.
							TextSetting58 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130177),
							TextSetting58);
										
							TextSetting59 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130222),
							TextSetting59);
										
							TextSetting60 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130259),
							TextSetting60);
										
							TextSetting61 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130294),
							TextSetting61);
										
							TextSetting62 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130335),
							TextSetting62);
										
							TextSetting63 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130376),
							TextSetting63);
										
							TextSetting64 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130419),
							TextSetting64);
										
							TextSetting65 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130462),
							TextSetting65);
										
							TextSetting66 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130505),
							TextSetting66);
										
							// The final call, with key 130534; once it returns, every static field
							// declared in the class has been assigned exactly once during this
							// call.
							TextSetting67 = XmlHelper
							.ReadText(node ,
							ResourceDataReader
							.ReadPackedString(130534),
							TextSetting67);
										
}
	}
}
