/*
 * Holds one table row for printing as an array of CellFormat objects, plus row-level height,
 * alignment and the isHeader and repeatAllPages flags, with starting values read by each
 * constructor from EmbeddedDataReader. Most row-wide setters and methods loop over the cells and
 * write one property on every CellFormat, so a change reaches each cell at once. Width helpers fit
 * the cells to MarkupFormatter.Settings.EditablePageWidth. When useDefaultValue is on, Height and
 * the Intestazione setter take their values from DefaultStyles instead of the stored fields, so
 * UseDefaultValue should be set before Intestazione.
 */
using App.Documents;
using System;
using System.Drawing;

namespace DocumentEditor
{
	public class PrintTable
	{
		private CellAlignment alignment;

		/// <summary>
		/// Every row-wide operation walks this array, and CellFormat is a reference type, so the
		/// row edits the caller's cell objects in place.
		/// </summary>
		private CellFormat[] cells;

		private int height;

		private bool isHeader;

		private bool useDefaultValue;

		private bool repeatAllPages;

		/// <summary>
		/// Starts with one new CellFormat, so methods that index cells[0] find a cell.
		/// </summary>
		public PrintTable()
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16248);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16252);
			isHeader = EmbeddedDataReader.ReadInt32(16256) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16260) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16264) != 0;
			cells = new CellFormat[1]
			{
				new CellFormat()
			};
		}

		/// <summary>
		/// Keeps the caller's array itself, so later changes to it through either reference show in
		/// both places.
		/// </summary>
		public PrintTable(CellFormat[] rowCells)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16276);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16280);
			isHeader = EmbeddedDataReader.ReadInt32(16284) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16288) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16292) != 0;
			cells = rowCells;
		}

		public PrintTable(CellFormat cell)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16296);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16300);
			isHeader = EmbeddedDataReader.ReadInt32(16304) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16308) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16312) != 0;
			cells = new CellFormat[1];
			cells[0] = cell;
		}

		/// <summary>
		/// Each cell gets an integer share of the page width, and the remainder is dropped: a width
		/// of 1000 with 3 cells gives 333 each, totalling 999.
		/// </summary>
		public PrintTable(int cellCount)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16324);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16328);
			isHeader = EmbeddedDataReader.ReadInt32(16332) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16336) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16340) != 0;
			cells = new CellFormat[cellCount];
			for (int i = 0; i < cells.Length; i++)
			{
				cells[i] = new CellFormat();
				cells[i].Width = MarkupFormatter.Settings.EditablePageWidth / cellCount;
			}
		}

		public bool RepeatAllPages
		{
			get
			{
				return repeatAllPages;
			}
			set
			{
				repeatAllPages = value;
			}
		}

		public bool UseDefaultValue
		{
			get
			{
				return useDefaultValue;
			}
			set
			{
				useDefaultValue = value;
			}
		}

		/// <summary>
		/// Write-only. With useDefaultValue off it only stores the flag. With it on, it also pushes
		/// DefaultStyles color, bold and alignment to every cell through RowColor, RowBold and
		/// RowAlignment, picking the header set when value is true and the cell set otherwise.
		/// </summary>
		public bool Intestazione
		{
			set
			{
				isHeader = value;
				if (useDefaultValue)
				{
					Color color = Color.Transparent;
					bool bold = EmbeddedDataReader.ReadInt32(15888) != 0;
					CellAlignment cellAlignment = (CellAlignment)EmbeddedDataReader.ReadInt32(15892);
					if (value)
					{
						color = DefaultStyles.HeaderBackColor;
						bold = DefaultStyles.HeaderBold;
						cellAlignment = DefaultStyles.HeaderAlignment;
					}
					else
					{
						color = DefaultStyles.TransparentColor;
						bold = DefaultStyles.CellBold;
						cellAlignment = DefaultStyles.CellAlignment;
					}
					RowColor = color;
					RowBold = bold;
					RowAlignment = cellAlignment;
				}
			}
		}

		public int Height
		{
			// The stored height is returned only when useDefaultValue is false. Otherwise the
			// result depends on isHeader alone, so a value set through the setter is ignored.
			get
			{
				int rowHeight = height;
				if (useDefaultValue)
				{
					rowHeight = ((!isHeader) ? DefaultStyles.CellHeight : DefaultStyles.HeaderHeight);
				}
				return rowHeight;
			}
			set
			{
				height = value;
			}
		}

		/// <summary>
		/// Only stores the row-level field and leaves each cell's TextAlignment unchanged;
		/// RowAlignment is what writes to the cells.
		/// </summary>
		public CellAlignment Alignment
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment = value;
			}
		}

		/// <summary>
		/// The setter unboxes value with an int cast, so it must be a boxed int; any other type
		/// throws InvalidCastException.
		/// </summary>
		public object AllCellWidth
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.Width = (int)value;
				}
			}
		}

		public BorderThickness BorderSize
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.TopBorderSize = value;
					cell.BottomBorderSize = value;
					cell.LeftBorderSize = value;
					cell.RightBorderSize = value;
				}
			}
		}

		public int CellCount
		{
			get
			{
				return cells.Length;
			}
		}

		public Color RowColor
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.ColorCell = value;
				}
			}
		}

		public bool RowBold
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.Bold = value;
				}
			}
		}

		public bool RowItalic
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.Italic = value;
				}
			}
		}

		public bool RowUnderlined
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.Underlined = value;
				}
			}
		}

		public bool AllCellFixedSize
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.FixedSize = value;
				}
			}
		}

		public CellAlignment RowAlignment
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.TextAlignment = value;
				}
			}
		}

		public int CellFontSize
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.FontSize = value;
				}
			}
		}

		public CellVerticalAlignment VerticalRowAlignment
		{
			set
			{
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					cell.VerticalTextAlignment = value;
				}
			}
		}

		/// <summary>
		/// Returns the live array rather than a copy, and the setter replaces it outright without
		/// checking its length.
		/// </summary>
		public CellFormat[] Riga
		{
			get
			{
				return cells;
			}
			set
			{
				cells = value;
			}
		}

		public int TotalWidth
		{
			get
			{
				int total = 0;
				CellFormat[] rowCells = cells;
				for (int i = 0; i < rowCells.Length; i++)
				{
					CellFormat cell = rowCells[i];
					total += cell.Width;
				}
				return total;
			}
		}

		/// <summary>
		/// Sums the widths of cells with FixedSize set. The GetVariableWidth below sums the others,
		/// so the two always add up to TotalWidth.
		/// </summary>
		private int GetFixedWidth()
		{
			int total = 0;
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				if (cell.FixedSize)
				{
					total += cell.Width;
				}
			}
			return total;
		}

		private int GetVariableWidth()
		{
			int total = 0;
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				if (!cell.FixedSize)
				{
					total += cell.Width;
				}
			}
			return total;
		}

		/// <summary>
		/// Gives the multiplier that makes the non-fixed cells fill what the fixed cells leave of
		/// the given width: width 1000, fixed 200, variable 400 gives (1000 - 200) / 400 = 2.0.
		/// </summary>
		private double GetScaleFactor(int width)
		{
			return (width - GetFixedWidth()) / (double)GetVariableWidth();
		}

		/// <summary>
		/// Returns null instead of throwing when index is negative or past the last cell.
		/// </summary>
		public CellFormat GetCell(int index)
		{
			CellFormat result = null;
			if (index >= 0 && index < cells.Length)
			{
				result = cells[index];
			}
			return result;
		}

		public void SetAllBorders(BorderThickness thickness)
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.TopBorderSize = thickness;
				cell.BottomBorderSize = thickness;
				cell.LeftBorderSize = thickness;
				cell.RightBorderSize = thickness;
			}
		}

		public void ClearAllBorders()
		{
			SetAllBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16100));
		}

		public void SetBottomBorders(BorderThickness thickness)
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.BottomBorderSize = thickness;
			}
		}

		public void ClearBottomBorders()
		{
			SetBottomBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16112));
		}

		public void SetRightBorders(BorderThickness thickness)
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.RightBorderSize = thickness;
			}
		}

		public void ClearRightBorders()
		{
			SetRightBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16124));
		}

		public void ApplyRightBorders(BorderThickness thickness)
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.RightBorderSize = thickness;
			}
		}

		public void ResetRightBorders()
		{
			ApplyRightBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16136));
		}

		public void SetTopBorders(BorderThickness thickness)
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.TopBorderSize = thickness;
			}
		}

		public void ResetTopBorders()
		{
			SetTopBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16148));
		}

		/// <summary>
		/// The order matters: everything is cleared first, then top and bottom are set on every
		/// cell, and left and right only on the first and last cells, so the result is a frame
		/// around the row. Expects at least one cell.
		/// </summary>
		public void SetOuterBorders(BorderThickness thickness)
		{
			ClearAllBorders();
			SetTopBorders(thickness);
			SetBottomBorders(thickness);
			cells[0].LeftBorderSize = thickness;
			cells[cells.Length - 1].RightBorderSize = thickness;
		}

		/// <summary>
		/// Multiplies only the cells without FixedSize by the scale factor for the editable page
		/// width and leaves fixed cells as they are. Each result is truncated, so a factor of 1.5
		/// on widths 101 and 99 gives 151 and 148, and the total can end slightly below the page
		/// width.
		/// </summary>
		public void ScaleFixedWidths()
		{
			double factor = GetScaleFactor(MarkupFormatter.Settings.EditablePageWidth);
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				if (!cell.FixedSize)
				{
					cell.Width = (int)(cell.Width * factor);
				}
			}
		}

		/// <summary>
		/// Divides in double and then truncates per cell: a page width of 1000 over 3 cells gives
		/// 333.33, stored as 333 in each.
		/// </summary>
		public void DistributeWidthEvenly()
		{
			int cellCount = cells.Length;
			double width = MarkupFormatter.Settings.EditablePageWidth / (double)cellCount;
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.Width = (int)width;
			}
		}

		public void ClearTexts()
		{
			CellFormat[] rowCells = cells;
			for (int i = 0; i < rowCells.Length; i++)
			{
				CellFormat cell = rowCells[i];
				cell.Text = string.Empty;
			}
		}

		/// <summary>
		/// All-or-nothing: when the count differs from the cell count it returns 0 and changes no
		/// cell; otherwise it assigns by position and returns the count. SetTexts and SetAlignments
		/// follow the same rule.
		/// </summary>
		public int SetWidths(params int[] widths)
		{
			if (widths.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < widths.Length; i++)
			{
				cells[i].Width = widths[i];
			}
			return widths.Length;
		}

		public int SetTexts(params string[] texts)
		{
			if (texts.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < texts.Length; i++)
			{
				cells[i].Text = texts[i];
			}
			return texts.Length;
		}

		/// <summary>
		/// Splits on commas without trimming, so "a, b" yields "a" and " b". The number of pieces
		/// must match the cell count or nothing is set, and a trailing comma adds an empty piece.
		/// </summary>
		public int SetTexts(string text)
		{
			return SetTexts(text.Split(','));
		}

		public int SetAlignments(params CellAlignment[] alignments)
		{
			if (alignments.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < alignments.Length; i++)
			{
				cells[i].TextAlignment = alignments[i];
			}
			return alignments.Length;
		}
	}
}
