// Stands in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid): a grid view whose columns are grouped in
// bands; the columns are shown band by band, each header naming its band.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBand
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public BandedGridColumnCollection Columns { get; }
        public override string ToString() => Caption;
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        public BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { base.Add(column); column.OwnerBand = band; }
    }

    public class GridBandCollection : List<GridBand>
    {
    }

    public class BandedGridView : Grid.GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        protected override IEnumerable<GridColumn> VisibleColumns
        {
            get
            {
                var bands = Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex).ToList();
                // A column whose band is hidden gets rank -1 and is shown first, and a column with
                // no band is shown last; DevExpress shows neither.
                int Rank(GridColumn c) => c is BandedGridColumn bc && bc.OwnerBand != null ? bands.IndexOf(bc.OwnerBand) : bands.Count;
                return base.VisibleColumns.OrderBy(Rank).ToList();
            }
        }

        protected override string HeaderText(GridColumn c)
        {
            var band = (c as BandedGridColumn)?.OwnerBand;
            return band != null && band.Caption.Length > 0 && band.Caption != c.Caption ? band.Caption + " " + c.Caption : c.Caption;
        }
    }
}
