namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    partial class CtrlBaseDataElement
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
                if (components != null)
                {
                    components.Dispose();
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
            this.styleEditStandard = new Applicazione.Archivi.UserControls.Arch.Elements.StyleEdit();
            this.styleLabelStandard = new Applicazione.Archivi.UserControls.Arch.Elements.StyleLabel();
            this.styleCheckEditStandard = new Applicazione.Archivi.UserControls.Arch.Elements.StyleCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.Red;
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // this
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "CtrlBaseDataElement";
            this.Size = new System.Drawing.Size(360, 25);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlBase_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            this.ResumeLayout(false);

        }
        protected Applicazione.Archivi.UserControls.Arch.Elements.StyleEdit styleEditStandard;
        protected Applicazione.Archivi.UserControls.Arch.Elements.StyleLabel styleLabelStandard;
        protected Applicazione.Archivi.UserControls.Arch.Elements.StyleCheckEdit styleCheckEditStandard;
        #endregion
    }
}
