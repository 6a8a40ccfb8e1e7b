using Applicazione.Archivi.UserControls.GridExt;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoDerivatori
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
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridDerivatori = new Applicazione.Archivi.UserControls.GridExt.GridDerivatori();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            this.styleController1.BeginInit();
            this.richTextEditConverter.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(246)))), ((int)(((byte)(240)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(246)))), ((int)(((byte)(240)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            this.richTextEditConverter.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.richTextEditConverter.Appearance.Options.UseForeColor = true;
            this.repositoryItemMemoEdit.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.repositoryItemMemoEdit.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit.Appearance.Options.UseForeColor = true;
            this.repositoryItemMemoEdit.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemMemoEdit.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemMemoEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.AppearanceDropDownHeader.Options.UseFont = true;
            this.repositoryItemMemoEdit.AppearanceFocused.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemMemoEdit.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            this.repositoryItemMemoEdit.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemTextEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.repositoryItemTextEdit.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(300, 400);
            this.scrollableControl.TabIndex = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridDerivatori);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(0, 30);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(300, 340);
            this.pnlCenter.TabIndex = 0;
            // 
            // gridDerivatori
            // 
            this.gridDerivatori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDerivatori.Appearance.Options.UseBackColor = true;
            this.gridDerivatori.AutoScroll = false;
            this.gridDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridDerivatori.Location = new System.Drawing.Point(0, 30);
            this.gridDerivatori.Name = "gridDerivatori";
            this.gridDerivatori.Size = new System.Drawing.Size(300, 270);
            this.gridDerivatori.TabIndex = 3;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(0, 0);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(300, 30);
            this.ctrlToolbarElenco.TabIndex = 2;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(300, 30);
            this.ctrlHeader.TabIndex = 1;
            this.ctrlHeader.Titolo = "   Elenco Derivatori";
            // 
            // CtrlElencoDerivatori
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoDerivatori";
            this.Size = new System.Drawing.Size(300, 400);
            this.styleController1.EndInit();
            this.richTextEditConverter.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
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
        private GridDerivatori gridDerivatori;

    }
}
