using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Installation
{
    partial class StyledUserControl
    {
        protected string HelpTopic = string.Empty;

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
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
            this.StateStyle = new DisabledStyleController();
            this.RedStyle = new ErrorStyleController();
            this.BlackStyle = new LabelStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(184)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(184)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.Red;
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // StyledUserControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = false;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "AUserControl";
            this.Size = new System.Drawing.Size(780, 427);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.StyledUserControl_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            this.ResumeLayout(false);

        }

        protected DisabledStyleController StateStyle;
        protected ErrorStyleController RedStyle;
        protected LabelStyleController BlackStyle;
        #endregion
    }
}
