/*
 * Lays out, styles and wires click handlers for the TV and SAT fixing-accessory panels, grids and
 * buttons, then registers a two-item popup menu with the bar manager and its four docking areas.
 */
using Solrozo;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DesignValues = Applicazione.Consts;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// Created as a field initializer, so it exists before any setup method assigns it; the
        /// hotel floor-distance label uses it, and its initialization is ended with the other
        /// components.
        /// </summary>
        private DevExpress.XtraEditors.StyleController formattableStyleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Shared by the details and add buttons of both fixing-accessory panels, so restyling it
        /// changes all four buttons together.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Styles the remove buttons and the TV and SAT caption labels; being separate from
        /// styleController1, these can look different from the add and details buttons.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController layoutControl = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController layoutControl1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController layoutControl10 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Its initialization is ended together with the other components when the form's setup
        /// finishes.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
        /// <summary>
        /// The tab pages in the order tabControl holds them, which gives each page its TabIndex:
        /// the adapter grids lie on the third page (fibra ottica).
        /// </summary>
        private enum TabElencoAccessori
        {
            /// <summary>
            /// Members take implicit values from 0, so CAVI is 0 and ACCESSORI_FISSAGGIO is 4;
            /// inserting or reordering a member shifts every later value.
            /// </summary>
            CAVI,
            COMUNE,
            ADATTATORI,
            PRESE,
            ACCESSORI_FISSAGGIO
        }
        /// <summary>
        /// Every size, position and flag is read through DesignValues.Int, with booleans taken as
        /// any nonzero result; both grids show one read-only "nr" column.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.panelControlEx6.Controls.Add(this.btnRemoveAccessoriFissaggioTV);
            this.panelControlEx6.Controls.Add(this.btnAddAccessoriFissaggioTV);
            this.panelControlEx6.Controls.Add(this.labelControl10);
            this.panelControlEx6.Location = new System.Drawing.Point(DesignValues.Int(91931), DesignValues.Int(91935));
            this.panelControlEx6.Name = "panelControlEx6";
            this.panelControlEx6.PanelLineStyleController = null;
            this.panelControlEx6.Size = new System.Drawing.Size(DesignValues.Int(91939), DesignValues.Int(91943));
            this.panelControlEx6.TabIndex = DesignValues.Int(91947);
            this.panelControlEx6.Title = "Accessori Previsti";
            this.panelControlEx6.TitleStyleController = null;
            this.panelControlEx6.UseDefaultStyle = DesignValues.Int(91951) != 0;
            this.btnDettagliAccessoriFissaggioSAT.Anchor = (System.Windows.Forms.AnchorStyles)DesignValues.Int(91955);
            this.btnDettagliAccessoriFissaggioSAT.ImageOptions.Image = ResComuni.Visualizza;
            this.btnDettagliAccessoriFissaggioSAT.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(91959);
            this.btnDettagliAccessoriFissaggioSAT.Location = new System.Drawing.Point(DesignValues.Int(91963), DesignValues.Int(91967));
            this.btnDettagliAccessoriFissaggioSAT.Name = "btnDettagliAccessoriFissaggioSAT";
            this.btnDettagliAccessoriFissaggioSAT.Size = new System.Drawing.Size(DesignValues.Int(91971), DesignValues.Int(91975));
            this.btnDettagliAccessoriFissaggioSAT.StyleController = this.styleController1;
            this.btnDettagliAccessoriFissaggioSAT.TabIndex = DesignValues.Int(91979);
            this.btnDettagliAccessoriFissaggioSAT.ToolTip = "Visualizzazione";
            this.btnDettagliAccessoriFissaggioSAT.Click += new System.EventHandler(this.btnDettagliAccessoriFissaggioSAT_Click);
            this.btnDettagliAccessoriFissaggioTV.Anchor = (System.Windows.Forms.AnchorStyles)DesignValues.Int(91983);
            this.btnDettagliAccessoriFissaggioTV.ImageOptions.Image = ResComuni.Visualizza;
            this.btnDettagliAccessoriFissaggioTV.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(91987);
            this.btnDettagliAccessoriFissaggioTV.Location = new System.Drawing.Point(DesignValues.Int(91991), DesignValues.Int(91995));
            this.btnDettagliAccessoriFissaggioTV.Name = "btnDettagliAccessoriFissaggioTV";
            this.btnDettagliAccessoriFissaggioTV.Size = new System.Drawing.Size(DesignValues.Int(91999), DesignValues.Int(92003));
            this.btnDettagliAccessoriFissaggioTV.StyleController = this.styleController1;
            this.btnDettagliAccessoriFissaggioTV.TabIndex = DesignValues.Int(92007);
            this.btnDettagliAccessoriFissaggioTV.ToolTip = "Visualizzazione";
            this.btnDettagliAccessoriFissaggioTV.Click += new System.EventHandler(this.btnDettagliAccessoriFissaggioTV_Click);
            this.gridCtrlAccessoriFissaggioSAT.Location = new System.Drawing.Point(DesignValues.Int(92011), DesignValues.Int(92015));
            this.gridCtrlAccessoriFissaggioSAT.MainView = this.gridViewAccessoriFissaggioSAT;
            this.gridCtrlAccessoriFissaggioSAT.Name = "gridCtrlAccessoriFissaggioSAT";
            this.gridCtrlAccessoriFissaggioSAT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4});
            this.gridCtrlAccessoriFissaggioSAT.Size = new System.Drawing.Size(DesignValues.Int(92027), DesignValues.Int(92031));
            this.gridCtrlAccessoriFissaggioSAT.TabIndex = DesignValues.Int(92035);
            this.gridCtrlAccessoriFissaggioSAT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccessoriFissaggioSAT});
            this.gridViewAccessoriFissaggioSAT.Appearance.ColumnFilterButton.Options.UseFont = DesignValues.Int(92047) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.ColumnFilterButtonActive.Options.UseFont = DesignValues.Int(92051) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.CustomizationFormHint.Options.UseFont = DesignValues.Int(92055) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.DetailTip.Options.UseFont = DesignValues.Int(92059) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.Empty.Options.UseFont = DesignValues.Int(92063) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.EvenRow.Options.UseFont = DesignValues.Int(92067) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FilterCloseButton.Options.UseFont = DesignValues.Int(92071) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FilterPanel.Options.UseFont = DesignValues.Int(92075) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FixedLine.Options.UseFont = DesignValues.Int(92079) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FocusedCell.Options.UseFont = DesignValues.Int(92083) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FocusedRow.Options.UseFont = DesignValues.Int(92087) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.FooterPanel.Options.UseFont = DesignValues.Int(92091) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.GroupButton.Options.UseFont = DesignValues.Int(92095) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.GroupFooter.Options.UseFont = DesignValues.Int(92099) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.GroupPanel.Options.UseFont = DesignValues.Int(92103) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.GroupRow.Options.UseFont = DesignValues.Int(92107) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.HeaderPanel.Options.UseFont = DesignValues.Int(92111) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.HideSelectionRow.Options.UseFont = DesignValues.Int(92115) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.HorzLine.Options.UseFont = DesignValues.Int(92119) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.OddRow.Options.UseFont = DesignValues.Int(92123) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.Preview.Options.UseFont = DesignValues.Int(92127) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.Row.Options.UseFont = DesignValues.Int(92131) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.RowSeparator.Options.UseFont = DesignValues.Int(92135) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.SelectedRow.Options.UseFont = DesignValues.Int(92139) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.TopNewRow.Options.UseFont = DesignValues.Int(92143) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.VertLine.Options.UseFont = DesignValues.Int(92147) != 0;
            this.gridViewAccessoriFissaggioSAT.Appearance.ViewCaption.Options.UseFont = DesignValues.Int(92151) != 0;
            this.gridViewAccessoriFissaggioSAT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridViewAccessoriFissaggioSAT.GridControl = this.gridCtrlAccessoriFissaggioSAT;
            this.gridViewAccessoriFissaggioSAT.Name = "gridViewAccessoriFissaggioSAT";
            this.gridViewAccessoriFissaggioSAT.OptionsBehavior.Editable = DesignValues.Int(92163) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsCustomization.AllowFilter = DesignValues.Int(92167) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsCustomization.AllowSort = DesignValues.Int(92171) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsMenu.EnableColumnMenu = DesignValues.Int(92175) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsNavigation.UseTabKey = DesignValues.Int(92179) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsSelection.EnableAppearanceFocusedCell = DesignValues.Int(92183) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)DesignValues.Int(92187);
            this.gridViewAccessoriFissaggioSAT.OptionsView.ShowColumnHeaders = DesignValues.Int(92191) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsView.ShowGroupPanel = DesignValues.Int(92195) != 0;
            this.gridViewAccessoriFissaggioSAT.OptionsView.ShowIndicator = DesignValues.Int(92199) != 0;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = DesignValues.Int(92203) != 0;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DesignValues.Int(92207);
            this.gridColumn4.Caption = "Numero";
            this.gridColumn4.FieldName = "nr";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ToolTip = "Numero";
            this.gridColumn4.Visible = DesignValues.Int(92211) != 0;
            this.gridColumn4.VisibleIndex = DesignValues.Int(92215);
            this.gridColumn4.Width = DesignValues.Int(92219);
            this.repositoryItemSpinEdit4.AutoHeight = DesignValues.Int(92223) != 0;
            this.repositoryItemSpinEdit4.Mask.EditMask = "d2";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = DesignValues.Int(92227) != 0;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.btnRemoveAccessoriFissaggioSAT.ImageOptions.Image = ResComuni.Minus;
            this.btnRemoveAccessoriFissaggioSAT.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(92231);
            this.btnRemoveAccessoriFissaggioSAT.Location = new System.Drawing.Point(DesignValues.Int(92235), DesignValues.Int(92239));
            this.btnRemoveAccessoriFissaggioSAT.Name = "btnRemoveAccessoriFissaggioSAT";
            this.btnRemoveAccessoriFissaggioSAT.Size = new System.Drawing.Size(DesignValues.Int(92243), DesignValues.Int(92247));
            this.btnRemoveAccessoriFissaggioSAT.StyleController = this.styleController2;
            this.btnRemoveAccessoriFissaggioSAT.TabIndex = DesignValues.Int(92251);
            this.btnRemoveAccessoriFissaggioSAT.ToolTip = "Rimuovi accessorio";
            this.btnRemoveAccessoriFissaggioSAT.Click += new System.EventHandler(this.btnRemoveAccessoriFissaggioSAT_Click);
            this.btnAddAccessoriFissaggioSAT.ImageOptions.Image = ResComuni.Plus;
            this.btnAddAccessoriFissaggioSAT.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(92255);
            this.btnAddAccessoriFissaggioSAT.Location = new System.Drawing.Point(DesignValues.Int(92259), DesignValues.Int(92263));
            this.btnAddAccessoriFissaggioSAT.Name = "btnAddAccessoriFissaggioSAT";
            this.btnAddAccessoriFissaggioSAT.Size = new System.Drawing.Size(DesignValues.Int(92267), DesignValues.Int(92271));
            this.btnAddAccessoriFissaggioSAT.StyleController = this.styleController1;
            this.btnAddAccessoriFissaggioSAT.TabIndex = DesignValues.Int(92275);
            this.btnAddAccessoriFissaggioSAT.ToolTip = "Aggiungi accessorio";
            this.btnAddAccessoriFissaggioSAT.Click += new System.EventHandler(this.btnAddAccessoriFissaggioSAT_Click);
            this.labelControl9.Appearance.Options.UseTextOptions = DesignValues.Int(92279) != 0;
            this.labelControl9.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DesignValues.Int(92283);
            this.labelControl9.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)DesignValues.Int(92287);
            this.labelControl9.Location = new System.Drawing.Point(DesignValues.Int(92291), DesignValues.Int(92295));
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(DesignValues.Int(92299), DesignValues.Int(92303));
            this.labelControl9.StyleController = this.styleController2;
            this.labelControl9.TabIndex = DesignValues.Int(92307);
            this.labelControl9.Text = "Accessori previsti SAT";
            this.gridCtrlAccessoriFissaggioTV.Location = new System.Drawing.Point(DesignValues.Int(92311), DesignValues.Int(92315));
            this.gridCtrlAccessoriFissaggioTV.MainView = this.gridViewAccessoriFissaggioTV;
            this.gridCtrlAccessoriFissaggioTV.Name = "gridCtrlAccessoriFissaggioTV";
            this.gridCtrlAccessoriFissaggioTV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5});
            this.gridCtrlAccessoriFissaggioTV.Size = new System.Drawing.Size(DesignValues.Int(92327), DesignValues.Int(92331));
            this.gridCtrlAccessoriFissaggioTV.TabIndex = DesignValues.Int(92335);
            this.gridCtrlAccessoriFissaggioTV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccessoriFissaggioTV});
            this.gridViewAccessoriFissaggioTV.Appearance.ColumnFilterButton.Options.UseFont = DesignValues.Int(92347) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.ColumnFilterButtonActive.Options.UseFont = DesignValues.Int(92351) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.CustomizationFormHint.Options.UseFont = DesignValues.Int(92355) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.DetailTip.Options.UseFont = DesignValues.Int(92359) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.Empty.Options.UseFont = DesignValues.Int(92363) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.EvenRow.Options.UseFont = DesignValues.Int(92367) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FilterCloseButton.Options.UseFont = DesignValues.Int(92371) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FilterPanel.Options.UseFont = DesignValues.Int(92375) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FixedLine.Options.UseFont = DesignValues.Int(92379) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FocusedCell.Options.UseFont = DesignValues.Int(92383) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FocusedRow.Options.UseFont = DesignValues.Int(92387) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.FooterPanel.Options.UseFont = DesignValues.Int(92391) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.GroupButton.Options.UseFont = DesignValues.Int(92395) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.GroupFooter.Options.UseFont = DesignValues.Int(92399) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.GroupPanel.Options.UseFont = DesignValues.Int(92403) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.GroupRow.Options.UseFont = DesignValues.Int(92407) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.HeaderPanel.Options.UseFont = DesignValues.Int(92411) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.HideSelectionRow.Options.UseFont = DesignValues.Int(92415) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.HorzLine.Options.UseFont = DesignValues.Int(92419) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.OddRow.Options.UseFont = DesignValues.Int(92423) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.Preview.Options.UseFont = DesignValues.Int(92427) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.Row.Options.UseFont = DesignValues.Int(92431) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.RowSeparator.Options.UseFont = DesignValues.Int(92435) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.SelectedRow.Options.UseFont = DesignValues.Int(92439) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.TopNewRow.Options.UseFont = DesignValues.Int(92443) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.VertLine.Options.UseFont = DesignValues.Int(92447) != 0;
            this.gridViewAccessoriFissaggioTV.Appearance.ViewCaption.Options.UseFont = DesignValues.Int(92451) != 0;
            this.gridViewAccessoriFissaggioTV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.gridViewAccessoriFissaggioTV.GridControl = this.gridCtrlAccessoriFissaggioTV;
            this.gridViewAccessoriFissaggioTV.Name = "gridViewAccessoriFissaggioTV";
            this.gridViewAccessoriFissaggioTV.OptionsBehavior.Editable = DesignValues.Int(92463) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsCustomization.AllowFilter = DesignValues.Int(92467) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsCustomization.AllowSort = DesignValues.Int(92471) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsMenu.EnableColumnMenu = DesignValues.Int(92475) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsNavigation.UseTabKey = DesignValues.Int(92479) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsSelection.EnableAppearanceFocusedCell = DesignValues.Int(92483) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)DesignValues.Int(92487);
            this.gridViewAccessoriFissaggioTV.OptionsView.ShowColumnHeaders = DesignValues.Int(92491) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsView.ShowGroupPanel = DesignValues.Int(92495) != 0;
            this.gridViewAccessoriFissaggioTV.OptionsView.ShowIndicator = DesignValues.Int(92499) != 0;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = DesignValues.Int(92503) != 0;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DesignValues.Int(92507);
            this.gridColumn5.Caption = "Numero";
            this.gridColumn5.FieldName = "nr";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.ToolTip = "Numero";
            this.gridColumn5.Visible = DesignValues.Int(92511) != 0;
            this.gridColumn5.VisibleIndex = DesignValues.Int(92515);
            this.gridColumn5.Width = DesignValues.Int(92519);
            this.repositoryItemSpinEdit5.AutoHeight = DesignValues.Int(92523) != 0;
            this.repositoryItemSpinEdit5.Mask.EditMask = "d2";
            this.repositoryItemSpinEdit5.Mask.UseMaskAsDisplayFormat = DesignValues.Int(92527) != 0;
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            this.btnRemoveAccessoriFissaggioTV.ImageOptions.Image = ResComuni.Minus;
            this.btnRemoveAccessoriFissaggioTV.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(92531);
            this.btnRemoveAccessoriFissaggioTV.Location = new System.Drawing.Point(DesignValues.Int(92535), DesignValues.Int(92539));
            this.btnRemoveAccessoriFissaggioTV.Name = "btnRemoveAccessoriFissaggioTV";
            this.btnRemoveAccessoriFissaggioTV.Size = new System.Drawing.Size(DesignValues.Int(92543), DesignValues.Int(92547));
            this.btnRemoveAccessoriFissaggioTV.StyleController = this.styleController2;
            this.btnRemoveAccessoriFissaggioTV.TabIndex = DesignValues.Int(92551);
            this.btnRemoveAccessoriFissaggioTV.ToolTip = "Rimuovi accessorio";
            this.btnRemoveAccessoriFissaggioTV.Click += new System.EventHandler(this.btnRemoveAccessoriFissaggioTV_Click);
            this.btnAddAccessoriFissaggioTV.ImageOptions.Image = ResComuni.Plus;
            this.btnAddAccessoriFissaggioTV.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)DesignValues.Int(92555);
            this.btnAddAccessoriFissaggioTV.Location = new System.Drawing.Point(DesignValues.Int(92559), DesignValues.Int(92563));
            this.btnAddAccessoriFissaggioTV.Name = "btnAddAccessoriFissaggioTV";
            this.btnAddAccessoriFissaggioTV.Size = new System.Drawing.Size(DesignValues.Int(92567), DesignValues.Int(92571));
            this.btnAddAccessoriFissaggioTV.StyleController = this.styleController1;
            this.btnAddAccessoriFissaggioTV.TabIndex = DesignValues.Int(92575);
            this.btnAddAccessoriFissaggioTV.ToolTip = "Aggiungi accessorio";
            this.btnAddAccessoriFissaggioTV.Click += new System.EventHandler(this.btnAddAccessoriFissaggioTV_Click);
            this.labelControl10.Appearance.Options.UseTextOptions = DesignValues.Int(92579) != 0;
            this.labelControl10.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DesignValues.Int(92583);
            this.labelControl10.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)DesignValues.Int(92587);
            this.labelControl10.Location = new System.Drawing.Point(DesignValues.Int(92591), DesignValues.Int(92595));
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(DesignValues.Int(92599), DesignValues.Int(92603));
            this.labelControl10.StyleController = this.styleController2;
            this.labelControl10.TabIndex = DesignValues.Int(92607);
            this.labelControl10.Text = "Accessori previsti TV";
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            this.barButtonItem1.Caption = "Accessorio";
            this.barButtonItem1.Id = DesignValues.Int(92623);
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessorio_ItemClick);
            this.barButtonItem2.Caption = "Bretella";
            this.barButtonItem2.Id = DesignValues.Int(92627);
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBretella_ItemClick);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = DesignValues.Int(92643);
            this.barDockControlTop.CausesValidation = DesignValues.Int(92647) != 0;
            this.barDockControlTop.Dock = (System.Windows.Forms.DockStyle)DesignValues.Int(92651);
            this.barDockControlTop.Location = new System.Drawing.Point(DesignValues.Int(92655), DesignValues.Int(92659));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(DesignValues.Int(92663), DesignValues.Int(92667));
            this.barDockControlBottom.CausesValidation = DesignValues.Int(92671) != 0;
            this.barDockControlBottom.Dock = (System.Windows.Forms.DockStyle)DesignValues.Int(92675);
            this.barDockControlBottom.Location = new System.Drawing.Point(DesignValues.Int(92679), DesignValues.Int(92683));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(DesignValues.Int(92687), DesignValues.Int(92691));
            this.barDockControlLeft.CausesValidation = DesignValues.Int(92695) != 0;
            this.barDockControlLeft.Dock = (System.Windows.Forms.DockStyle)DesignValues.Int(92699);
            this.barDockControlLeft.Location = new System.Drawing.Point(DesignValues.Int(92703), DesignValues.Int(92707));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(DesignValues.Int(92711), DesignValues.Int(92715));
            this.barDockControlRight.CausesValidation = DesignValues.Int(92719) != 0;
            this.barDockControlRight.Dock = (System.Windows.Forms.DockStyle)DesignValues.Int(92723);
            this.barDockControlRight.Location = new System.Drawing.Point(DesignValues.Int(92727), DesignValues.Int(92731));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(DesignValues.Int(92735), DesignValues.Int(92739));
            this.lblDistanzaTraPianiHotel.Appearance.Options.UseTextOptions = DesignValues.Int(92743) != 0;
        }
    }
}
