using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;
namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    partial class CtrlParabola
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new PanelTitolo(this.components);
            this.txtFlangia = new DevExpress.XtraEditors.TextEdit();
            this.lblFlangia = new DevExpress.XtraEditors.LabelControl();
            this.txtDiametro = new DevExpress.XtraEditors.TextEdit();
            this.lblDiametro = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seDiametroNominale = new DevExpress.XtraEditors.SpinEdit();
            this.seCaricoVento = new DevExpress.XtraEditors.SpinEdit();
            this.lblCaricoVento = new DevExpress.XtraEditors.LabelControl();
            this.txtPhiFissaggioPalo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGuadagno = new DevExpress.XtraEditors.LabelControl();
            this.txtColore = new DevExpress.XtraEditors.TextEdit();
            this.lblColore = new DevExpress.XtraEditors.LabelControl();
            this.seGuadagno = new DevExpress.XtraEditors.SpinEdit();
            this.ctrlDataElement = new CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlangia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroNominale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCaricoVento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhiFissaggioPalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.txtFlangia);
            this.pnlGenerale.Controls.Add(this.lblFlangia);
            this.pnlGenerale.Controls.Add(this.txtDiametro);
            this.pnlGenerale.Controls.Add(this.lblDiametro);
            this.pnlGenerale.Controls.Add(this.labelControl2);
            this.pnlGenerale.Controls.Add(this.seDiametroNominale);
            this.pnlGenerale.Controls.Add(this.seCaricoVento);
            this.pnlGenerale.Controls.Add(this.lblCaricoVento);
            this.pnlGenerale.Controls.Add(this.txtPhiFissaggioPalo);
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Controls.Add(this.lblGuadagno);
            this.pnlGenerale.Controls.Add(this.txtColore);
            this.pnlGenerale.Controls.Add(this.lblColore);
            this.pnlGenerale.Controls.Add(this.seGuadagno);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 246);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(560, 220);
            this.pnlGenerale.TabIndex = 2;
            this.pnlGenerale.Title = "Generale";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // txtFlangia
            // 
            this.txtFlangia.EditValue = "";
            this.txtFlangia.Location = new System.Drawing.Point(160, 186);
            this.txtFlangia.Name = "txtFlangia";
            this.txtFlangia.Properties.MaxLength = 50;
            this.txtFlangia.Size = new System.Drawing.Size(200, 20);
            this.txtFlangia.StyleController = this.styleEditStandard;
            this.txtFlangia.TabIndex = 13;
            // 
            // lblFlangia
            // 
            this.lblFlangia.Appearance.Options.UseTextOptions = true;
            this.lblFlangia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFlangia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFlangia.Location = new System.Drawing.Point(10, 189);
            this.lblFlangia.Name = "lblFlangia";
            this.lblFlangia.Size = new System.Drawing.Size(140, 13);
            this.lblFlangia.StyleController = this.styleLabelStandard;
            this.lblFlangia.TabIndex = 12;
            this.lblFlangia.Text = "Flangia";
            // 
            // txtDiametro
            // 
            this.txtDiametro.EditValue = "";
            this.txtDiametro.Location = new System.Drawing.Point(160, 56);
            this.txtDiametro.Name = "txtDiametro";
            this.txtDiametro.Properties.MaxLength = 50;
            this.txtDiametro.Size = new System.Drawing.Size(200, 20);
            this.txtDiametro.StyleController = this.styleEditStandard;
            this.txtDiametro.TabIndex = 3;
            this.txtDiametro.ToolTip = "Diametro";
            this.txtDiametro.EditValueChanged += new System.EventHandler(this.txtDiametro_EditValueChanged);
            // 
            // lblDiametro
            // 
            this.lblDiametro.Appearance.Options.UseTextOptions = true;
            this.lblDiametro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiametro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiametro.Location = new System.Drawing.Point(10, 59);
            this.lblDiametro.Name = "lblDiametro";
            this.lblDiametro.Size = new System.Drawing.Size(140, 13);
            this.lblDiametro.StyleController = this.styleLabelStandard;
            this.lblDiametro.TabIndex = 2;
            this.lblDiametro.Text = "Diametro";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(10, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(140, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Diametro nominale";
            // 
            // seDiametroNominale
            // 
            this.seDiametroNominale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametroNominale.Location = new System.Drawing.Point(160, 82);
            this.seDiametroNominale.Name = "seDiametroNominale";
            this.seDiametroNominale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametroNominale.Properties.Mask.EditMask = "n2";
            this.seDiametroNominale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametroNominale.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seDiametroNominale.Size = new System.Drawing.Size(120, 20);
            this.seDiametroNominale.StyleController = this.styleEditStandard;
            this.seDiametroNominale.TabIndex = 5;
            this.seDiametroNominale.ToolTip = "Diametro nominale";
            this.seDiametroNominale.EditValueChanged += new System.EventHandler(this.seDiametroNominale_EditValueChanged);
            // 
            // seCaricoVento
            // 
            this.seCaricoVento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCaricoVento.Location = new System.Drawing.Point(160, 160);
            this.seCaricoVento.Name = "seCaricoVento";
            this.seCaricoVento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCaricoVento.Properties.Mask.EditMask = "n2";
            this.seCaricoVento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCaricoVento.Size = new System.Drawing.Size(120, 20);
            this.seCaricoVento.StyleController = this.styleEditStandard;
            this.seCaricoVento.TabIndex = 11;
            this.seCaricoVento.ToolTip = "Carico vento";
            this.seCaricoVento.EditValueChanged += new System.EventHandler(this.seCaricoVento_EditValueChanged);
            // 
            // lblCaricoVento
            // 
            this.lblCaricoVento.Appearance.Options.UseTextOptions = true;
            this.lblCaricoVento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCaricoVento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaricoVento.Location = new System.Drawing.Point(10, 163);
            this.lblCaricoVento.Name = "lblCaricoVento";
            this.lblCaricoVento.Size = new System.Drawing.Size(140, 13);
            this.lblCaricoVento.StyleController = this.styleLabelStandard;
            this.lblCaricoVento.TabIndex = 10;
            this.lblCaricoVento.Text = "Carico vento";
            // 
            // txtPhiFissaggioPalo
            // 
            this.txtPhiFissaggioPalo.EditValue = "";
            this.txtPhiFissaggioPalo.Location = new System.Drawing.Point(160, 134);
            this.txtPhiFissaggioPalo.Name = "txtPhiFissaggioPalo";
            this.txtPhiFissaggioPalo.Properties.MaxLength = 50;
            this.txtPhiFissaggioPalo.Size = new System.Drawing.Size(200, 20);
            this.txtPhiFissaggioPalo.StyleController = this.styleEditStandard;
            this.txtPhiFissaggioPalo.TabIndex = 9;
            this.txtPhiFissaggioPalo.ToolTip = "Phi palo fissaggio";
            this.txtPhiFissaggioPalo.EditValueChanged += new System.EventHandler(this.txtPhiFissaggioPalo_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(10, 137);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Phi palo fissaggio";
            // 
            // lblGuadagno
            // 
            this.lblGuadagno.Appearance.Options.UseTextOptions = true;
            this.lblGuadagno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGuadagno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGuadagno.Location = new System.Drawing.Point(10, 111);
            this.lblGuadagno.Name = "lblGuadagno";
            this.lblGuadagno.Size = new System.Drawing.Size(140, 13);
            this.lblGuadagno.StyleController = this.styleLabelStandard;
            this.lblGuadagno.TabIndex = 6;
            this.lblGuadagno.Text = "Guadagno";
            // 
            // txtColore
            // 
            this.txtColore.EditValue = "";
            this.txtColore.Location = new System.Drawing.Point(160, 30);
            this.txtColore.Name = "txtColore";
            this.txtColore.Properties.MaxLength = 50;
            this.txtColore.Size = new System.Drawing.Size(200, 20);
            this.txtColore.StyleController = this.styleEditStandard;
            this.txtColore.TabIndex = 1;
            this.txtColore.EditValueChanged += new System.EventHandler(this.txtColore_EditValueChanged);
            // 
            // lblColore
            // 
            this.lblColore.Appearance.Options.UseTextOptions = true;
            this.lblColore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblColore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblColore.Location = new System.Drawing.Point(10, 33);
            this.lblColore.Name = "lblColore";
            this.lblColore.Size = new System.Drawing.Size(140, 13);
            this.lblColore.StyleController = this.styleLabelStandard;
            this.lblColore.TabIndex = 0;
            this.lblColore.Text = "Colore";
            // 
            // seGuadagno
            // 
            this.seGuadagno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGuadagno.Location = new System.Drawing.Point(160, 108);
            this.seGuadagno.Name = "seGuadagno";
            this.seGuadagno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seGuadagno.Properties.Mask.EditMask = "n1";
            this.seGuadagno.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGuadagno.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seGuadagno.Size = new System.Drawing.Size(120, 20);
            this.seGuadagno.StyleController = this.styleEditStandard;
            this.seGuadagno.TabIndex = 7;
            this.seGuadagno.ToolTip = "Guadagno";
            this.seGuadagno.EditValueChanged += new System.EventHandler(this.seGuadagno_EditValueChanged);
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 40);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new System.Drawing.Size(560, 200);
            this.ctrlDataElement.TabIndex = 1;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(560, 40);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Parabola";
            // 
            // CtrlParabola
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlParabola";
            this.Size = new System.Drawing.Size(560, 470);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFlangia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroNominale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCaricoVento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhiFissaggioPalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagno.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private PanelTitolo pnlGenerale;
        private DevExpress.XtraEditors.SpinEdit seGuadagno;
        private DevExpress.XtraEditors.LabelControl lblDiametro;
        private DevExpress.XtraEditors.TextEdit txtColore;
        private DevExpress.XtraEditors.LabelControl lblColore;
        private DevExpress.XtraEditors.TextEdit txtDiametro;
        private DevExpress.XtraEditors.LabelControl lblGuadagno;
        private DevExpress.XtraEditors.TextEdit txtPhiFissaggioPalo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCaricoVento;
        private DevExpress.XtraEditors.SpinEdit seCaricoVento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seDiametroNominale;
        private DevExpress.XtraEditors.TextEdit txtFlangia;
        private DevExpress.XtraEditors.LabelControl lblFlangia;
    }
}
