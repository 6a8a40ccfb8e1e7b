/*
 * Grid of the optical taps (DeDerivatoreOttico). An optical tap has the columns of an optical
 * splitter (connectors, outputs, attenuation, prices, sizes), so it is the splitters' grid with
 * the through loss (Passaggio) in the column the splitters use for the CSOE type.
 */
using DevExpress.XtraGrid.Columns;

namespace Applicazione.Archivi.UserControls.GridExt
{
    public class GridDerivatoriOttici : GridDivisoriOttici
    {
        public GridDerivatoriOttici()
        {
            GridColumn colPassaggio = GridView.Columns.ColumnByFieldName("SpecificoCSOEIdx");
            colPassaggio.FieldName = "Passaggio";
            colPassaggio.Caption = "Passaggio";
            colPassaggio.ToolTip = "Attenuazione di passaggio in dB";
            colPassaggio.ColumnEdit = GridView.Columns.ColumnByFieldName("Attenuazione").ColumnEdit;
        }

        protected override string GridName
        {
            get { return Language.Archivi.GridExt.Grid.DerivatoriOttici; }
        }
    }
}
