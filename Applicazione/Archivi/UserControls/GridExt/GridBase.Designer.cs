namespace Applicazione.Archivi.UserControls.GridExt
{
    partial class GridBase
    {
        protected DevExpress.Utils.ImageCollection imageCollection;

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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridBase));
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPrincipale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMenuSx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottoMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerPrincipale
            // 
            this.styleControllerPrincipale.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.styleControllerPrincipale.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.styleControllerPrincipale.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerPrincipale.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerPrincipale.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(161)))), ((int)(((byte)(140)))));
            this.styleControllerPrincipale.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerMenuSx
            // 
            this.styleControllerMenuSx.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleControllerMenuSx.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSottoMenu
            // 
            this.styleControllerSottoMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSottoMenu.Appearance.Options.UseFont = true;
            this.styleControllerSottoMenu.Appearance.Options.UseForeColor = true;
            this.styleControllerSottoMenu.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerSottoMenu.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerSottoMenu.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerSottoMenu.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.AppearanceFocused.Options.UseFont = true;
            this.styleControllerSottoMenu.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerSottoMenu.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerWizard
            // 
            this.styleControllerWizard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.styleControllerWizard.Appearance.Options.UseForeColor = true;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // GridBase
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "GridBase";
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPrincipale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMenuSx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottoMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
