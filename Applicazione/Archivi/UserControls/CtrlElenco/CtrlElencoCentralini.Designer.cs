using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoCentralini
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridCentralini = new Applicazione.Archivi.UserControls.GridExt.GridCentralini();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStyleController)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // textStyleController
            // 
            this.textStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(40)))), ((int)(((byte)(80)))));
            this.textStyleController.Appearance.Options.UseForeColor = true;
            // 
            // buttonsStyleController
            // 
            this.buttonsStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(40)))), ((int)(((byte)(80)))));
            this.buttonsStyleController.Appearance.Options.UseFont = true;
            this.buttonsStyleController.Appearance.Options.UseForeColor = true;
            this.buttonsStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.AppearanceDisabled.Options.UseFont = true;
            this.buttonsStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.AppearanceDropDown.Options.UseFont = true;
            this.buttonsStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.buttonsStyleController.AppearanceFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.AppearanceFocused.Options.UseFont = true;
            this.buttonsStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonsStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // comboBoxStyleController
            // 
            this.comboBoxStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(40)))), ((int)(((byte)(80)))));
            this.comboBoxStyleController.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 50);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(830, 670);
            this.scrollableControl.TabIndex = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridCentralini);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(15, 10);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(800, 650);
            this.pnlCenter.TabIndex = 0;
            // 
            // gridCentralini
            // 
            this.gridCentralini.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCentralini.Appearance.BackColor = System.Drawing.Color.White;
            this.gridCentralini.Appearance.Options.UseBackColor = true;
            this.gridCentralini.AutoScroll = false;
            this.gridCentralini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridCentralini.Location = new System.Drawing.Point(0, 36);
            this.gridCentralini.Name = "gridCentralini";
            this.gridCentralini.Size = new System.Drawing.Size(800, 614);
            this.gridCentralini.TabIndex = 1;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(0, 0);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.ctrlHeader.Size = new System.Drawing.Size(830, 50);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Anagrafica Centralini";
            // 
            // CtrlElencoCentralini
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoCentralini";
            this.Size = new System.Drawing.Size(830, 720);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStyleController)).EndInit();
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
        private GridExt.GridCentralini gridCentralini;


    }
}
