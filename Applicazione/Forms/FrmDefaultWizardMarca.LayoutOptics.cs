/*
 * Continues the form's control setup: read-only adapter grids with add and remove buttons, optical
 * product pickers, and five tabs opening on Cavi.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// All controls must already be created; this only sets their properties and attaches
        /// handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.btnAddAdattatoreFCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAddAdattatoreFCAPCFemmina.Location = new System.Drawing.Point(342, 70);
            this.btnAddAdattatoreFCAPCFemmina.Name = "btnAddAdattatoreFCAPCFemmina";
            this.btnAddAdattatoreFCAPCFemmina.Size = new System.Drawing.Size(25, 24);
            this.btnAddAdattatoreFCAPCFemmina.StyleController = this.layoutControl;
            this.btnAddAdattatoreFCAPCFemmina.TabIndex = 40;
            this.btnAddAdattatoreFCAPCFemmina.ToolTip = "Aggiungi";
            this.btnAddAdattatoreFCAPCFemmina.Click += new System.EventHandler(this.BtnAddAdattatoreFCAPCFemmina_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(12, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(326, 20);
            this.labelControl6.StyleController = this.layoutControl;
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Maschio";
            // 
            // gridCtrlAdattatoreSCAPCMaschio
            // 
            this.gridCtrlAdattatoreSCAPCMaschio.Location = new System.Drawing.Point(12, 98);
            this.gridCtrlAdattatoreSCAPCMaschio.MainView = this.gridViewAdattatoreSCAPCMaschio;
            this.gridCtrlAdattatoreSCAPCMaschio.Name = "gridCtrlAdattatoreSCAPCMaschio";
            this.gridCtrlAdattatoreSCAPCMaschio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridCtrlAdattatoreSCAPCMaschio.Size = new System.Drawing.Size(326, 83);
            this.gridCtrlAdattatoreSCAPCMaschio.TabIndex = 30;
            this.gridCtrlAdattatoreSCAPCMaschio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdattatoreSCAPCMaschio});
            // 
            // gridViewAdattatoreSCAPCMaschio
            // 
            this.gridViewAdattatoreSCAPCMaschio.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.Empty.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.OddRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.Preview.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.Row.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.VertLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCMaschio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewAdattatoreSCAPCMaschio.GridControl = this.gridCtrlAdattatoreSCAPCMaschio;
            this.gridViewAdattatoreSCAPCMaschio.Name = "gridViewAdattatoreSCAPCMaschio";
            this.gridViewAdattatoreSCAPCMaschio.OptionsBehavior.Editable = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsCustomization.AllowFilter = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsCustomization.AllowSort = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsNavigation.UseTabKey = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridViewAdattatoreSCAPCMaschio.OptionsView.ShowColumnHeaders = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsView.ShowGroupPanel = false;
            this.gridViewAdattatoreSCAPCMaschio.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Articolo";
            this.gridColumn1.FieldName = "Articolo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ToolTip = "Articolo";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 123;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "n2";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnDelAdattatoreSCAPCMaschio
            // 
            this.btnDelAdattatoreSCAPCMaschio.ImageOptions.Image = ResComuni.Minus;
            this.btnDelAdattatoreSCAPCMaschio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelAdattatoreSCAPCMaschio.Location = new System.Drawing.Point(342, 128);
            this.btnDelAdattatoreSCAPCMaschio.Name = "btnDelAdattatoreSCAPCMaschio";
            this.btnDelAdattatoreSCAPCMaschio.Size = new System.Drawing.Size(25, 24);
            this.btnDelAdattatoreSCAPCMaschio.StyleController = this.layoutControl;
            this.btnDelAdattatoreSCAPCMaschio.TabIndex = 31;
            this.btnDelAdattatoreSCAPCMaschio.ToolTip = "Elimina";
            this.btnDelAdattatoreSCAPCMaschio.Click += new System.EventHandler(this.BtnDelAdattatoreSCAPCMaschio_Click);
            // 
            // btnAddAdattatoreSCAPCMaschio
            // 
            this.btnAddAdattatoreSCAPCMaschio.ImageOptions.Image = ResComuni.Plus;
            this.btnAddAdattatoreSCAPCMaschio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAddAdattatoreSCAPCMaschio.Location = new System.Drawing.Point(342, 98);
            this.btnAddAdattatoreSCAPCMaschio.Name = "btnAddAdattatoreSCAPCMaschio";
            this.btnAddAdattatoreSCAPCMaschio.Size = new System.Drawing.Size(25, 24);
            this.btnAddAdattatoreSCAPCMaschio.StyleController = this.layoutControl;
            this.btnAddAdattatoreSCAPCMaschio.TabIndex = 32;
            this.btnAddAdattatoreSCAPCMaschio.ToolTip = "Aggiungi";
            this.btnAddAdattatoreSCAPCMaschio.Click += new System.EventHandler(this.BtnAddAdattatoreSCAPCMaschio_Click);
            // 
            // ctrlRicevitoreOtticoTvSatStandard
            // 
            this.ctrlRicevitoreOtticoTvSatStandard.Codice = "";
            this.ctrlRicevitoreOtticoTvSatStandard.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlRicevitoreOtticoTvSatStandard.Label = "Ricevitore ottico";
            this.ctrlRicevitoreOtticoTvSatStandard.Location = new System.Drawing.Point(12, 70);
            this.ctrlRicevitoreOtticoTvSatStandard.Name = "ctrlRicevitoreOtticoTvSatStandard";
            this.ctrlRicevitoreOtticoTvSatStandard.ScegliEnabled = true;
            this.ctrlRicevitoreOtticoTvSatStandard.Size = new System.Drawing.Size(679, 26);
            this.ctrlRicevitoreOtticoTvSatStandard.TabIndex = 11;
            this.ctrlRicevitoreOtticoTvSatStandard.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTvSatStandard_DettagliClick);
            this.ctrlRicevitoreOtticoTvSatStandard.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTvSatStandard_ScegliClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(12, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(326, 20);
            this.labelControl7.StyleController = this.layoutControl;
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Femmina";
            // 
            // ctrlRicevitoreOttico4Polarita
            // 
            this.ctrlRicevitoreOttico4Polarita.Codice = "";
            this.ctrlRicevitoreOttico4Polarita.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlRicevitoreOttico4Polarita.Label = "Ricevitore ottico 4 polarità";
            this.ctrlRicevitoreOttico4Polarita.Location = new System.Drawing.Point(12, 40);
            this.ctrlRicevitoreOttico4Polarita.Name = "ctrlRicevitoreOttico4Polarita";
            this.ctrlRicevitoreOttico4Polarita.ScegliEnabled = true;
            this.ctrlRicevitoreOttico4Polarita.Size = new System.Drawing.Size(679, 26);
            this.ctrlRicevitoreOttico4Polarita.TabIndex = 38;
            this.ctrlRicevitoreOttico4Polarita.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOttico4Polarita_DettagliClick);
            this.ctrlRicevitoreOttico4Polarita.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOttico4Polarita_ScegliClick);
            // 
            // ctrlRicevitoreOtticoTV
            // 
            this.ctrlRicevitoreOtticoTV.Codice = "";
            this.ctrlRicevitoreOtticoTV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlRicevitoreOtticoTV.Label = "Ricevitore ottico TV";
            this.ctrlRicevitoreOtticoTV.Location = new System.Drawing.Point(12, 40);
            this.ctrlRicevitoreOtticoTV.Name = "ctrlRicevitoreOtticoTV";
            this.ctrlRicevitoreOtticoTV.ScegliEnabled = true;
            this.ctrlRicevitoreOtticoTV.Size = new System.Drawing.Size(679, 26);
            this.ctrlRicevitoreOtticoTV.TabIndex = 38;
            this.ctrlRicevitoreOtticoTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTV_DettagliClick);
            this.ctrlRicevitoreOtticoTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoTV_ScegliClick);
            // 
            // gridCtrlAdattatoreSCAPCFemmina
            // 
            this.gridCtrlAdattatoreSCAPCFemmina.Location = new System.Drawing.Point(12, 70);
            this.gridCtrlAdattatoreSCAPCFemmina.MainView = this.gridViewAdattatoreSCAPCFemmina;
            this.gridCtrlAdattatoreSCAPCFemmina.Name = "gridCtrlAdattatoreSCAPCFemmina";
            this.gridCtrlAdattatoreSCAPCFemmina.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repGuadagni});
            this.gridCtrlAdattatoreSCAPCFemmina.Size = new System.Drawing.Size(326, 82);
            this.gridCtrlAdattatoreSCAPCFemmina.TabIndex = 39;
            this.gridCtrlAdattatoreSCAPCFemmina.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdattatoreSCAPCFemmina});
            // 
            // gridViewAdattatoreSCAPCFemmina
            // 
            this.gridViewAdattatoreSCAPCFemmina.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.Empty.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.OddRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.Preview.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.Row.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.VertLine.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewAdattatoreSCAPCFemmina.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCodice});
            this.gridViewAdattatoreSCAPCFemmina.GridControl = this.gridCtrlAdattatoreSCAPCFemmina;
            this.gridViewAdattatoreSCAPCFemmina.Name = "gridViewAdattatoreSCAPCFemmina";
            this.gridViewAdattatoreSCAPCFemmina.OptionsBehavior.Editable = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsCustomization.AllowFilter = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsCustomization.AllowSort = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsNavigation.UseTabKey = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridViewAdattatoreSCAPCFemmina.OptionsView.ShowColumnHeaders = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsView.ShowGroupPanel = false;
            this.gridViewAdattatoreSCAPCFemmina.OptionsView.ShowIndicator = false;
            // 
            // gcCodice
            // 
            this.gcCodice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCodice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCodice.Caption = "Articolo";
            this.gcCodice.FieldName = "Articolo";
            this.gcCodice.Name = "gcCodice";
            this.gcCodice.ToolTip = "Articolo";
            this.gcCodice.Visible = true;
            this.gcCodice.VisibleIndex = 0;
            this.gcCodice.Width = 123;
            // 
            // repGuadagni
            // 
            this.repGuadagni.AutoHeight = false;
            this.repGuadagni.Mask.EditMask = "n2";
            this.repGuadagni.Mask.UseMaskAsDisplayFormat = true;
            this.repGuadagni.Name = "repGuadagni";
            // 
            // btnDelAdattatoreSCAPCFemmina
            // 
            this.btnDelAdattatoreSCAPCFemmina.ImageOptions.Image = ResComuni.Minus;
            this.btnDelAdattatoreSCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelAdattatoreSCAPCFemmina.Location = new System.Drawing.Point(342, 128);
            this.btnDelAdattatoreSCAPCFemmina.Name = "btnDelAdattatoreSCAPCFemmina";
            this.btnDelAdattatoreSCAPCFemmina.Size = new System.Drawing.Size(25, 24);
            this.btnDelAdattatoreSCAPCFemmina.StyleController = this.layoutControl;
            this.btnDelAdattatoreSCAPCFemmina.TabIndex = 41;
            this.btnDelAdattatoreSCAPCFemmina.ToolTip = "Elimina";
            this.btnDelAdattatoreSCAPCFemmina.Click += new System.EventHandler(this.BtnDelAdattatoreSCAPCFemmina_Click);
            // 
            // ctrlTrasmettitoreOtticoTV
            // 
            this.ctrlTrasmettitoreOtticoTV.Codice = "";
            this.ctrlTrasmettitoreOtticoTV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlTrasmettitoreOtticoTV.Label = "Trasmettitore ottico TV";
            this.ctrlTrasmettitoreOtticoTV.Location = new System.Drawing.Point(12, 42);
            this.ctrlTrasmettitoreOtticoTV.Name = "ctrlTrasmettitoreOtticoTV";
            this.ctrlTrasmettitoreOtticoTV.ScegliEnabled = true;
            this.ctrlTrasmettitoreOtticoTV.Size = new System.Drawing.Size(679, 26);
            this.ctrlTrasmettitoreOtticoTV.TabIndex = 31;
            this.ctrlTrasmettitoreOtticoTV.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOttico_DettagliClick);
            this.ctrlTrasmettitoreOtticoTV.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOttico_ScegliClick);
            // 
            // btnAddAdattatoreSCAPCFemmina
            // 
            this.btnAddAdattatoreSCAPCFemmina.ImageOptions.Image = ResComuni.Plus;
            this.btnAddAdattatoreSCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAddAdattatoreSCAPCFemmina.Location = new System.Drawing.Point(342, 100);
            this.btnAddAdattatoreSCAPCFemmina.Name = "btnAddAdattatoreSCAPCFemmina";
            this.btnAddAdattatoreSCAPCFemmina.Size = new System.Drawing.Size(25, 24);
            this.btnAddAdattatoreSCAPCFemmina.StyleController = this.layoutControl;
            this.btnAddAdattatoreSCAPCFemmina.TabIndex = 42;
            this.btnAddAdattatoreSCAPCFemmina.ToolTip = "Aggiungi";
            this.btnAddAdattatoreSCAPCFemmina.Click += new System.EventHandler(this.BtnAddAdattatoreSCAPCFemmina_Click);
            // 
            // ctrlLNBOtticoODU32
            // 
            this.ctrlLNBOtticoODU32.Codice = "";
            this.ctrlLNBOtticoODU32.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlLNBOtticoODU32.Label = "LNB Ottico ODU32";
            this.ctrlLNBOtticoODU32.Location = new System.Drawing.Point(12, 40);
            this.ctrlLNBOtticoODU32.Name = "ctrlLNBOtticoODU32";
            this.ctrlLNBOtticoODU32.ScegliEnabled = true;
            this.ctrlLNBOtticoODU32.Size = new System.Drawing.Size(679, 26);
            this.ctrlLNBOtticoODU32.TabIndex = 39;
            this.ctrlLNBOtticoODU32.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBOtticoODU32_DettagliClick);
            this.ctrlLNBOtticoODU32.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBOtticoODU32_ScegliClick);
            // 
            // ctrlLNBOtticoStandard
            // 
            this.ctrlLNBOtticoStandard.Codice = "";
            this.ctrlLNBOtticoStandard.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrlLNBOtticoStandard.Label = "LNB Ottico Standard";
            this.ctrlLNBOtticoStandard.Location = new System.Drawing.Point(12, 40);
            this.ctrlLNBOtticoStandard.Name = "ctrlLNBOtticoStandard";
            this.ctrlLNBOtticoStandard.ScegliEnabled = true;
            this.ctrlLNBOtticoStandard.Size = new System.Drawing.Size(679, 26);
            this.ctrlLNBOtticoStandard.TabIndex = 35;
            this.ctrlLNBOtticoStandard.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBOtticoStandard_DettagliClick);
            this.ctrlLNBOtticoStandard.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBOtticoStandard_ScegliClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(12, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(326, 20);
            this.labelControl5.StyleController = this.layoutControl;
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Femmina";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(12, 37);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageCavi;
            this.tabControl.Size = new System.Drawing.Size(703, 600);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageCavi,
            this.tabPageComune,
            this.tabPageFibraOttica,
            this.tabPagePrese,
            this.tabPageAccessoriFissaggio});
            // 
            // tabPageCavi
            // 
            this.tabPageCavi.Controls.Add(this.panelControlEx1);
            this.tabPageCavi.Controls.Add(this.panelControlEx2);
            this.tabPageCavi.Controls.Add(this.pnlLivelloSegnali);
            this.tabPageCavi.Name = "tabPageCavi";
            this.tabPageCavi.Size = new System.Drawing.Size(694, 571);
            this.tabPageCavi.Text = "Cavi";
            // 
            // tabPageComune
            // 
            this.tabPageComune.Controls.Add(this.panelControlEx4);
            this.tabPageComune.Name = "tabPageComune";
            this.tabPageComune.Size = new System.Drawing.Size(694, 571);
            this.tabPageComune.Text = "Comune";
            // 
            // tabPageFibraOttica
            // 
            this.tabPageFibraOttica.Controls.Add(this.panelControlEx5);
            this.tabPageFibraOttica.Name = "tabPageFibraOttica";
            this.tabPageFibraOttica.Size = new System.Drawing.Size(694, 571);
            this.tabPageFibraOttica.Text = "Fibra ottica";
            // 
            // tabPagePrese
            // 
            this.tabPagePrese.Controls.Add(this.panelControlEx3);
            this.tabPagePrese.Name = "tabPagePrese";
            this.tabPagePrese.Size = new System.Drawing.Size(694, 571);
            this.tabPagePrese.Text = "Prese";
            // 
            // tabPageAccessoriFissaggio
            // 
            this.tabPageAccessoriFissaggio.Controls.Add(this.panelControlEx6);
            this.tabPageAccessoriFissaggio.Name = "tabPageAccessoriFissaggio";
            this.tabPageAccessoriFissaggio.Size = new System.Drawing.Size(694, 571);
            this.tabPageAccessoriFissaggio.Text = "Accessori fissaggio";
            // 
            // panelControlEx6
            // 
            this.panelControlEx6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlEx6.Controls.Add(this.btnDettagliAccessoriFissaggioSAT);
            this.panelControlEx6.Controls.Add(this.btnDettagliAccessoriFissaggioTV);
            this.panelControlEx6.Controls.Add(this.gridCtrlAccessoriFissaggioSAT);
            this.panelControlEx6.Controls.Add(this.btnRemoveAccessoriFissaggioSAT);
            this.panelControlEx6.Controls.Add(this.btnAddAccessoriFissaggioSAT);
            this.panelControlEx6.Controls.Add(this.labelControl9);
            this.panelControlEx6.Controls.Add(this.gridCtrlAccessoriFissaggioTV);
        }
    }
}
