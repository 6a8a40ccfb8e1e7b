namespace Applicazione.UserControls
{
    partial class CtrlDati
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private System.Windows.Forms.ImageList imageListTreeview;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraTab.XtraTabControl tabCtrlArchivio;
        private DevExpress.XtraTab.XtraTabPage tabPageArchivioProgramma;
        private DevExpress.XtraTab.XtraTabPage tabPageArchivioUtente;
        private DevExpress.XtraEditors.PanelControl pnlTabArchivioProgramma;
        private DevExpress.XtraEditors.PanelControl pnlTabArchivioUtente;
        private DevExpress.XtraTreeList.TreeList treeListArchivioUtente;
        private DevExpress.XtraTreeList.TreeList treeListArchivioProgramma;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDraggable2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDraggable1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraBars.BarButtonItem btnNuovoImpianto;
        private DevExpress.XtraBars.BarButtonItem btnDuplicaImpianto;
        private DevExpress.XtraBars.BarButtonItem btnEliminaImpianto;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlSplitter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.tabCtrlArchivio = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageArchivioProgramma = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTabArchivioProgramma = new DevExpress.XtraEditors.PanelControl();
            this.treeListArchivioProgramma = new DevExpress.XtraTreeList.TreeList();
            this.colName2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDraggable2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListTreeview = new System.Windows.Forms.ImageList(this.components);
            this.tabPageArchivioUtente = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTabArchivioUtente = new DevExpress.XtraEditors.PanelControl();
            this.treeListArchivioUtente = new DevExpress.XtraTreeList.TreeList();
            this.colName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDraggable1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlSplitter = new DevExpress.XtraEditors.PanelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNuovoImpianto = new DevExpress.XtraBars.BarButtonItem();
            this.btnDuplicaImpianto = new DevExpress.XtraBars.BarButtonItem();
            this.btnEliminaImpianto = new DevExpress.XtraBars.BarButtonItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlArchivio)).BeginInit();
            this.tabCtrlArchivio.SuspendLayout();
            this.tabPageArchivioProgramma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabArchivioProgramma)).BeginInit();
            this.pnlTabArchivioProgramma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListArchivioProgramma)).BeginInit();
            this.tabPageArchivioUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabArchivioUtente)).BeginInit();
            this.pnlTabArchivioUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListArchivioUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tabCtrlArchivio);
            this.pnlLeft.Controls.Add(this.pnlSplitter);
            this.pnlLeft.Controls.Add(this.pnlBottom);
            this.pnlLeft.Controls.Add(this.pnlTop);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // tabCtrlArchivio
            // 
            this.tabCtrlArchivio.Appearance.BackColor = System.Drawing.Color.White;
            this.tabCtrlArchivio.Appearance.Options.UseBackColor = true;
            this.tabCtrlArchivio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlArchivio.SelectedTabPage = this.tabPageArchivioProgramma;
            this.tabCtrlArchivio.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageArchivioProgramma,
            this.tabPageArchivioUtente});
            this.tabCtrlArchivio.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabCtrlArchivio_SelectedPageChanging);
            // 
            // tabPageArchivioProgramma
            // 
            this.tabPageArchivioProgramma.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageArchivioProgramma.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageArchivioProgramma.Controls.Add(this.pnlTabArchivioProgramma);
            // 
            // pnlTabArchivioProgramma
            // 
            this.pnlTabArchivioProgramma.Controls.Add(this.treeListArchivioProgramma);
            this.pnlTabArchivioProgramma.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // treeListArchivioProgramma
            // 
            this.treeListArchivioProgramma.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName2,
            this.colDraggable2});
            this.treeListArchivioProgramma.DataSource = null;
            this.treeListArchivioProgramma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListArchivioProgramma.SelectImageList = this.imageListTreeview;
            this.treeListArchivioProgramma.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList_BeforeDragNode);
            this.treeListArchivioProgramma.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList_BeforeFocusNode);
            this.treeListArchivioProgramma.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeList_CalcNodeDragImageIndex);
            this.treeListArchivioProgramma.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList_DragDrop);
            this.treeListArchivioProgramma.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeList_DragEnter);
            this.treeListArchivioProgramma.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList_DragOver);
            this.treeListArchivioProgramma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseUp);
            // 
            // colName2
            // 
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 0;
            // 
            // colDraggable2
            // 
            this.colDraggable2.Caption = "Draggable";
            this.colDraggable2.FieldName = "Draggable";
            // 
            // imageListTreeview
            // 
            this.imageListTreeview.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // tabPageArchivioUtente
            // 
            this.tabPageArchivioUtente.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageArchivioUtente.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageArchivioUtente.Controls.Add(this.pnlTabArchivioUtente);
            // 
            // pnlTabArchivioUtente
            // 
            this.pnlTabArchivioUtente.Controls.Add(this.treeListArchivioUtente);
            this.pnlTabArchivioUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // treeListArchivioUtente
            // 
            this.treeListArchivioUtente.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName1,
            this.colDraggable1});
            this.treeListArchivioUtente.DataSource = null;
            this.treeListArchivioUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListArchivioUtente.SelectImageList = this.imageListTreeview;
            this.treeListArchivioUtente.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList_BeforeDragNode);
            this.treeListArchivioUtente.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList_BeforeFocusNode);
            this.treeListArchivioUtente.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeList_CalcNodeDragImageIndex);
            this.treeListArchivioUtente.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList_DragDrop);
            this.treeListArchivioUtente.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeList_DragEnter);
            this.treeListArchivioUtente.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList_DragOver);
            this.treeListArchivioUtente.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseUp);
            // 
            // colName1
            // 
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colDraggable1
            // 
            this.colDraggable1.Caption = "Draggable";
            this.colDraggable1.FieldName = "Draggable";
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.Controls.Add(this.lblImage);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // lblImage
            // 
            this.lblImage.Appearance.Options.UseImage = true;
            this.lblImage.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNuovoImpianto,
            this.btnDuplicaImpianto,
            this.btnEliminaImpianto});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // btnNuovoImpianto
            // 
            this.btnNuovoImpianto.ImageOptions.Image = Applicazione.ResComuni.AggiungiImpianto;
            // 
            // CtrlDati
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new System.EventHandler(this.CtrlDati_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlDati_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlArchivio)).EndInit();
            this.tabCtrlArchivio.ResumeLayout(false);
            this.tabPageArchivioProgramma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabArchivioProgramma)).EndInit();
            this.pnlTabArchivioProgramma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListArchivioProgramma)).EndInit();
            this.tabPageArchivioUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabArchivioUtente)).EndInit();
            this.pnlTabArchivioUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListArchivioUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
