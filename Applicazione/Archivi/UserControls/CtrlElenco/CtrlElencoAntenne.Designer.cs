namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using Applicazione.Archivi.Biz;
    using Applicazione.Archivi.Common;
    using Applicazione.Global;
    using Applicazione.Archivi.UserControls.GridExt;

    partial class CtrlElencoAntenne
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridAntenne = new Applicazione.Archivi.UserControls.GridExt.GridAntenne();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreviTutti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.scrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // cmbBreviTutti
            // 
            this.cmbBreviTutti.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbBreviTutti.Appearance.Options.UseForeColor = true;
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbSearchType.Appearance.Options.UseForeColor = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridAntenne);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(969, 794);
            this.pnlCenter.TabIndex = 0;
            // 
            // gridAntenne
            // 
            this.gridAntenne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAntenne.Appearance.BackColor = System.Drawing.Color.White;
            this.gridAntenne.Appearance.Options.UseBackColor = true;
            this.gridAntenne.AutoScroll = false;
            this.gridAntenne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridAntenne.Location = new System.Drawing.Point(0, 47);
            this.gridAntenne.Name = "gridAntenne";
            this.gridAntenne.Size = new System.Drawing.Size(972, 750);
            this.gridAntenne.TabIndex = 2;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(0, 0);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(972, 29);
            this.ctrlToolbarElenco.TabIndex = 1;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 32);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(972, 797);
            this.scrollableControl.TabIndex = 0;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(972, 32);
            this.ctrlHeader.TabIndex = 1;
            this.ctrlHeader.Titolo = "Elenco Antenne";
            // 
            // CtrlElencoAntenne
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoAntenne";
            this.Size = new System.Drawing.Size(972, 829);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreviTutti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.scrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private PanelControl pnlCenter;
        private XtraScrollableControl scrollableControl;
        private App.Config.TitledPanelControl ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridAntenne gridAntenne;
    }
}
