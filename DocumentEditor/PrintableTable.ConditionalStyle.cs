using System;

namespace DocumentEditor
{
    public partial class PrintableTable
    {
        /// <summary>
        /// The style of the cell at position for this row: the first of the column's conditional
        /// appearances whose FieldName names a true boolean property of the row (Flag set),
        /// else the column's own cell style. UseHeaderStyle stays true unless the matching
        /// appearance applies to all columns, so the following columns keep asking; Index is the
        /// position the style belongs to.
        /// </summary>
        protected HeaderStyleResult GetHasConditionalStyle(GridColumn column, object row, int position)
        {
            HeaderStyleResult result = new HeaderStyleResult { Index = position, Flag = false, UseHeaderStyle = true, HeaderStyle = column.AppearanceCell };
            if (column.ConditionalCellAppearences == null)
                return result;
            foreach (ConditionalAppearance appearance in column.ConditionalCellAppearences)
            {
                object value;
                try
                {
                    value = GetPropertyValue(row, appearance.FieldName);
                }
                catch (Exception)
                {
                    continue;
                }
                if (value is bool && (bool)value)
                {
                    result.Flag = true;
                    result.HeaderStyle = appearance.AppearanceCell;
                    result.UseHeaderStyle = !appearance.ApplyToAllColumns;
                    break;
                }
            }
            return result;
        }
    }
}
