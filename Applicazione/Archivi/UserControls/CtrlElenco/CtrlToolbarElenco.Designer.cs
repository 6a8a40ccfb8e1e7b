namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlToolbarElenco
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
            this.btnEsportaExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopiaInArchivioUtente = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnEsportaExcel
            // 
            this.btnEsportaExcel.ImageOptions.Image = ResComuni.EsportaXsl;
            this.btnEsportaExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnEsportaExcel.Location = new System.Drawing.Point(146, 3);
            this.btnEsportaExcel.Name = "btnEsportaExcel";
            this.btnEsportaExcel.Size = new System.Drawing.Size(24, 23);
            this.btnEsportaExcel.TabIndex = 1;
            this.btnEsportaExcel.ToolTip = "Esporta elenco Excel";
            // 
            // btnDel
            // 
            this.btnDel.ImageOptions.Image = ResComuni.Minus;
            this.btnDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnDel.Location = new System.Drawing.Point(36, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(24, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.ToolTip = "Elimina record";
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ResComuni.Plus;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnAdd.Location = new System.Drawing.Point(6, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.ToolTip = "Aggiungi Nuovo";
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnVisualizzaDettagli.Location = new System.Drawing.Point(66, 3);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(24, 23);
            this.btnVisualizzaDettagli.TabIndex = 4;
            this.btnVisualizzaDettagli.ToolTip = "Visualizza/modifica dettagli";
            // 
            // btnDuplica
            // 
            this.btnDuplica.ImageOptions.Image = ResComuni.Duplica;
            this.btnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnDuplica.Location = new System.Drawing.Point(96, 3);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(24, 23);
            this.btnDuplica.TabIndex = 5;
            this.btnDuplica.ToolTip = "Duplica record";
            // 
            // btnCopiaInArchivioUtente
            // 
            this.btnCopiaInArchivioUtente.ImageOptions.Image = ResComuni.CopiaInArchivio;
            this.btnCopiaInArchivioUtente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight; this.btnCopiaInArchivioUtente.Location = new System.Drawing.Point(124, 3);
            this.btnCopiaInArchivioUtente.Name = "btnCopiaInArchivioUtente";
            this.btnCopiaInArchivioUtente.Size = new System.Drawing.Size(24, 23);
            this.btnCopiaInArchivioUtente.TabIndex = 71;
            this.btnCopiaInArchivioUtente.ToolTip = "Copia archivio standard in archivio privato";
            // 
            // CtrlToolbarElenco
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCopiaInArchivioUtente);
            this.Controls.Add(this.btnEsportaExcel);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnVisualizzaDettagli);
            this.Controls.Add(this.btnDuplica);
            this.Name = "CtrlToolbarElenco";
            this.Size = new System.Drawing.Size(174, 31);
            this.ResumeLayout(false);
        }

        #endregion

        internal DevExpress.XtraEditors.SimpleButton btnDel;
        internal DevExpress.XtraEditors.SimpleButton btnAdd;
        internal DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        internal DevExpress.XtraEditors.SimpleButton btnDuplica;
        internal DevExpress.XtraEditors.SimpleButton btnEsportaExcel;
        internal DevExpress.XtraEditors.SimpleButton btnCopiaInArchivioUtente;
    }
}
