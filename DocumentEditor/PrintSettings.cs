/*
 * Holds print options as plain mutable values, each with a default set at its field and exposed
 * through a get/set property. No setter checks its input, so negative numbers, a null caption or
 * conflicting flags are stored exactly as given.
 */
namespace DocumentEditor
{
	public class PrintSettings
	{
		private bool _printCaption = true;

		/// <summary>
		/// Off by default, unlike most flags here, which start on.
		/// </summary>
		private bool _pageBreak = false;

		private bool _printLegend = true;

		private bool _printNotes = true;

		private bool _checkStartLandscape = true;

		private bool _checkEndLandscape = false;

		/// <summary>
		/// Off by default while _printHeaderOnAllPages defaults on; no field here depends on
		/// another, so each keeps its own value.
		/// </summary>
		private bool _printHeader = false;

		private int _positionTabulationDescriptionInLegend = 1150;

		private bool _printHeaderOnAllPages = true;

		/// <summary>
		/// Default caption text; any string, null included, can replace it.
		/// </summary>
		private string _captionNoData = "No Data";

		/// <summary>
		/// A column count of 25 by default; the setter also accepts zero or negative values
		/// unchanged.
		/// </summary>
		private int _numberOfColumnLandscape = 25;

		private bool _switchToLandscapeEnabled = true;

		private bool _printTotalRow = true;

		public bool PrintCaption
		{
			get
			{
				return _printCaption;
			}
			set
			{
				_printCaption = value;
			}
		}

		public bool PageBreak
		{
			get
			{
				return _pageBreak;
			}
			set
			{
				_pageBreak = value;
			}
		}

		public bool PrintLegend
		{
			get
			{
				return _printLegend;
			}
			set
			{
				_printLegend = value;
			}
		}

		public bool PrintNotes
		{
			get
			{
				return _printNotes;
			}
			set
			{
				_printNotes = value;
			}
		}

		public bool CheckStartLandscape
		{
			get
			{
				return _checkStartLandscape;
			}
			set
			{
				_checkStartLandscape = value;
			}
		}

		public bool CheckEndLandscape
		{
			get
			{
				return _checkEndLandscape;
			}
			set
			{
				_checkEndLandscape = value;
			}
		}

		public bool PrintHeader
		{
			get
			{
				return _printHeader;
			}
			set
			{
				_printHeader = value;
			}
		}

		public int PositionTabulationDescriptionInLegend
		{
			get
			{
				return _positionTabulationDescriptionInLegend;
			}
			set
			{
				_positionTabulationDescriptionInLegend = value;
			}
		}

		public bool PrintHeaderOnAllPages
		{
			get
			{
				return _printHeaderOnAllPages;
			}
			set
			{
				_printHeaderOnAllPages = value;
			}
		}

		public string CaptionNoData
		{
			get
			{
				return _captionNoData;
			}
			set
			{
				_captionNoData = value;
			}
		}

		public int NumberOfColumnLandscape
		{
			get
			{
				return _numberOfColumnLandscape;
			}
			set
			{
				_numberOfColumnLandscape = value;
			}
		}

		public bool SwitchToLandscapeEnabled
		{
			get
			{
				return _switchToLandscapeEnabled;
			}
			set
			{
				_switchToLandscapeEnabled = value;
			}
		}

		public bool PrintTotalRow
		{
			get
			{
				return _printTotalRow;
			}
			set
			{
				_printTotalRow = value;
			}
		}

		/// <summary>
		/// Auto-property with an initializer, so each new instance starts with this title and,
		/// unlike the other members, has no named backing field.
		/// </summary>
		public string LegendTitle { get; set; } = "Legenda";
	}
}
