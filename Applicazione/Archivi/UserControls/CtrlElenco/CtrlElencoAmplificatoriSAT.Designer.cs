using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoAmplificatoriSAT
    {
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridExt.GridAmplificatoriSAT gridAmplificatoriSAT;

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridAmplificatoriSAT = new Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriSAT();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.styleController4.Appearance.Options.UseForeColor = true;
            this.styleController2.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            this.styleController2.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.AppearanceDisabled.Options.UseFont = true;
            this.styleController2.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.AppearanceDropDown.Options.UseFont = true;
            this.styleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController2.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.AppearanceFocused.Options.UseFont = true;
            this.styleController2.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.styleController2.AppearanceReadOnly.Options.UseFont = true;
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.styleController3.Appearance.Options.UseForeColor = true;
            //
            // scrollableControl
            //
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 23);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(576, 382);
            this.scrollableControl.TabIndex = 1;
            //
            // pnlCenter
            //
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.Controls.Add(this.gridAmplificatoriSAT);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(556, 402);
            this.pnlCenter.TabIndex = 0;
            //
            // gridAmplificatoriSAT
            //
            this.gridAmplificatoriSAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAmplificatoriSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.gridAmplificatoriSAT.Appearance.Options.UseBackColor = true;
            this.gridAmplificatoriSAT.AutoScroll = true;
            this.gridAmplificatoriSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridAmplificatoriSAT.Location = new System.Drawing.Point(5, 5);
            this.gridAmplificatoriSAT.Name = "gridAmplificatoriSAT";
            this.gridAmplificatoriSAT.Size = new System.Drawing.Size(546, 316);
            this.gridAmplificatoriSAT.TabIndex = 5;
            //
            // ctrlToolbarElenco
            //
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(5, 331);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(546, 24);
            this.ctrlToolbarElenco.TabIndex = 4;
            //
            // ctrlHeader
            //
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(576, 23);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "styledLabel33";
            //
            // CtrlElencoAmplificatoriSAT
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoAmplificatoriSAT";
            this.Size = new System.Drawing.Size(576, 405);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
