/*
 * Event handlers for a form with two grids. The tube grid and the momenti grid each have a handler
 * that enables or disables their add and delete buttons from the focused row. The other handlers
 * edit the MomentiTratta list of tubeData. After every list change they refresh mainGrid's data
 * source, call RefreshCalculatedValues, then raise OnChanged. Button states, row-number offsets
 * and initial values are read from EmbeddedData2 rather than written as literals.
 */
using System;
using DevExpress.XtraGrid.Views.Base;

namespace Installation
{
    public partial class PlantImportForm : BaseListControl
    {
        private void OnTubeFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool addEnabled;
            // With a focused row, the button is enabled when IsReadOnly, taken as 0 or 1, equals a
            // stored integer. With no focused row, it is enabled when a second stored integer is
            // nonzero.
            if (tubeGridView.GetFocusedRow() != null)
                addEnabled = (IsReadOnly ? 1 : 0) == EmbeddedData2.ReadInt32(15468);
            else
                addEnabled = EmbeddedData2.ReadInt32(15472) != 0;
            tubeAddButton.Enabled = addEnabled;

            bool deleteEnabled;
            if (tubeGridView.GetFocusedRow() == null)
                deleteEnabled = EmbeddedData2.ReadInt32(15480) != 0;
            else
                deleteEnabled = (IsReadOnly ? 1 : 0) == EmbeddedData2.ReadInt32(15476);
            tubeDeleteButton.Enabled = deleteEnabled;
        }

        private void OnAddTubeClick(object sender, EventArgs e)
        {
            // The new entry gets its Lunghezza, Diametro and Spessore from stored doubles and is
            // appended at the end of the list.
            TreatmentMoment moment = new TreatmentMoment();
            moment.Lunghezza = EmbeddedData2.ReadDouble(15484);
            moment.Diametro = EmbeddedData2.ReadDouble(15492);
            moment.Spessore = EmbeddedData2.ReadDouble(15500);
            tubeData.MomentiTratta.Add(moment);
            mainGrid.RefreshDataSource();
            RefreshCalculatedValues();
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(15508) != 0));
        }

        private void OnDeleteMomentoClick(object sender, EventArgs e)
        {
            TreatmentMoment moment = momentiGridView.GetFocusedRow() as TreatmentMoment;
            // With no focused momento the list is left unchanged, but the refresh and change
            // notification still run.
            if (moment != null)
            {
                tubeData.MomentiTratta.Remove(moment);
            }
            mainGrid.RefreshDataSource();
            RefreshCalculatedValues();
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(15512) != 0));
        }

        private void OnCopyMomentoClick(object sender, EventArgs e)
        {
            TreatmentMoment moment = momentiGridView.GetFocusedRow() as TreatmentMoment;
            if (moment != null)
            {
                // Appends the result of Clone to the end of the list and leaves the focused entry
                // where it is.
                tubeData.MomentiTratta.Add(moment.Clone());
            }
            mainGrid.RefreshDataSource();
            RefreshCalculatedValues();
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(15516) != 0));
        }

        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshCalculatedValues();
            // A cell edit always raises the change with a true flag, while the list handlers read
            // their flag from stored data.
            OnChanged(new ChangedEventArgs(true));
        }

        private void OnMomentoFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool addEnabled;
            // Uses the same rule as the tube buttons, applied to the momenti buttons with their
            // own stored integers.
            if (momentiGridView.GetFocusedRow() != null)
                addEnabled = (IsReadOnly ? 1 : 0) == EmbeddedData2.ReadInt32(15520);
            else
                addEnabled = EmbeddedData2.ReadInt32(15524) != 0;
            momentiAddButton.Enabled = addEnabled;

            bool deleteEnabled;
            if (momentiGridView.GetFocusedRow() == null)
                deleteEnabled = EmbeddedData2.ReadInt32(15532) != 0;
            else
                deleteEnabled = (IsReadOnly ? 1 : 0) == EmbeddedData2.ReadInt32(15528);
            momentiDeleteButton.Enabled = deleteEnabled;
        }

        private void OnTubeRowCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == tubeNumberColumn)
            {
                // Shows the row handle plus a stored offset in the number column, formatted
                // through a stored format string.
                e.DisplayText = string.Format(ResourceDataReader.ReadPackedString(27989), e.RowHandle + EmbeddedData2.ReadInt32(15536));
            }
        }

        private void OnMomentoRowCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == momentiNumberColumn)
            {
                // Numbers rows the same way as the tube grid, with its own offset.
                e.DisplayText = string.Format(ResourceDataReader.ReadPackedString(27989), e.RowHandle + EmbeddedData2.ReadInt32(15540));
            }
        }

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, while base disposal runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
