/*
 * Designer part of CtrlEdificioWizard: the building-type combo,
 * the tree bound to the EdificioWizardRow list (ID/ParentID), its columns and the buttons, each
 * joined to the handler of the same name; plus the column visibility that follows the plant.
 */
namespace Applicazione.UserControls.Wizard
{
    partial class CtrlEdificioWizard
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoEdificio;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTitolo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumeroPreseTV;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumeroPreseMiste;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumeroPreseSAT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumeroSAT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDistanzaPiano;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDistanzaUI;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.SimpleButton btnAggiungi;
        private DevExpress.XtraEditors.SimpleButton btnRimuovi;
        private DevExpress.XtraEditors.SimpleButton btnDuplica;
        private DevExpress.XtraEditors.SimpleButton btnEspandi;
        private DevExpress.XtraEditors.SimpleButton btnCollassa;
        private DevExpress.XtraEditors.SimpleButton btnOttimizza;
        private DevExpress.XtraEditors.SimpleButton btnRiordina;

        /// <summary>
        /// Add and remove are offered when no row has focus.
        /// </summary>
        private bool visEdificioScale = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Outlet columns follow the plant's services (TV, mixed, SAT); the number of satellites
        /// per unit and the fibre distances are shown for fibre plants only.
        /// </summary>
        private void SetColumnVisibility()
        {
            colNumeroPreseTV.Visible = impianto.IsTV;
            colNumeroPreseMiste.Visible = impianto.IsMisto;
            colNumeroPreseSAT.Visible = impianto.IsSAT;
            colNumeroSAT.Visible = impianto.IsFTTH && impianto.IsSAT;
            colDistanzaPiano.Visible = impianto.IsFibra;
            colDistanzaUI.Visible = impianto.IsFibra;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbTipoEdificio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colTitolo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumeroPreseTV = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumeroPreseMiste = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumeroPreseSAT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumeroSAT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDistanzaPiano = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDistanzaUI = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnAggiungi = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuovi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.btnEspandi = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollassa = new DevExpress.XtraEditors.SimpleButton();
            this.btnOttimizza = new DevExpress.XtraEditors.SimpleButton();
            this.btnRiordina = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTipoEdificio: items in the order of Edificio.TipiEdificio
            // 
            this.cmbTipoEdificio.Location = new System.Drawing.Point(8, 8);
            this.cmbTipoEdificio.Name = "cmbTipoEdificio";
            this.cmbTipoEdificio.Properties.Items.AddRange(new object[] { "Condominio", "Hotel" });
            this.cmbTipoEdificio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoEdificio.Size = new System.Drawing.Size(200, 20);
            this.cmbTipoEdificio.TabIndex = 0;
            this.cmbTipoEdificio.SelectedIndexChanged += new System.EventHandler(this.cmbTipoEdificio_SelectedIndexChanged);
            // 
            // buttons
            // 
            System.Windows.Forms.Control[] pulsanti = { this.btnAggiungi, this.btnRimuovi, this.btnDuplica, this.btnEspandi, this.btnCollassa, this.btnOttimizza, this.btnRiordina };
            string[] testi = { "Aggiungi", "Rimuovi", "Duplica", "Espandi", "Comprimi", "Automatica", "Riordina" };
            for (int i = 0; i < pulsanti.Length; i++)
            {
                pulsanti[i].Location = new System.Drawing.Point(216 + i * 84, 6);
                pulsanti[i].Size = new System.Drawing.Size(80, 24);
                pulsanti[i].Text = testi[i];
                pulsanti[i].TabIndex = i + 1;
            }
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            this.btnEspandi.Name = "btnEspandi";
            this.btnEspandi.Click += new System.EventHandler(this.btnEspandi_Click);
            this.btnCollassa.Name = "btnCollassa";
            this.btnCollassa.Click += new System.EventHandler(this.btnCollassa_Click);
            this.btnOttimizza.Name = "btnOttimizza";
            this.btnOttimizza.Click += new System.EventHandler(this.btnOttimizza_Click);
            this.btnRiordina.Name = "btnRiordina";
            this.btnRiordina.Click += new System.EventHandler(this.btnRiordina_Click);
            // 
            // columns
            // 
            DevExpress.XtraTreeList.Columns.TreeListColumn[] colonne = { this.colTitolo, this.colNumeroPreseTV, this.colNumeroPreseMiste, this.colNumeroPreseSAT, this.colNumeroSAT, this.colDistanzaPiano, this.colDistanzaUI };
            string[] campi = { "Titolo", "NumeroPreseTV", "NumeroPreseMiste", "NumeroPreseSAT", "NumeroSAT", "DistanzaPiano", "DistanzaUI" };
            string[] titoli = { "Nome", "Prese TV", "Prese miste", "Prese SAT", "N. SAT", "Distanza piano", "Distanza UI" };
            for (int i = 0; i < colonne.Length; i++)
            {
                colonne[i].Caption = titoli[i];
                colonne[i].FieldName = campi[i];
                colonne[i].Name = "col" + campi[i];
                colonne[i].Visible = true;
                colonne[i].VisibleIndex = i;
                colonne[i].Width = i == 0 ? 220 : 90;
            }
            // 
            // treeList
            // 
            this.treeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeList.Columns.AddRange(colonne);
            this.treeList.KeyFieldName = Applicazione.Common.EdificioWizardRow.IDFieldName;
            this.treeList.ParentFieldName = "ParentID";
            this.treeList.Location = new System.Drawing.Point(8, 36);
            this.treeList.Name = "treeList";
            this.treeList.SelectImageList = this.imageList;
            this.treeList.Size = new System.Drawing.Size(784, 400);
            this.treeList.TabIndex = 8;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList_ShowingEditor);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CtrlEdificioWizard
            // 
            this.Controls.Add(this.treeList);
            this.Controls.AddRange(pulsanti);
            this.Controls.Add(this.cmbTipoEdificio);
            this.Name = "CtrlEdificioWizard";
            this.Size = new System.Drawing.Size(800, 444);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
