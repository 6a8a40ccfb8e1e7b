/*
 * Handles bar item clicks and control events for DocumentEditor2, mostly by passing each one to a
 * single helper of the partial class, and releases the designer components on dispose. Four click
 * handlers first pass an integer from EmbeddedDataReader to OnZoomChanged and then run a command
 * helper. The close handler raises a cancellable request before deciding whether to call
 * ShowStylesForm. The two color handlers assign CurrentBackColor or CurrentForeColor only when a
 * value is present.
 */
using App.Documents;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars.Docking;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {
        #region Event Handler
        protected void OnSaveItemClick(object sender, ItemClickEventArgs e)
        {
            // The integer that EmbeddedDataReader.ReadInt32 returns for 5380 goes to OnZoomChanged
            // before SetCommandAndFocusSeven runs. The next three handlers repeat this two-step
            // order with 5384, 5388 and 5392.
            OnZoomChanged(EmbeddedDataReader.ReadInt32(5380));
            SetCommandAndFocusSeven();
        }

        protected void OnPrintItemClick(object sender, ItemClickEventArgs e)
        {
            OnZoomChanged(EmbeddedDataReader.ReadInt32(5384));
            SetCommandAndFocusEight();
        }

        protected void OnExportItemClick(object sender, ItemClickEventArgs e)
        {
            OnZoomChanged(EmbeddedDataReader.ReadInt32(5388));
            SetCommandAndFocusNine();
        }

        protected void OnRefreshItemClick(object sender, ItemClickEventArgs e)
        {
            OnZoomChanged(EmbeddedDataReader.ReadInt32(5392));
            SetCommandAndFocusTen();
        }

        protected void OnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteCommandWithoutModifyTwo();
        }

        protected void OnCloseItemClick(object sender, ItemClickEventArgs e)
        {
            // The args object is passed to RaiseCommandRequested, and its Cancel flag is read only
            // after that call returns, so whatever sets Cancel during the call decides the
            // outcome.
            CancelRequestEventArgs args = new CancelRequestEventArgs();
            RaiseCommandRequested(args);
            // Cancel becomes 1 or 0 and is compared with the integer read for 5396. ShowStylesForm
            // runs only when they match; otherwise the click does nothing more.
            if ((args.Cancel ? 1 : 0) == EmbeddedDataReader.ReadInt32(5396)) ShowStylesForm();
        }

        protected void OnAboutItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedCells();
        }

        protected void OnOptionsItemClick(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandFive();
        }

        protected void OnLogoutItemClick(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandSix();
        }

        protected void OnBackupItemClick(object sender, ItemClickEventArgs e)
        {
            InsertTableRowAbove();
        }

        protected void OnRestoreItemClick(object sender, ItemClickEventArgs e)
        {
            InsertTableRowBelow();
        }

        protected void OnImportItemClick(object sender, ItemClickEventArgs e)
        {
            InsertTableColumnLeft();
        }

        protected void OnPrintPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            InsertTableColumnRight();
        }

        protected void OnUsersItemClick(object sender, ItemClickEventArgs e)
        {
            SelectTableRow();
        }

        protected void OnRolesItemClick(object sender, ItemClickEventArgs e)
        {
            SelectTableColumn();
        }

        protected void OnReportsItemClick(object sender, ItemClickEventArgs e)
        {
            EditCellBorders();
        }

        protected void OnChartsItemClick(object sender, ItemClickEventArgs e)
        {
            EditPageMargins();
        }

        protected void OnSearchItemClick(object sender, ItemClickEventArgs e)
        {
            EditTabStops();
        }

        protected void OnFilterItemClick(object sender, ItemClickEventArgs e)
        {
            EditParagraphFormat();
        }

        protected void OnSortItemClick(object sender, ItemClickEventArgs e)
        {
            EditParagraphShading();
        }

        protected void OnGroupItemClick(object sender, ItemClickEventArgs e)
        {
            ShowBorderDialog();
        }

        protected void OnLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            ImportTerFile();
        }

        protected void OnThemeItemClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandE();
        }

        protected void OnLanguageItemClick(object sender, ItemClickEventArgs e)
        {
            EditParagraphSpacing();
        }

        protected void OnUpdateItemClick(object sender, ItemClickEventArgs e)
        {
            ApplyZoom();
        }

        protected void OnShown(object sender, EventArgs e)
        {
            ApplyZoomText(GetStatusText());
        }

        protected void OnBackColorChanged(object sender, EventArgs e)
        {
            // GetCustomData is called twice, once for the null test and once for the cast. A null
            // leaves CurrentBackColor unchanged, and a non-Color object would make the unboxing
            // cast throw InvalidCastException.
            if (GetCustomData() != null) CurrentBackColor = (Color)GetCustomData();
        }

        protected void OnTitleChanged(object sender, EventArgs e)
        {
            ApplyFontName(GetPlainText());
        }

        protected void OnStatusChanged(object sender, EventArgs e)
        {
            ApplyPointSize(GetDefaultZoom());
        }

        protected void OnForeColorChanged(object sender, EventArgs e)
        {
            // Same pattern as the back color handler: GetCustomTag is read twice, and a null
            // result keeps CurrentForeColor as it was.
            if (GetCustomTag() != null) CurrentForeColor = (Color)GetCustomTag();
        }

        protected void OnDefaultItemClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandF();
            // RunEditCommandF runs first and OnSelectionCleared second, so OnSelectionCleared sees
            // the state the command leaves behind.
            OnSelectionCleared();
        }

        protected void OnClosed(object sender, EventArgs e)
        {
            RemoveEmptyVariables();
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the test reduces to components != null. When it is false,
            // the integer read for 5400 alone decides, and any nonzero value takes the branch.
            // base.Dispose runs in every case afterward.
            if ((disposing ? (components != null ? 1 : 0) : EmbeddedDataReader.ReadInt32(5400)) != 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
