/*
 * A two-column PrintableTable that prints pairs of strings. Pairs are collected with AddPair and
 * printed by Print, which then empties the list.
 */
using App.Documents;
namespace DocumentEditor
{
  public class ReportGrid : PrintableTable
  {
    private System.Collections.Generic.List<Pair<string, string>> pairs = new System.Collections.Generic.List<Pair<string, string>>();

    public ReportGrid()
    {
      // The width is pageWidth multiplied by one stored value and then divided by another, in
      // integer arithmetic. For example, 700 * 2 / 5 gives 280. The second column sets no width,
      // so it keeps the GridColumn default.
      Columns.Add(new GridColumn { Caption = StringPool.GetString(23841), FieldName = StringPool.GetString(23850), Width = pageWidth * (int)EmbeddedDataReader.ReadInt32(16444) / (int)EmbeddedDataReader.ReadInt32(16448), AppearanceCell = CellStyle.LeftAligned });
      Columns.Add(new GridColumn { Caption = StringPool.GetString(23861), FieldName = StringPool.GetString(23872), AppearanceCell = CellStyle.LeftAligned });
    }

    public void AddPair(string first, string second)
    {
      pairs.Add(new Pair<string, string> { First = first, Second = second });
    }

    public override void Print(System.Text.StringBuilder builder)
    {
      PrintingTableConfiguration.PrintHeader = EmbeddedDataReader.ReadInt32(16436) != 0;
      PrintingTableConfiguration.PrintCaption = EmbeddedDataReader.ReadInt32(16440) != 0;
      // The pairs are handed to the base class as a new list of objects, so clearing the pairs
      // afterwards does not empty the data source.
      DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<object>(pairs));
      base.Print(builder);
      // Each pair is printed only once; pairs must be added again before the next Print.
      pairs.Clear();
    }
  }
}
