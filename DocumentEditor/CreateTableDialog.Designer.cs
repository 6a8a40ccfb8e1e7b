namespace DocumentEditor
{
    public class CreateTableDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variabili del progettista.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Costruttore.
        /// </summary>
        public CreateTableDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controllo per la scelta delle dimensioni della tabella.
        /// </summary>
        public TableSizeSelector CtrlCreaTabella
        {
            get { return ctrlCreaTabella; }
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">se è true, gestisce le risorse gestite; in caso contrario, le risorse non vengono eliminate.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti Windows

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTableDialog));
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pannellino = new DevExpress.XtraEditors.PanelControl();
            this.ctrlCreaTabella = new TableSizeSelector();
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
            this.pannellino.Controls.Add(this.BtnOk);
            this.pannellino.Controls.Add(this.BtnAnnulla);
            resources.ApplyResources(this.pannellino, "pannellino");
            this.pannellino.Name = "pannellino";
            // 
            // CtrlCreaTabella
            // 
            this.ctrlCreaTabella.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ctrlCreaTabella, "CtrlCreaTabella");
            this.ctrlCreaTabella.FitToContent = false;
            this.ctrlCreaTabella.Name = "CtrlCreaTabella";
            this.ctrlCreaTabella.NumeroColonne = 1;
            this.ctrlCreaTabella.NumeroRighe = 1;
            // 
            // FrmCreaTabella
            // 
            this.AcceptButton = this.BtnOk;
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmCreaTabella.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnAnnulla;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlCreaTabella);
            this.Controls.Add(this.pannellino);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreaTabella";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pannellino)).EndInit();
            this.pannellino.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnAnnulla;
        private DevExpress.XtraEditors.PanelControl pannellino;
        private TableSizeSelector ctrlCreaTabella;
    }
}
