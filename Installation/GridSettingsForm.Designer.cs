namespace Installation
{
    partial class GridSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridSettingsForm));
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(233)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(122)))), ((int)(((byte)(176)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(110)))), ((int)(((byte)(175)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(122)))), ((int)(((byte)(176)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            // 
            // GridSettingsForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GridForm";
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboBox;
        protected DevExpress.XtraGrid.GridControl gridControl;
        protected DevExpress.Utils.ImageCollection imageCollection;
    }
}
