using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace App.Config {
    partial class EditPanelBase {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitializeComponent() {
            this.ReadOnlyStyle = new App.Config.ReadOnlyStyleController();
            this.LabelStyle = new App.Config.LabelStyleController();
            this.TextStyle = new App.Config.TextStyleController();
            this.ErrorStyle = new App.Config.ErrorStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.ReadOnlyStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // ReadOnlyStyle
            // 
            this.ReadOnlyStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ReadOnlyStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.ReadOnlyStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.ReadOnlyStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.ReadOnlyStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ReadOnlyStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyle
            // 
            this.LabelStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(21)))), ((int)(((byte)(23)))));
            this.LabelStyle.Appearance.Options.UseFont = true;
            this.LabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // TextStyle
            // 
            this.TextStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextStyle.Appearance.Options.UseForeColor = true;
            // 
            // ErrorStyle
            // 
            this.ErrorStyle.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ErrorStyle.Appearance.Options.UseForeColor = true;
            // 
            // EditPanelBase
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "EditPanelBase";
            this.Size = new System.Drawing.Size(872, 742);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.EditPanelBase_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.ReadOnlyStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorStyle)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
