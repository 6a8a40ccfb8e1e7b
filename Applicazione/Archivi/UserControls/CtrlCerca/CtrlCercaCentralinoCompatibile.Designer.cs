using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    partial class CtrlCercaCentralinoCompatibile
    {
        private System.ComponentModel.IContainer components = null;
        private CtrlHeader ctrlHeader;
        private PanelTitolo pnlParametriRicerca;
        private PanelControl pnlArchivioMarca;
        private ImageComboBoxEdit cmbArchivi;
        private ImageComboBoxEdit cmbMarca;
        private LabelControl lblArchivi;
        private LabelControl lblMarca;
        private PanelTitolo pnlElenco;
        private GridControl gridCtrl;
        private GridView gridView;
        private GridColumn gcSelezionato;
        private GridColumn gcIsOK;
        private GridColumn gcArchivio;
        private GridColumn gcMarca;
        private GridColumn gcCodice;
        private GridColumn gcDescrizione;
        private RepositoryItemImageComboBox riCmbArchivioOrigine;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private SimpleButton btnSeleziona;
        private PanelControl pnlMessage;
        private LabelControl lblMessage;
        private CtrlDataElements.CtrlCentralino ctrlCentralino;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header, archive and brand filters, the grid of the candidate head-ends (selected,
        /// adjustable, archive, brand, code, description) with the select button and the
        /// no-results message, and the selected head-end's details below. The combos' handlers
        /// are attached by LoadData and CaricaCentralini.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.pnlParametriRicerca = new PanelTitolo(this.components);
            this.pnlArchivioMarca = new PanelControl();
            this.cmbArchivi = new ImageComboBoxEdit();
            this.cmbMarca = new ImageComboBoxEdit();
            this.lblArchivi = new LabelControl();
            this.lblMarca = new LabelControl();
            this.pnlElenco = new PanelTitolo(this.components);
            this.gridCtrl = new GridControl();
            this.gridView = new GridView();
            this.gcSelezionato = new GridColumn();
            this.gcIsOK = new GridColumn();
            this.gcArchivio = new GridColumn();
            this.gcMarca = new GridColumn();
            this.gcCodice = new GridColumn();
            this.gcDescrizione = new GridColumn();
            this.riCmbArchivioOrigine = new RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSeleziona = new SimpleButton();
            this.pnlMessage = new PanelControl();
            this.lblMessage = new LabelControl();
            this.ctrlCentralino = new CtrlDataElements.CtrlCentralino();
            this.SuspendLayout();
            this.ctrlHeader.Dock = DockStyle.Top;
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(800, 32);
            this.ctrlHeader.Titolo = "Centralini compatibili";
            this.lblArchivi.Location = new System.Drawing.Point(10, 8);
            this.lblArchivi.Text = "Archivio";
            this.cmbArchivi.Location = new System.Drawing.Point(80, 5);
            this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
            this.lblMarca.Location = new System.Drawing.Point(300, 8);
            this.lblMarca.Text = "Marca";
            this.cmbMarca.Location = new System.Drawing.Point(360, 5);
            this.cmbMarca.Size = new System.Drawing.Size(200, 20);
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.lblArchivi);
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.lblMarca);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Dock = DockStyle.Fill;
            this.pnlParametriRicerca.Controls.Add(this.pnlArchivioMarca);
            this.pnlParametriRicerca.Dock = DockStyle.Top;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(800, 60);
            this.pnlParametriRicerca.Title = "Parametri di ricerca";
            this.gcSelezionato.Caption = " ";
            this.gcSelezionato.FieldName = "Selezionato";
            this.gcSelezionato.OptionsColumn.AllowEdit = false;
            this.gcSelezionato.Visible = true;
            this.gcIsOK.Caption = "Regolabile";
            this.gcIsOK.FieldName = "IsOK";
            this.gcIsOK.OptionsColumn.AllowEdit = false;
            this.gcIsOK.Visible = true;
            this.gcArchivio.Caption = "Archivio";
            this.gcArchivio.ColumnEdit = this.riCmbArchivioOrigine;
            this.gcArchivio.FieldName = "TipoArchivioIx";
            this.gcArchivio.OptionsColumn.AllowEdit = false;
            this.gcArchivio.Visible = true;
            this.gcMarca.Caption = "Marca";
            this.gcMarca.FieldName = "Marca";
            this.gcMarca.OptionsColumn.AllowEdit = false;
            this.gcMarca.Visible = true;
            this.gcCodice.Caption = "Codice";
            this.gcCodice.FieldName = "Codice";
            this.gcCodice.OptionsColumn.AllowEdit = false;
            this.gcCodice.Visible = true;
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.OptionsColumn.AllowEdit = false;
            this.gcDescrizione.Visible = true;
            this.gridView.Columns.AddRange(new GridColumn[] { this.gcSelezionato, this.gcIsOK, this.gcArchivio, this.gcMarca, this.gcCodice, this.gcDescrizione });
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.RepositoryItems.AddRange(new RepositoryItem[] { this.riCmbArchivioOrigine });
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridCtrl.Dock = DockStyle.Fill;
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Text = "Nessun centralino compatibile con i filtri impostati.";
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Dock = DockStyle.Top;
            this.pnlMessage.Size = new System.Drawing.Size(800, 24);
            this.pnlMessage.Visible = false;
            this.btnSeleziona.Dock = DockStyle.Bottom;
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.Size = new System.Drawing.Size(128, 32);
            this.btnSeleziona.Text = "Seleziona";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            this.pnlElenco.Controls.Add(this.gridCtrl);
            this.pnlElenco.Controls.Add(this.pnlMessage);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Dock = DockStyle.Fill;
            this.pnlElenco.Title = "Centralini";
            this.ctrlCentralino.Dock = DockStyle.Bottom;
            this.ctrlCentralino.Size = new System.Drawing.Size(800, 300);
            this.Controls.Add(this.pnlElenco);
            this.Controls.Add(this.ctrlCentralino);
            this.Controls.Add(this.pnlParametriRicerca);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaCentralinoCompatibile";
            this.Size = new System.Drawing.Size(800, 700);
            this.ResumeLayout(false);
        }
    }
}
