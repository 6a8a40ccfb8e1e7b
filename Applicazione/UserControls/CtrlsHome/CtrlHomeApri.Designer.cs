/*
 * Builds the layout of the home panel for opening booklets. On the left, three check buttons share
 * GroupIndex 1, so only one stays checked, and "Libretti recenti" starts checked. On the right,
 * three fill-docked panels hold the recent, folder and sample lists, all starting hidden above a
 * placeholder label. The three grids draw their icons from one shared 150×90 image list, and the
 * recent and sample grids share the same event handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using System.Xml.Serialization;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Applicazione.Language;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using System.Net.NetworkInformation;

namespace Applicazione.UserControls.CtrlsHome
{
    public partial class CtrlHomeApri : DevExpress.XtraEditors.XtraUserControl    { 
        #region Init
        /// <summary>
        /// Every component is wrapped in BeginInit/SuspendLayout before its properties are set and
        /// EndInit/ResumeLayout afterwards, so settings apply together and layout runs once.
        /// pnlToolbar is added to pnlRight last, so docking gives it the top strip first and the
        /// fill panels take the rest.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.pblFill = new DevExpress.XtraEditors.PanelControl();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.pnlDocumentiEsempi = new DevExpress.XtraEditors.PanelControl();
            this.gridEsempi = new DevExpress.XtraGrid.GridControl();
            this.gridViewEsempi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.pnlComputer = new DevExpress.XtraEditors.PanelControl();
            this.pnlCartelleRecenti = new DevExpress.XtraEditors.PanelControl();
            this.pnlSfoglia = new DevExpress.XtraEditors.PanelControl();
            this.lblSfoglia = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrigliaCartelle = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlCartelleRecenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewCartelleRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIconaCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcNomeCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.pnlLeftGrigliaCartelle = new DevExpress.XtraEditors.PanelControl();
            this.lblCartelleRecenti = new DevExpress.XtraEditors.LabelControl();
            this.pnlDocumentiRecenti = new DevExpress.XtraEditors.PanelControl();
            this.gridRecenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIcona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcNomeImpianto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemoHtml = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.lblNessunLibretto = new DevExpress.XtraEditors.LabelControl();
            this.pnlToolbar = new DevExpress.XtraEditors.PanelControl();
            this.lblElenco = new DevExpress.XtraEditors.LabelControl();
            this.stylePanelTitle = new App.Styles.PanelTitleStyle();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.chkBtnEsempi = new DevExpress.XtraEditors.CheckButton();
            this.pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
            this.chkBtnSfoglia = new DevExpress.XtraEditors.CheckButton();
            this.chkBtnRecenti = new DevExpress.XtraEditors.CheckButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.appearanceDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appearanceFocus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appearanceFocusAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblFill)).BeginInit();
            this.pblFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiEsempi)).BeginInit();
            this.pnlDocumentiEsempi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComputer)).BeginInit();
            this.pnlComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartelleRecenti)).BeginInit();
            this.pnlCartelleRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSfoglia)).BeginInit();
            this.pnlSfoglia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaCartelle)).BeginInit();
            this.pnlGrigliaCartelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftGrigliaCartelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiRecenti)).BeginInit();
            this.pnlDocumentiRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).BeginInit();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stylePanelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).BeginInit();
            this.SuspendLayout();
            // 
            // appearanceDisabled
            // 
            this.appearanceDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.appearanceDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.appearanceDisabled.AppearanceDisabled.Options.UseBackColor = true;
            this.appearanceDisabled.AppearanceDisabled.Options.UseForeColor = true;
            this.appearanceDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.appearanceDisabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // appearanceFocus
            // 
            this.appearanceFocus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.appearanceFocus.Appearance.Options.UseFont = true;
            this.appearanceFocus.Appearance.Options.UseForeColor = true;
            // 
            // appearanceFocusAlert
            // 
            this.appearanceFocusAlert.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(158)))), ((int)(((byte)(53)))));
            this.appearanceFocusAlert.Appearance.Options.UseForeColor = true;
            // 
            // styleComplete
            // 
            this.styleComplete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleComplete.Appearance.Options.UseForeColor = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pblFill);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(6, 52);
            this.pnlCenter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(841, 481);
            this.pnlCenter.TabIndex = 1;
            // 
            // pblFill
            // 
            this.pblFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pblFill.Controls.Add(this.pnlRight);
            this.pblFill.Controls.Add(this.pnlLeft);
            this.pblFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pblFill.Location = new System.Drawing.Point(0, 0);
            this.pblFill.Name = "pblFill";
            this.pblFill.Size = new System.Drawing.Size(841, 481);
            this.pblFill.TabIndex = 0;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRight.Controls.Add(this.pnlDocumentiEsempi);
            this.pnlRight.Controls.Add(this.pnlComputer);
            this.pnlRight.Controls.Add(this.pnlDocumentiRecenti);
            this.pnlRight.Controls.Add(this.lblNessunLibretto);
            this.pnlRight.Controls.Add(this.pnlToolbar);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(841, 481);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlDocumentiEsempi
            // 
            this.pnlDocumentiEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumentiEsempi.Controls.Add(this.gridEsempi);
            this.pnlDocumentiEsempi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumentiEsempi.Location = new System.Drawing.Point(0, 42);
            this.pnlDocumentiEsempi.Name = "pnlDocumentiEsempi";
            this.pnlDocumentiEsempi.Size = new System.Drawing.Size(841, 439);
            this.pnlDocumentiEsempi.TabIndex = 13;
            this.pnlDocumentiEsempi.Visible = false;
            this.pnlDocumentiEsempi.SizeChanged += new System.EventHandler(this.pnlDocumentiEsempi_SizeChanged);
            // 
            // gridEsempi
            // 
            this.gridEsempi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEsempi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridEsempi.Font = new System.Drawing.Font("Wingdings", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gridEsempi.Location = new System.Drawing.Point(0, 0);
            this.gridEsempi.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gridEsempi.MainView = this.gridViewEsempi;
            this.gridEsempi.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gridEsempi.Name = "gridEsempi";
            this.gridEsempi.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.gridEsempi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemRichTextEdit2});
            this.gridEsempi.Size = new System.Drawing.Size(841, 439);
            this.gridEsempi.TabIndex = 0;
            this.gridEsempi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEsempi});
            // 
            // gridViewEsempi
            // 
            this.gridViewEsempi.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewEsempi.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewEsempi.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Empty.Options.UseFont = true;
            this.gridViewEsempi.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridViewEsempi.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewEsempi.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewEsempi.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewEsempi.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.OddRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Preview.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Row.Options.UseFont = true;
            this.gridViewEsempi.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this.gridViewEsempi.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this.gridViewEsempi.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewEsempi.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewEsempi.Appearance.RowSeparator.Options.UseForeColor = true;
            this.gridViewEsempi.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.VertLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewEsempi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewEsempi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewEsempi.GridControl = this.gridEsempi;
            this.gridViewEsempi.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridViewEsempi.Name = "gridViewEsempi";
            this.gridViewEsempi.OptionsBehavior.Editable = false;
            this.gridViewEsempi.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewEsempi.OptionsNavigation.UseTabKey = false;
            this.gridViewEsempi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEsempi.OptionsView.RowAutoHeight = true;
            this.gridViewEsempi.OptionsView.ShowColumnHeaders = false;
            this.gridViewEsempi.OptionsView.ShowGroupPanel = false;
            this.gridViewEsempi.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEsempi.OptionsView.ShowIndicator = false;
            this.gridViewEsempi.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewImpianti_RowClick);
            this.gridViewEsempi.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewImpianti_RowCellStyle);
            this.gridViewEsempi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewImpianti_MouseMove);
            this.gridViewEsempi.MouseEnter += new System.EventHandler(this.gridViewImpianti_MouseEnter);
            this.gridViewEsempi.MouseLeave += new System.EventHandler(this.gridViewImpianti_MouseLeave);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn1.FieldName = "Icona";
            this.gridColumn1.MaxWidth = 150;
            this.gridColumn1.MinWidth = 150;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.repositoryItemImageComboBox2.LargeImages = this.imageList;
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageList;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList.ImageSize = new System.Drawing.Size(150, 90);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.gridColumn2.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.gridColumn2.FieldName = "Descrizione";
            this.gridColumn2.MinWidth = 250;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.ToolTip = "Descrizione";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 160;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // pnlComputer
            // 
            this.pnlComputer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlComputer.Controls.Add(this.pnlCartelleRecenti);
            this.pnlComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComputer.Location = new System.Drawing.Point(0, 42);
            this.pnlComputer.Name = "pnlComputer";
            this.pnlComputer.Padding = new System.Windows.Forms.Padding(5);
            this.pnlComputer.Size = new System.Drawing.Size(841, 439);
            this.pnlComputer.TabIndex = 12;
            this.pnlComputer.Visible = false;
            this.pnlComputer.SizeChanged += new System.EventHandler(this.pnlComputer_SizeChanged);
            // 
            // pnlCartelleRecenti
            // 
            this.pnlCartelleRecenti.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCartelleRecenti.Controls.Add(this.pnlSfoglia);
            this.pnlCartelleRecenti.Controls.Add(this.pnlGrigliaCartelle);
            this.pnlCartelleRecenti.Controls.Add(this.lblCartelleRecenti);
            this.pnlCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCartelleRecenti.Location = new System.Drawing.Point(0, 0);
            this.pnlCartelleRecenti.Name = "pnlCartelleRecenti";
            this.pnlCartelleRecenti.Padding = new System.Windows.Forms.Padding(5);
            this.pnlCartelleRecenti.Size = new System.Drawing.Size(353, 413);
            this.pnlCartelleRecenti.TabIndex = 1;
            // 
            // pnlSfoglia
            // 
            this.pnlSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSfoglia.Controls.Add(this.lblSfoglia);
            this.pnlSfoglia.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSfoglia.Location = new System.Drawing.Point(5, 358);
            this.pnlSfoglia.Name = "pnlSfoglia";
            this.pnlSfoglia.Padding = new System.Windows.Forms.Padding(5);
            this.pnlSfoglia.Size = new System.Drawing.Size(343, 50);
            this.pnlSfoglia.TabIndex = 2;
            // 
            // lblSfoglia
            // 
            this.lblSfoglia.AllowHtmlString = true;
            this.lblSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSfoglia.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.lblSfoglia.Appearance.Image = ResFrmMain.Apri;
            this.lblSfoglia.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSfoglia.Appearance.Options.UseBackColor = true;
            this.lblSfoglia.Appearance.Options.UseBorderColor = true;
            this.lblSfoglia.Appearance.Options.UseImage = true;
            this.lblSfoglia.Appearance.Options.UseImageAlign = true;
            this.lblSfoglia.Appearance.Options.UseTextOptions = true;
            this.lblSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSfoglia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSfoglia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSfoglia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSfoglia.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSfoglia.Location = new System.Drawing.Point(5, 5);
            this.lblSfoglia.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lblSfoglia.Name = "lblSfoglia";
            this.lblSfoglia.Padding = new System.Windows.Forms.Padding(5);
            this.lblSfoglia.Size = new System.Drawing.Size(333, 38);
            this.lblSfoglia.TabIndex = 19;
            this.lblSfoglia.Text = "Sfoglia...";
            this.lblSfoglia.Click += new System.EventHandler(this.lblSfoglia_Click);
            this.lblSfoglia.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
            this.lblSfoglia.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
            // 
            // pnlGrigliaCartelle
            // 
            this.pnlGrigliaCartelle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrigliaCartelle.Controls.Add(this.gridCtrlCartelleRecenti);
            this.pnlGrigliaCartelle.Controls.Add(this.pnlLeftGrigliaCartelle);
            this.pnlGrigliaCartelle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrigliaCartelle.Location = new System.Drawing.Point(5, 64);
            this.pnlGrigliaCartelle.Name = "pnlGrigliaCartelle";
            this.pnlGrigliaCartelle.Padding = new System.Windows.Forms.Padding(5);
            this.pnlGrigliaCartelle.Size = new System.Drawing.Size(343, 344);
            this.pnlGrigliaCartelle.TabIndex = 1;
            // 
            // gridCtrlCartelleRecenti
            // 
            this.gridCtrlCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrlCartelleRecenti.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridCtrlCartelleRecenti.Location = new System.Drawing.Point(5, 5);
            this.gridCtrlCartelleRecenti.MainView = this.gridViewCartelleRecenti;
            this.gridCtrlCartelleRecenti.Name = "gridCtrlCartelleRecenti";
            this.gridCtrlCartelleRecenti.Padding = new System.Windows.Forms.Padding(5);
            this.gridCtrlCartelleRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemRichTextEdit1});
            this.gridCtrlCartelleRecenti.Size = new System.Drawing.Size(333, 334);
            this.gridCtrlCartelleRecenti.TabIndex = 7;
            this.gridCtrlCartelleRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCartelleRecenti});
            // 
            // gridViewCartelleRecenti
            // 
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.Empty.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.OddRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.Preview.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.Row.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseForeColor = true;
            this.gridViewCartelleRecenti.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.VertLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewCartelleRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewCartelleRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIconaCartella,
            this.gcNomeCartella});
            this.gridViewCartelleRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewCartelleRecenti.GridControl = this.gridCtrlCartelleRecenti;
            this.gridViewCartelleRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridViewCartelleRecenti.Name = "gridViewCartelleRecenti";
            this.gridViewCartelleRecenti.OptionsBehavior.Editable = false;
            this.gridViewCartelleRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCartelleRecenti.OptionsNavigation.UseTabKey = false;
            this.gridViewCartelleRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCartelleRecenti.OptionsView.RowAutoHeight = true;
            this.gridViewCartelleRecenti.OptionsView.ShowColumnHeaders = false;
            this.gridViewCartelleRecenti.OptionsView.ShowGroupPanel = false;
            this.gridViewCartelleRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCartelleRecenti.OptionsView.ShowIndicator = false;
            this.gridViewCartelleRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCartelleRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCartelleRecenti_RowClick);
            this.gridViewCartelleRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCartelleRecenti_RowCellStyle);
            this.gridViewCartelleRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewCartelleRecenti_MouseMove);
            this.gridViewCartelleRecenti.MouseEnter += new System.EventHandler(this.gridViewCartelleRecenti_MouseEnter);
            this.gridViewCartelleRecenti.MouseLeave += new System.EventHandler(this.gridViewCartelleRecenti_MouseLeave);
            // 
            // gcIconaCartella
            // 
            this.gcIconaCartella.AppearanceCell.Options.UseTextOptions = true;
            this.gcIconaCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIconaCartella.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcIconaCartella.FieldName = "Icona";
            this.gcIconaCartella.MaxWidth = 35;
            this.gcIconaCartella.MinWidth = 35;
            this.gcIconaCartella.Name = "gcIconaCartella";
            this.gcIconaCartella.Visible = true;
            this.gcIconaCartella.VisibleIndex = 0;
            this.gcIconaCartella.Width = 35;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.repositoryItemImageComboBox1.LargeImages = this.imageList;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // gcNomeCartella
            // 
            this.gcNomeCartella.AppearanceCell.Options.UseTextOptions = true;
            this.gcNomeCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.gcNomeCartella.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gcNomeCartella.FieldName = "NomeCartella";
            this.gcNomeCartella.MinWidth = 250;
            this.gcNomeCartella.Name = "gcNomeCartella";
            this.gcNomeCartella.OptionsColumn.AllowEdit = false;
            this.gcNomeCartella.ToolTip = "Descrizione";
            this.gcNomeCartella.Visible = true;
            this.gcNomeCartella.VisibleIndex = 1;
            this.gcNomeCartella.Width = 160;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // pnlLeftGrigliaCartelle
            // 
            this.pnlLeftGrigliaCartelle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLeftGrigliaCartelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftGrigliaCartelle.Location = new System.Drawing.Point(5, 4);
            this.pnlLeftGrigliaCartelle.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLeftGrigliaCartelle.Name = "pnlLeftGrigliaCartelle";
            this.pnlLeftGrigliaCartelle.Size = new System.Drawing.Size(20, 356);
            this.pnlLeftGrigliaCartelle.TabIndex = 0;
            // 
            // lblCartelleRecenti
            // 
            this.lblCartelleRecenti.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCartelleRecenti.Appearance.Options.UseFont = true;
            this.lblCartelleRecenti.Appearance.Options.UseTextOptions = true;
            this.lblCartelleRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCartelleRecenti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCartelleRecenti.Location = new System.Drawing.Point(5, 5);
            this.lblCartelleRecenti.Name = "lblCartelleRecenti";
            this.lblCartelleRecenti.Padding = new System.Windows.Forms.Padding(5);
            this.lblCartelleRecenti.Size = new System.Drawing.Size(343, 39);
            this.lblCartelleRecenti.TabIndex = 17;
            this.lblCartelleRecenti.Text = "Cartelle Recenti";
            // 
            // pnlDocumentiRecenti
            // 
            this.pnlDocumentiRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumentiRecenti.Controls.Add(this.gridRecenti);
            this.pnlDocumentiRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumentiRecenti.Location = new System.Drawing.Point(0, 42);
            this.pnlDocumentiRecenti.Name = "pnlDocumentiRecenti";
            this.pnlDocumentiRecenti.Size = new System.Drawing.Size(841, 439);
            this.pnlDocumentiRecenti.TabIndex = 15;
            this.pnlDocumentiRecenti.Visible = false;
            this.pnlDocumentiRecenti.SizeChanged += new System.EventHandler(this.pnlDocumentiRecenti_SizeChanged);
            // 
            // gridRecenti
            // 
            this.gridRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecenti.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridRecenti.Font = new System.Drawing.Font("Wingdings", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gridRecenti.Location = new System.Drawing.Point(0, 0);
            this.gridRecenti.MainView = this.gridViewRecenti;
            this.gridRecenti.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gridRecenti.Name = "gridRecenti";
            this.gridRecenti.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.gridRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCmbImage,
            this.riMemoHtml});
            this.gridRecenti.Size = new System.Drawing.Size(841, 439);
            this.gridRecenti.TabIndex = 1;
            this.gridRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecenti});
            // 
            // gridViewRecenti
            // 
            this.gridViewRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewRecenti.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewRecenti.Appearance.Empty.Options.UseFont = true;
            this.gridViewRecenti.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridViewRecenti.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewRecenti.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewRecenti.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewRecenti.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewRecenti.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewRecenti.Appearance.OddRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.Preview.Options.UseFont = true;
            this.gridViewRecenti.Appearance.Row.Options.UseFont = true;
            this.gridViewRecenti.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this.gridViewRecenti.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this.gridViewRecenti.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewRecenti.Appearance.RowSeparator.Options.UseForeColor = true;
            this.gridViewRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewRecenti.Appearance.VertLine.Options.UseFont = true;
            this.gridViewRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIcona,
            this.gcNomeImpianto});
            this.gridViewRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRecenti.GridControl = this.gridRecenti;
            this.gridViewRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridViewRecenti.Name = "gridViewRecenti";
            this.gridViewRecenti.OptionsBehavior.Editable = false;
            this.gridViewRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewRecenti.OptionsNavigation.UseTabKey = false;
            this.gridViewRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRecenti.OptionsView.RowAutoHeight = true;
            this.gridViewRecenti.OptionsView.ShowColumnHeaders = false;
            this.gridViewRecenti.OptionsView.ShowGroupPanel = false;
            this.gridViewRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRecenti.OptionsView.ShowIndicator = false;
            this.gridViewRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewImpianti_RowClick);
            this.gridViewRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewImpianti_RowCellStyle);
            this.gridViewRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewImpianti_MouseMove);
            this.gridViewRecenti.MouseEnter += new System.EventHandler(this.gridViewImpianti_MouseEnter);
            this.gridViewRecenti.MouseLeave += new System.EventHandler(this.gridViewImpianti_MouseLeave);
            // 
            // gcIcona
            // 
            this.gcIcona.AppearanceCell.Options.UseFont = true;
            this.gcIcona.AppearanceCell.Options.UseTextOptions = true;
            this.gcIcona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIcona.ColumnEdit = this.riCmbImage;
            this.gcIcona.FieldName = "Icona";
            this.gcIcona.MaxWidth = 150;
            this.gcIcona.MinWidth = 150;
            this.gcIcona.Name = "gcIcona";
            this.gcIcona.Visible = true;
            this.gcIcona.VisibleIndex = 0;
            this.gcIcona.Width = 150;
            // 
            // riCmbImage
            // 
            this.riCmbImage.AutoHeight = false;
            this.riCmbImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbImage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.riCmbImage.LargeImages = this.imageList;
            this.riCmbImage.Name = "riCmbImage";
            this.riCmbImage.SmallImages = this.imageList;
            // 
            // gcNomeImpianto
            // 
            this.gcNomeImpianto.AppearanceCell.Options.UseFont = true;
            this.gcNomeImpianto.AppearanceCell.Options.UseTextOptions = true;
            this.gcNomeImpianto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.gcNomeImpianto.ColumnEdit = this.riMemoHtml;
            this.gcNomeImpianto.FieldName = "Descrizione";
            this.gcNomeImpianto.MinWidth = 250;
            this.gcNomeImpianto.Name = "gcNomeImpianto";
            this.gcNomeImpianto.OptionsColumn.AllowEdit = false;
            this.gcNomeImpianto.ToolTip = "Descrizione";
            this.gcNomeImpianto.Visible = true;
            this.gcNomeImpianto.VisibleIndex = 1;
            this.gcNomeImpianto.Width = 160;
            // 
            // riMemoHtml
            // 
            this.riMemoHtml.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.riMemoHtml.Appearance.Options.UseFont = true;
            this.riMemoHtml.AppearanceDisabled.Options.UseFont = true;
            this.riMemoHtml.AppearanceFocused.Options.UseFont = true;
            this.riMemoHtml.AppearanceReadOnly.Options.UseFont = true;
            this.riMemoHtml.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.riMemoHtml.Name = "riMemoHtml";
            this.riMemoHtml.ShowCaretInReadOnly = false;
            // 
            // lblNessunLibretto
            // 
            this.lblNessunLibretto.Appearance.Options.UseTextOptions = true;
            this.lblNessunLibretto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNessunLibretto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNessunLibretto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNessunLibretto.Location = new System.Drawing.Point(0, 42);
            this.lblNessunLibretto.Name = "lblNessunLibretto";
            this.lblNessunLibretto.Padding = new System.Windows.Forms.Padding(15);
            this.lblNessunLibretto.Size = new System.Drawing.Size(841, 439);
            this.lblNessunLibretto.TabIndex = 2;
            this.lblNessunLibretto.Text = "In questa sezione è possibile aprire un libretto su cui si stava già lavorando o " +
    "uno di una base dati esempio.";
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlToolbar.Controls.Add(this.lblElenco);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Padding = new System.Windows.Forms.Padding(1, 15, 0, 10);
            this.pnlToolbar.Size = new System.Drawing.Size(841, 42);
            this.pnlToolbar.TabIndex = 5;
            // 
            // lblElenco
            // 
            this.lblElenco.Appearance.FontSizeDelta = -1;
            this.lblElenco.Appearance.Options.UseFont = true;
            this.lblElenco.Appearance.Options.UseTextOptions = true;
            this.lblElenco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblElenco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElenco.Location = new System.Drawing.Point(1, 15);
            this.lblElenco.Name = "lblElenco";
            this.lblElenco.Size = new System.Drawing.Size(840, 17);
            this.lblElenco.StyleController = this.stylePanelTitle;
            this.lblElenco.TabIndex = 12;
            this.lblElenco.Text = "Libretti recenti";
            // 
            // stylePanelTitle
            // 
            this.stylePanelTitle.Appearance.Font = new System.Drawing.Font("Wingdings", 30F);
            this.stylePanelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(177)))), ((int)(((byte)(235)))));
            this.stylePanelTitle.Appearance.Options.UseFont = true;
            this.stylePanelTitle.Appearance.Options.UseForeColor = true;
            this.stylePanelTitle.Appearance.Options.UseTextOptions = true;
            this.stylePanelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Appearance.Options.UseTextOptions = true;
            this.pnlLeft.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLeft.Controls.Add(this.chkBtnEsempi);
            this.pnlLeft.Controls.Add(this.pnlSeparatore);
            this.pnlLeft.Controls.Add(this.chkBtnSfoglia);
            this.pnlLeft.Controls.Add(this.chkBtnRecenti);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 481);
            this.pnlLeft.TabIndex = 1;
            // 
            // chkBtnEsempi
            // 
            this.chkBtnEsempi.AllowFocus = false;
            this.chkBtnEsempi.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnEsempi.Appearance.Options.UseBackColor = true;
            this.chkBtnEsempi.Appearance.Options.UseFont = true;
            this.chkBtnEsempi.Appearance.Options.UseTextOptions = true;
            this.chkBtnEsempi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBtnEsempi.GroupIndex = 1;
            this.chkBtnEsempi.ImageOptions.Image = ResFrmMain.Esempi;
            this.chkBtnEsempi.Location = new System.Drawing.Point(5, 58);
            this.chkBtnEsempi.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.chkBtnEsempi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkBtnEsempi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBtnEsempi.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.chkBtnEsempi.Name = "chkBtnEsempi";
            this.chkBtnEsempi.Size = new System.Drawing.Size(190, 50);
            this.chkBtnEsempi.TabIndex = 25;
            this.chkBtnEsempi.TabStop = false;
            this.chkBtnEsempi.Text = "S";
            this.chkBtnEsempi.Visible = false;
            this.chkBtnEsempi.CheckedChanged += new System.EventHandler(this.chkBtnEsempi_CheckedChanged);
            // 
            // pnlSeparatore
            // 
            this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeparatore.Location = new System.Drawing.Point(0, 114);
            this.pnlSeparatore.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pnlSeparatore.Name = "pnlSeparatore";
            this.pnlSeparatore.Size = new System.Drawing.Size(200, 10);
            this.pnlSeparatore.TabIndex = 26;
            // 
            // chkBtnSfoglia
            // 
            this.chkBtnSfoglia.AllowFocus = false;
            this.chkBtnSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnSfoglia.Appearance.Options.UseBackColor = true;
            this.chkBtnSfoglia.Appearance.Options.UseFont = true;
            this.chkBtnSfoglia.Appearance.Options.UseTextOptions = true;
            this.chkBtnSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBtnSfoglia.GroupIndex = 1;
            this.chkBtnSfoglia.ImageOptions.Image = ResFrmMain.Ricerca_Browser;
            this.chkBtnSfoglia.Location = new System.Drawing.Point(5, 6);
            this.chkBtnSfoglia.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.chkBtnSfoglia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkBtnSfoglia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBtnSfoglia.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.chkBtnSfoglia.Name = "chkBtnSfoglia";
            this.chkBtnSfoglia.Size = new System.Drawing.Size(190, 50);
            this.chkBtnSfoglia.TabIndex = 24;
            this.chkBtnSfoglia.TabStop = false;
            this.chkBtnSfoglia.Text = "Sfoglia";
            this.chkBtnSfoglia.CheckedChanged += new System.EventHandler(this.chkBtnSfoglia_CheckedChanged);
            // 
            // chkBtnRecenti
            // 
            this.chkBtnRecenti.AllowFocus = false;
            this.chkBtnRecenti.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnRecenti.Appearance.Options.UseBackColor = true;
            this.chkBtnRecenti.Appearance.Options.UseFont = true;
            this.chkBtnRecenti.Appearance.Options.UseTextOptions = true;
            this.chkBtnRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBtnRecenti.Checked = true;
            this.chkBtnRecenti.GroupIndex = 1;
            this.chkBtnRecenti.ImageOptions.Image = ResFrmMain.Recenti;
            this.chkBtnRecenti.Location = new System.Drawing.Point(5, 128);
            this.chkBtnRecenti.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.chkBtnRecenti.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkBtnRecenti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBtnRecenti.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.chkBtnRecenti.Name = "chkBtnRecenti";
            this.chkBtnRecenti.Size = new System.Drawing.Size(190, 50);
            this.chkBtnRecenti.TabIndex = 22;
            this.chkBtnRecenti.Text = "Libretti recenti";
            this.chkBtnRecenti.CheckedChanged += new System.EventHandler(this.chkBtnRecenti_CheckedChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Libretti|*.aprxml";
            this.saveFileDialog.Title = "Save aproject file";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "Seleziona un file di progetto";
            // 
            // CtrlHomeApri
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCenter);
            this.Name = "CtrlHomeApri";
            this.Padding = new System.Windows.Forms.Padding(6, 52, 6, 6);
            this.Size = new System.Drawing.Size(853, 539);
            ((System.ComponentModel.ISupportInitialize)(this.appearanceDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appearanceFocus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appearanceFocusAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pblFill)).EndInit();
            this.pblFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiEsempi)).EndInit();
            this.pnlDocumentiEsempi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComputer)).EndInit();
            this.pnlComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartelleRecenti)).EndInit();
            this.pnlCartelleRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSfoglia)).EndInit();
            this.pnlSfoglia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaCartelle)).EndInit();
            this.pnlGrigliaCartelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftGrigliaCartelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiRecenti)).EndInit();
            this.pnlDocumentiRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).EndInit();
            this.pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stylePanelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Init

    }
}
