// Stands in for DevExpress (DevExpress.Data enums used by grid columns and summaries).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
