using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoAmplificatoriTV
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non
        /// modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridAmplificatoriTV = new Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriTV();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultTextStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultLabelControlStyle)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // StyleController
            // 
            this.StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // DefaultStyles
            // 
            this.DefaultStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.DefaultStyles.Appearance.Options.UseForeColor = true;
            // 
            // DefaultTextStyles
            // 
            this.DefaultTextStyles.Appearance.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.DefaultTextStyles.Appearance.Options.UseFont = true;
            this.DefaultTextStyles.Appearance.Options.UseForeColor = true;
            this.DefaultTextStyles.AppearanceDisabled.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.AppearanceDisabled.Options.UseFont = true;
            this.DefaultTextStyles.AppearanceDropDown.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.AppearanceDropDown.Options.UseFont = true;
            this.DefaultTextStyles.AppearanceDropDownHeader.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.DefaultTextStyles.AppearanceFocused.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.AppearanceFocused.Options.UseFont = true;
            this.DefaultTextStyles.AppearanceReadOnly.Font = new System.Drawing.Font("Open Sans", 8.25F);
            this.DefaultTextStyles.AppearanceReadOnly.Options.UseFont = true;
            this.DefaultLabelControlStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.DefaultLabelControlStyle.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 28);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(725, 465);
            this.scrollableControl.TabIndex = 2;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridAmplificatoriTV);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(3, 3);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(723, 463);
            this.pnlCenter.TabIndex = 0;
            // 
            // gridAmplificatoriTV
            // 
            this.gridAmplificatoriTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAmplificatoriTV.Appearance.BackColor = System.Drawing.Color.White;
            this.gridAmplificatoriTV.Appearance.Options.UseBackColor = true;
            this.gridAmplificatoriTV.AutoScroll = false;
            this.gridAmplificatoriTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridAmplificatoriTV.Location = new System.Drawing.Point(0, 20);
            this.gridAmplificatoriTV.Name = "gridAmplificatoriTV";
            this.gridAmplificatoriTV.Size = new System.Drawing.Size(724, 419);
            this.gridAmplificatoriTV.TabIndex = 1;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(7, 6);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(709, 31);
            this.ctrlToolbarElenco.TabIndex = 0;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(725, 28);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Amplificatori TV";
            // 
            // CtrlElencoAmplificatoriTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoAmplificatoriTV";
            this.Size = new System.Drawing.Size(725, 493);
            ((System.ComponentModel.ISupportInitialize)(this.StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultTextStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultLabelControlStyle)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private UserControls.CtrlElenco.CtrlToolbarElenco ctrlToolbarElenco;
        private UserControls.GridExt.GridAmplificatoriTV gridAmplificatoriTV;
    }
}
