using Header = App.Config.TitledPanelControl;
namespace Applicazione.Forms
{
    partial class FrmNuovoPiano
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Header ctrlHeader1;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private DevExpress.XtraEditors.StyleController mc_styleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController mccolStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ml_styleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ms_styleController = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlHeader1 = new Header();
            this.lblAttenuazionePerConnessione = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.seNumeroUI = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroUI = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mccolStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ms_styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ml_styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mccolStyleController
            // 
            this.mccolStyleController.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mccolStyleController.Appearance.Options.UseFont = true;
            this.mccolStyleController.Appearance.Options.UseForeColor = true;
            this.mccolStyleController.AppearanceDisabled.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.AppearanceDisabled.Options.UseFont = true;
            this.mccolStyleController.AppearanceDropDown.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.AppearanceDropDown.Options.UseFont = true;
            this.mccolStyleController.AppearanceDropDownHeader.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.mccolStyleController.AppearanceFocused.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.AppearanceFocused.Options.UseFont = true;
            this.mccolStyleController.AppearanceReadOnly.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular);
            this.mccolStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // mc_styleController
            // 
            this.mc_styleController.AppearanceDisabled.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.mc_styleController.AppearanceDisabled.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mc_styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.mc_styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.mc_styleController.AppearanceReadOnly.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mc_styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ms_styleController
            // 
            this.ms_styleController.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.ms_styleController.Appearance.Options.UseForeColor = true;
            // 
            // ml_styleController
            // 
            this.ml_styleController.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ml_styleController.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader1.Location = new global::System.Drawing.Point(0, 0);
            this.ctrlHeader1.Name = "ctrlHeader1";
            this.ctrlHeader1.Size = new global::System.Drawing.Size(365, 56);
            this.ctrlHeader1.TabIndex = 0;
            this.ctrlHeader1.Titolo = Language.Forms.ResFrmNuovoPiano.TitoloMaschera;
            // 
            // lblAttenuazionePerConnessione
            // 
            this.lblAttenuazionePerConnessione.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazionePerConnessione.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazionePerConnessione.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAttenuazionePerConnessione.Location = new global::System.Drawing.Point(204, 63);
            this.lblAttenuazionePerConnessione.Name = "lblAttenuazionePerConnessione";
            this.lblAttenuazionePerConnessione.Size = new global::System.Drawing.Size(125, 14);
            this.lblAttenuazionePerConnessione.StyleController = this.ms_styleController;
            this.lblAttenuazionePerConnessione.TabIndex = 5;
            this.lblAttenuazionePerConnessione.Text = Language.Forms.ResFrmNuovoPiano.NomePiazzale;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnConferma);
            this.pnlBottom.Controls.Add(this.btnAnnulla);
            this.pnlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new global::System.Drawing.Point(0, 131);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new global::System.Drawing.Size(365, 48);
            this.pnlBottom.TabIndex = 7;
            // 
            // btnConferma
            // 
            this.btnConferma.Location = new global::System.Drawing.Point(111, 7);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new global::System.Drawing.Size(115, 35);
            this.btnConferma.TabIndex = 58;
            this.btnConferma.Text = Language.Forms.ResGlobale.btnConferma;
            this.btnConferma.Click += new global::System.EventHandler(this.btnConferma_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new global::System.Drawing.Point(232, 7);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new global::System.Drawing.Size(119, 35);
            this.btnAnnulla.TabIndex = 59;
            this.btnAnnulla.Text = Language.Forms.ResGlobale.btnAnnulla;
            // 
            // seNumeroUI
            // 
            this.seNumeroUI.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroUI.Location = new global::System.Drawing.Point(204, 81);
            this.seNumeroUI.Name = "seNumeroUI";
            this.seNumeroUI.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroUI.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroUI.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroUI.Properties.Mask.EditMask = "n0";
            this.seNumeroUI.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUI.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.seNumeroUI.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroUI.Size = new global::System.Drawing.Size(99, 20);
            this.seNumeroUI.StyleController = this.mc_styleController;
            this.seNumeroUI.TabIndex = 8;
            this.seNumeroUI.ToolTip = Language.Forms.ResFrmNuovoPiano.NumeroUnita;
            // 
            // lblNumeroUI
            // 
            this.lblNumeroUI.Appearance.Options.UseTextOptions = true;
            this.lblNumeroUI.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroUI.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumeroUI.Location = new global::System.Drawing.Point(204, 107);
            this.lblNumeroUI.Name = "lblNumeroUI";
            this.lblNumeroUI.Size = new global::System.Drawing.Size(125, 14);
            this.lblNumeroUI.StyleController = this.ms_styleController;
            this.lblNumeroUI.TabIndex = 9;
            this.lblNumeroUI.Text = Language.Forms.ResFrmNuovoPiano.NumeroUnita;
            // 
            // txtNome
            // 
            this.txtNome.EditValue = "";
            this.txtNome.Location = new global::System.Drawing.Point(5, 81);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.MaxLength = 30;
            this.txtNome.Size = new global::System.Drawing.Size(193, 20);
            this.txtNome.StyleController = this.mc_styleController;
            this.txtNome.TabIndex = 12;
            this.txtNome.ToolTip = "";
            // 
            // FrmNuovoPiano
            // 
            this.Appearance.BackColor = global::System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(365, 179);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.seNumeroUI);
            this.Controls.Add(this.lblNumeroUI);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblAttenuazionePerConnessione);
            this.Controls.Add(this.ctrlHeader1);
            this.Name = "FrmNuovoPiano";
            this.Text = Language.Forms.ResFrmNuovoPiano.TitoloMaschera;
            ((System.ComponentModel.ISupportInitialize)(this.mccolStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ms_styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ml_styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private DevExpress.XtraEditors.LabelControl lblAttenuazionePerConnessione;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SpinEdit seNumeroUI;
        private DevExpress.XtraEditors.LabelControl lblNumeroUI;
        private DevExpress.XtraEditors.TextEdit txtNome;
    }
}
