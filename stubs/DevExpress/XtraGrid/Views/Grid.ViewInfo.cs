// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.ViewInfo): what lies under a point of the grid.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Six kinds only; DevExpress also reports group panel, footer and other areas.
    /// </summary>
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, EmptyRow }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool IsValid => HitTest != GridHitTest.None;
    }
}
