namespace DocumentEditor
{
    public class BorderSettingsDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructors
        /// </summary>
        public BorderSettingsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The border editing control hosted by the dialog.
        /// </summary>
        public BorderEditorControl CtrlBordiTabella
        {
            get { return ctrlBordiTabella; }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderSettingsDialog));
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pannellino = new DevExpress.XtraEditors.PanelControl();
            this.ctrlBordiTabella = new BorderEditorControl();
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
            // CtrlBordiTabella
            // 
            this.ctrlBordiTabella.BackColor = System.Drawing.Color.White;
            this.ctrlBordiTabella.BackgroundColor = System.Drawing.Color.White;
            this.ctrlBordiTabella.BorderColor = System.Drawing.Color.Black;
            this.ctrlBordiTabella.BordoSelezione = false;
            resources.ApplyResources(this.ctrlBordiTabella, "CtrlBordiTabella");
            this.ctrlBordiTabella.Intervallo = 10;
            this.ctrlBordiTabella.MargineTesto = 10;
            this.ctrlBordiTabella.Name = "CtrlBordiTabella";
            this.ctrlBordiTabella.SpessoreDestro = 10;
            this.ctrlBordiTabella.SpessoreInferiore = 10;
            this.ctrlBordiTabella.SpessoreSinistro = 10;
            this.ctrlBordiTabella.SpessoreSuperiore = 10;
            // 
            // FrmBordiTabella
            // 
            this.AcceptButton = this.BtnOk;
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmBordiTabella.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnAnnulla;
            this.ControlBox = false;
            this.Controls.Add(this.ctrlBordiTabella);
            this.Controls.Add(this.pannellino);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBordiTabella";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pannellino)).EndInit();
            this.pannellino.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnAnnulla;
        private DevExpress.XtraEditors.PanelControl pannellino;
        private BorderEditorControl ctrlBordiTabella;
    }
}
