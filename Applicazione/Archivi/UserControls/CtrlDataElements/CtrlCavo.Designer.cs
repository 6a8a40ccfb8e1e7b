using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using CtrlArchivioHeader = App.Config.TitledPanelControl;
using CtrlPanelStandard = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlCavo
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ctrlHeader = new CtrlArchivioHeader();
            ctrlDataElement = new CtrlDataElement();
            pnlGenerale = new CtrlPanelStandard(components);
            seLunghezza = new DevExpress.XtraEditors.SpinEdit();
            lblLunghezza = new DevExpress.XtraEditors.LabelControl();
            lblLunghezzaFissa = new DevExpress.XtraEditors.LabelControl();
            cmbLunghezzaFissa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtConnettoriACompressione = new DevExpress.XtraEditors.TextEdit();
            this.txtConnettoriACrimpareProfessionale = new DevExpress.XtraEditors.TextEdit();
            this.txtConnettoriACrimpare = new DevExpress.XtraEditors.TextEdit();
            this.txtConnettoriAViteProfessionali = new DevExpress.XtraEditors.TextEdit();
            this.txtConnettoriAVite = new DevExpress.XtraEditors.TextEdit();
            this.txtTitoloConnettoriCompressione = new DevExpress.XtraEditors.TextEdit();
            this.txtTitoloCrimpareProfessionali = new DevExpress.XtraEditors.TextEdit();
            this.txtTitoloCrimpare = new DevExpress.XtraEditors.TextEdit();
            this.txtTitoloViteProfessionali = new DevExpress.XtraEditors.TextEdit();
            this.txtTitoloAVite = new DevExpress.XtraEditors.TextEdit();
            lblConnettoreF = new DevExpress.XtraEditors.LabelControl();
            this.txtAttenuazione800 = new DevExpress.XtraEditors.TextEdit();
            this.txtAttenuazione470 = new DevExpress.XtraEditors.TextEdit();
            this.txtAttenuazione175 = new DevExpress.XtraEditors.TextEdit();
            this.seAttenuazione800 = new DevExpress.XtraEditors.SpinEdit();
            this.seAttenuazione470 = new DevExpress.XtraEditors.SpinEdit();
            this.seAttenuazione175 = new DevExpress.XtraEditors.SpinEdit();
            this.seDiametro = new DevExpress.XtraEditors.SpinEdit();
            lblConsumo = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAttenuazione2150 = new DevExpress.XtraEditors.TextEdit();
            this.txtAttenuazione1750 = new DevExpress.XtraEditors.TextEdit();
            this.txtAttenuazione1350 = new DevExpress.XtraEditors.TextEdit();
            this.txtAttenuazione950 = new DevExpress.XtraEditors.TextEdit();
            this.seAttenuazione2150 = new DevExpress.XtraEditors.SpinEdit();
            this.seAttenuazione1750 = new DevExpress.XtraEditors.SpinEdit();
            this.seAttenuazione1350 = new DevExpress.XtraEditors.SpinEdit();
            this.seAttenuazione950 = new DevExpress.XtraEditors.SpinEdit();
            pnlCaviColori = new DevExpress.XtraEditors.PanelControl();
            gridCtrlCaviColore = new DevExpress.XtraGrid.GridControl();
            gridViewCaviColore = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            gcColore = new DevExpress.XtraGrid.Columns.GridColumn();
            repColori = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gcPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnDel = new DevExpress.XtraEditors.SimpleButton();
            cmbColore = new DevExpress.XtraEditors.ComboBoxEdit();
            lblColore = new DevExpress.XtraEditors.LabelControl();
            lblTipoColore = new DevExpress.XtraEditors.LabelControl();
            cmbTipoColore = new DevExpress.XtraEditors.ComboBoxEdit();
            pnlColore = new CtrlPanelStandard(components);
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlGenerale)).BeginInit();
            pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(seLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLunghezzaFissa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACompressione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACrimpareProfessionale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACrimpare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriAViteProfessionali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriAVite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloConnettoriCompressione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloCrimpareProfessionali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloCrimpare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloViteProfessionali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloAVite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione800.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione470.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione175.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione800.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione470.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione175.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione2150.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione1750.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione1350.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione950.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione2150.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione1750.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione1350.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione950.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlCaviColori)).BeginInit();
            pnlCaviColori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCtrlCaviColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewCaviColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repColori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbColore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTipoColore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlColore)).BeginInit();
            pnlColore.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = global::System.Drawing.Color.Pink;
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new global::System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new global::System.Drawing.Size(750, 28);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Cavi";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.Location = new global::System.Drawing.Point(569, 31);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new global::System.Drawing.Size(176, 201);
            this.ctrlDataElement.TabIndex = 6;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // pnlGenerale
            //
            this.pnlGenerale.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlGenerale.Controls.Add(this.seLunghezza);
            this.pnlGenerale.Controls.Add(this.lblLunghezza);
            this.pnlGenerale.Controls.Add(this.lblLunghezzaFissa);
            this.pnlGenerale.Controls.Add(this.cmbLunghezzaFissa);
            this.pnlGenerale.Controls.Add(this.txtConnettoriACompressione);
            this.pnlGenerale.Controls.Add(this.txtConnettoriACrimpareProfessionale);
            this.pnlGenerale.Controls.Add(this.txtConnettoriACrimpare);
            this.pnlGenerale.Controls.Add(this.txtConnettoriAViteProfessionali);
            this.pnlGenerale.Controls.Add(this.txtConnettoriAVite);
            this.pnlGenerale.Controls.Add(this.txtTitoloConnettoriCompressione);
            this.pnlGenerale.Controls.Add(this.txtTitoloCrimpareProfessionali);
            this.pnlGenerale.Controls.Add(this.txtTitoloCrimpare);
            this.pnlGenerale.Controls.Add(this.txtTitoloViteProfessionali);
            this.pnlGenerale.Controls.Add(this.txtTitoloAVite);
            this.pnlGenerale.Controls.Add(lblConnettoreF);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione800);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione470);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione175);
            this.pnlGenerale.Controls.Add(this.seAttenuazione800);
            this.pnlGenerale.Controls.Add(this.seAttenuazione470);
            this.pnlGenerale.Controls.Add(this.seAttenuazione175);
            this.pnlGenerale.Controls.Add(this.seDiametro);
            this.pnlGenerale.Controls.Add(lblConsumo);
            this.pnlGenerale.Controls.Add(labelControl2);
            this.pnlGenerale.Controls.Add(labelControl1);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione2150);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione1750);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione1350);
            this.pnlGenerale.Controls.Add(this.txtAttenuazione950);
            this.pnlGenerale.Controls.Add(this.seAttenuazione2150);
            this.pnlGenerale.Controls.Add(this.seAttenuazione1750);
            this.pnlGenerale.Controls.Add(this.seAttenuazione1350);
            this.pnlGenerale.Controls.Add(this.seAttenuazione950);
            this.pnlGenerale.Location = new global::System.Drawing.Point(4, 31);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new global::System.Drawing.Size(563, 308);
            this.pnlGenerale.TabIndex = 4;
            this.pnlGenerale.Title = "Informazioni";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = false;
            // 
            // seLunghezza
            //
            this.seLunghezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghezza.Location = new global::System.Drawing.Point(108, 25);
            this.seLunghezza.Name = "seLunghezza";
            this.seLunghezza.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                new EditorButton()});
            this.seLunghezza.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seLunghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghezza.Properties.MaxValue = new decimal(new int[] {
            1261008895,
            0,
            0,
            0});
            this.seLunghezza.Size = new global::System.Drawing.Size(65, 20);
            this.seLunghezza.StyleController = this.styleEditStandard;
            this.seLunghezza.TabIndex = 0;
            this.seLunghezza.ToolTip = "";
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.seLunghezza_EditValueChanged);
            // 
            // lblLunghezza
            //
            this.lblLunghezza.Appearance.Options.UseTextOptions = true;
            this.lblLunghezza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLunghezza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLunghezza.Location = new global::System.Drawing.Point(10, 25);
            this.lblLunghezza.Name = "lblLunghezza";
            this.lblLunghezza.Size = new global::System.Drawing.Size(90, 19);
            this.lblLunghezza.StyleController = this.styleLabelStandard;
            this.lblLunghezza.TabIndex = 143;
            this.lblLunghezza.Text = "";
            // 
            // lblLunghezzaFissa
            //
            this.lblLunghezzaFissa.Appearance.Options.UseTextOptions = true;
            this.lblLunghezzaFissa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLunghezzaFissa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLunghezzaFissa.Location = new global::System.Drawing.Point(174, 25);
            this.lblLunghezzaFissa.Name = "lblLunghezzaFissa";
            this.lblLunghezzaFissa.Size = new global::System.Drawing.Size(170, 19);
            this.lblLunghezzaFissa.StyleController = this.styleLabelStandard;
            this.lblLunghezzaFissa.TabIndex = 144;
            this.lblLunghezzaFissa.Text = "Lunghezza fissa";
            // 
            // cmbLunghezzaFissa
            //
            this.cmbLunghezzaFissa.EditValue = "Raddoppio";
            this.cmbLunghezzaFissa.Location = new global::System.Drawing.Point(349, 25);
            this.cmbLunghezzaFissa.Name = "cmbLunghezzaFissa";
            this.cmbLunghezzaFissa.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                      new EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLunghezzaFissa.Properties.Items.AddRange(new object[] {
                                                                              "Raddoppio",
                                                                              "Ritorno"});
            this.cmbLunghezzaFissa.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLunghezzaFissa.Size = new global::System.Drawing.Size(99, 20);
            this.cmbLunghezzaFissa.StyleController = this.styleEditStandard;
            this.cmbLunghezzaFissa.TabIndex = 1;
            this.cmbLunghezzaFissa.ToolTip = "Lunghezza fissa";
            this.cmbLunghezzaFissa.SelectedIndexChanged += new System.EventHandler(this.cmbLunghezzaFissa_SelectedIndexChanged);
            // 
            // txtConnettoriACompressione
            //
            this.txtConnettoriACompressione.EditValue = "";
            this.txtConnettoriACompressione.Location = new global::System.Drawing.Point(108, 275);
            this.txtConnettoriACompressione.Name = "txtConnettoriACompressione";
            this.txtConnettoriACompressione.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.txtConnettoriACompressione.Properties.Appearance.Options.UseBackColor = true;
            this.txtConnettoriACompressione.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConnettoriACompressione.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtConnettoriACompressione.Properties.MaxLength = 200;
            this.txtConnettoriACompressione.Size = new global::System.Drawing.Size(85, 20);
            this.txtConnettoriACompressione.StyleController = this.styleEditStandard;
            this.txtConnettoriACompressione.TabIndex = 141;
            this.txtConnettoriACompressione.ToolTip = "Connettori a compressione";
            this.txtConnettoriACompressione.EditValueChanged += new System.EventHandler(this.txtConnettoriACompressione_EditValueChanged);
            // 
            // txtConnettoriACrimpareProfessionale
            //
            this.txtConnettoriACrimpareProfessionale.EditValue = "";
            this.txtConnettoriACrimpareProfessionale.Location = new global::System.Drawing.Point(108, 251);
            this.txtConnettoriACrimpareProfessionale.Name = "txtConnettoriACrimpareProfessionale";
            this.txtConnettoriACrimpareProfessionale.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.txtConnettoriACrimpareProfessionale.Properties.Appearance.Options.UseBackColor = true;
            this.txtConnettoriACrimpareProfessionale.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConnettoriACrimpareProfessionale.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtConnettoriACrimpareProfessionale.Properties.MaxLength = 200;
            this.txtConnettoriACrimpareProfessionale.Size = new global::System.Drawing.Size(85, 20);
            this.txtConnettoriACrimpareProfessionale.StyleController = this.styleEditStandard;
            this.txtConnettoriACrimpareProfessionale.TabIndex = 139;
            this.txtConnettoriACrimpareProfessionale.ToolTip = "Connettori a crimpare professionale";
            this.txtConnettoriACrimpareProfessionale.EditValueChanged += new System.EventHandler(this.txtConnettoriACrimpareProfessionale_EditValueChanged);
            // 
            // txtConnettoriACrimpare
            //
            this.txtConnettoriACrimpare.EditValue = "";
            this.txtConnettoriACrimpare.Location = new global::System.Drawing.Point(108, 227);
            this.txtConnettoriACrimpare.Name = "txtConnettoriACrimpare";
            this.txtConnettoriACrimpare.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.txtConnettoriACrimpare.Properties.Appearance.Options.UseBackColor = true;
            this.txtConnettoriACrimpare.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConnettoriACrimpare.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtConnettoriACrimpare.Properties.MaxLength = 200;
            this.txtConnettoriACrimpare.Size = new global::System.Drawing.Size(85, 20);
            this.txtConnettoriACrimpare.StyleController = this.styleEditStandard;
            this.txtConnettoriACrimpare.TabIndex = 137;
            this.txtConnettoriACrimpare.ToolTip = "Connettori a crimpare";
            this.txtConnettoriACrimpare.EditValueChanged += new System.EventHandler(this.txtConnettoriACrimpare_EditValueChanged);
            // 
            // txtConnettoriAViteProfessionali
            //
            this.txtConnettoriAViteProfessionali.EditValue = "";
            this.txtConnettoriAViteProfessionali.Location = new global::System.Drawing.Point(108, 203);
            this.txtConnettoriAViteProfessionali.Name = "txtConnettoriAViteProfessionali";
            this.txtConnettoriAViteProfessionali.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.txtConnettoriAViteProfessionali.Properties.Appearance.Options.UseBackColor = true;
            this.txtConnettoriAViteProfessionali.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConnettoriAViteProfessionali.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtConnettoriAViteProfessionali.Properties.MaxLength = 200;
            this.txtConnettoriAViteProfessionali.Size = new global::System.Drawing.Size(85, 20);
            this.txtConnettoriAViteProfessionali.StyleController = this.styleEditStandard;
            this.txtConnettoriAViteProfessionali.TabIndex = 135;
            this.txtConnettoriAViteProfessionali.ToolTip = "Connettori a vite professionali";
            this.txtConnettoriAViteProfessionali.EditValueChanged += new System.EventHandler(this.txtConnettoriAViteProfessionali_EditValueChanged);
            // 
            // txtConnettoriAVite
            //
            this.txtConnettoriAVite.EditValue = "";
            this.txtConnettoriAVite.Location = new global::System.Drawing.Point(108, 179);
            this.txtConnettoriAVite.Name = "txtConnettoriAVite";
            this.txtConnettoriAVite.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.txtConnettoriAVite.Properties.Appearance.Options.UseBackColor = true;
            this.txtConnettoriAVite.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConnettoriAVite.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtConnettoriAVite.Properties.MaxLength = 200;
            this.txtConnettoriAVite.Size = new global::System.Drawing.Size(85, 20);
            this.txtConnettoriAVite.StyleController = this.styleEditStandard;
            this.txtConnettoriAVite.TabIndex = 133;
            this.txtConnettoriAVite.ToolTip = "Connettori a vite";
            this.txtConnettoriAVite.EditValueChanged += new System.EventHandler(this.txtConnettoriAVite_EditValueChanged);
            // 
            // txtTitoloConnettoriCompressione
            //
            this.txtTitoloConnettoriCompressione.EditValue = "Connettori a compressione";
            this.txtTitoloConnettoriCompressione.Enabled = false;
            this.txtTitoloConnettoriCompressione.Location = new global::System.Drawing.Point(10, 275);
            this.txtTitoloConnettoriCompressione.Name = "txtTitoloConnettoriCompressione";
            this.txtTitoloConnettoriCompressione.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtTitoloConnettoriCompressione.Properties.Appearance.Options.UseFont = true;
            this.txtTitoloConnettoriCompressione.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitoloConnettoriCompressione.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTitoloConnettoriCompressione.Properties.MaxLength = 200;
            this.txtTitoloConnettoriCompressione.Properties.ReadOnly = true;
            this.txtTitoloConnettoriCompressione.Size = new global::System.Drawing.Size(92, 20);
            this.txtTitoloConnettoriCompressione.StyleController = this.styleLabelStandard;
            this.txtTitoloConnettoriCompressione.TabIndex = 142;
            this.txtTitoloConnettoriCompressione.ToolTip = "Connettori a compressione";
            // 
            // txtTitoloCrimpareProfessionali
            //
            this.txtTitoloCrimpareProfessionali.EditValue = "Connettori a crimpare professionale";
            this.txtTitoloCrimpareProfessionali.Enabled = false;
            this.txtTitoloCrimpareProfessionali.Location = new global::System.Drawing.Point(10, 251);
            this.txtTitoloCrimpareProfessionali.Name = "txtTitoloCrimpareProfessionali";
            this.txtTitoloCrimpareProfessionali.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtTitoloCrimpareProfessionali.Properties.Appearance.Options.UseFont = true;
            this.txtTitoloCrimpareProfessionali.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitoloCrimpareProfessionali.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTitoloCrimpareProfessionali.Properties.MaxLength = 200;
            this.txtTitoloCrimpareProfessionali.Properties.ReadOnly = true;
            this.txtTitoloCrimpareProfessionali.Size = new global::System.Drawing.Size(92, 20);
            this.txtTitoloCrimpareProfessionali.StyleController = this.styleLabelStandard;
            this.txtTitoloCrimpareProfessionali.TabIndex = 140;
            this.txtTitoloCrimpareProfessionali.ToolTip = "Connettori a crimpare professionale";
            // 
            // txtTitoloCrimpare
            //
            this.txtTitoloCrimpare.EditValue = "Connettori a crimpare";
            this.txtTitoloCrimpare.Enabled = false;
            this.txtTitoloCrimpare.Location = new global::System.Drawing.Point(10, 227);
            this.txtTitoloCrimpare.Name = "txtTitoloCrimpare";
            this.txtTitoloCrimpare.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtTitoloCrimpare.Properties.Appearance.Options.UseFont = true;
            this.txtTitoloCrimpare.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitoloCrimpare.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTitoloCrimpare.Properties.MaxLength = 200;
            this.txtTitoloCrimpare.Properties.ReadOnly = true;
            this.txtTitoloCrimpare.Size = new global::System.Drawing.Size(92, 20);
            this.txtTitoloCrimpare.StyleController = this.styleLabelStandard;
            this.txtTitoloCrimpare.TabIndex = 138;
            this.txtTitoloCrimpare.ToolTip = "Connettori a crimpare";
            // 
            // txtTitoloViteProfessionali
            //
            this.txtTitoloViteProfessionali.EditValue = "Connettori a vite professionali";
            this.txtTitoloViteProfessionali.Enabled = false;
            this.txtTitoloViteProfessionali.Location = new global::System.Drawing.Point(10, 203);
            this.txtTitoloViteProfessionali.Name = "txtTitoloViteProfessionali";
            this.txtTitoloViteProfessionali.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtTitoloViteProfessionali.Properties.Appearance.Options.UseFont = true;
            this.txtTitoloViteProfessionali.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitoloViteProfessionali.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTitoloViteProfessionali.Properties.MaxLength = 200;
            this.txtTitoloViteProfessionali.Properties.ReadOnly = true;
            this.txtTitoloViteProfessionali.Size = new global::System.Drawing.Size(92, 20);
            this.txtTitoloViteProfessionali.StyleController = this.styleLabelStandard;
            this.txtTitoloViteProfessionali.TabIndex = 136;
            this.txtTitoloViteProfessionali.ToolTip = "Connettori a vite professionali";
            // 
            // txtTitoloAVite
            //
            this.txtTitoloAVite.EditValue = "Connettori a vite";
            this.txtTitoloAVite.Enabled = false;
            this.txtTitoloAVite.Location = new global::System.Drawing.Point(10, 179);
            this.txtTitoloAVite.Name = "txtTitoloAVite";
            this.txtTitoloAVite.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtTitoloAVite.Properties.Appearance.Options.UseFont = true;
            this.txtTitoloAVite.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitoloAVite.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTitoloAVite.Properties.MaxLength = 200;
            this.txtTitoloAVite.Properties.ReadOnly = true;
            this.txtTitoloAVite.Size = new global::System.Drawing.Size(92, 20);
            this.txtTitoloAVite.StyleController = this.styleLabelStandard;
            this.txtTitoloAVite.TabIndex = 134;
            this.txtTitoloAVite.ToolTip = "Connettori a vite";
            // 
            // lblConnettoreF
            //
            this.lblConnettoreF.Appearance.Options.UseTextOptions = true;
            this.lblConnettoreF.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblConnettoreF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConnettoreF.Location = new global::System.Drawing.Point(10, 155);
            this.lblConnettoreF.Name = "lblConnettoreF";
            this.lblConnettoreF.Size = new global::System.Drawing.Size(190, 19);
            this.lblConnettoreF.StyleController = this.styleLabelStandard;
            this.lblConnettoreF.TabIndex = 129;
            this.lblConnettoreF.Text = "Connettore F:";
            // 
            // txtAttenuazione800
            //
            this.txtAttenuazione800.EditValue = "";
            this.txtAttenuazione800.Enabled = false;
            this.txtAttenuazione800.Location = new global::System.Drawing.Point(461, 227);
            this.txtAttenuazione800.Name = "txtAttenuazione800";
            this.txtAttenuazione800.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione800.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione800.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione800.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione800.Properties.MaxLength = 5;
            this.txtAttenuazione800.Properties.ReadOnly = true;
            this.txtAttenuazione800.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione800.StyleController = this.styleLabelStandard;
            this.txtAttenuazione800.TabIndex = 130;
            this.txtAttenuazione800.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // txtAttenuazione470
            //
            this.txtAttenuazione470.EditValue = "";
            this.txtAttenuazione470.Enabled = false;
            this.txtAttenuazione470.Location = new global::System.Drawing.Point(412, 227);
            this.txtAttenuazione470.Name = "txtAttenuazione470";
            this.txtAttenuazione470.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione470.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione470.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione470.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione470.Properties.MaxLength = 5;
            this.txtAttenuazione470.Properties.ReadOnly = true;
            this.txtAttenuazione470.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione470.StyleController = this.styleLabelStandard;
            this.txtAttenuazione470.TabIndex = 131;
            this.txtAttenuazione470.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // txtAttenuazione175
            // 
            this.txtAttenuazione175.EditValue = "";
            this.txtAttenuazione175.Enabled = false;
            this.txtAttenuazione175.Location = new global::System.Drawing.Point(363, 227);
            this.txtAttenuazione175.Name = "txtAttenuazione175";
            this.txtAttenuazione175.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione175.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione175.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione175.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione175.Properties.MaxLength = 5;
            this.txtAttenuazione175.Properties.ReadOnly = true;
            this.txtAttenuazione175.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione175.StyleController = this.styleLabelStandard;
            this.txtAttenuazione175.TabIndex = 139;
            this.txtAttenuazione175.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // seAttenuazione800
            //
            this.seAttenuazione800.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione800.Location = new global::System.Drawing.Point(461, 179);
            this.seAttenuazione800.Name = "seAttenuazione800";
            this.seAttenuazione800.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                      new EditorButton()});
            this.seAttenuazione800.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione800.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione800.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione800.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione800.StyleController = this.styleEditStandard;
            this.seAttenuazione800.TabIndex = 50;
            this.seAttenuazione800.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione800.EditValueChanged += new System.EventHandler(this.seAttenuazione862_EditValueChanged);
            // 
            // seAttenuazione470
            // 
            this.seAttenuazione470.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione470.Location = new global::System.Drawing.Point(412, 179);
            this.seAttenuazione470.Name = "seAttenuazione470";
            this.seAttenuazione470.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                      new EditorButton()});
            this.seAttenuazione470.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione470.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione470.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione470.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione470.StyleController = this.styleEditStandard;
            this.seAttenuazione470.TabIndex = 40;
            this.seAttenuazione470.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione470.EditValueChanged += new System.EventHandler(this.seAttenuazione470_EditValueChanged);
            // 
            // seAttenuazione175
            //
            this.seAttenuazione175.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione175.Location = new global::System.Drawing.Point(363, 179);
            this.seAttenuazione175.Name = "seAttenuazione175";
            this.seAttenuazione175.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                      new EditorButton()});
            this.seAttenuazione175.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione175.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione175.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione175.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione175.StyleController = this.styleEditStandard;
            this.seAttenuazione175.TabIndex = 30;
            this.seAttenuazione175.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione175.EditValueChanged += new System.EventHandler(this.seAttenuazione200_EditValueChanged);
            // 
            // seDiametro
            //
            this.seDiametro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametro.Location = new global::System.Drawing.Point(108, 155);
            this.seDiametro.Name = "seDiametro";
            this.seDiametro.Properties.Buttons.AddRange(new EditorButton[] {
                                                                               new EditorButton()});
            this.seDiametro.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seDiametro.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametro.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seDiametro.Size = new global::System.Drawing.Size(65, 20);
            this.seDiametro.StyleController = this.styleEditStandard;
            this.seDiametro.TabIndex = 20;
            this.seDiametro.ToolTip = "Diametro micro in mm";
            this.seDiametro.EditValueChanged += new System.EventHandler(this.seDiametro_EditValueChanged);
            // 
            // lblConsumo
            //
            this.lblConsumo.Appearance.Options.UseTextOptions = true;
            this.lblConsumo.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConsumo.Location = new global::System.Drawing.Point(180, 131);
            this.lblConsumo.Name = "lblConsumo";
            this.lblConsumo.Size = new global::System.Drawing.Size(264, 19);
            this.lblConsumo.StyleController = this.styleLabelStandard;
            this.lblConsumo.TabIndex = 132;
            this.lblConsumo.Text = "dB/100m al variare della frequenza in GHz (standard FSJ)";
            // 
            // labelControl2
            //
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new global::System.Drawing.Point(10, 179);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(190, 19);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 130;
            this.labelControl2.Text = "Connettore M:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new global::System.Drawing.Point(10, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(90, 19);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 129;
            this.labelControl1.Text = "Diametro micro:";
            // 
            // txtAttenuazione2150
            //
            this.txtAttenuazione2150.EditValue = "";
            this.txtAttenuazione2150.Enabled = false;
            this.txtAttenuazione2150.Location = new global::System.Drawing.Point(461, 275);
            this.txtAttenuazione2150.Name = "txtAttenuazione2150";
            this.txtAttenuazione2150.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione2150.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione2150.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione2150.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione2150.Properties.MaxLength = 5;
            this.txtAttenuazione2150.Properties.ReadOnly = true;
            this.txtAttenuazione2150.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione2150.StyleController = this.styleLabelStandard;
            this.txtAttenuazione2150.TabIndex = 136;
            this.txtAttenuazione2150.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // txtAttenuazione1750
            //
            this.txtAttenuazione1750.EditValue = "";
            this.txtAttenuazione1750.Enabled = false;
            this.txtAttenuazione1750.Location = new global::System.Drawing.Point(412, 275);
            this.txtAttenuazione1750.Name = "txtAttenuazione1750";
            this.txtAttenuazione1750.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione1750.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione1750.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione1750.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione1750.Properties.MaxLength = 5;
            this.txtAttenuazione1750.Properties.ReadOnly = true;
            this.txtAttenuazione1750.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione1750.StyleController = this.styleLabelStandard;
            this.txtAttenuazione1750.TabIndex = 133;
            this.txtAttenuazione1750.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // txtAttenuazione1350
            // 
            this.txtAttenuazione1350.EditValue = "";
            this.txtAttenuazione1350.Enabled = false;
            this.txtAttenuazione1350.Location = new global::System.Drawing.Point(363, 275);
            this.txtAttenuazione1350.Name = "txtAttenuazione1350";
            this.txtAttenuazione1350.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione1350.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione1350.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione1350.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione1350.Properties.MaxLength = 5;
            this.txtAttenuazione1350.Properties.ReadOnly = true;
            this.txtAttenuazione1350.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione1350.StyleController = this.styleLabelStandard;
            this.txtAttenuazione1350.TabIndex = 131;
            this.txtAttenuazione1350.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // txtAttenuazione950
            // 
            this.txtAttenuazione950.EditValue = "";
            this.txtAttenuazione950.Enabled = false;
            this.txtAttenuazione950.Location = new global::System.Drawing.Point(314, 275);
            this.txtAttenuazione950.Name = "txtAttenuazione950";
            this.txtAttenuazione950.Properties.Appearance.FontStyleDelta = global::System.Drawing.FontStyle.Bold;
            this.txtAttenuazione950.Properties.Appearance.Options.UseFont = true;
            this.txtAttenuazione950.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAttenuazione950.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAttenuazione950.Properties.MaxLength = 5;
            this.txtAttenuazione950.Properties.ReadOnly = true;
            this.txtAttenuazione950.Size = new global::System.Drawing.Size(44, 20);
            this.txtAttenuazione950.StyleController = this.styleLabelStandard;
            this.txtAttenuazione950.TabIndex = 139;
            this.txtAttenuazione950.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            // 
            // seAttenuazione2150
            // 
            this.seAttenuazione2150.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione2150.Location = new global::System.Drawing.Point(461, 203);
            this.seAttenuazione2150.Name = "seAttenuazione2150";
            this.seAttenuazione2150.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                       new EditorButton()});
            this.seAttenuazione2150.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione2150.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione2150.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione2150.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione2150.StyleController = this.styleEditStandard;
            this.seAttenuazione2150.TabIndex = 90;
            this.seAttenuazione2150.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione2150.EditValueChanged += new System.EventHandler(this.seAttenuazione2150_EditValueChanged);
            // 
            // seAttenuazione1750
            // 
            this.seAttenuazione1750.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione1750.Location = new global::System.Drawing.Point(412, 203);
            this.seAttenuazione1750.Name = "seAttenuazione1750";
            this.seAttenuazione1750.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                       new EditorButton()});
            this.seAttenuazione1750.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione1750.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione1750.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione1750.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione1750.StyleController = this.styleEditStandard;
            this.seAttenuazione1750.TabIndex = 80;
            this.seAttenuazione1750.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione1750.EditValueChanged += new System.EventHandler(this.seAttenuazione1750_EditValueChanged);
            // 
            // seAttenuazione1350
            // 
            this.seAttenuazione1350.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione1350.Location = new global::System.Drawing.Point(363, 203);
            this.seAttenuazione1350.Name = "seAttenuazione1350";
            this.seAttenuazione1350.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                       new EditorButton()});
            this.seAttenuazione1350.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione1350.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione1350.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione1350.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione1350.StyleController = this.styleEditStandard;
            this.seAttenuazione1350.TabIndex = 70;
            this.seAttenuazione1350.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione1350.EditValueChanged += new System.EventHandler(this.seAttenuazione1350_EditValueChanged);
            // 
            // seAttenuazione950
            // 
            this.seAttenuazione950.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione950.Location = new global::System.Drawing.Point(314, 203);
            this.seAttenuazione950.Name = "seAttenuazione950";
            this.seAttenuazione950.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                      new EditorButton()});
            this.seAttenuazione950.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.seAttenuazione950.Properties.Mask.EditMask = "\\d{0,3}(\\.[0-9]{1,5})?";
            this.seAttenuazione950.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione950.Size = new global::System.Drawing.Size(44, 20);
            this.seAttenuazione950.StyleController = this.styleEditStandard;
            this.seAttenuazione950.TabIndex = 60;
            this.seAttenuazione950.ToolTip = "Attenuazione a 800 MHz [dB/100m]";
            this.seAttenuazione950.EditValueChanged += new System.EventHandler(this.seAttenuazione950_EditValueChanged);
            // 
            // pnlCaviColori
            //
            this.pnlCaviColori.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCaviColori.Controls.Add(gridCtrlCaviColore);
            this.pnlCaviColori.Controls.Add(btnAdd);
            this.pnlCaviColori.Controls.Add(btnDel);
            this.pnlCaviColori.Location = new global::System.Drawing.Point(2, 73);
            this.pnlCaviColori.Name = "pnlCaviColori";
            this.pnlCaviColori.Size = new global::System.Drawing.Size(556, 278);
            this.pnlCaviColori.TabIndex = 0;
            // 
            // gridCtrlCaviColore
            //
            this.gridCtrlCaviColore.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlCaviColore.Location = new global::System.Drawing.Point(4, 4);
            this.gridCtrlCaviColore.MainView = this.gridViewCaviColore;
            this.gridCtrlCaviColore.Name = "gridCtrlCaviColore";
            this.gridCtrlCaviColore.RepositoryItems.AddRange(new RepositoryItem[] {
                                                                                      this.repN2,
                                                                                      repColori});
            this.gridCtrlCaviColore.Size = new global::System.Drawing.Size(523, 270);
            this.gridCtrlCaviColore.TabIndex = 44;
            this.gridCtrlCaviColore.ViewCollection.AddRange(new BaseView[] {
                                                                               gridViewCaviColore});
            // 
            // gridViewCaviColore
            //
            this.gridViewCaviColore.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.Empty.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.OddRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.Preview.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.Row.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.VertLine.Options.UseFont = true;
            this.gridViewCaviColore.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCaviColore.Columns.AddRange(new GridColumn[] {
                                                                          gcCodiceTariffa,
                                                                          gcColore,
                                                                          gcPrezzo});
            this.gridViewCaviColore.GridControl = this.gridCtrlCaviColore;
            this.gridViewCaviColore.Name = "gridViewCaviColore";
            this.gridViewCaviColore.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCaviColore.OptionsCustomization.AllowFilter = false;
            this.gridViewCaviColore.OptionsCustomization.AllowSort = false;
            this.gridViewCaviColore.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCaviColore.OptionsNavigation.UseTabKey = false;
            this.gridViewCaviColore.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCaviColore.OptionsView.ShowButtonMode = global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewCaviColore.OptionsView.ShowGroupPanel = false;
            this.gridViewCaviColore.OptionsView.ShowIndicator = false;
            this.gcCodiceTariffa.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCodiceTariffa.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcCodiceTariffa.Caption = "Codice";
            this.gcCodiceTariffa.FieldName = "Codice";
            this.gcCodiceTariffa.Name = "gcCodiceTariffa";
            this.gcCodiceTariffa.Visible = true;
            this.gcCodiceTariffa.VisibleIndex = 0;
            this.gcCodiceTariffa.Width = 107;
            // 
            // gcColore
            //
            this.gcColore.AppearanceHeader.Options.UseTextOptions = true;
            this.gcColore.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcColore.Caption = "Colore";
            this.gcColore.ColumnEdit = repColori;
            this.gcColore.FieldName = "Colore";
            this.gcColore.MaxWidth = 55;
            this.gcColore.MinWidth = 55;
            this.gcColore.Name = "gcColore";
            this.gcColore.ToolTip = "Colore";
            this.gcColore.Visible = true;
            this.gcColore.VisibleIndex = 1;
            this.gcColore.Width = 55;
            // 
            // repColori
            //
            this.repColori.AutoHeight = false;
            this.repColori.Buttons.AddRange(new EditorButton[] {
                                                                   new EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColori.Items.AddRange(new ImageComboBoxItem[] {
                                                                      new ImageComboBoxItem("bianco", 0, -1),
                                                                      new ImageComboBoxItem("rosso", 1, -1),
                                                                      new ImageComboBoxItem("nero", 2, -1),
                                                                      new ImageComboBoxItem("marrone", 3, -1),
                                                                      new ImageComboBoxItem("verde", 4, -1),
                                                                      new ImageComboBoxItem("arancio", 5, -1),
                                                                      new ImageComboBoxItem("grigio", 6, -1)});
            this.repColori.Name = "repColori";
            // 
            // gcPrezzo
            //
            this.gcPrezzo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPrezzo.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcPrezzo.Caption = "Prezzo";
            this.gcPrezzo.ColumnEdit = this.repN2;
            this.gcPrezzo.FieldName = "Prezzo";
            this.gcPrezzo.MaxWidth = 80;
            this.gcPrezzo.MinWidth = 80;
            this.gcPrezzo.Name = "gcPrezzo";
            this.gcPrezzo.ToolTip = "Prezzo";
            this.gcPrezzo.Visible = true;
            this.gcPrezzo.VisibleIndex = 2;
            this.gcPrezzo.Width = 80;
            // 
            // repN2
            //
            this.repN2.AutoHeight = false;
            this.repN2.Mask.EditMask = "c";
            this.repN2.Mask.UseMaskAsDisplayFormat = true;
            this.repN2.Name = "repN2";
            // 
            // btnAdd
            //
            this.btnAdd.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnAdd.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new global::System.Drawing.Point(530, 248);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new global::System.Drawing.Size(20, 20);
            this.btnAdd.StyleController = this.styleEditStandard;
            this.btnAdd.TabIndex = 42;
            this.btnAdd.ToolTip = "Aggiungi colore cavo";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnDel.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDel.Location = new global::System.Drawing.Point(530, 271);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new global::System.Drawing.Size(20, 20);
            this.btnDel.StyleController = this.styleLabelStandard;
            this.btnDel.TabIndex = 43;
            this.btnDel.ToolTip = "Elimina il colore del cavo";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cmbColore
            //
            this.cmbColore.Location = new global::System.Drawing.Point(83, 5);
            this.cmbColore.Name = "cmbColore";
            this.cmbColore.Properties.Buttons.AddRange(new EditorButton[] {
                                                                              new EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColore.Properties.Items.AddRange(new object[] {
                                                                      "bianco",
                                                                      "rosso",
                                                                      "nero",
                                                                      "marrone",
                                                                      "verde",
                                                                      "arancio",
                                                                      "grigio"});
            this.cmbColore.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbColore.Size = new global::System.Drawing.Size(99, 20);
            this.cmbColore.StyleController = this.styleEditStandard;
            this.cmbColore.TabIndex = 1;
            this.cmbColore.ToolTip = "Colore";
            this.cmbColore.SelectedIndexChanged += new System.EventHandler(this.cmbColore_SelectedIndexChanged);
            // 
            // lblColore
            // 
            this.lblColore.Appearance.Options.UseTextOptions = true;
            this.lblColore.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblColore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblColore.Location = new global::System.Drawing.Point(10, 5);
            this.lblColore.Name = "lblColore";
            this.lblColore.Size = new global::System.Drawing.Size(70, 19);
            this.lblColore.StyleController = this.styleLabelStandard;
            this.lblColore.TabIndex = 145;
            this.lblColore.Text = "Colore";
            // 
            // lblTipoColore
            // 
            this.lblTipoColore.Appearance.Options.UseTextOptions = true;
            this.lblTipoColore.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoColore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoColore.Location = new global::System.Drawing.Point(190, 5);
            this.lblTipoColore.Name = "lblTipoColore";
            this.lblTipoColore.Size = new global::System.Drawing.Size(90, 19);
            this.lblTipoColore.StyleController = this.styleLabelStandard;
            this.lblTipoColore.TabIndex = 146;
            this.lblTipoColore.Text = "Tipo:";
            // 
            // cmbTipoColore
            //
            this.cmbTipoColore.Location = new global::System.Drawing.Point(288, 5);
            this.cmbTipoColore.Name = "cmbTipoColore";
            this.cmbTipoColore.Properties.Buttons.AddRange(new EditorButton[] {
                                                                                  new EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoColore.Properties.Items.AddRange(new object[] {
                                                                          "Standard",
                                                                          "Densfoam"});
            this.cmbTipoColore.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoColore.Size = new global::System.Drawing.Size(99, 20);
            this.cmbTipoColore.StyleController = this.styleEditStandard;
            this.cmbTipoColore.TabIndex = 150;
            this.cmbTipoColore.ToolTip = "Colore";
            this.cmbTipoColore.SelectedIndexChanged += new System.EventHandler(this.cmbTipoColore_SelectedIndexChanged);
            // 
            // pnlColore
            //
            this.pnlColore.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlColore.Controls.Add(this.cmbColore);
            this.pnlColore.Controls.Add(this.cmbTipoColore);
            this.pnlColore.Controls.Add(this.lblColore);
            this.pnlColore.Controls.Add(this.lblTipoColore);
            this.pnlColore.Controls.Add(pnlCaviColori);
            this.pnlColore.Location = new global::System.Drawing.Point(4, 347);
            this.pnlColore.Name = "pnlColore";
            this.pnlColore.PanelLineStyleController = null;
            this.pnlColore.Size = new global::System.Drawing.Size(566, 355);
            this.pnlColore.TabIndex = 6;
            this.pnlColore.Title = "Colore";
            this.pnlColore.TitleStyleController = null;
            this.pnlColore.UseDefaultStyle = false;
            // 
            // CtrlCavo
            //
            this.Appearance.BackColor = global::System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.pnlColore);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCavo";
            this.Size = new global::System.Drawing.Size(750, 710);
            ((System.ComponentModel.ISupportInitialize)(styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlGenerale)).EndInit();
            pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLunghezzaFissa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACompressione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACrimpareProfessionale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriACrimpare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriAViteProfessionali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnettoriAVite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloConnettoriCompressione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloCrimpareProfessionali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloCrimpare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloViteProfessionali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitoloAVite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione800.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione470.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione175.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione800.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione470.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione175.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione2150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione1750.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione1350.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione950.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione2150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione1750.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione1350.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione950.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlCaviColori)).EndInit();
            pnlCaviColori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridCtrlCaviColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewCaviColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repColori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbColore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTipoColore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlColore)).EndInit();
            pnlColore.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
