/*
 * Style and column-description types for a printed table. DefaultStyles loads its base values once
 * from embedded data, and CellStyle starts from those values; its static members build a new
 * instance on every call, with a few properties changed. GridColumn holds the settings for one
 * column, with its own header and cell styles, group and conditional-appearance list. ColumnWriter
 * copies one text value and one CellStyle into a single cell of a PrintTable when Render is
 * called.
 */
using App.Documents;
using System.Drawing;

namespace DocumentEditor
{
  public static class DefaultStyles
  {
    public static Color HeaderBackColor;

    public static Color TransparentColor;

    public static int HeaderHeight;

    public static int CellHeight;

    public static bool HeaderBold;

    public static bool CellBold;

    public static CellAlignment HeaderAlignment;

    public static CellAlignment CellAlignment;

    /// <summary>
    /// Runs once, before any static field is first used. Every value comes from a fixed offset in
    /// the embedded data, so changing an offset changes the look of every table.
    /// </summary>
    static DefaultStyles()
    {
      // The three consecutive reads are the red, green and blue parts, in that order.
      // Color.FromArgb throws ArgumentException if any of them is outside 0 to 255.
      HeaderBackColor = Color.FromArgb((int)EmbeddedDataReader.ReadInt32(16352), (int)EmbeddedDataReader.ReadInt32(16356), (int)EmbeddedDataReader.ReadInt32(16360));
      TransparentColor = Color.Transparent;
      HeaderHeight = EmbeddedDataReader.ReadInt32(16364);
      CellHeight = EmbeddedDataReader.ReadInt32(16368);
      // A stored integer counts as true when it is nonzero. The same rule applies to every boolean
      // read from the embedded data in this file.
      HeaderBold = EmbeddedDataReader.ReadInt32(16372) != 0;
      CellBold = EmbeddedDataReader.ReadInt32(16376) != 0;
      // The integer is cast to the enum without a range check, so a stored value with no named
      // member still becomes a CellAlignment.
      HeaderAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16380);
      CellAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16384);
    }
  }

  /// <summary>
  /// Holds the visual settings for one cell. Each instance is separate, so changing one never
  /// affects another.
  /// </summary>
  public class CellStyle
  {
    private Color backColor;

    private Color color;

    private bool bold;

    private bool italic;

    private bool underlined;

    private CellAlignment horzAlignment;

    private int height;

    /// <summary>
    /// Background, bold, alignment and height come from DefaultStyles, and the text color starts as
    /// black. Italic and underline are read directly from embedded data, so DefaultStyles has no
    /// value for them.
    /// </summary>
    public CellStyle()
    {
      backColor = DefaultStyles.TransparentColor;
      color = Color.Black;
      bold = DefaultStyles.CellBold;
      italic = EmbeddedDataReader.ReadInt32(16408) != 0;
      underlined = EmbeddedDataReader.ReadInt32(16412) != 0;
      horzAlignment = DefaultStyles.CellAlignment;
      height = DefaultStyles.CellHeight;
    }

    public Color BackColor
    {
      get
      {
        return backColor;
      }

      set
      {
        backColor = value;
      }
    }

    public Color Color
    {
      get
      {
        return color;
      }

      set
      {
        color = value;
      }
    }

    public bool Bold
    {
      get
      {
        return bold;
      }

      set
      {
        bold = value;
      }
    }

    public bool Italic
    {
      get
      {
        return italic;
      }

      set
      {
        italic = value;
      }
    }

    public bool Underlined
    {
      get
      {
        return underlined;
      }

      set
      {
        underlined = value;
      }
    }

    public CellAlignment HorzAlignment
    {
      get
      {
        return horzAlignment;
      }

      set
      {
        horzAlignment = value;
      }
    }

    public int Height
    {
      get
      {
        return height;
      }

      set
      {
        height = value;
      }
    }

    /// <summary>
    /// Builds a new style on every get, so a caller may change the result without changing what
    /// later callers receive.
    /// </summary>
    public static CellStyle Header
    {
      get
      {
        return new CellStyle { BackColor = DefaultStyles.HeaderBackColor, Bold = DefaultStyles.HeaderBold, HorzAlignment = DefaultStyles.HeaderAlignment, Height = DefaultStyles.HeaderHeight };
      }
    }

    /// <summary>
    /// Starts from a fresh Header style and replaces only the alignment, so it keeps the header
    /// background, bold and height.
    /// </summary>
    public static CellStyle HeaderLeftAligned
    {
      get
      {
        CellStyle style = Header;
        style.HorzAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16388);
        return style;
      }
    }

    /// <summary>
    /// Same as calling the constructor: the plain cell defaults.
    /// </summary>
    public static CellStyle Normal
    {
      get
      {
        return new CellStyle();
      }
    }

    public static CellStyle RightAligned
    {
      get
      {
        return new CellStyle { HorzAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16392) };
      }
    }

    /// <summary>
    /// Both the alignment and the bold flag come from embedded data. Color, background and height
    /// stay at the cell defaults.
    /// </summary>
    public static CellStyle Total
    {
      get
      {
        return new CellStyle { HorzAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16396), Bold = EmbeddedDataReader.ReadInt32(16400) != 0 };
      }
    }

    public static CellStyle LeftAligned
    {
      get
      {
        return new CellStyle { HorzAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16404) };
      }
    }
  }

  /// <summary>
  /// Writes one column value into one cell of a PrintTable. The cell is found again by cellIndex at
  /// each step.
  /// </summary>
  public class ColumnWriter
  {
    private string text = string.Empty;

    /// <summary>
    /// These initial values are always replaced by the constructor, which is the only way to create
    /// an instance.
    /// </summary>
    private int width = (int)EmbeddedDataReader.ReadInt32(16416);

    private int cellIndex = (int)EmbeddedDataReader.ReadInt32(16420);

    private CellStyle style = null;

    private PrintTable table = null;

    public ColumnWriter(PrintTable table, int cellIndex, string text, int width, CellStyle style)
    {
      this.text = text;
      this.width = width;
      this.table = table;
      this.cellIndex = cellIndex;
      this.style = style;
    }

    public void SetStyle(CellStyle style)
    {
      this.style = style;
    }

    /// <summary>
    /// Neither table nor style may be null, or the first member access throws. The text is wrapped
    /// in the bold, italic and underline tags first, and that result is then wrapped in the color.
    /// The color markup therefore encloses the style tags.
    /// </summary>
    public void Render()
    {
      table.GetCell(cellIndex).Width = width;
      table.GetCell(cellIndex).TextAlignment = style.HorzAlignment;
      System.Text.StringBuilder markup = new System.Text.StringBuilder();
      MarkupFormatter.AppendWithTags(markup, text, style.Bold, style.Italic, style.Underlined);
      System.Text.StringBuilder colored = new System.Text.StringBuilder();
      MarkupFormatter.AppendColor(colored, markup.ToString(), style.Color);
      table.GetCell(cellIndex).Text = colored.ToString();
      // The background is applied last. SetStyle only changes what the next Render call writes; it
      // does not update a cell that has already been rendered.
      table.GetCell(cellIndex).ColorCell = style.BackColor;
    }
  }

  /// <summary>
  /// Describes one printed column: which field it shows, how it is labelled and styled, and whether
  /// a total is printed for it.
  /// </summary>
  public class GridColumn
  {
    private string name;

    private string caption;

    private string description;

    private string note;

    private CellStyle appearanceHeader;

    private CellStyle appearanceCell;

    private string displayFormat;

    private string fieldName;

    private int width;

    private ColumnGroup printingColumnGroup;

    /// <summary>
    /// Starts empty. The setter replaces the whole list, so another object can end up sharing the
    /// same list instance.
    /// </summary>
    private System.Collections.Generic.List<ConditionalAppearance> conditionalCellAppearences;

    private string totalFieldName;

    private bool printTotalValue;

    /// <summary>
    /// Every column gets its own style objects, group and list, so changing one column's settings
    /// never reaches another column.
    /// </summary>
    public GridColumn()
    {
      name = string.Empty;
      caption = string.Empty;
      description = string.Empty;
      note = string.Empty;
      appearanceHeader = new CellStyle();
      appearanceCell = new CellStyle();
      displayFormat = string.Empty;
      fieldName = string.Empty;
      width = (int)EmbeddedDataReader.ReadInt32(16424);
      printingColumnGroup = new ColumnGroup();
      conditionalCellAppearences = new System.Collections.Generic.List<ConditionalAppearance>();
      totalFieldName = string.Empty;
      printTotalValue = EmbeddedDataReader.ReadInt32(16428) != 0;
      // The header appearance ends up as a fresh CellStyle.Header, carrying the header background,
      // bold flag, alignment and height rather than the plain cell defaults.
      appearanceHeader = CellStyle.Header;
    }

    public string Caption
    {
      get
      {
        return caption;
      }

      set
      {
        caption = value;
      }
    }

    public string Description
    {
      get
      {
        return description;
      }

      set
      {
        description = value;
      }
    }

    public string Note
    {
      get
      {
        return note;
      }

      set
      {
        note = value;
      }
    }

    public CellStyle AppearanceHeader
    {
      get
      {
        return appearanceHeader;
      }

      set
      {
        appearanceHeader = value;
      }
    }

    public CellStyle AppearanceCell
    {
      get
      {
        return appearanceCell;
      }

      set
      {
        appearanceCell = value;
      }
    }

    public string DisplayFormat
    {
      get
      {
        return displayFormat;
      }

      set
      {
        displayFormat = value;
      }
    }

    public string FieldName
    {
      get
      {
        return fieldName;
      }

      set
      {
        fieldName = value;
      }
    }

    public int Width
    {
      get
      {
        return width;
      }

      set
      {
        width = value;
      }
    }

    public ColumnGroup PrintingColumnGroup
    {
      get
      {
        return printingColumnGroup;
      }

      set
      {
        printingColumnGroup = value;
      }
    }

    public System.Collections.Generic.List<ConditionalAppearance> ConditionalCellAppearences
    {
      get
      {
        return conditionalCellAppearences;
      }

      set
      {
        conditionalCellAppearences = value;
      }
    }

    public string TotalFieldName
    {
      get
      {
        return totalFieldName;
      }

      set
      {
        totalFieldName = value;
      }
    }

    public string Name
    {
      get
      {
        return name;
      }

      set
      {
        name = value;
      }
    }

    public bool PrintTotalValue
    {
      get
      {
        return printTotalValue;
      }

      set
      {
        printTotalValue = value;
      }
    }
  }

  public class ColumnGroup
  {
    private string caption = string.Empty;

    public ColumnGroup()
    {
    }

    public string Caption
    {
      get
      {
        return caption;
      }

      set
      {
        caption = value;
      }
    }
  }

  /// <summary>
  /// Pairs a cell style with a field name. The applyToAllColumns flag holds whether the style
  /// reaches beyond its own column; this class only stores it.
  /// </summary>
  public class ConditionalAppearance
  {
    private CellStyle appearanceCell;

    private string fieldName;

    private bool applyToAllColumns;

    public ConditionalAppearance()
    {
      appearanceCell = new CellStyle();
      fieldName = string.Empty;
      // The starting value of the flag comes from embedded data; any nonzero value means true.
      applyToAllColumns = EmbeddedDataReader.ReadInt32(16432) != 0;
    }

    public CellStyle AppearanceCell
    {
      get
      {
        return appearanceCell;
      }

      set
      {
        appearanceCell = value;
      }
    }

    public string FieldName
    {
      get
      {
        return fieldName;
      }

      set
      {
        fieldName = value;
      }
    }

    public bool ApplyToAllColumns
    {
      get
      {
        return applyToAllColumns;
      }

      set
      {
        applyToAllColumns = value;
      }
    }
  }
}
