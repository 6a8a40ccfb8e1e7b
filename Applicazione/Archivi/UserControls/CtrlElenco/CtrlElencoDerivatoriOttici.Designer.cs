using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoDerivatoriOttici
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary> 
        /// Pulire le risorse in uso.
        ///</summary>
        ///<param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridDerivatoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridDerivatoriOttici();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorsStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            // 
            // editorsStyleController
            // 
            this.editorsStyleController.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.editorsStyleController.Appearance.Font = new global::System.Drawing.Font("Arial", 10F);
            this.editorsStyleController.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.editorsStyleController.Appearance.Options.UseBackColor = true;
            this.editorsStyleController.Appearance.Options.UseFont = true;
            this.editorsStyleController.Appearance.Options.UseForeColor = true;
            this.editorsStyleController.AppearanceDisabled.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.editorsStyleController.AppearanceDisabled.Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold);
            this.editorsStyleController.AppearanceDisabled.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.editorsStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.editorsStyleController.AppearanceDisabled.Options.UseFont = true;
            this.editorsStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.editorsStyleController.AppearanceDropDown.Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold);
            this.editorsStyleController.AppearanceDropDown.Options.UseFont = true;
            this.editorsStyleController.AppearanceDropDownHeader.Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold);
            this.editorsStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.editorsStyleController.AppearanceFocused.Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold);
            this.editorsStyleController.AppearanceFocused.Options.UseFont = true;
            this.editorsStyleController.AppearanceReadOnly.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.editorsStyleController.AppearanceReadOnly.Font = new global::System.Drawing.Font("Arial", 10F);
            this.editorsStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.editorsStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // editTextRO
            // 
            this.editTextRO.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.editTextRO.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new global::System.Drawing.Point(0, 31);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new global::System.Drawing.Size(1060, 562);
            this.scrollableControl.TabIndex = 3;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCenter.Controls.Add(this.gridDerivatoriOttici);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new global::System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new global::System.Drawing.Size(1060, 565);
            this.pnlCenter.TabIndex = 3;
            // 
            // gridDerivatoriOttici
            // 
            this.gridDerivatoriOttici.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gridDerivatoriOttici.Appearance.BackColor = global::System.Drawing.Color.White;
            this.gridDerivatoriOttici.Appearance.Options.UseBackColor = true;
            this.gridDerivatoriOttici.AutoScroll = true;
            this.gridDerivatoriOttici.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.gridDerivatoriOttici.Location = new global::System.Drawing.Point(2, 48);
            this.gridDerivatoriOttici.Name = "gridDerivatoriOttici";
            this.gridDerivatoriOttici.Size = new global::System.Drawing.Size(1053, 513);
            this.gridDerivatoriOttici.TabIndex = 4;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)));
            this.ctrlToolbarElenco.Location = new global::System.Drawing.Point(2, 2);
            this.ctrlToolbarElenco.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new global::System.Drawing.Size(1053, 41);
            this.ctrlToolbarElenco.TabIndex = 1;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new global::System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new global::System.Drawing.Size(1060, 31);
            this.ctrlHeader.TabIndex = 2;
            this.ctrlHeader.Titolo = "Derivatori Ottici";
            // 
            // CtrlElencoDerivatoriOttici
            // 
            this.Appearance.BackColor = global::System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoDerivatoriOttici";
            this.Size = new global::System.Drawing.Size(1060, 593);
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorsStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private CtrlHeader ctrlHeader;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridExt.GridDerivatoriOttici gridDerivatoriOttici;
        private System.Windows.Forms.ErrorProvider errorProvider = new System.Windows.Forms.ErrorProvider();

        #endregion
    }
}
