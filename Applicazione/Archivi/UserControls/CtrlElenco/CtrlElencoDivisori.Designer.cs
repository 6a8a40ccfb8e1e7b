using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
  partial class CtrlElencoDivisori
  {
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
      this.gridDivisori = new Applicazione.Archivi.UserControls.GridExt.GridDivisori();
      this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
      this.ctrlHeader = new CtrlHeader();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DesingCalcWhitStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxWhitStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditWhitStyleController)).BeginInit();
      this.scrollableControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
      this.pnlCenter.SuspendLayout();
      this.SuspendLayout();
      // 
      // styleController
      // 
      this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(239)))), ((int)(((byte)(243)))));
      this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.styleController.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
      this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // DesingCalcWhitStyleController
      // 
      this.DesingCalcWhitStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
      this.DesingCalcWhitStyleController.Appearance.Options.UseForeColor = true;
      // 
      // TextBoxWhitStyleController
      // 
      this.TextBoxWhitStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.TextBoxWhitStyleController.Appearance.Options.UseFont = true;
      this.TextBoxWhitStyleController.Appearance.Options.UseForeColor = true;
      this.TextBoxWhitStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.AppearanceDisabled.Options.UseFont = true;
      this.TextBoxWhitStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.AppearanceDropDown.Options.UseFont = true;
      this.TextBoxWhitStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.AppearanceDropDownHeader.Options.UseFont = true;
      this.TextBoxWhitStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.AppearanceFocused.Options.UseFont = true;
      this.TextBoxWhitStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.TextBoxWhitStyleController.AppearanceReadOnly.Options.UseFont = true;
      // 
      // SpinEditWhitStyleController
      // 
      this.SpinEditWhitStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.SpinEditWhitStyleController.Appearance.Options.UseForeColor = true;
      // 
      // scrollableControl
      // 
      this.scrollableControl.Controls.Add(this.pnlCenter);
      this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scrollableControl.Location = new System.Drawing.Point(0, 38);
      this.scrollableControl.Name = "scrollableControl";
      this.scrollableControl.Size = new System.Drawing.Size(386, 308);
      this.scrollableControl.TabIndex = 2;
      // 
      // pnlCenter
      // 
      this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.pnlCenter.Controls.Add(this.gridDivisori);
      this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
      this.pnlCenter.Location = new System.Drawing.Point(0, 0);
      this.pnlCenter.Name = "pnlCenter";
      this.pnlCenter.Size = new System.Drawing.Size(386, 107);
      this.pnlCenter.TabIndex = 0;
      // 
      // gridDivisori
      // 
      this.gridDivisori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridDivisori.Appearance.BackColor = System.Drawing.Color.White;
      this.gridDivisori.Appearance.Options.UseBackColor = true;
      this.gridDivisori.AutoScroll = true;
      this.gridDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.gridDivisori.Location = new System.Drawing.Point(3, 45);
      this.gridDivisori.Name = "gridDivisori";
      this.gridDivisori.Size = new System.Drawing.Size(400, 109);
      this.gridDivisori.TabIndex = 7;
      // 
      // ctrlToolbarElenco
      // 
      this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ctrlToolbarElenco.Location = new System.Drawing.Point(3, 4);
      this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(4);
      this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
      this.ctrlToolbarElenco.Size = new System.Drawing.Size(203, 33);
      this.ctrlToolbarElenco.TabIndex = 6;
      // 
      // ctrlHeader
      // 
      this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader.Appearance.Options.UseBackColor = true;
      this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
      this.ctrlHeader.Name = "ctrlHeader";
      this.ctrlHeader.Size = new System.Drawing.Size(386, 38);
      this.ctrlHeader.TabIndex = 3;
      this.ctrlHeader.Titolo = "Quadro Riepilogo Divisori (R1)";
      // 
      // CtrlElencoDivisori
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.scrollableControl);
      this.Controls.Add(this.ctrlHeader);
      this.Name = "CtrlElencoDivisori";
      this.Size = new System.Drawing.Size(386, 346);
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DesingCalcWhitStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxWhitStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditWhitStyleController)).EndInit();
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
    private GridExt.GridDivisori gridDivisori;
  }
}
