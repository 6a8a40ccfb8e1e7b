/*
 * Holds the content and formatting of one table cell as plain mutable state: text, width, font
 * style flags, per-side border thickness, background color, alignment and merge position. The
 * constructor takes most starting values from integers read through EmbeddedDataReader, while text
 * starts empty and the color transparent. After construction, each property just reads or writes
 * its own field, except BorderSize, which writes all four sides at once.
 */
using App.Documents;
using System.Drawing;
namespace DocumentEditor
{
public class CellFormat
{
	private string text;
	private int width;
	private bool bold;
	private bool italic;
	private bool underlined;
	private BorderThickness topBorderSize;
	private BorderThickness bottomBorderSize;
	private BorderThickness leftBorderSize;
	private BorderThickness rightBorderSize;
	private System.Drawing.Color colorCell;
	private bool fixedSize;
	private int fontSize;
	private CellAlignment textAlignment;
	private CellMergeKind mergePosition;
	private CellVerticalAlignment verticalTextAlignment;
	/// <summary>
	/// Boolean defaults count any nonzero integer as true. Enum defaults are cast straight from the
	/// integer read, so a value with no named member is kept as it is, without any error.
	/// </summary>
	public CellFormat()
	{
		text = string.Empty;
		width = EmbeddedDataReader.ReadInt32(15836);
		bold = EmbeddedDataReader.ReadInt32(15840) != 0;
		italic = EmbeddedDataReader.ReadInt32(15844) != 0;
		underlined = EmbeddedDataReader.ReadInt32(15848) != 0;
		topBorderSize = (BorderThickness)EmbeddedDataReader.ReadInt32(15852);
		bottomBorderSize = (BorderThickness)EmbeddedDataReader.ReadInt32(15856);
		leftBorderSize = (BorderThickness)EmbeddedDataReader.ReadInt32(15860);
		rightBorderSize = (BorderThickness)EmbeddedDataReader.ReadInt32(15864);
		// Unlike the other non-text defaults, the color is not read from embedded data but starts
		// as Transparent until ColorCell is set.
		colorCell = System.Drawing.Color.Transparent;
		fixedSize = EmbeddedDataReader.ReadInt32(15868) != 0;
		fontSize = EmbeddedDataReader.ReadInt32(15872);
		textAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(15876);
		mergePosition = (CellMergeKind)EmbeddedDataReader.ReadInt32(15880);
		verticalTextAlignment = (CellVerticalAlignment)EmbeddedDataReader.ReadInt32(15884);
	}

	public string Text
	{
		get { return text; }
		set { text = value; }
	}

	public int Width
	{
		get { return width; }
		set { width = value; }
	}

	public bool Bold
	{
		get { return bold; }
		set { bold = value; }
	}

	public bool Italic
	{
		get { return italic; }
		set { italic = value; }
	}

	public bool Underlined
	{
		get { return underlined; }
		set { underlined = value; }
	}

	public BorderThickness TopBorderSize
	{
		get { return topBorderSize; }
		set { topBorderSize = value; }
	}

	public BorderThickness BottomBorderSize
	{
		get { return bottomBorderSize; }
		set { bottomBorderSize = value; }
	}

	public BorderThickness LeftBorderSize
	{
		get { return leftBorderSize; }
		set { leftBorderSize = value; }
	}

	public BorderThickness RightBorderSize
	{
		get { return rightBorderSize; }
		set { rightBorderSize = value; }
	}

	public System.Drawing.Color ColorCell
	{
		get { return colorCell; }
		set { colorCell = value; }
	}

	public bool FixedSize
	{
		get { return fixedSize; }
		set { fixedSize = value; }
	}

	public int FontSize
	{
		get { return fontSize; }
		set { fontSize = value; }
	}

	public CellAlignment TextAlignment
	{
		get { return textAlignment; }
		set { textAlignment = value; }
	}

	/// <summary>
	/// This property is write-only: assigning one thickness overwrites Top, Bottom, Left and Right
	/// together. Later per-side setters can make the sides differ again, so there is no single
	/// value for a getter to return.
	/// </summary>
	public BorderThickness BorderSize
	{
		set
		{
			topBorderSize = value;
			bottomBorderSize = value;
			leftBorderSize = value;
			rightBorderSize = value;
		}
	}

	public CellMergeKind MergePosition
	{
		get { return mergePosition; }
		set { mergePosition = value; }
	}

	public CellVerticalAlignment VerticalTextAlignment
	{
		get { return verticalTextAlignment; }
		set { verticalTextAlignment = value; }
	}
}
}
