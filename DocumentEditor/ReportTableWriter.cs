/*
 * Prints a table turned on its side: each grid column becomes one output row, led by its caption
 * cell and followed by one cell per data row. ComputeLayout sets the column count and widths that
 * AppendDataRows reads, and Print switches the header off before the base class prints.
 */
using App.Documents;
using System;
using System.Text;

namespace DocumentEditor
{
	public class ReportTableWriter : PrintableTable
	{
		public ReportTableWriter()
			: base()
		{
		}

		public override void Print(StringBuilder sb)
		{
			// Set on every call, so a header enabled in the configuration beforehand is overridden
			// for this writer.
			base.PrintingTableConfiguration.PrintHeader = false;
			base.Print(sb);
		}

		protected override void ComputeLayout()
		{
			base.columnCount = base.dataRows.Count + EmbeddedDataReader.ReadInt32(16780);
			base.fixedColumnCount = EmbeddedDataReader.ReadInt32(16784);
			base.fixedWidthTotal = EmbeddedDataReader.ReadInt32(16788);
			// Integer division drops the fraction: with pageWidth 1000, fixedWidthTotal 200,
			// columnCount 5 and fixedColumnCount 1, the width is 800 / 4 = 200 and the remainder
			// is 0; with pageWidth 1003 the width stays 200 and the remainder is 3. If columnCount
			// equals fixedColumnCount, this throws DivideByZeroException.
			int columnWidth = base.averageColumnWidth = (base.pageWidth - base.fixedWidthTotal) / (base.columnCount - base.fixedColumnCount);
			int remainder = base.pageWidth - base.fixedWidthTotal - columnWidth * (base.columnCount - base.fixedColumnCount);
			// The uint casts make a negative remainder compare as a very large value, so it passes
			// this test.
			if ((uint)remainder > (uint)EmbeddedDataReader.ReadInt32(16792))
			{
				base.fixedWidthTotal += remainder;
			}
		}

		protected override void AppendDataRows(StringBuilder sb)
		{
			int rowHeight = 0;
			PrintableTable.HeaderStyleResult headerStyleResult = new PrintableTable.HeaderStyleResult
			{
				UseHeaderStyle = EmbeddedDataReader.ReadInt32(16800) != 0,
				Index = EmbeddedDataReader.ReadInt32(16804),
				Flag = EmbeddedDataReader.ReadInt32(16808) != 0,
				HeaderStyle = CellStyle.Normal
			};
			foreach (GridColumn column in base.columnList)
			{
				PrintTable tableRow = new PrintTable(base.columnCount)
				{
					Intestazione = EmbeddedDataReader.ReadInt32(16812) != 0
				};
				int cellIndex = EmbeddedDataReader.ReadInt32(16816);
				StringBuilder stringBuilder = new StringBuilder();
				MarkupFormatter.AppendParagraphs(stringBuilder, column.Caption);
				// The caption cell uses fixedWidthTotal as its width, while the data cells after
				// it use averageColumnWidth.
				ColumnWriter captionWriter = new ColumnWriter(tableRow, cellIndex, stringBuilder.ToString(), base.fixedWidthTotal, column.AppearanceHeader);
				captionWriter.Render();
				cellIndex += EmbeddedDataReader.ReadInt32(16820);
				foreach (object dataRow in base.dataRows)
				{
					string cellText = this.GetCellText(dataRow, column);
					headerStyleResult = this.GetHasConditionalStyle(column, dataRow, cellIndex);
					// rowHeight is not reset per column, so each output row gets the tallest cell
					// height seen in this or any earlier column.
					if (rowHeight < column.AppearanceCell.Height)
					{
						rowHeight = column.AppearanceCell.Height;
					}
					ColumnWriter cellWriter = new ColumnWriter(tableRow, cellIndex, cellText, base.averageColumnWidth, column.AppearanceCell);
					if ((headerStyleResult.Flag && headerStyleResult.UseHeaderStyle) ? cellIndex == headerStyleResult.Index : EmbeddedDataReader.ReadInt32(16824) != 0)
					{
						cellWriter.SetStyle(headerStyleResult.HeaderStyle);
					}
					else if (headerStyleResult.Flag)
					{
						cellWriter.SetStyle(headerStyleResult.HeaderStyle);
						// Clearing Flag affects only this cell, because the next data row replaces
						// headerStyleResult.
						headerStyleResult.Flag = false;
					}
					else
					{
						cellWriter.SetStyle(column.AppearanceCell);
					}
					cellWriter.Render();
					cellIndex += EmbeddedDataReader.ReadInt32(16832);
				}
				tableRow.Height = rowHeight;
				sb.Append(tableRow);
			}
		}
	}
}
