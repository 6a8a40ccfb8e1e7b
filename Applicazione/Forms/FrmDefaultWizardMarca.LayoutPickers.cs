/*
 * Designer layout for the equipment pickers, numeric limit spinners and optoelectronic adapter
 * lists, wiring each choose, details, add and delete action to its handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraBars;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using Applicazione.Properties;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// Cascade spinner defaults to 3 within 1–999; adapter grids are read-only, showing each
        /// item's Label.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.ctrlAttenuatore.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlAttenuatore_DettagliClick);
            this.ctrlAttenuatore.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlAttenuatore_ScegliClick);
            // 
            // seNumeroSwitchCascata
            // 
            this.seNumeroSwitchCascata.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Location = new System.Drawing.Point(183, 103);
            this.seNumeroSwitchCascata.Name = "seNumeroSwitchCascata";
            this.seNumeroSwitchCascata.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroSwitchCascata.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroSwitchCascata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroSwitchCascata.Properties.Mask.EditMask = "n0";
            this.seNumeroSwitchCascata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroSwitchCascata.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroSwitchCascata.Size = new System.Drawing.Size(100, 24);
            this.seNumeroSwitchCascata.StyleController = this.styleControllerEditor;
            this.seNumeroSwitchCascata.TabIndex = 107;
            this.seNumeroSwitchCascata.ToolTip = "Numero di switch collegati in cascata sul ramo utente";
            // 
            // ctrlResistenzaChiusuraMultiswitchWideband
            // 
            this.ctrlResistenzaChiusuraMultiswitchWideband.Codice = "";
            this.ctrlResistenzaChiusuraMultiswitchWideband.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlResistenzaChiusuraMultiswitchWideband.Label = "Resistenza Chiusura Multiswitch Wideband";
            this.ctrlResistenzaChiusuraMultiswitchWideband.Location = new System.Drawing.Point(636, 102);
            this.ctrlResistenzaChiusuraMultiswitchWideband.Name = "ctrlResistenzaChiusuraMultiswitchWideband";
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliEnabled = true;
            this.ctrlResistenzaChiusuraMultiswitchWideband.Size = new System.Drawing.Size(188, 20);
            this.ctrlResistenzaChiusuraMultiswitchWideband.TabIndex = 1087;
            this.ctrlResistenzaChiusuraMultiswitchWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusuraMultiswitchWideband_DettagliClick);
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusuraMultiswitchWideband_ScegliClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(4, 106);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(173, 13);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 1088;
            this.labelControl2.Text = "Numero switch cascata [1-999]:";
            // 
            // ctrlResistenzaChiusura
            // 
            this.ctrlResistenzaChiusura.Codice = "";
            this.ctrlResistenzaChiusura.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlResistenzaChiusura.Label = "Resistenza Chiusura";
            this.ctrlResistenzaChiusura.Location = new System.Drawing.Point(2, 80);
            this.ctrlResistenzaChiusura.Name = "ctrlResistenzaChiusura";
            this.ctrlResistenzaChiusura.ScegliEnabled = true;
            this.ctrlResistenzaChiusura.Size = new System.Drawing.Size(179, 20);
            this.ctrlResistenzaChiusura.TabIndex = 1085;
            this.ctrlResistenzaChiusura.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusura_DettagliClick);
            this.ctrlResistenzaChiusura.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlResistenzaChiusura_ScegliClick);
            // 
            // ctrlParabolaWideband
            // 
            this.ctrlParabolaWideband.Codice = "";
            this.ctrlParabolaWideband.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlParabolaWideband.Label = "Parabola Wideband";
            this.ctrlParabolaWideband.Location = new System.Drawing.Point(638, 13);
            this.ctrlParabolaWideband.Name = "ctrlParabolaWideband";
            this.ctrlParabolaWideband.ScegliEnabled = true;
            this.ctrlParabolaWideband.Size = new System.Drawing.Size(188, 20);
            this.ctrlParabolaWideband.TabIndex = 1081;
            this.ctrlParabolaWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabolaWideband_DettagliClick);
            this.ctrlParabolaWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabolaWideband_ScegliClick);
            // 
            // ctrlLNBWideband
            // 
            this.ctrlLNBWideband.Codice = "";
            this.ctrlLNBWideband.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlLNBWideband.Label = "LNB Wideband";
            this.ctrlLNBWideband.Location = new System.Drawing.Point(647, 37);
            this.ctrlLNBWideband.Name = "ctrlLNBWideband";
            this.ctrlLNBWideband.ScegliEnabled = true;
            this.ctrlLNBWideband.Size = new System.Drawing.Size(179, 20);
            this.ctrlLNBWideband.TabIndex = 1082;
            this.ctrlLNBWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBWideband_DettagliClick);
            this.ctrlLNBWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNBWideband_ScegliClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(177, 13);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 1071;
            this.labelControl4.Text = "Massimo Attenuatore [-99 - 99]:";
            // 
            // seMassimoAttenuatore
            // 
            this.seMassimoAttenuatore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMassimoAttenuatore.Location = new System.Drawing.Point(183, 125);
            this.seMassimoAttenuatore.Name = "seMassimoAttenuatore";
            this.seMassimoAttenuatore.Properties.Appearance.Options.UseTextOptions = true;
            this.seMassimoAttenuatore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seMassimoAttenuatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMassimoAttenuatore.Properties.Mask.EditMask = "n0";
            this.seMassimoAttenuatore.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMassimoAttenuatore.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.seMassimoAttenuatore.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.seMassimoAttenuatore.Size = new System.Drawing.Size(100, 24);
            this.seMassimoAttenuatore.StyleController = this.styleControllerEditor;
            this.seMassimoAttenuatore.TabIndex = 1079;
            this.seMassimoAttenuatore.ToolTip = "Limite superiore di attenuaz. degli apparati wideband (dBm)";
            // 
            // seMinimoAttenuatore
            // 
            this.seMinimoAttenuatore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMinimoAttenuatore.Location = new System.Drawing.Point(183, 148);
            this.seMinimoAttenuatore.Name = "seMinimoAttenuatore";
            this.seMinimoAttenuatore.Properties.Appearance.Options.UseTextOptions = true;
            this.seMinimoAttenuatore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seMinimoAttenuatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMinimoAttenuatore.Properties.Mask.EditMask = "n0";
            this.seMinimoAttenuatore.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMinimoAttenuatore.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.seMinimoAttenuatore.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.seMinimoAttenuatore.Size = new System.Drawing.Size(100, 24);
            this.seMinimoAttenuatore.StyleController = this.styleControllerEditor;
            this.seMinimoAttenuatore.TabIndex = 1080;
            this.seMinimoAttenuatore.ToolTip = "Limite inferiore di attenuaz. degli apparati wideband (dBm)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(-3, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(180, 13);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 1072;
            this.labelControl3.Text = "Minimo Attenuatore [-99 - 99]:";
            // 
            // ctrlParabola
            // 
            this.ctrlParabola.Codice = "";
            this.ctrlParabola.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlParabola.Label = "Parabola";
            this.ctrlParabola.Location = new System.Drawing.Point(0, 7);
            this.ctrlParabola.Name = "ctrlParabola";
            this.ctrlParabola.ScegliEnabled = true;
            this.ctrlParabola.Size = new System.Drawing.Size(181, 20);
            this.ctrlParabola.TabIndex = 1075;
            this.ctrlParabola.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabola_DettagliClick);
            this.ctrlParabola.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlParabola_ScegliClick);
            // 
            // ctrlLNB
            // 
            this.ctrlLNB.Codice = "";
            this.ctrlLNB.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlLNB.Label = "LNB";
            this.ctrlLNB.Location = new System.Drawing.Point(9, 31);
            this.ctrlLNB.Name = "ctrlLNB";
            this.ctrlLNB.ScegliEnabled = true;
            this.ctrlLNB.Size = new System.Drawing.Size(172, 20);
            this.ctrlLNB.TabIndex = 1076;
            this.ctrlLNB.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNB_DettagliClick);
            this.ctrlLNB.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlLNB_ScegliClick);
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlEx5.Controls.Add(this.ctrlTrasmettitoreOtticoWB);
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOtticoWideband);
            this.panelControlEx5.Controls.Add(this.btnDettagliAdattatoreFCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.btnDettagliAdattatoreSCAPCMaschio);
            this.panelControlEx5.Controls.Add(this.btnDettagliAdattatoreSCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.gridCtrlAdattatoreFCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.btnDelAdattatoreFCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.btnAddAdattatoreFCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.labelControl6);
            this.panelControlEx5.Controls.Add(this.gridCtrlAdattatoreSCAPCMaschio);
            this.panelControlEx5.Controls.Add(this.btnDelAdattatoreSCAPCMaschio);
            this.panelControlEx5.Controls.Add(this.btnAddAdattatoreSCAPCMaschio);
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOtticoTvSatStandard);
            this.panelControlEx5.Controls.Add(this.labelControl7);
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOttico4Polarita);
            this.panelControlEx5.Controls.Add(this.ctrlRicevitoreOtticoTV);
            this.panelControlEx5.Controls.Add(this.gridCtrlAdattatoreSCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.btnDelAdattatoreSCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.ctrlTrasmettitoreOtticoTV);
            this.panelControlEx5.Controls.Add(this.btnAddAdattatoreSCAPCFemmina);
            this.panelControlEx5.Controls.Add(this.ctrlLNBOtticoODU32);
            this.panelControlEx5.Controls.Add(this.ctrlLNBOtticoStandard);
            this.panelControlEx5.Controls.Add(this.labelControl5);
            this.panelControlEx5.Location = new System.Drawing.Point(2, 1066);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(828, 382);
            this.panelControlEx5.TabIndex = 1079;
            this.panelControlEx5.Title = "Apparati Optoelettronici";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = false;
            // 
            // ctrlTrasmettitoreOtticoWB
            // 
            this.ctrlTrasmettitoreOtticoWB.Codice = "";
            this.ctrlTrasmettitoreOtticoWB.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlTrasmettitoreOtticoWB.Label = "Trasmettitore Ottico (WB)";
            this.ctrlTrasmettitoreOtticoWB.Location = new System.Drawing.Point(599, 316);
            this.ctrlTrasmettitoreOtticoWB.Name = "ctrlTrasmettitoreOtticoWB";
            this.ctrlTrasmettitoreOtticoWB.ScegliEnabled = true;
            this.ctrlTrasmettitoreOtticoWB.Size = new System.Drawing.Size(222, 20);
            this.ctrlTrasmettitoreOtticoWB.TabIndex = 334;
            this.ctrlTrasmettitoreOtticoWB.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOtticoWB_DettagliClick);
            this.ctrlTrasmettitoreOtticoWB.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlTrasmettitoreOtticoWB_ScegliClick);
            // 
            // ctrlRicevitoreOtticoWideband
            // 
            this.ctrlRicevitoreOtticoWideband.Codice = "";
            this.ctrlRicevitoreOtticoWideband.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlRicevitoreOtticoWideband.Label = "Ricevitore Ottico (WB)";
            this.ctrlRicevitoreOtticoWideband.Location = new System.Drawing.Point(611, 340);
            this.ctrlRicevitoreOtticoWideband.Name = "ctrlRicevitoreOtticoWideband";
            this.ctrlRicevitoreOtticoWideband.ScegliEnabled = true;
            this.ctrlRicevitoreOtticoWideband.Size = new System.Drawing.Size(210, 20);
            this.ctrlRicevitoreOtticoWideband.TabIndex = 333;
            this.ctrlRicevitoreOtticoWideband.DettagliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoWideband_DettagliClick);
            this.ctrlRicevitoreOtticoWideband.ScegliClick += new System.EventHandler<System.EventArgs>(this.ctrlRicevitoreOtticoWideband_ScegliClick);
            // 
            // btnDettagliAdattatoreFCAPCFemmina
            // 
            this.btnDettagliAdattatoreFCAPCFemmina.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDettagliAdattatoreFCAPCFemmina.ImageOptions.Image = global::Applicazione.Properties.ResComuni.Visualizza;
            this.btnDettagliAdattatoreFCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagliAdattatoreFCAPCFemmina.Location = new System.Drawing.Point(597, 145);
            this.btnDettagliAdattatoreFCAPCFemmina.Name = "btnDettagliAdattatoreFCAPCFemmina";
            this.btnDettagliAdattatoreFCAPCFemmina.Size = new System.Drawing.Size(25, 25);
            this.btnDettagliAdattatoreFCAPCFemmina.StyleController = this.styleControllerEditor;
            this.btnDettagliAdattatoreFCAPCFemmina.TabIndex = 332;
            this.btnDettagliAdattatoreFCAPCFemmina.ToolTip = "Mostra Dettagli";
            this.btnDettagliAdattatoreFCAPCFemmina.Click += new System.EventHandler(this.btnDettagliAdattatoreFCAPCFemmina_Click);
            // 
            // btnDettagliAdattatoreSCAPCMaschio
            // 
            this.btnDettagliAdattatoreSCAPCMaschio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDettagliAdattatoreSCAPCMaschio.ImageOptions.Image = global::Applicazione.Properties.ResComuni.Visualizza;
            this.btnDettagliAdattatoreSCAPCMaschio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagliAdattatoreSCAPCMaschio.Location = new System.Drawing.Point(183, 137);
            this.btnDettagliAdattatoreSCAPCMaschio.Name = "btnDettagliAdattatoreSCAPCMaschio";
            this.btnDettagliAdattatoreSCAPCMaschio.Size = new System.Drawing.Size(25, 25);
            this.btnDettagliAdattatoreSCAPCMaschio.StyleController = this.styleControllerEditor;
            this.btnDettagliAdattatoreSCAPCMaschio.TabIndex = 331;
            this.btnDettagliAdattatoreSCAPCMaschio.ToolTip = "Mostra Dettagli";
            this.btnDettagliAdattatoreSCAPCMaschio.Click += new System.EventHandler(this.btnDettagliAdattatoreSCAPCMaschio_Click);
            // 
            // btnDettagliAdattatoreSCAPCFemmina
            // 
            this.btnDettagliAdattatoreSCAPCFemmina.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDettagliAdattatoreSCAPCFemmina.ImageOptions.Image = global::Applicazione.Properties.ResComuni.Visualizza;
            this.btnDettagliAdattatoreSCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagliAdattatoreSCAPCFemmina.Location = new System.Drawing.Point(184, 191);
            this.btnDettagliAdattatoreSCAPCFemmina.Name = "btnDettagliAdattatoreSCAPCFemmina";
            this.btnDettagliAdattatoreSCAPCFemmina.Size = new System.Drawing.Size(25, 25);
            this.btnDettagliAdattatoreSCAPCFemmina.StyleController = this.styleControllerEditor;
            this.btnDettagliAdattatoreSCAPCFemmina.TabIndex = 329;
            this.btnDettagliAdattatoreSCAPCFemmina.ToolTip = "Mostra Dettagli";
            this.btnDettagliAdattatoreSCAPCFemmina.Click += new System.EventHandler(this.btnDettagliAdattatoreSCAPCFemmina_Click);
            // 
            // gridCtrlAdattatoreFCAPCFemmina
            // 
            this.gridCtrlAdattatoreFCAPCFemmina.Location = new System.Drawing.Point(281, 145);
            this.gridCtrlAdattatoreFCAPCFemmina.MainView = this.gridViewAdattatoreFCAPCFemmina;
            this.gridCtrlAdattatoreFCAPCFemmina.Name = "gridCtrlAdattatoreFCAPCFemmina";
            this.gridCtrlAdattatoreFCAPCFemmina.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.gridCtrlAdattatoreFCAPCFemmina.Size = new System.Drawing.Size(435, 72);
            this.gridCtrlAdattatoreFCAPCFemmina.TabIndex = 290;
            this.gridCtrlAdattatoreFCAPCFemmina.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdattatoreFCAPCFemmina});
            // 
            // gridViewAdattatoreFCAPCFemmina
            // 
            this.gridViewAdattatoreFCAPCFemmina.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.Empty.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.OddRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.Preview.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.Row.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.VertLine.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewAdattatoreFCAPCFemmina.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridViewAdattatoreFCAPCFemmina.GridControl = this.gridCtrlAdattatoreFCAPCFemmina;
            this.gridViewAdattatoreFCAPCFemmina.Name = "gridViewAdattatoreFCAPCFemmina";
            this.gridViewAdattatoreFCAPCFemmina.OptionsBehavior.Editable = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsCustomization.AllowFilter = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsCustomization.AllowSort = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsNavigation.UseTabKey = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewAdattatoreFCAPCFemmina.OptionsView.ShowColumnHeaders = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsView.ShowGroupPanel = false;
            this.gridViewAdattatoreFCAPCFemmina.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Adattatore";
            this.gridColumn2.FieldName = "Label";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ToolTip = "Label Adattatore";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 194;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = "n0";
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // btnDelAdattatoreFCAPCFemmina
            // 
            this.btnDelAdattatoreFCAPCFemmina.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnDelAdattatoreFCAPCFemmina.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelAdattatoreFCAPCFemmina.Location = new System.Drawing.Point(253, 145);
            this.btnDelAdattatoreFCAPCFemmina.Name = "btnDelAdattatoreFCAPCFemmina";
            this.btnDelAdattatoreFCAPCFemmina.Size = new System.Drawing.Size(25, 25);
            this.btnDelAdattatoreFCAPCFemmina.StyleController = this.styleControllerLabel;
            this.btnDelAdattatoreFCAPCFemmina.TabIndex = 300;
            this.btnDelAdattatoreFCAPCFemmina.ToolTip = "Elimina l\'Adattatore selezionato nella lista qui a fianco";
            this.btnDelAdattatoreFCAPCFemmina.Click += new System.EventHandler(this.BtnDelAdattatoreFCAPCFemmina_Click);
            // 
            // btnAddAdattatoreFCAPCFemmina
            // 
            this.btnAddAdattatoreFCAPCFemmina.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
        }
    }
}
