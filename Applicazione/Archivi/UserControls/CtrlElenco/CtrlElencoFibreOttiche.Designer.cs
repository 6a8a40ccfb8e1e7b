using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoFibreOttiche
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
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridFibreOttiche = new Applicazione.Archivi.UserControls.GridExt.GridFibreOttiche();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelTitolo)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerFont
            // 
            this.styleControllerFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerFont.Appearance.Options.UseFont = true;
            this.styleControllerFont.Appearance.Options.UseForeColor = true;
            this.styleControllerFont.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerFont.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerFont.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceFocused.Options.UseFont = true;
            this.styleControllerFont.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFont.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabelTitolo
            // 
            this.styleControllerLabelTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabelTitolo.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 40);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(800, 460);
            this.scrollableControl.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridFibreOttiche);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(800, 460);
            this.pnlCenter.TabIndex = 0;
            // 
            // gridFibreOttiche
            // 
            this.gridFibreOttiche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFibreOttiche.Appearance.BackColor = System.Drawing.Color.White;
            this.gridFibreOttiche.Appearance.Options.UseBackColor = true;
            this.gridFibreOttiche.AutoScroll = true;
            this.gridFibreOttiche.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridFibreOttiche.Location = new System.Drawing.Point(0, 30);
            this.gridFibreOttiche.Name = "gridFibreOttiche";
            this.gridFibreOttiche.Size = new System.Drawing.Size(800, 430);
            this.gridFibreOttiche.TabIndex = 1;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(0, 0);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(800, 30);
            this.ctrlToolbarElenco.TabIndex = 0;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(800, 40);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Fibre ottiche";
            // 
            // CtrlElencoFibreOttiche
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoFibreOttiche";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelTitolo)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private Applicazione.Archivi.UserControls.GridExt.GridFibreOttiche gridFibreOttiche;
    }
}
