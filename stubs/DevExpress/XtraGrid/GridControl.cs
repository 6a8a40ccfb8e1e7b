// Stands in for DevExpress (DevExpress.XtraGrid): the grid control is a DataGridView whose MainView
// (a GridView) fills it with the DataSource's rows in the view's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            ReadOnly = true;
            VirtualMode = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
            RowHeadersWidth = 24;
            ViewCollection.Changed += (s, e) => { foreach (BaseView v in ViewCollection) if (v.GridControl != this) v.GridControl = this; };
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                    value.DataSourceChanged();
                }
            }
        }

        /// <summary>
        /// Setting FocusedView here replaces MainView and binds the new view to the data; in
        /// DevExpress it only moves focus to a view the grid already shows and leaves MainView as
        /// it was.
        /// </summary>
        public BaseView FocusedView { get => mainView; set => MainView = value; }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// Setting this to true shows no navigator in this stub; in DevExpress it shows the
        /// navigator bar under the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.DataSourceChanged(); }
        }

        public new string DataMember { get; set; } = "";

        public void BeginInit() => ((ISupportInitialize)this).BeginInit();
        public void EndInit() => ((ISupportInitialize)this).EndInit();

        public void RefreshDataSource() => mainView?.DataSourceChanged();

        public void ExportToXls(string filePath) => (mainView as Views.Grid.GridView)?.ExportToXls(filePath);
        public void ExportToXlsx(string filePath) => (mainView as Views.Grid.GridView)?.ExportToXlsx(filePath);
        public void ExportToPdf(string filePath) => (mainView as Views.Grid.GridView)?.ExportToPdf(filePath);
        public void ExportToRtf(string filePath) => (mainView as Views.Grid.GridView)?.ExportToRtf(filePath);

        // DataGridView throws on data errors of its own; the rows are read by the view, so none reach it.
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { }
    }

    // The navigator bar under the grid: not shown; its layout values are held.
    public class GridEmbeddedNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    // Detail levels: held as given; no detail view is shown.
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public Views.Base.BaseView this[int index] => (Views.Base.BaseView)List[index];
        public int Add(Views.Base.BaseView view) => List.Add(view);
        public void AddRange(Views.Base.BaseView[] views) { foreach (Views.Base.BaseView v in views) List.Add(v); }
        public bool Contains(Views.Base.BaseView view) => List.Contains(view);
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
    }

}
