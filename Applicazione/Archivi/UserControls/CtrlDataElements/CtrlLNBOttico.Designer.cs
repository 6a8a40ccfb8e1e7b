using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelGruppo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    partial class CtrlLNBOttico
    {
        /// <summary>
        /// The shared item panel on top, then one row per field of the optical LNB and the grid of
        /// compatible attenuators with its add and delete buttons. The combo items follow the
        /// order of TipiLNBOttici and ConnettoriFibra, whose values are their indexes. The
        /// editors' handlers are attached by LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.ctrlDataElement = new CtrlDataElement();
            this.pnlGenerale = new PanelGruppo(this.components);
            this.seConsumo = new SpinEdit();
            this.lblConsumo = new LabelControl();
            this.seNumeroNodiSupportati = new SpinEdit();
            this.lblNumeroNodiSupportati = new LabelControl();
            this.sePotenzaOttica = new SpinEdit();
            this.lblPotenzaOttica = new LabelControl();
            this.seNumeroUsciteOttiche = new SpinEdit();
            this.lblNumeroUsciteOttiche = new LabelControl();
            this.lblTipo = new LabelControl();
            this.cmbTipo = new ComboBoxEdit();
            this.lblConnettore = new LabelControl();
            this.cmbConnettore = new ComboBoxEdit();
            this.lblIngressi = new LabelControl();
            this.gridCtrlAttenuatori = new GridControl();
            this.gridViewAttenuatori = new GridView();
            this.gcCodice = new GridColumn();
            this.gcValore = new GridColumn();
            this.repGuadagni = new RepositoryItemSpinEdit();
            this.btnDelAttenuatore = new SimpleButton();
            this.btnAddAttenuatore = new SimpleButton();
            this.SuspendLayout();
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(760, 32);
            this.ctrlHeader.Titolo = "LNB ottico";
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 32);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = true;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new System.Drawing.Size(751, 240);
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            this.cmbTipo.Properties.Items.AddRange(new object[] { "Passivo", "Alimentato", "ODU 16", "ODU 32" });
            this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore.Properties.Items.AddRange(new object[] { "FC/PC femmina", "SC/APC femmina", "Click femmina", "FC/PC maschio", "SC/APC maschio", "Click maschio", "Nessuno", "FC/APC" });
            this.cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seNumeroUsciteOttiche.Properties.MaxValue = 64;
            this.seNumeroUsciteOttiche.Properties.IsFloatValue = false;
            this.sePotenzaOttica.Properties.MinValue = -100;
            this.sePotenzaOttica.Properties.MaxValue = 100;
            this.seConsumo.Properties.MaxValue = 10000;
            this.seNumeroNodiSupportati.Properties.MaxValue = 1000;
            this.seNumeroNodiSupportati.Properties.IsFloatValue = false;
            this.gcCodice.Caption = "Codice";
            this.gcCodice.FieldName = "Codice";
            this.gcCodice.Visible = true;
            this.gcValore.Caption = "Valore (dB)";
            this.gcValore.FieldName = "Valore";
            this.gcValore.ColumnEdit = this.repGuadagni;
            this.gcValore.Visible = true;
            this.gridViewAttenuatori.Columns.AddRange(new GridColumn[] { this.gcCodice, this.gcValore });
            this.gridViewAttenuatori.GridControl = this.gridCtrlAttenuatori;
            this.gridViewAttenuatori.OptionsView.ShowGroupPanel = false;
            this.gridCtrlAttenuatori.MainView = this.gridViewAttenuatori;
            this.gridCtrlAttenuatori.RepositoryItems.AddRange(new RepositoryItem[] { this.repGuadagni });
            this.gridCtrlAttenuatori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAttenuatori });
            this.btnAddAttenuatore.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnAddAttenuatore.Size = new System.Drawing.Size(24, 24);
            this.btnAddAttenuatore.Click += new System.EventHandler(this.btnAddAttenuatore_Click);
            this.btnDelAttenuatore.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnDelAttenuatore.Size = new System.Drawing.Size(24, 24);
            this.btnDelAttenuatore.Click += new System.EventHandler(this.btnDelAttenuatore_Click);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 275);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.Size = new System.Drawing.Size(751, 320);
            this.pnlGenerale.Title = "Dati generali";
            AggiungiRiga(this.pnlGenerale, 0, this.lblTipo, "Tipo", this.cmbTipo);
            AggiungiRiga(this.pnlGenerale, 1, this.lblNumeroUsciteOttiche, "Numero uscite ottiche", this.seNumeroUsciteOttiche);
            AggiungiRiga(this.pnlGenerale, 2, this.lblPotenzaOttica, "Potenza ottica (dBm)", this.sePotenzaOttica);
            AggiungiRiga(this.pnlGenerale, 3, this.lblConsumo, "Consumo (mA)", this.seConsumo);
            AggiungiRiga(this.pnlGenerale, 4, this.lblNumeroNodiSupportati, "Numero nodi ottici supportati", this.seNumeroNodiSupportati);
            AggiungiRiga(this.pnlGenerale, 5, this.lblConnettore, "Connettore", this.cmbConnettore);
            AggiungiRiga(this.pnlGenerale, 6, this.lblIngressi, "Attenuatori compatibili", this.gridCtrlAttenuatori);
            this.gridCtrlAttenuatori.Size = new System.Drawing.Size(300, 120);
            this.btnAddAttenuatore.Location = new System.Drawing.Point(530, 186);
            this.btnDelAttenuatore.Location = new System.Drawing.Point(530, 214);
            this.pnlGenerale.Controls.Add(this.btnAddAttenuatore);
            this.pnlGenerale.Controls.Add(this.btnDelAttenuatore);
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlLNBOttico";
            this.Size = new System.Drawing.Size(760, 600);
            this.ResumeLayout(false);
        }
    }
}
