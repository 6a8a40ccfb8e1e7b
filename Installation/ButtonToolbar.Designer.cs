namespace Installation {
    public class ButtonToolbar : System.Windows.Forms.UserControl {
		private System.ComponentModel.IContainer components;

		internal DevExpress.XtraEditors.SimpleButton MinusButton;

		internal DevExpress.XtraEditors.SimpleButton PlusButton;

		internal DevExpress.XtraEditors.SimpleButton ViewButton;

		internal DevExpress.XtraEditors.SimpleButton DuplicateButton;

		internal DevExpress.XtraEditors.SimpleButton ExportButton;

		internal DevExpress.XtraEditors.SimpleButton CopyToArchiveButton;

		public ButtonToolbar()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
        {
            this.ExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.MinusButton = new DevExpress.XtraEditors.SimpleButton();
            this.PlusButton = new DevExpress.XtraEditors.SimpleButton();
            this.ViewButton = new DevExpress.XtraEditors.SimpleButton();
            this.DuplicateButton = new DevExpress.XtraEditors.SimpleButton();
            this.CopyToArchiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ExportButton
            // 
            this.ExportButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.EsportaXsl;
            this.ExportButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ExportButton.Location = new System.Drawing.Point(74, 3);
            this.ExportButton.Name = "ctlExport";
            this.ExportButton.Size = new System.Drawing.Size(22, 23);
            this.ExportButton.TabIndex = 5;
            this.ExportButton.ToolTip = "Esporta l\'elenco corrente per il download come file XML";
            // 
            // MinusButton
            // 
            this.MinusButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.Minus;
            this.MinusButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.MinusButton.Location = new System.Drawing.Point(53, 2);
            this.MinusButton.Name = "ctlCollapse";
            this.MinusButton.Size = new System.Drawing.Size(22, 23);
            this.MinusButton.TabIndex = 8;
            this.MinusButton.ToolTip = "Comprimi elenco";
            // 
            // PlusButton
            // 
            this.PlusButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.Plus;
            this.PlusButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.PlusButton.Location = new System.Drawing.Point(32, 2);
            this.PlusButton.Name = "ctlExpand";
            this.PlusButton.Size = new System.Drawing.Size(22, 23);
            this.PlusButton.TabIndex = 7;
            this.PlusButton.ToolTip = "Espandi elenco";
            // 
            // ViewButton
            // 
            this.ViewButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.Visualizza;
            this.ViewButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ViewButton.Location = new System.Drawing.Point(11, 2);
            this.ViewButton.Name = "ctlVisualizza";
            this.ViewButton.Size = new System.Drawing.Size(22, 23);
            this.ViewButton.TabIndex = 6;
            this.ViewButton.ToolTip = "Visualizza in Cartella";
            // 
            // DuplicateButton
            // 
            this.DuplicateButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.Duplica;
            this.DuplicateButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.DuplicateButton.Location = new System.Drawing.Point(95, 3);
            this.DuplicateButton.Name = "ctlCopyTo";
            this.DuplicateButton.Size = new System.Drawing.Size(22, 23);
            this.DuplicateButton.TabIndex = 9;
            this.DuplicateButton.ToolTip = "Copia dell\'elenco in archivio";
            // 
            // CopyToArchiveButton
            // 
            this.CopyToArchiveButton.ImageOptions.Image = (System.Drawing.Image)ToolbarImages.CopiaInArchivio;
            this.CopyToArchiveButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.CopyToArchiveButton.Location = new System.Drawing.Point(116, 3);
            this.CopyToArchiveButton.Name = "ctlSaveAs";
            this.CopyToArchiveButton.Size = new System.Drawing.Size(22, 23);
            this.CopyToArchiveButton.TabIndex = 10;
            this.CopyToArchiveButton.ToolTip = "Salva in Archivio Widget";
            // 
            // FileComand
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.CopyToArchiveButton);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.MinusButton);
            this.Controls.Add(this.PlusButton);
            this.Controls.Add(this.ViewButton);
            this.Controls.Add(this.DuplicateButton);
            this.Name = "FileComand";
            this.Size = new System.Drawing.Size(150, 27);
            this.ResumeLayout(false);

		}
	}
}
