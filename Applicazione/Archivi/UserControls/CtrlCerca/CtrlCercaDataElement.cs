/*
 * Lets the user pick a component type, lists the matching catalogue items in a grid, and turns the
 * chosen one into a cost-estimate line. The constructor fills the type combo and hooks the grid's
 * double-click. LoadData then reads the filter from the inherited filtro field, sets the type
 * without firing its change handler, and calls LoadDataElements once. Every later change of the
 * type combo reloads the grid through that same method. Choosing an item, by the select button or
 * by a double-click on a row, goes through the inherited SelezionaFocusedRow, and
 * GetRigaPreventivo builds its line from whatever the inherited dataElementSelezionato then holds.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Language;
using Applicazione.Biz;
using Applicazione.Common;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ADF.UserControls;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Archivi.Filtri;
using System.Collections.Generic;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlUserControlHeader = App.Config.TitledPanelControl;
using UserControlPanel = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// Derives from CtrlBaseCerca, which supplies filtro, documento, dataElementSelezionato,
    /// helpFile and SelezionaFocusedRow; none of these are declared in this class. LoadData
    /// overrides the base method.
    /// </summary>
    public class CtrlCercaDataElement : CtrlBaseCerca
    {
        #region Standard Generated Code

        /// <summary>
        /// Container created in InitializeComponent and passed to the three UserControlPanel
        /// instances; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region UC Controls

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlUserControlHeader ctrlHeader;
        private UserControlPanel pnlElenco;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
        /// <summary>
        /// Wrapper whose GridControl holds the bound list and whose GridView supplies the focused
        /// row and hit testing.
        /// </summary>
        private GridExt.GridDataElements gridDataElements;
        private UserControlPanel pnlParametriRicercaSS;
        /// <summary>
        /// Each item's value is a DataElement.Tipi member; LoadDataElements casts EditValue back to
        /// that enum to choose which list to fetch.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoComponente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Its SelectedIndex, not its text, becomes the category of the estimate line; the designer
        /// makes an empty string the first item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoriaElemento;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlBanda;
        private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private UserControlPanel pnlParametriRicerca;


        #endregion

        #endregion

        #region Public

        public CtrlCercaDataElement()
        {
            // Must run before the items are added below, because it creates the combo they are
            // added to.
            InitializeComponent();

            #region Tipo Data Elements ComboBox

            // Every entry stores a DataElement.Tipi value and uses image index 15. Each value must
            // have a case in the LoadDataElements switch, or that type yields a disabled, empty
            // grid. Adding items does not change EditValue, so no list is loaded until LoadData
            // sets the type.
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Accessori, DataElement.Tipi.ACCESSORIO, 15));
            var amplificatoriSat = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.AmplificatoriSAT, DataElement.Tipi.AMPLIFICATORE_SAT, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.AmplificatoriDTT, DataElement.Tipi.AMPLIFICATORE_TV, 15));
            var antenne = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Antenne, DataElement.Tipi.ANTENNA, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Cavi, DataElement.Tipi.CAVO, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Centralini, DataElement.Tipi.CENTRALINO, 15));
            var derivatori = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Derivatori, DataElement.Tipi.DERIVATORE, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.DerivatoriOrrici, DataElement.Tipi.DERIVATORE_OTTICO, 15));
            var divisori = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Divisori, DataElement.Tipi.DIVISORE, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.DivisoriOttici, DataElement.Tipi.DIVISORE_OTTICO, 15));
            var fibreOttiche = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.FibreOttiche, DataElement.Tipi.FIBRA_OTTICA, 15));
            cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.LNB, DataElement.Tipi.LNB, 15));
            var lnbOttici = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.LNB_Ottici, DataElement.Tipi.LNB_OTTICO, 15));
            var mixdemix = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.MixDemix, DataElement.Tipi.MIX_DEMIX, 15));
            var switches = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.MultiSwitch, DataElement.Tipi.SWITCH, 15));
            var parabole = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Parabole, DataElement.Tipi.PARABOLA, 15));
            var prese = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.Prese, DataElement.Tipi.PRESA, 15));
            var ricevitoriOtticoi = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.RicevitoriOttici, DataElement.Tipi.RICEVITORE_OTTICO, 15));
            var tramettitoriOtticoi = cmbTipoComponente.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCercaElementi.TrasmettitoriOttici, DataElement.Tipi.TRASMETTITORE_OTTICO, 15));

            #endregion

            helpFile = Applicazione.Resources.HelpFiles.CtrlCerca;

            // The archive and brand panel is shown only when Global.Core.IsCyvelia is true; the
            // designer also gives it zero height.
            pnlArchivioMarca.Visible = Global.Core.IsCyvelia;

            // Attached to the inner GridControl; the handler hit-tests so that only double-clicks
            // on a row count as a selection.
            gridDataElements.GridControl.DoubleClick += gridCtrl_DoubleClick;
            gridDataElements.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Requires filtro to be a FiltroDataElement. Its Serie narrows accessory lists,
        /// SelezioneLibera decides whether the user may change the type, and TipoElementoDaCercare
        /// picks the first list to show.
        /// </summary>
        public override void LoadData()
        {
            var fil = this.filtro as FiltroDataElement;
            serie = fil.Serie;

            // With free selection off, the combo becomes read-only and the user stays on the
            // requested type.
            cmbTipoComponente.Properties.ReadOnly = fil.SelezioneLibera == false;
            // The handler is detached while EditValue is set, so the change does not start a load
            // of its own. LoadDataElements then runs exactly once below, and reattaching the
            // handler restores reloading when the user changes the type.
            cmbTipoComponente.EditValueChanged -= cmbTipoComponente_EditValueChanged;
            cmbTipoComponente.EditValue = fil.TipoElementoDaCercare;
            cmbTipoComponente.EditValueChanged += cmbTipoComponente_EditValueChanged;

            LoadDataElements();
        }

        #endregion

        #region Private

        /// <summary>
        /// First resolves the chosen element against documento through DataElementHelper and stores
        /// the result back in dataElementSelezionato, then copies its code, tariff code, type,
        /// descriptions and price into a new line. Quantity is fixed at 1, the VAT rate at 0 and
        /// the unit at the localized piece string, and GeneratoUtente marks the line as user-made.
        /// The category is the combo's SelectedIndex cast to RigaPreventivo.Categorie: choosing
        /// "Materiali", at index 2, gives the Categorie value 2.
        /// </summary>
        public RigaPreventivo GetRigaPreventivo()
        {
            dataElementSelezionato = DataElementHelper.GetDataElementDocumento(documento, dataElementSelezionato);
            return new RigaPreventivo
            {
                Codice = dataElementSelezionato.Codice,
                CodiceTariffa = dataElementSelezionato.CodiceTariffa,
                TipoElemento = dataElementSelezionato.TipoElemento,
                Categoria = (RigaPreventivo.Categorie)cmbCategoriaElemento.SelectedIndex,
                Descrizione = dataElementSelezionato.Descrizione,
                DescrizioneEstesa = dataElementSelezionato.DescrizioneEstesa,
                Prezzo = dataElementSelezionato.Prezzo,
                UnitaMisura = Applicazione.Language.ResStringheComputo.Pezzo,
                Quantita = 1,
                AliquotaIva = 0,
                GeneratoUtente = true
            };
        }

        /// <summary>
        /// Series code taken from the filter in LoadData. When it is non-empty, only accessories
        /// whose Serie equals it are listed; all other types ignore it.
        /// </summary>
        private string serie = string.Empty;

        private void LoadDataElements()
        {
            // Both values are read again on every call. EditValue must already hold a Tipi value,
            // because unboxing null into the enum throws.
            ArchiviWizard archivi = DataStoreManager.OrigineArchivi;
            var deTipiselected = (DataElement.Tipi)cmbTipoComponente.EditValue;

            // Stays null for any Tipi value without a case below, and the grid is then disabled.
            object dataSource = null;
            switch (deTipiselected)
            {
                case DataElement.Tipi.ACCESSORIO:

                    pnlElenco.Title = ResCercaElementi.Accessori;
                    // Every case clears Selezionato on each item before binding, so no row arrives
                    // flagged from an earlier use. ToList runs that reset at once and gives the
                    // grid a concrete list.
                    var listaAccessori = DataStoreManager.GetAccessori(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    // Only accessories are narrowed by series. With serie set to a code, FindAll
                    // keeps items whose Serie matches it exactly, and the list can end up empty;
                    // an empty serie keeps every item.
                    if (!string.IsNullOrEmpty(serie))
                    {
                        listaAccessori = listaAccessori.FindAll(x => x.Serie == serie);
                    }
                    dataSource = listaAccessori;
                    break;

                case DataElement.Tipi.AMPLIFICATORE_SAT:

                    pnlElenco.Title = ResCercaElementi.AmplificatoriSAT;
                    // This case and the ones after it differ only in panel title and fetch method,
                    // and each binds the full list for its type.
                    dataSource = DataStoreManager.GetAmplificatoriSAT(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.AMPLIFICATORE_TV:

                    pnlElenco.Title = ResCercaElementi.AmplificatoriDTT;
                    dataSource = DataStoreManager.GetAmplificatoriTV(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.ANTENNA:

                    pnlElenco.Title = ResCercaElementi.Antenne;
                    dataSource = DataStoreManager.GetAntenne(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.CAVO:

                    pnlElenco.Title = ResCercaElementi.Cavi;
                    dataSource = DataStoreManager.GetCavi(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.CENTRALINO:

                    pnlElenco.Title = ResCercaElementi.Centralini;
                    dataSource = DataStoreManager.GetCentralini(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.DERIVATORE:

                    pnlElenco.Title = ResCercaElementi.Derivatori;
                    dataSource = DataStoreManager.GetDerivatori(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.DERIVATORE_OTTICO:

                    pnlElenco.Title = ResCercaElementi.DerivatoriOrrici;
                    dataSource = DataStoreManager.GetDerivatoriOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.DIVISORE:

                    pnlElenco.Title = ResCercaElementi.Divisori;
                    dataSource = DataStoreManager.GetDivisori(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.DIVISORE_OTTICO:

                    pnlElenco.Title = ResCercaElementi.DivisoriOttici;
                    dataSource = DataStoreManager.GetDivisoriOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.FIBRA_OTTICA:

                    pnlElenco.Title = ResCercaElementi.FibreOttiche;
                    // Optical fibre entries come from GetCaviOttici.
                    dataSource = DataStoreManager.GetCaviOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.LNB:

                    pnlElenco.Title = ResCercaElementi.LNB;
                    dataSource = DataStoreManager.GetLNBs(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.LNB_OTTICO:

                    pnlElenco.Title = ResCercaElementi.LNB_Ottici;
                    dataSource = DataStoreManager.GetLNBOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.MIX_DEMIX:

                    pnlElenco.Title = ResCercaElementi.MixDemix;
                    dataSource = DataStoreManager.GetMiscelatoriMixDemix(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.PARABOLA:
                    pnlElenco.Title = ResCercaElementi.Parabole;
                    dataSource = DataStoreManager.GetParabole(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.PRESA:

                    pnlElenco.Title = ResCercaElementi.Prese;
                    dataSource = DataStoreManager.GetPrese(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.RICEVITORE_OTTICO:

                    pnlElenco.Title = ResCercaElementi.RicevitoriOttici;
                    dataSource = DataStoreManager.GetRicevitoriOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.SWITCH:

                    pnlElenco.Title = ResCercaElementi.MultiSwitch;
                    dataSource = DataStoreManager.GetSwitches(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;

                case DataElement.Tipi.TRASMETTITORE_OTTICO:

                    pnlElenco.Title = ResCercaElementi.TrasmettitoriOttici;
                    dataSource = DataStoreManager.GetTrasmettitoriOttici(archivi, documento).Select(item =>
                    {
                        item.Selezionato = false;
                        return item;
                    }).ToList();
                    break;
            }

            // The grid is enabled only when a case produced a list. DataSource is set to null
            // before the new list is assigned, so each load starts from an unbound grid.
            gridDataElements.GridControl.Enabled = dataSource != null;
            gridDataElements.GridControl.DataSource = null;
            gridDataElements.GridControl.DataSource = dataSource;

            // Both buttons follow the grid, so they are enabled whenever the bound list has rows.
            btnSeleziona.Enabled = (dataSource as System.Collections.IList)?.Count > 0;
            btnVisualizzaDettagli.Enabled = (dataSource as System.Collections.IList)?.Count > 0;
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row has focus, and in that case the null is what
            // reaches the helper.
            var dataElement = gridDataElements.GridView.GetFocusedRow() as DataElement;
            DataElementHelper.VisualizzaDataElement(documento, dataElement);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            // Shares its selection path with the double-click handler through SelezionaFocusedRow.
            SelezionaFocusedRow(gridDataElements.GridControl);
        }

        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid-control
            // coordinates before CalcHitInfo. Only a hit inside a row selects; double-clicks on
            // headers or empty space do nothing.
            Point pt = gridDataElements.GridControl.PointToClient(Control.MousePosition);
            var hitInfo = gridDataElements.GridView.CalcHitInfo(pt);
            if (hitInfo.InRow)
            {
                SelezionaFocusedRow(gridDataElements.GridControl);
            }
        }

        private void cmbTipoComponente_EditValueChanged(object sender, EventArgs e)
        {
            // Fires on user changes of the type; LoadData detaches it while it sets the value.
            LoadDataElements();
        }

        #region Standard Generated Code Sub-Procedures

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal; the finalizer path
            // (disposing false) leaves them alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The type and category combos sit in pnlBanda, and the grid with its
        /// two buttons sits in pnlElenco, which fills the rest of pnlContenitore. pnlArchivioMarca
        /// and pnlParametriRicerca start at zero height. The change handler for the type combo and
        /// the click handlers for both buttons are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlParametriRicercaSS = new UserControlPanel(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategoriaElemento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipoComponente = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlElenco = new UserControlPanel(this.components);
            this.gridDataElements = new GridExt.GridDataElements();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlUserControlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new UserControlPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaElemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComponente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).BeginInit();
            this.pnlBanda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(51)))));
            this.styleLabelWarning.Appearance.Options.UseFont = true;
            this.styleLabelWarning.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Controls.Add(this.pnlParametriRicercaSS);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(266, 390);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlParametriRicercaSS
            // 
            this.pnlParametriRicercaSS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlParametriRicercaSS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicercaSS.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicercaSS.Name = "pnlParametriRicercaSS";
            this.pnlParametriRicercaSS.PanelLineStyleController = null;
            this.pnlParametriRicercaSS.Size = new System.Drawing.Size(1, 390);
            this.pnlParametriRicercaSS.TabIndex = 2;
            this.pnlParametriRicercaSS.Title = "panel";
            this.pnlParametriRicercaSS.TitleStyleController = null;
            this.pnlParametriRicercaSS.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(9, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 14);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Category:";
            // 
            // cmbCategoriaElemento
            // 
            this.cmbCategoriaElemento.EditValue = "";
            this.cmbCategoriaElemento.Location = new System.Drawing.Point(66, 59);
            this.cmbCategoriaElemento.Name = "cmbCategoriaElemento";
            this.cmbCategoriaElemento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategoriaElemento.Properties.Items.AddRange(new object[] {
            "",
            "Collegamenti Rami BT (Design)",
            "Materiali",
            "Prestazioni Tecniche e Funzionali (Design)"});
            this.cmbCategoriaElemento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCategoriaElemento.Size = new System.Drawing.Size(439, 23);
            this.cmbCategoriaElemento.StyleController = this.styleEditStandard;
            this.cmbCategoriaElemento.TabIndex = 25;
            this.cmbCategoriaElemento.ToolTip = "Category";
            // 
            // cmbTipoComponente
            // 
            this.cmbTipoComponente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoComponente.Location = new System.Drawing.Point(66, 29);
            this.cmbTipoComponente.Name = "cmbTipoComponente";
            this.cmbTipoComponente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoComponente.Size = new System.Drawing.Size(342, 23);
            this.cmbTipoComponente.StyleController = this.styleEditStandard;
            this.cmbTipoComponente.TabIndex = 1;
            this.cmbTipoComponente.ToolTip = "Tipo data element";
            this.cmbTipoComponente.EditValueChanged += new System.EventHandler(this.cmbTipoComponente_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(9, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 14);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Typology:";
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridDataElements);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(0, 89);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(522, 296);
            this.pnlElenco.TabIndex = 24;
            this.pnlElenco.Title = "<b>Elements List</b>";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = true;
            // 
            // gridDataElements
            // 
            this.gridDataElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDataElements.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDataElements.Appearance.Options.UseBackColor = true;
            this.gridDataElements.AutoScroll = true;
            this.gridDataElements.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridDataElements.Location = new System.Drawing.Point(4, 4);
            this.gridDataElements.Name = "gridDataElements";
            this.gridDataElements.Size = new System.Drawing.Size(513, 251);
            this.gridDataElements.TabIndex = 25;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnSeleziona.Location = new System.Drawing.Point(4, 261);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(108, 31);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 27;
            this.btnSeleziona.ToolTip = "Select ";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(118, 261);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(118, 31);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 26;
            this.btnVisualizzaDettagli.ToolTip = "Review element details";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(794, 32);
            this.ctrlHeader.TabIndex = 100;
            this.ctrlHeader.Titolo = "";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlBanda);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(2, 2);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(522, 386);
            this.pnlContenitore.TabIndex = 3;
            // 
            // pnlBanda
            // 
            this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBanda.Controls.Add(this.labelControl2);
            this.pnlBanda.Controls.Add(this.cmbTipoComponente);
            this.pnlBanda.Controls.Add(this.cmbCategoriaElemento);
            this.pnlBanda.Controls.Add(this.labelControl3);
            this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanda.Location = new System.Drawing.Point(0, 0);
            this.pnlBanda.Name = "pnlBanda";
            this.pnlBanda.Size = new System.Drawing.Size(522, 89);
            this.pnlBanda.TabIndex = 3;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl5);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 0);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(522, 0);
            this.pnlArchivioMarca.TabIndex = 4;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(66, 7);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(439, 23);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(6, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 14);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Database:";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(66, 35);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(439, 23);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(9, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 14);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Brand:";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(522, 0);
            this.pnlParametriRicerca.TabIndex = 6;
            this.pnlParametriRicerca.Title = "panel";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // CtrlCercaDataElement
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaDataElement";
            this.Size = new System.Drawing.Size(794, 390);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaElemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComponente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).EndInit();
            this.pnlBanda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
            this.pnlArchivioMarca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
