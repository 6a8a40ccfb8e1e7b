using App.Documents;
using System;
using System.Drawing;

namespace DocumentEditor
{
	/// <summary>
	/// One row of a printed table. Row-wide setters write the value into every cell, overwriting
	/// any per-cell setting already made.
	/// </summary>
	public class PrintTable
	{
		private CellAlignment alignment;

		private CellFormat[] cells;

		private int height;

		private bool isHeader;

		private bool useDefaultValue;

		private bool repeatAllPages;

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
		/// The caller's array is stored, not copied, so later edits to it change this row.
		/// </summary>
		public PrintTable(CellFormat[] d)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16276);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16280);
			isHeader = EmbeddedDataReader.ReadInt32(16284) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16288) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16292) != 0;
			cells = d;
		}

		public PrintTable(CellFormat d)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16296);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16300);
			isHeader = EmbeddedDataReader.ReadInt32(16304) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16308) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16312) != 0;
			cells = new CellFormat[1];
			cells[0] = d;
		}

		/// <summary>
		/// Widths use integer division, so the remainder is dropped: a page width of 1000 over 3
		/// cells gives 333 each, 999 in total. A count of 0 leaves the row with no cells.
		/// </summary>
		public PrintTable(int d)
		{
			alignment = (CellAlignment)EmbeddedDataReader.ReadInt32(16324);
			cells = null;
			height = EmbeddedDataReader.ReadInt32(16328);
			isHeader = EmbeddedDataReader.ReadInt32(16332) != 0;
			useDefaultValue = EmbeddedDataReader.ReadInt32(16336) != 0;
			repeatAllPages = EmbeddedDataReader.ReadInt32(16340) != 0;
			cells = new CellFormat[d];
			for (int e = 0; e < cells.Length; e++)
			{
				cells[e] = new CellFormat();
				cells[e].Width = MarkupFormatter.Settings.EditablePageWidth / d;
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
		/// Defaults are applied only if UseDefaultValue is already true, so set that first.
		/// Changing UseDefaultValue afterwards does not reapply the colour, bold or alignment.
		/// </summary>
		public bool Intestazione
		{
			set
			{
				isHeader = value;
				if (useDefaultValue)
				{
					Color e = Color.Transparent;
					bool f = EmbeddedDataReader.ReadInt32(15888) != 0;
					CellAlignment g = (CellAlignment)EmbeddedDataReader.ReadInt32(15892);
					if (value)
					{
						e = DefaultStyles.HeaderBackColor;
						f = DefaultStyles.HeaderBold;
						g = DefaultStyles.HeaderAlignment;
					}
					else
					{
						e = DefaultStyles.TransparentColor;
						f = DefaultStyles.CellBold;
						g = DefaultStyles.CellAlignment;
					}
					RowColor = e;
					RowBold = f;
					RowAlignment = g;
				}
			}
		}

		/// <summary>
		/// While UseDefaultValue is true, the stored height is ignored and the header or cell
		/// default is returned.
		/// </summary>
		public int Height
		{
			get
			{
				int d = height;
				if (useDefaultValue)
				{
					d = ((!isHeader) ? DefaultStyles.CellHeight : DefaultStyles.HeaderHeight);
				}
				return d;
			}
			set
			{
				height = value;
			}
		}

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
		/// The value must be a boxed int. Any other boxed type, such as a long, throws
		/// InvalidCastException.
		/// </summary>
		public object AllCellWidth
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.Width = (int)value;
				}
			}
		}

		public BorderThickness BorderSize
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.TopBorderSize = value;
					f.BottomBorderSize = value;
					f.LeftBorderSize = value;
					f.RightBorderSize = value;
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
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.ColorCell = value;
				}
			}
		}

		public bool RowBold
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.Bold = value;
				}
			}
		}

		public bool RowItalic
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.Italic = value;
				}
			}
		}

		public bool RowUnderlined
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.Underlined = value;
				}
			}
		}

		public bool AllCellFixedSize
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.FixedSize = value;
				}
			}
		}

		public CellAlignment RowAlignment
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.TextAlignment = value;
				}
			}
		}

		public int CellFontSize
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.FontSize = value;
				}
			}
		}

		public CellVerticalAlignment VerticalRowAlignment
		{
			set
			{
				CellFormat[] d = cells;
				for (int e = 0; e < d.Length; e++)
				{
					CellFormat f = d[e];
					f.VerticalTextAlignment = value;
				}
			}
		}

		/// <summary>
		/// This is the live array, so changes made through it act on this row directly.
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
				int d = 0;
				CellFormat[] e = cells;
				for (int f = 0; f < e.Length; f++)
				{
					CellFormat g = e[f];
					d += g.Width;
				}
				return d;
			}
		}

		private int GetFixedWidth()
		{
			int d = 0;
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				if (g.FixedSize)
				{
					d += g.Width;
				}
			}
			return d;
		}

		private int GetVariableWidth()
		{
			int d = 0;
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				if (!g.FixedSize)
				{
					d += g.Width;
				}
			}
			return d;
		}

		/// <summary>
		/// The factor stretches or shrinks the non-fixed cells so the whole row fills the given
		/// width. For example, a width of 1000 with 200 fixed and 400 variable gives a factor of
		/// 2.0.
		/// </summary>
		private double GetScaleFactor(int d)
		{
			return (d - GetFixedWidth()) / (double)GetVariableWidth();
		}

		/// <summary>
		/// Returns null for an index out of range instead of throwing.
		/// </summary>
		public CellFormat GetCell(int d)
		{
			CellFormat result = null;
			if (d >= 0 && d < cells.Length)
			{
				result = cells[d];
			}
			return result;
		}

		public void SetAllBorders(BorderThickness d)
		{
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.TopBorderSize = d;
				g.BottomBorderSize = d;
				g.LeftBorderSize = d;
				g.RightBorderSize = d;
			}
		}

		public void ClearAllBorders()
		{
			SetAllBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16100));
		}

		public void SetBottomBorders(BorderThickness d)
		{
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.BottomBorderSize = d;
			}
		}

		public void ClearBottomBorders()
		{
			SetBottomBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16112));
		}

		public void SetRightBorders(BorderThickness d)
		{
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.RightBorderSize = d;
			}
		}

		public void ClearRightBorders()
		{
			SetRightBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16124));
		}

		public void ApplyRightBorders(BorderThickness d)
		{
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.RightBorderSize = d;
			}
		}

		public void ResetRightBorders()
		{
			ApplyRightBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16136));
		}

		public void SetTopBorders(BorderThickness d)
		{
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.TopBorderSize = d;
			}
		}

		public void ResetTopBorders()
		{
			SetTopBorders((BorderThickness)EmbeddedDataReader.ReadInt32(16148));
		}

		/// <summary>
		/// Every border is cleared first, so only the outline remains. The row needs at least one
		/// cell. With a single cell, that cell gets both the left and right border.
		/// </summary>
		public void SetOuterBorders(BorderThickness d)
		{
			ClearAllBorders();
			SetTopBorders(d);
			SetBottomBorders(d);
			cells[0].LeftBorderSize = d;
			cells[cells.Length - 1].RightBorderSize = d;
		}

		/// <summary>
		/// Only cells without FixedSize are resized. Truncating each width to int can leave the
		/// total a few units short of the page width.
		/// </summary>
		public void ScaleFixedWidths()
		{
			double d = GetScaleFactor(MarkupFormatter.Settings.EditablePageWidth);
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				if (!g.FixedSize)
				{
					double num = g.Width * d;
					g.Width = (int)num;
				}
			}
		}

		public void DistributeWidthEvenly()
		{
			int d = cells.Length;
			double num = MarkupFormatter.Settings.EditablePageWidth / (double)d;
			CellFormat[] e = cells;
			for (int f = 0; f < e.Length; f++)
			{
				CellFormat g = e[f];
				g.Width = (int)num;
			}
		}

		public void ClearTexts()
		{
			CellFormat[] d = cells;
			for (int e = 0; e < d.Length; e++)
			{
				CellFormat f = d[e];
				f.Text = string.Empty;
			}
		}

		/// <summary>
		/// If the count does not match the number of cells, nothing changes and 0 is returned.
		/// Otherwise the count is returned. SetTexts and SetAlignments follow the same rule.
		/// </summary>
		public int SetWidths(params int[] d)
		{
			if (d.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < d.Length; i++)
			{
				cells[i].Width = d[i];
			}
			return d.Length;
		}

		public int SetTexts(params string[] d)
		{
			if (d.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < d.Length; i++)
			{
				cells[i].Text = d[i];
			}
			return d.Length;
		}

		/// <summary>
		/// The text is split on commas without trimming, so "a, b" gives "a" and " b". A text
		/// without commas fills only a one-cell row.
		/// </summary>
		public int SetTexts(string d)
		{
			string[] d2 = d.Split(',');
			return SetTexts(d2);
		}

		public int SetAlignments(params CellAlignment[] d)
		{
			if (d.Length != cells.Length)
			{
				return 0;
			}
			for (int i = 0; i < d.Length; i++)
			{
				cells[i].TextAlignment = d[i];
			}
			return d.Length;
		}
	}
}
