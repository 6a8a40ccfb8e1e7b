using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    partial class CtrlRicevitoreOttico
    {
        private System.ComponentModel.IContainer components = null;
        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private PanelTitolo pnlGenerale;
        private ComboBoxEdit cmbTipo;
        private SpinEdit sePotenzaMinimaIngressoOttico;
        private SpinEdit sePotenzaMassimaIngressoOttico;
        private SpinEdit sePotenzaUscitaDTT;
        private SpinEdit sePotenzaUscitaSAT;
        private ComboBoxEdit cmbConnettore;
        private TextEdit txtAlimentatore;
        private SpinEdit seNumeroUscite;
        private LabelControl lblTipo;
        private LabelControl lblPotenzaMinimaIngressoOttico;
        private LabelControl lblPotenzaMassimaIngressoOttico;
        private LabelControl lblPotenzaUscitaDTT;
        private LabelControl labelControl4;
        private LabelControl lblConnettore;
        private LabelControl lblAlimentatore;
        private LabelControl lblNumeroUscite;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The shared item panel on top, then one row per field of the receiver. The combo items
        /// follow the order of TipiRicevitore and ConnettoriFibra, whose values are their indexes.
        /// The editors' handlers are attached by LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.ctrlDataElement = new CtrlDataElement();
            this.pnlGenerale = new PanelTitolo(this.components);
            this.cmbTipo = new ComboBoxEdit();
            this.sePotenzaMinimaIngressoOttico = new SpinEdit();
            this.sePotenzaMassimaIngressoOttico = new SpinEdit();
            this.sePotenzaUscitaDTT = new SpinEdit();
            this.sePotenzaUscitaSAT = new SpinEdit();
            this.cmbConnettore = new ComboBoxEdit();
            this.txtAlimentatore = new TextEdit();
            this.seNumeroUscite = new SpinEdit();
            this.lblTipo = new LabelControl();
            this.lblPotenzaMinimaIngressoOttico = new LabelControl();
            this.lblPotenzaMassimaIngressoOttico = new LabelControl();
            this.lblPotenzaUscitaDTT = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.lblConnettore = new LabelControl();
            this.lblAlimentatore = new LabelControl();
            this.lblNumeroUscite = new LabelControl();
            this.SuspendLayout();
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(760, 32);
            this.ctrlHeader.Titolo = "Ricevitore ottico";
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 32);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = true;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new System.Drawing.Size(751, 240);
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            this.cmbTipo.Properties.Items.AddRange(new object[] { "TV", "SAT-TV standard", "SAT-TV wideband", "SAT-TV wideband HV", "SAT-TV HV/HV" });
            this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore.Properties.Items.AddRange(new object[] { "FC/PC femmina", "SC/APC femmina", "Click femmina", "FC/PC maschio", "SC/APC maschio", "Click maschio", "Nessuno", "FC/APC" });
            this.cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sePotenzaMinimaIngressoOttico.Properties.MinValue = -100;
            this.sePotenzaMinimaIngressoOttico.Properties.MaxValue = 100;
            this.sePotenzaMassimaIngressoOttico.Properties.MinValue = -100;
            this.sePotenzaMassimaIngressoOttico.Properties.MaxValue = 100;
            this.sePotenzaUscitaDTT.Properties.MaxValue = 200;
            this.sePotenzaUscitaSAT.Properties.MaxValue = 200;
            this.seNumeroUscite.Properties.MaxValue = 64;
            this.seNumeroUscite.Properties.IsFloatValue = false;
            this.pnlGenerale.Location = new System.Drawing.Point(0, 275);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.Size = new System.Drawing.Size(751, 250);
            this.pnlGenerale.Title = "Dati generali";
            AggiungiRiga(this.pnlGenerale, 0, this.lblTipo, "Tipo", this.cmbTipo);
            AggiungiRiga(this.pnlGenerale, 1, this.lblPotenzaMinimaIngressoOttico, "Potenza minima ingresso ottico (dBm)", this.sePotenzaMinimaIngressoOttico);
            AggiungiRiga(this.pnlGenerale, 2, this.lblPotenzaMassimaIngressoOttico, "Potenza massima ingresso ottico (dBm)", this.sePotenzaMassimaIngressoOttico);
            AggiungiRiga(this.pnlGenerale, 3, this.lblPotenzaUscitaDTT, "Potenza uscita DTT (dBµV)", this.sePotenzaUscitaDTT);
            AggiungiRiga(this.pnlGenerale, 4, this.labelControl4, "Potenza uscita SAT (dBµV)", this.sePotenzaUscitaSAT);
            AggiungiRiga(this.pnlGenerale, 5, this.lblConnettore, "Connettore", this.cmbConnettore);
            AggiungiRiga(this.pnlGenerale, 6, this.lblAlimentatore, "Alimentatore", this.txtAlimentatore);
            AggiungiRiga(this.pnlGenerale, 7, this.lblNumeroUscite, "Numero uscite", this.seNumeroUscite);
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlRicevitoreOttico";
            this.Size = new System.Drawing.Size(760, 530);
            this.ResumeLayout(false);
        }
    }
}
