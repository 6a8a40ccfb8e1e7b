namespace DocumentEditor
{
    public class TabStopsDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructors
        /// </summary>
        public TabStopsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tab stop editing control hosted by the dialog.
        /// </summary>
        public TabStopEditor CtrlGestioneTab
        {
            get { return ctrlGestioneTab; }
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabStopsDialog));
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pannellino = new DevExpress.XtraEditors.PanelControl();
            this.ctrlGestioneTab = new TabStopEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pannellino)).BeginInit();
            this.pannellino.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Name = "BtnOk";
            // 
            // BtnAnnulla
            // 
            resources.ApplyResources(this.BtnAnnulla, "BtnAnnulla");
            this.BtnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnAnnulla.Name = "BtnAnnulla";
            // 
            // pannellino
            // 
            this.pannellino.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pannellino.Appearance.Font")));
            this.pannellino.Appearance.Options.UseFont = true;
            this.pannellino.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pannellino.Controls.Add(this.BtnAnnulla);
            this.pannellino.Controls.Add(this.BtnOk);
            resources.ApplyResources(this.pannellino, "pannellino");
            this.pannellino.Name = "pannellino";
            // 
            // CtrlGestioneTab
            // 
            this.ctrlGestioneTab.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctrlGestioneTab, "CtrlGestioneTab");
            this.ctrlGestioneTab.Name = "CtrlGestioneTab";
            this.ctrlGestioneTab.PosizioneTab = 0;
            this.ctrlGestioneTab.SimboloTab = 0;
            this.ctrlGestioneTab.TipoTab = 0;
            // 
            // FrmGestioneTab
            // 
            this.AcceptButton = this.BtnOk;
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmGestioneTab.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnAnnulla;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlGestioneTab);
            this.Controls.Add(this.pannellino);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGestioneTab";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pannellino)).EndInit();
            this.pannellino.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnAnnulla;
        private DevExpress.XtraEditors.PanelControl pannellino;
        private TabStopEditor ctrlGestioneTab;
    }
}
