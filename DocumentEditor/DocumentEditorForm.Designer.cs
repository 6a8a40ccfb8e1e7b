using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentEditorForm : RibbonBaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEditorForm));
            this.repositoryItemColorEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAppCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAppPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAppundo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAppRedo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.dimensioniEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.carattereComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem21 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem22 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem23 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem24 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem8 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem9 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem10 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem17 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem18 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem19 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem20 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem25 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem26 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barcolorButton1 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemColorEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label2 = new System.Windows.Forms.Label();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimensioniEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carattereComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucReportSplit1
            // 
            resources.ApplyResources(this.ucReportSplit1, "toolStripSeparator1");
            // 
            // pageParametri
            // 
            resources.ApplyResources(this.pageParametri, "toolStripSeparator2");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // popupMenu2
            // 
            this.popupMenu2.ItemLinks.Add(this.barButtonItem8);
            this.popupMenu2.ItemLinks.Add(this.barButtonItem17);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl1;
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 8;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem17
            // 
            resources.ApplyResources(this.barButtonItem17, "barButtonItem17");
            this.barButtonItem17.Id = 17;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories4")))});
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem12,
            this.barButtonAppCopy,
            this.barButtonAppPaste,
            this.barButtonAppundo,
            this.barButtonAppRedo,
            this.barButtonItem18,
            this.barButtonItem21,
            this.barButtonItem20,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barButtonItem23,
            this.barEditItem7,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barButtonItem25,
            this.barSubItem1,
            this.barCheckItem21,
            this.barCheckItem22,
            this.barCheckItem23,
            this.barSubItem2,
            this.barButtonItem24,
            this.barSubItem3,
            this.barButtonItem26,
            this.barSubItem4,
            this.barSubItem7,
            this.barButtonItem4,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem33,
            this.barButtonItem32,
            this.barButtonItem34,
            this.barCheckItem24,
            this.barSubItem5,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barCheckItem3,
            this.barCheckItem8,
            this.barCheckItem9,
            this.barCheckItem10,
            this.barCheckItem17,
            this.barButtonItem8,
            this.barButtonItem17,
            this.barCheckItem18,
            this.barCheckItem19,
            this.barCheckItem20,
            this.barCheckItem25,
            this.barCheckItem26,
            this.barCheckItem27,
            this.barcolorButton1,
            this.barButtonItem29,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.barButtonGroup3,
            this.barButtonGroup4,
            this.barButtonGroup5,
            this.barSubItem6,
            this.barStaticItem4,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem1});
            this.ribbonControl1.ItemsVertAlign = DevExpress.Utils.VertAlignment.Top;
            this.ribbonControl1.MaxItemId = 90;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit2,
            this.repositoryItemColorEdit3});
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonItem12.Enabled = false;
            this.barButtonItem12.Id = 25;
            this.barButtonItem12.ImageOptions.Image = global::SmallImageSet.Cut;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barButtonAppCopy
            // 
            resources.ApplyResources(this.barButtonAppCopy, "barButtonAppCopy");
            this.barButtonAppCopy.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonAppCopy.Enabled = false;
            this.barButtonAppCopy.Id = 26;
            this.barButtonAppCopy.ImageOptions.Image = global::SmallImageSet.Copy;
            this.barButtonAppCopy.Name = "barButtonAppCopy";
            this.barButtonAppCopy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barButtonAppPaste
            // 
            resources.ApplyResources(this.barButtonAppPaste, "barButtonAppPaste");
            this.barButtonAppPaste.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonAppPaste.Enabled = false;
            this.barButtonAppPaste.Id = 27;
            this.barButtonAppPaste.ImageIndexDisabled = 26;
            this.barButtonAppPaste.ImageOptions.DisabledImageIndex = 26;
            this.barButtonAppPaste.ImageOptions.Image = global::SmallImageSet.Incolla;
            this.barButtonAppPaste.ImageOptions.ImageIndex = 26;
            this.barButtonAppPaste.ImageOptions.LargeImage = global::LargeImageSet.Incolla;
            this.barButtonAppPaste.Name = "barButtonAppPaste";
            this.barButtonAppPaste.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonAppundo
            // 
            resources.ApplyResources(this.barButtonAppundo, "barButtonAppundo");
            this.barButtonAppundo.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonAppundo.Enabled = false;
            this.barButtonAppundo.Id = 28;
            this.barButtonAppundo.ImageOptions.Image = global::SmallImageSet.Undo;
            this.barButtonAppundo.Name = "barButtonAppundo";
            this.barButtonAppundo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Small;
            // 
            // barButtonAppRedo
            // 
            resources.ApplyResources(this.barButtonAppRedo, "barButtonAppRedo");
            this.barButtonAppRedo.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonAppRedo.Enabled = false;
            this.barButtonAppRedo.Id = 29;
            this.barButtonAppRedo.ImageOptions.Image = global::SmallImageSet.Redo;
            this.barButtonAppRedo.Name = "barButtonAppRedo";
            this.barButtonAppRedo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Small;
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barButtonItem18.Id = 32;
            this.barButtonItem18.ImageOptions.Image = global::SmallImageSet.Find;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Small;
            // 
            // barButtonItem21
            // 
            resources.ApplyResources(this.barButtonItem21, "barButtonItem21");
            this.barButtonItem21.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonItem21.Id = 35;
            this.barButtonItem21.ImageOptions.Image = global::SmallImageSet.Markers;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem20
            // 
            resources.ApplyResources(this.barButtonItem20, "barButtonItem20");
            this.barButtonItem20.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barButtonItem20.Id = 34;
            this.barButtonItem20.ImageOptions.Image = global::SmallImageSet.Zoom100;
            this.barButtonItem20.ImageOptions.LargeImage = global::LargeImageSet.Zoom100;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barEditItem3.Edit = this.dimensioniEdit;
            this.barEditItem3.Id = 37;
            this.barEditItem3.ImageOptions.Image = global::SmallImageSet.Zoom;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barEditItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // dimensioniEdit
            // 
            resources.ApplyResources(this.dimensioniEdit, "dimensioniEdit");
            this.dimensioniEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dimensioniEdit.Buttons"))))});
            this.dimensioniEdit.Items.AddRange(new object[] {
            resources.GetString("dimensioniEdit.Items"),
            resources.GetString("dimensioniEdit.Items1"),
            resources.GetString("dimensioniEdit.Items2"),
            resources.GetString("dimensioniEdit.Items3"),
            resources.GetString("dimensioniEdit.Items4"),
            resources.GetString("dimensioniEdit.Items5"),
            resources.GetString("dimensioniEdit.Items6")});
            this.dimensioniEdit.Name = "dimensioniEdit";
            this.dimensioniEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditItem4
            // 
            resources.ApplyResources(this.barEditItem4, "barEditItem4");
            this.barEditItem4.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barEditItem4.Edit = this.carattereComboBoxEdit;
            this.barEditItem4.Id = 39;
            this.barEditItem4.ImageOptions.Image = global::SmallImageSet.Dimensioni;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // carattereComboBoxEdit
            // 
            resources.ApplyResources(this.carattereComboBoxEdit, "carattereComboBoxEdit");
            this.carattereComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("carattereComboBoxEdit.Buttons"))))});
            this.carattereComboBoxEdit.Items.AddRange(new object[] {
            resources.GetString("carattereComboBoxEdit.Items"),
            resources.GetString("carattereComboBoxEdit.Items1"),
            resources.GetString("carattereComboBoxEdit.Items2"),
            resources.GetString("carattereComboBoxEdit.Items3"),
            resources.GetString("carattereComboBoxEdit.Items4"),
            resources.GetString("carattereComboBoxEdit.Items5"),
            resources.GetString("carattereComboBoxEdit.Items6"),
            resources.GetString("carattereComboBoxEdit.Items7"),
            resources.GetString("carattereComboBoxEdit.Items8"),
            resources.GetString("carattereComboBoxEdit.Items9"),
            resources.GetString("carattereComboBoxEdit.Items10"),
            resources.GetString("carattereComboBoxEdit.Items11"),
            resources.GetString("carattereComboBoxEdit.Items12"),
            resources.GetString("carattereComboBoxEdit.Items13"),
            resources.GetString("carattereComboBoxEdit.Items14"),
            resources.GetString("carattereComboBoxEdit.Items15")});
            this.carattereComboBoxEdit.Name = "carattereComboBoxEdit";
            this.carattereComboBoxEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditItem5
            // 
            resources.ApplyResources(this.barEditItem5, "barEditItem5");
            this.barEditItem5.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barEditItem5.Edit = this.repositoryItemComboBox1;
            this.barEditItem5.Id = 57;
            this.barEditItem5.ImageOptions.Image = global::SmallImageSet.Font;
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonItem23
            // 
            resources.ApplyResources(this.barButtonItem23, "barButtonItem23");
            this.barButtonItem23.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barButtonItem23.Id = 56;
            this.barButtonItem23.ImageOptions.Image = global::SmallImageSet.FindVariable;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barEditItem7
            // 
            resources.ApplyResources(this.barEditItem7, "barEditItem7");
            this.barEditItem7.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barEditItem7.Edit = this.repositoryItemColorEdit4;
            this.barEditItem7.Id = 63;
            this.barEditItem7.ImageOptions.Image = global::SmallImageSet.TestoColore;
            this.barEditItem7.Name = "barEditItem7";
            this.barEditItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 64;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 66;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Id = 69;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barButtonItem25
            // 
            resources.ApplyResources(this.barButtonItem25, "barButtonItem25");
            this.barButtonItem25.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barButtonItem25.Id = 73;
            this.barButtonItem25.ImageOptions.Image = global::SmallImageSet.InserisciVariabile;
            this.barButtonItem25.ImageOptions.LargeImage = global::LargeImageSet.InserisciVariabile;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barSubItem1.Id = 74;
            this.barSubItem1.ImageOptions.Image = global::SmallImageSet.IntestazioneMenu;
            this.barSubItem1.ImageOptions.LargeImage = global::LargeImageSet.Intestazione;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem23)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barCheckItem21
            // 
            resources.ApplyResources(this.barCheckItem21, "barCheckItem21");
            this.barCheckItem21.Id = 77;
            this.barCheckItem21.ImageOptions.Image = global::SmallImageSet.Intestazione;
            this.barCheckItem21.Name = "barCheckItem21";
            this.barCheckItem21.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem21_CheckedChanged);
            // 
            // barCheckItem22
            // 
            resources.ApplyResources(this.barCheckItem22, "barCheckItem22");
            this.barCheckItem22.Id = 78;
            this.barCheckItem22.ImageOptions.Image = global::SmallImageSet.Pie;
            this.barCheckItem22.Name = "barCheckItem22";
            this.barCheckItem22.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem22_CheckedChanged);
            // 
            // barCheckItem23
            // 
            resources.ApplyResources(this.barCheckItem23, "barCheckItem23");
            this.barCheckItem23.BindableChecked = true;
            this.barCheckItem23.Checked = true;
            this.barCheckItem23.Id = 80;
            this.barCheckItem23.ImageOptions.Image = global::SmallImageSet.NascondiIntestazione;
            this.barCheckItem23.Name = "barCheckItem23";
            this.barCheckItem23.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barSubItem2.Id = 81;
            this.barSubItem2.ImageOptions.Image = global::SmallImageSet.Tabella;
            this.barSubItem2.ImageOptions.LargeImage = global::LargeImageSet.Tabella;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem24)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem24
            // 
            resources.ApplyResources(this.barButtonItem24, "barButtonItem24");
            this.barButtonItem24.Id = 82;
            this.barButtonItem24.ImageOptions.Image = global::SmallImageSet.InserisciTabella;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 83;
            this.barSubItem3.ImageOptions.Image = global::SmallImageSet.Celle;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem26
            // 
            resources.ApplyResources(this.barButtonItem26, "barButtonItem26");
            this.barButtonItem26.Id = 84;
            this.barButtonItem26.ImageOptions.Image = global::SmallImageSet.CancellaCella;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            resources.ApplyResources(this.barButtonItem27, "barButtonItem27");
            this.barButtonItem27.Id = 85;
            this.barButtonItem27.ImageOptions.Image = global::SmallImageSet.UnisciCelle;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            resources.ApplyResources(this.barButtonItem28, "barButtonItem28");
            this.barButtonItem28.Id = 86;
            this.barButtonItem28.ImageOptions.Image = global::SmallImageSet.DividiCelle;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            resources.ApplyResources(this.barButtonItem29, "barButtonItem29");
            this.barButtonItem29.Id = 87;
            this.barButtonItem29.ImageOptions.Image = global::SmallImageSet.BordiSfondoCella;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 88;
            this.barSubItem4.ImageOptions.Image = global::SmallImageSet.Righe;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem30
            // 
            resources.ApplyResources(this.barButtonItem30, "barButtonItem30");
            this.barButtonItem30.Id = 89;
            this.barButtonItem30.ImageOptions.Image = global::SmallImageSet.InserisciRiga;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            resources.ApplyResources(this.barButtonItem31, "barButtonItem31");
            this.barButtonItem31.Id = 90;
            this.barButtonItem31.ImageOptions.Image = global::SmallImageSet.AggiungiRiga;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            resources.ApplyResources(this.barButtonItem32, "barButtonItem32");
            this.barButtonItem32.Id = 91;
            this.barButtonItem32.ImageOptions.Image = global::SmallImageSet.Righe;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barSubItem7
            // 
            resources.ApplyResources(this.barSubItem7, "barSubItem7");
            this.barSubItem7.Id = 93;
            this.barSubItem7.ImageOptions.Image = global::SmallImageSet.Colonna;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 94;
            this.barButtonItem2.ImageOptions.Image = global::SmallImageSet.InserisciColonna;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 107;
            this.barButtonItem3.ImageOptions.Image = global::SmallImageSet.AggiungiColonna;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem33
            // 
            resources.ApplyResources(this.barButtonItem33, "barButtonItem33");
            this.barButtonItem33.Id = 92;
            this.barButtonItem33.ImageOptions.Image = global::SmallImageSet.Colonna;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 112;
            this.barButtonItem4.ImageOptions.Image = global::SmallImageSet.BordiSfondoTabella;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barCheckItem24
            // 
            resources.ApplyResources(this.barCheckItem24, "barCheckItem24");
            this.barCheckItem24.BindableChecked = true;
            this.barCheckItem24.Checked = true;
            this.barCheckItem24.Id = 95;
            this.barCheckItem24.Name = "barCheckItem24";
            this.barCheckItem24.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem34
            // 
            resources.ApplyResources(this.barButtonItem34, "barButtonItem34");
            this.barButtonItem34.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barButtonItem34.Id = 96;
            this.barButtonItem34.ImageOptions.Image = global::SmallImageSet.Immagine;
            this.barButtonItem34.ImageOptions.LargeImage = global::LargeImageSet.Immagine;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barSubItem5
            // 
            resources.ApplyResources(this.barSubItem5, "barSubItem5");
            this.barSubItem5.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barSubItem5.Id = 97;
            this.barSubItem5.ImageOptions.Image = global::SmallImageSet.Proprietà;
            this.barSubItem5.ImageOptions.LargeImage = global::LargeImageSet.Proprietà;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem35
            // 
            resources.ApplyResources(this.barButtonItem35, "barButtonItem35");
            this.barButtonItem35.Id = 98;
            this.barButtonItem35.ImageOptions.Image = global::SmallImageSet.Formato;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            resources.ApplyResources(this.barButtonItem36, "barButtonItem36");
            this.barButtonItem36.Id = 99;
            this.barButtonItem36.ImageOptions.Image = global::SmallImageSet.Tabulazione;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            resources.ApplyResources(this.barButtonItem37, "barButtonItem37");
            this.barButtonItem37.Id = 100;
            this.barButtonItem37.ImageOptions.Image = global::SmallImageSet.BordoParagrafo;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem38
            // 
            resources.ApplyResources(this.barButtonItem38, "barButtonItem38");
            this.barButtonItem38.Id = 101;
            this.barButtonItem38.ImageOptions.Image = global::SmallImageSet.SfondoParagrafo;
            this.barButtonItem38.Name = "barButtonItem38";
            // 
            // barButtonItem39
            // 
            resources.ApplyResources(this.barButtonItem39, "barButtonItem39");
            this.barButtonItem39.Id = 102;
            this.barButtonItem39.ImageOptions.Image = global::SmallImageSet.Spaziatura;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem40
            // 
            resources.ApplyResources(this.barButtonItem40, "barButtonItem40");
            this.barButtonItem40.Id = 103;
            this.barButtonItem40.ImageOptions.Image = global::SmallImageSet.NumeroPagine;
            this.barButtonItem40.ImageOptions.LargeImage = global::LargeImageSet.InserisciNumeroPagine;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem41
            // 
            resources.ApplyResources(this.barButtonItem41, "barButtonItem41");
            this.barButtonItem41.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barButtonItem41.Id = 104;
            this.barButtonItem41.ImageOptions.Image = global::SmallImageSet.Calendario;
            this.barButtonItem41.ImageOptions.LargeImage = global::LargeImageSet.Calendario;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem42
            // 
            resources.ApplyResources(this.barButtonItem42, "barButtonItem42");
            this.barButtonItem42.CategoryGuid = new System.Guid("3da42625-c357-4f32-8a6c-d35a54c2c3a4");
            this.barButtonItem42.Id = 105;
            this.barButtonItem42.ImageOptions.Image = global::SmallImageSet.Ora;
            this.barButtonItem42.ImageOptions.LargeImage = global::LargeImageSet.Ora;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem43
            // 
            resources.ApplyResources(this.barButtonItem43, "barButtonItem43");
            this.barButtonItem43.CategoryGuid = new System.Guid("0ff8b13c-b18f-4498-89c1-b5fec4a979cf");
            this.barButtonItem43.Id = 106;
            this.barButtonItem43.ImageOptions.Image = global::SmallImageSet.Layout;
            this.barButtonItem43.ImageOptions.LargeImage = global::LargeImageSet.Layout;
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem43.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem44
            // 
            resources.ApplyResources(this.barButtonItem44, "barButtonItem44");
            this.barButtonItem44.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonItem44.Id = 108;
            this.barButtonItem44.ImageOptions.Image = global::SmallImageSet.Bold;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barCheckItem1
            // 
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem1.Id = 109;
            this.barCheckItem1.ImageOptions.Image = global::SmallImageSet.Italic;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            resources.ApplyResources(this.barCheckItem2, "barCheckItem2");
            this.barCheckItem2.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem2.Id = 110;
            this.barCheckItem2.ImageOptions.Image = global::SmallImageSet.Sottolineato;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barCheckItem3
            // 
            resources.ApplyResources(this.barCheckItem3, "barCheckItem3");
            this.barCheckItem3.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem3.Id = 111;
            this.barCheckItem3.ImageOptions.Image = global::SmallImageSet.Barrato;
            this.barCheckItem3.Name = "barCheckItem3";
            // 
            // barCheckItem8
            // 
            resources.ApplyResources(this.barCheckItem8, "barCheckItem8");
            this.barCheckItem8.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem8.Id = 114;
            this.barCheckItem8.ImageOptions.Image = global::SmallImageSet.AlignLeft;
            this.barCheckItem8.Name = "barCheckItem8";
            // 
            // barCheckItem9
            // 
            resources.ApplyResources(this.barCheckItem9, "barCheckItem9");
            this.barCheckItem9.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem9.Id = 115;
            this.barCheckItem9.ImageOptions.Image = global::SmallImageSet.AlignCenter;
            this.barCheckItem9.Name = "barCheckItem9";
            // 
            // barCheckItem10
            // 
            resources.ApplyResources(this.barCheckItem10, "barCheckItem10");
            this.barCheckItem10.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem10.Id = 116;
            this.barCheckItem10.ImageOptions.Image = global::SmallImageSet.AlignRight;
            this.barCheckItem10.Name = "barCheckItem10";
            // 
            // barCheckItem17
            // 
            resources.ApplyResources(this.barCheckItem17, "barCheckItem17");
            this.barCheckItem17.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem17.Id = 117;
            this.barCheckItem17.ImageOptions.Image = global::SmallImageSet.AlignJustify;
            this.barCheckItem17.Name = "barCheckItem17";
            // 
            // barCheckItem18
            // 
            resources.ApplyResources(this.barCheckItem18, "barCheckItem18");
            this.barCheckItem18.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem18.Id = 118;
            this.barCheckItem18.ImageOptions.Image = global::SmallImageSet.InterlineaDoppia;
            this.barCheckItem18.Name = "barCheckItem18";
            // 
            // barCheckItem19
            // 
            resources.ApplyResources(this.barCheckItem19, "barCheckItem19");
            this.barCheckItem19.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem19.Id = 119;
            this.barCheckItem19.ImageOptions.Image = global::SmallImageSet.Apice;
            this.barCheckItem19.Name = "barCheckItem19";
            // 
            // barCheckItem20
            // 
            resources.ApplyResources(this.barCheckItem20, "barCheckItem20");
            this.barCheckItem20.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem20.Id = 120;
            this.barCheckItem20.ImageOptions.Image = global::SmallImageSet.Pedice;
            this.barCheckItem20.Name = "barCheckItem20";
            // 
            // barCheckItem25
            // 
            resources.ApplyResources(this.barCheckItem25, "barCheckItem25");
            this.barCheckItem25.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem25.Id = 122;
            this.barCheckItem25.ImageOptions.Image = global::SmallImageSet.ElencoPuntato;
            this.barCheckItem25.Name = "barCheckItem25";
            // 
            // barCheckItem26
            // 
            resources.ApplyResources(this.barCheckItem26, "barCheckItem26");
            this.barCheckItem26.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barCheckItem26.Id = 123;
            this.barCheckItem26.ImageOptions.Image = global::SmallImageSet.ElencoNumerato;
            this.barCheckItem26.Name = "barCheckItem26";
            // 
            // barCheckItem27
            // 
            resources.ApplyResources(this.barCheckItem27, "barCheckItem27");
            this.barCheckItem27.Id = 124;
            this.barCheckItem27.ImageOptions.Image = global::SmallImageSet.Stile;
            this.barCheckItem27.ImageOptions.LargeImage = global::LargeImageSet.Stile;
            this.barCheckItem27.Name = "barCheckItem27";
            this.barCheckItem27.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barcolorButton1
            // 
            resources.ApplyResources(this.barcolorButton1, "barcolorButton1");
            this.barcolorButton1.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barcolorButton1.Edit = this.repositoryItemColorEdit4;
            this.barcolorButton1.Id = 135;
            this.barcolorButton1.ImageOptions.Image = global::SmallImageSet.Evidenzia;
            this.barcolorButton1.Name = "barcolorButton1";
            this.barcolorButton1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // repositoryItemColorEdit4
            // 
            resources.ApplyResources(this.repositoryItemColorEdit4, "repositoryItemColorEdit4");
            this.repositoryItemColorEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit4.Buttons"))))});
            this.repositoryItemColorEdit4.Name = "repositoryItemColorEdit4";
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonGroup1.Id = 136;
            this.barButtonGroup1.ItemLinks.Add(this.barButtonItem44);
            this.barButtonGroup1.ItemLinks.Add(this.barCheckItem1);
            this.barButtonGroup1.ItemLinks.Add(this.barCheckItem2);
            this.barButtonGroup1.ItemLinks.Add(this.barCheckItem3);
            this.barButtonGroup1.Name = "barButtonGroup1";
            this.barButtonGroup1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barButtonGroup2
            // 
            resources.ApplyResources(this.barButtonGroup2, "barButtonGroup2");
            this.barButtonGroup2.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonGroup2.Id = 137;
            this.barButtonGroup2.ItemLinks.Add(this.barCheckItem19);
            this.barButtonGroup2.ItemLinks.Add(this.barCheckItem20);
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonGroup3
            // 
            resources.ApplyResources(this.barButtonGroup3, "barButtonGroup3");
            this.barButtonGroup3.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonGroup3.Id = 138;
            this.barButtonGroup3.ItemLinks.Add(this.barCheckItem8);
            this.barButtonGroup3.ItemLinks.Add(this.barCheckItem9);
            this.barButtonGroup3.ItemLinks.Add(this.barCheckItem10);
            this.barButtonGroup3.ItemLinks.Add(this.barCheckItem17);
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // barButtonGroup4
            // 
            resources.ApplyResources(this.barButtonGroup4, "barButtonGroup4");
            this.barButtonGroup4.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonGroup4.Id = 140;
            this.barButtonGroup4.ItemLinks.Add(this.barCheckItem25);
            this.barButtonGroup4.ItemLinks.Add(this.barCheckItem26);
            this.barButtonGroup4.Name = "barButtonGroup4";
            // 
            // barButtonGroup5
            // 
            resources.ApplyResources(this.barButtonGroup5, "barButtonGroup5");
            this.barButtonGroup5.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barButtonGroup5.Id = 142;
            this.barButtonGroup5.ItemLinks.Add(this.barButtonItem21);
            this.barButtonGroup5.ItemLinks.Add(this.barCheckItem18);
            this.barButtonGroup5.Name = "barButtonGroup5";
            // 
            // barSubItem6
            // 
            resources.ApplyResources(this.barSubItem6, "barSubItem6");
            this.barSubItem6.CategoryGuid = new System.Guid("c4cd6230-7e40-4ec9-a475-9b94d09bb658");
            this.barSubItem6.Id = 143;
            this.barSubItem6.ImageOptions.Image = global::SmallImageSet.ColoreTesto;
            this.barSubItem6.ImageOptions.LargeImage = global::LargeImageSet.ColoreTesto;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem7, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barcolorButton1)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Id = 145;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem46
            // 
            resources.ApplyResources(this.barButtonItem46, "barButtonItem46");
            this.barButtonItem46.Id = 146;
            this.barButtonItem46.ImageOptions.Image = global::LargeImageSet.Index;
            this.barButtonItem46.ImageOptions.LargeImage = global::LargeImageSet.Index;
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem46.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem47
            // 
            resources.ApplyResources(this.barButtonItem47, "barButtonItem47");
            this.barButtonItem47.Id = 151;
            this.barButtonItem47.ImageOptions.Image = global::SmallImageSet.EsportaVariabile;
            this.barButtonItem47.ImageOptions.LargeImage = global::LargeImageSet.EsportaVariabile;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem48
            // 
            resources.ApplyResources(this.barButtonItem48, "barButtonItem48");
            this.barButtonItem48.Id = 152;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            resources.ApplyResources(this.barButtonItem49, "barButtonItem49");
            this.barButtonItem49.Id = 154;
            this.barButtonItem49.ImageOptions.Image = global::SmallImageSet.PageBreak;
            this.barButtonItem49.ImageOptions.LargeImage = global::LargeImageSet.InterruzionePagina;
            this.barButtonItem49.Name = "barButtonItem49";
            this.barButtonItem49.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barButtonItem50
            // 
            resources.ApplyResources(this.barButtonItem50, "barButtonItem50");
            this.barButtonItem50.Id = 157;
            this.barButtonItem50.ImageOptions.Image = global::LargeImageSet.Salva;
            this.barButtonItem50.ImageOptions.LargeImage = global::LargeImageSet.Salva;
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 160;
            this.barButtonItem1.ImageOptions.Image = global::LargeImageSet.RimuoviEmpty;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem50);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonAppPaste);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonAppCopy);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonAppundo, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonAppRedo);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barCheckItem27);
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItem6);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonGroup2);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            this.ribbonPageGroup4.ShowCaptionButton = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonGroup4);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonGroup5);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonGroup3);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            this.ribbonPageGroup5.ShowCaptionButton = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem34);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem46);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem49, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem40);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem25, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem47);
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItem1, true);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            this.ribbonPageGroup6.ShowCaptionButton = false;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem18);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem23);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            this.ribbonPageGroup7.ShowCaptionButton = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem20);
            this.ribbonPageGroup9.ItemLinks.Add(this.barEditItem3);
            this.ribbonPageGroup9.ItemLinks.Add(this.barStaticItem4);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            this.ribbonPageGroup9.ShowCaptionButton = false;
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barSubItem5);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem43);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            resources.ApplyResources(this.ribbonPageGroup10, "ribbonPageGroup10");
            this.ribbonPageGroup10.ShowCaptionButton = false;
            // 
            // repositoryItemColorEdit2
            // 
            resources.ApplyResources(this.repositoryItemColorEdit2, "repositoryItemColorEdit2");
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit2.Buttons"))))});
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // repositoryItemColorEdit3
            // 
            resources.ApplyResources(this.repositoryItemColorEdit3, "repositoryItemColorEdit3");
            this.repositoryItemColorEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit3.Buttons"))))});
            this.repositoryItemColorEdit3.Name = "repositoryItemColorEdit3";
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 58;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = null;
            this.barEditItem2.EditValue = "";
            this.barEditItem2.Id = 59;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Tag = "";
            // 
            // barEditItem6
            // 
            resources.ApplyResources(this.barEditItem6, "barEditItem6");
            this.barEditItem6.Edit = null;
            this.barEditItem6.EditValue = "";
            this.barEditItem6.Id = 60;
            this.barEditItem6.Name = "barEditItem6";
            this.barEditItem6.Tag = "";
            // 
            // barEditItem8
            // 
            resources.ApplyResources(this.barEditItem8, "barEditItem8");
            this.barEditItem8.Edit = null;
            this.barEditItem8.EditValue = "";
            this.barEditItem8.Id = 61;
            this.barEditItem8.Name = "barEditItem8";
            this.barEditItem8.Tag = "";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // DocumentEditorForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "TEControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.LoadForm);
            this.Controls.SetChildIndex(this.ribbonStatusBar1, 0);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.ucReportSplit1, 0);
            this.Controls.SetChildIndex(this.pageParametri, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimensioniEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carattereComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
