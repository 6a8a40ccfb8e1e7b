/*
 * The form edits the default product choices and numeric settings that the antenna design wizard
 * starts from, using the wizard default data kept in a project document. Nothing is shown until
 * SetData runs. SetData keeps the document, stores the Clone() result of its wizard defaults in
 * defaultClone, and calls LoadData to fill the controls. It then makes every product chooser, spin
 * editor, adapter add/remove button, the distribution combo and the default/restore buttons
 * editable or not, all from the same Locked flag. GetMarcaCodice reads a data element's
 * MarcaCodice and returns an empty string when the element is missing.
 */
using System.Windows.Forms;
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors;
using Applicazione.Common;
using CtrlHeader = App.Config.TitledPanelControl;


namespace Applicazione.Forms
{
	/// <summary>
	/// Descrizione di riepilogo per FrmDefaultWizard.
	/// </summary>
	public partial class FrmDefaultWizardMarca : Applicazione.Forms.FrmBase
	{
		#region Attributi

		/// <summary>
		/// Document passed to SetData. It stays null until SetData is called, so anything that
		/// reads it must run after SetData. Its Locked flag decides whether the form can be edited.
		/// </summary>
		private Documento documento;
		/// <summary>
		/// Holds the object returned by Clone() on the document's wizard default data. It is taken
		/// again on every SetData call, so a second call replaces the previous one.
		/// </summary>
		private ImpiantoWizardDefaultData defaultClone;

		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each CtrlMostraGestisci shows one default product choice. SetData turns off its
		/// ScegliEnabled when the document is locked.
		/// </summary>
		private Applicazione.UserControls.CtrlMostraGestisci ctrlLNBOtticoStandard;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlLNBOtticoODU32;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlLNB;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlTrasmettitoreOtticoTV;

        private Applicazione.UserControls.CtrlMostraGestisci ctrlParabola;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlPresaSATTV;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlPresaSAT;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlPresaTV;

        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoDistribuzioneSAT;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoMontanteSAT;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoSorgenteCentraleSAT;

        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoDistribuzioneTV;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoMontanteTV;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlCavoSorgenteCentraleTV;



        /// <summary>
        /// Starts at NoAdattatori, the enum member that names none of the four adapter kinds.
        /// </summary>
        private Applicazione.Forms.FrmDefaultWizardMarca.AdattatoriMenu adattatoreMenu = Applicazione.Forms.FrmDefaultWizardMarca.AdattatoriMenu.NoAdattatori;

        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private CtrlHeader ctrlHeader1;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnImpostaDefault;

        private PanelControlEx pnlLivelloSegnali;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private LabelControl lblDistanzaAntennaCentrale;
        private SpinEdit seDistanzaSorgenteCentrale;
        private SpinEdit seDistanzaCentraleTestaScala;
        private LabelControl lblDistanzaCentraleDerivatore;
        private SpinEdit seDistanzaTraPiani;
        private SpinEdit seDistanzaDistribuzione;
        private LabelControl lblDistanzaTraPiani;
        private LabelControl lblDistanzaPrese;
        private PanelControlEx panelControlEx1;

        /// <summary>
        /// The members get the implicit values Fc_Apc_Femmina = 0, Sc_Apc_Maschio = 1,
        /// Sc_Apc_Femmina = 2, Sc_Apc_Presa = 3 and NoAdattatori = 4. A member added before
        /// NoAdattatori moves its value up by one, so anything that stores or compares the number
        /// rather than the name would change meaning.
        /// </summary>
        private enum AdattatoriMenu
        {
            Fc_Apc_Femmina,
            Sc_Apc_Maschio,
            Sc_Apc_Femmina,
            Sc_Apc_Presa,

            NoAdattatori
        }
        private PanelControlEx panelControlEx2;
        private PanelControlEx panelControlEx3;
        private PanelControlEx panelControlEx4;
        private PanelControlEx panelControlEx5;

        private UserControls.CtrlMostraGestisci ctrlResistenzaChiusura;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seNumeroPreseDerivata;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlRicevitoreOttico4Polarita;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlRicevitoreOtticoTvSatStandard;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlRicevitoreOtticoTV;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seNumeroSwitchCascata;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seMassimoAttenuatore;
        private DevExpress.XtraEditors.SpinEdit seMinimoAttenuatore;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlParabolaWideband;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlLNBWideband;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlResistenzaChiusuraMultiswitchWideband;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageCavi;
        private DevExpress.XtraTab.XtraTabPage tabPageComune;
        private DevExpress.XtraTab.XtraTabPage tabPageFibraOttica;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlAttenuatore;
        private DevExpress.XtraGrid.GridControl gridCtrlAdattatoreFCAPCFemmina;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdattatoreFCAPCFemmina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.SimpleButton btnDelAdattatoreFCAPCFemmina;
        private DevExpress.XtraEditors.SimpleButton btnAddAdattatoreFCAPCFemmina;
        private DevExpress.XtraGrid.GridControl gridCtrlAdattatoreSCAPCMaschio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdattatoreSCAPCMaschio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.SimpleButton btnDelAdattatoreSCAPCMaschio;
        private DevExpress.XtraEditors.SimpleButton btnAddAdattatoreSCAPCMaschio;
        private DevExpress.XtraGrid.GridControl gridCtrlAdattatoreSCAPCFemmina;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdattatoreSCAPCFemmina;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repGuadagni;
        private DevExpress.XtraEditors.SimpleButton btnDelAdattatoreSCAPCFemmina;
        private DevExpress.XtraEditors.SimpleButton btnAddAdattatoreSCAPCFemmina;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlRicevitoreOtticoWideband;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlAdattatorePresa1Foro;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlAdattatorePresa2Fori;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlConnettoreF;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlAlimentatoreLNB;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoDistribuzione;
        private DevExpress.XtraEditors.LabelControl lblTipoConnettoreF;
        private DevExpress.XtraTab.XtraTabPage tabPageAccessoriFissaggio;
        private PanelControlEx panelControlEx6;
        private DevExpress.XtraGrid.GridControl gridCtrlAccessoriFissaggioSAT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAccessoriFissaggioSAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAccessoriFissaggioSAT;
        private DevExpress.XtraEditors.SimpleButton btnAddAccessoriFissaggioSAT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gridCtrlAccessoriFissaggioTV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAccessoriFissaggioTV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAccessoriFissaggioTV;
        private DevExpress.XtraEditors.SimpleButton btnAddAccessoriFissaggioTV;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit seNumeroDerivazioniAlimentate;
        private Applicazione.UserControls.CtrlMostraGestisci ctrlIniettoreAlimentazioneLNB;
        private DevExpress.XtraEditors.SimpleButton btnDettagliAccessoriFissaggioSAT;
        private DevExpress.XtraEditors.SimpleButton btnDettagliAccessoriFissaggioTV;
        private DevExpress.XtraEditors.SimpleButton btnDettagliAdattatoreFCAPCFemmina;
        private DevExpress.XtraEditors.SimpleButton btnDettagliAdattatoreSCAPCMaschio;
        private DevExpress.XtraEditors.SimpleButton btnDettagliAdattatoreSCAPCFemmina;
        private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabPage tabPagePrese;
        private UserControls.CtrlMostraGestisci ctrlTrasmettitoreOtticoWB;
        private LabelControl lblDistanzaTraPianiHotel;
        private SpinEdit seDistanzaTraPianiHotel;






        #endregion

        /// <summary>
        /// InitializeComponent must run first so that all designer fields exist before the help
        /// file is set. The form holds no document until SetData is called.
        /// </summary>
        public FrmDefaultWizardMarca()
		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();

			// HELP
			this.HelpFile = Applicazione.Resources.HelpFiles.FrmDefaultWizard;


		}


        /// <summary>
        /// Crea i controlli della finestra e ne imposta le proprietà nelle parti del designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlLNBOtticoStandard = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlLNBOtticoODU32 = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlLNB = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlTrasmettitoreOtticoTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlParabola = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlPresaSATTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlPresaSAT = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlPresaTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoDistribuzioneSAT = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoMontanteSAT = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoSorgenteCentraleSAT = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoDistribuzioneTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoMontanteTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlCavoSorgenteCentraleTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader1 = new CtrlHeader();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpostaDefault = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLivelloSegnali = new PanelControlEx();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.lblDistanzaAntennaCentrale = new LabelControl();
            this.seDistanzaSorgenteCentrale = new SpinEdit();
            this.seDistanzaCentraleTestaScala = new SpinEdit();
            this.lblDistanzaCentraleDerivatore = new LabelControl();
            this.seDistanzaTraPiani = new SpinEdit();
            this.seDistanzaDistribuzione = new SpinEdit();
            this.lblDistanzaTraPiani = new LabelControl();
            this.lblDistanzaPrese = new LabelControl();
            this.panelControlEx1 = new PanelControlEx();
            this.panelControlEx2 = new PanelControlEx();
            this.panelControlEx3 = new PanelControlEx();
            this.panelControlEx4 = new PanelControlEx();
            this.panelControlEx5 = new PanelControlEx();
            this.ctrlResistenzaChiusura = new UserControls.CtrlMostraGestisci();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroPreseDerivata = new DevExpress.XtraEditors.SpinEdit();
            this.ctrlRicevitoreOttico4Polarita = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlRicevitoreOtticoTvSatStandard = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlRicevitoreOtticoTV = new Applicazione.UserControls.CtrlMostraGestisci();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroSwitchCascata = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seMassimoAttenuatore = new DevExpress.XtraEditors.SpinEdit();
            this.seMinimoAttenuatore = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlParabolaWideband = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlLNBWideband = new Applicazione.UserControls.CtrlMostraGestisci();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlResistenzaChiusuraMultiswitchWideband = new Applicazione.UserControls.CtrlMostraGestisci();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCavi = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageComune = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageFibraOttica = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlAttenuatore = new Applicazione.UserControls.CtrlMostraGestisci();
            this.gridCtrlAdattatoreFCAPCFemmina = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdattatoreFCAPCFemmina = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnDelAdattatoreFCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAdattatoreFCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlAdattatoreSCAPCMaschio = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdattatoreSCAPCMaschio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnDelAdattatoreSCAPCMaschio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAdattatoreSCAPCMaschio = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlAdattatoreSCAPCFemmina = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdattatoreSCAPCFemmina = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGuadagni = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnDelAdattatoreSCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAdattatoreSCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlRicevitoreOtticoWideband = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlAdattatorePresa1Foro = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlAdattatorePresa2Fori = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlConnettoreF = new Applicazione.UserControls.CtrlMostraGestisci();
            this.ctrlAlimentatoreLNB = new Applicazione.UserControls.CtrlMostraGestisci();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoDistribuzione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoConnettoreF = new DevExpress.XtraEditors.LabelControl();
            this.tabPageAccessoriFissaggio = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx6 = new PanelControlEx();
            this.gridCtrlAccessoriFissaggioSAT = new DevExpress.XtraGrid.GridControl();
            this.gridViewAccessoriFissaggioSAT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnRemoveAccessoriFissaggioSAT = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAccessoriFissaggioSAT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlAccessoriFissaggioTV = new DevExpress.XtraGrid.GridControl();
            this.gridViewAccessoriFissaggioTV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnRemoveAccessoriFissaggioTV = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAccessoriFissaggioTV = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroDerivazioniAlimentate = new DevExpress.XtraEditors.SpinEdit();
            this.ctrlIniettoreAlimentazioneLNB = new Applicazione.UserControls.CtrlMostraGestisci();
            this.btnDettagliAccessoriFissaggioSAT = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliAccessoriFissaggioTV = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliAdattatoreFCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliAdattatoreSCAPCMaschio = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliAdattatoreSCAPCFemmina = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabPagePrese = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlTrasmettitoreOtticoWB = new UserControls.CtrlMostraGestisci();
            this.lblDistanzaTraPianiHotel = new LabelControl();
            this.seDistanzaTraPianiHotel = new SpinEdit();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

		/// <summary>
		/// Binds the form to a document. It keeps the document, takes a fresh clone of its wizard
		/// defaults and fills the controls from it. Then it applies the document's Locked state to
		/// every editable control. The steps run in that order because LoadData and the lock checks
		/// both read this.documento, which is assigned first.
		/// </summary>
		public void SetData(Documento documento)
		{
			this.documento = documento;

			// Throws a NullReferenceException if the document, its Impianto or its
			// ParametriImpianto is null, because the chain is read without checks.
			this.defaultClone = this.documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Clone();

			// Runs only after documento and defaultClone are assigned, so LoadData sees the values
			// for this call, not those of an earlier one.
			this.LoadData();

			// The product choosers follow one rule: ScegliEnabled is the negation of Locked. With
			// Locked = true every chooser gets false, so no product can be picked. With Locked =
			// false they all get true.
			this.ctrlCavoSorgenteCentraleTV.ScegliEnabled = !this.documento.Locked;
			this.ctrlCavoMontanteTV.ScegliEnabled = !this.documento.Locked;
			this.ctrlCavoDistribuzioneTV.ScegliEnabled = !this.documento.Locked;
			
			this.ctrlCavoSorgenteCentraleSAT.ScegliEnabled = !this.documento.Locked;
			this.ctrlCavoMontanteSAT.ScegliEnabled = !this.documento.Locked;
			this.ctrlCavoDistribuzioneSAT.ScegliEnabled = !this.documento.Locked;
			
			this.ctrlPresaTV.ScegliEnabled = !this.documento.Locked;
			this.ctrlPresaSAT.ScegliEnabled = !this.documento.Locked;
			this.ctrlPresaSATTV.ScegliEnabled = !this.documento.Locked;
			
			// The optical transmitters and receivers are switched the same way, including both
			// transmitter choosers (TV and WB) and the four receiver choosers.
			this.ctrlLNBOtticoStandard.ScegliEnabled = !this.documento.Locked;
			this.ctrlLNBOtticoODU32.ScegliEnabled = !this.documento.Locked;
            this.ctrlTrasmettitoreOtticoTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlTrasmettitoreOtticoWB.ScegliEnabled = !this.documento.Locked;
            this.ctrlRicevitoreOtticoTV.ScegliEnabled = !this.documento.Locked;
			this.ctrlRicevitoreOttico4Polarita.ScegliEnabled = !this.documento.Locked;
			this.ctrlRicevitoreOtticoTvSatStandard.ScegliEnabled = !this.documento.Locked;
            this.ctrlRicevitoreOtticoWideband.ScegliEnabled = !this.documento.Locked;

            // The standard and wideband LNB and dish choosers, the two closing resistors and the
            // attenuator all take the same negated Locked value.
            this.ctrlLNB.ScegliEnabled = !this.documento.Locked;
			this.ctrlParabola.ScegliEnabled = !this.documento.Locked;
            
            this.ctrlLNBWideband.ScegliEnabled = !this.documento.Locked;
            this.ctrlParabolaWideband.ScegliEnabled = !this.documento.Locked;

            this.ctrlResistenzaChiusura.ScegliEnabled = !this.documento.Locked;
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliEnabled = !this.documento.Locked;

            this.ctrlAttenuatore.ScegliEnabled = !this.documento.Locked;

			// Spin editors are switched through Properties.ReadOnly set directly to Locked, not
			// negated. A locked document still shows the distances and counts, but they cannot be
			// edited. This covers the four distances (including the hotel floor distance), the
			// outlet and switch counts, the attenuator minimum and maximum, and the powered branch
			// count.
			this.seDistanzaSorgenteCentrale.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaCentraleTestaScala.Properties.ReadOnly = this.documento.Locked;
			this.seDistanzaTraPiani.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaTraPianiHotel.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaDistribuzione.Properties.ReadOnly = this.documento.Locked;
			this.seNumeroPreseDerivata.Properties.ReadOnly = this.documento.Locked;
            this.seNumeroSwitchCascata.Properties.ReadOnly = this.documento.Locked;
            this.seMinimoAttenuatore.Properties.ReadOnly = this.documento.Locked;
            this.seMassimoAttenuatore.Properties.ReadOnly = this.documento.Locked;
            this.seNumeroDerivazioniAlimentate.Properties.ReadOnly = this.documento.Locked;

            // The outlet adapter choosers (one hole and two holes), the F connector, the LNB power
            // supply and the LNB power injector follow the chooser rule.
            this.ctrlAdattatorePresa1Foro.ScegliEnabled = !this.documento.Locked;
            this.ctrlAdattatorePresa2Fori.ScegliEnabled = !this.documento.Locked;

            this.ctrlConnettoreF.ScegliEnabled = !this.documento.Locked;
            this.ctrlAlimentatoreLNB.ScegliEnabled = !this.documento.Locked;
            this.ctrlIniettoreAlimentazioneLNB.ScegliEnabled = !this.documento.Locked;
            // The add and delete buttons for the three adapter grids (FC/APC female, SC/APC
            // female, SC/APC male) are disabled when Locked is true, so their lists cannot change
            // on a locked document.
            this.btnAddAdattatoreFCAPCFemmina.Enabled = !this.documento.Locked;
            this.btnDelAdattatoreFCAPCFemmina.Enabled = !this.documento.Locked;
            this.btnAddAdattatoreSCAPCFemmina.Enabled = !this.documento.Locked;
            this.btnDelAdattatoreSCAPCFemmina.Enabled = !this.documento.Locked;
            this.btnAddAdattatoreSCAPCMaschio.Enabled = !this.documento.Locked;
            this.btnDelAdattatoreSCAPCMaschio.Enabled = !this.documento.Locked;
            this.btnAddAccessoriFissaggioSAT.Enabled = !this.documento.Locked;
            this.btnRemoveAccessoriFissaggioSAT.Enabled = !this.documento.Locked;
            this.btnAddAccessoriFissaggioTV.Enabled = !this.documento.Locked;
            this.btnRemoveAccessoriFissaggioTV.Enabled = !this.documento.Locked;
            // The distribution type combo is switched through Enabled, not ReadOnly, so on a
            // locked document it is greyed out as well as fixed.
            this.cmbTipoDistribuzione.Enabled = !this.documento.Locked;

            // Setting defaults and restoring them are disabled when the document is locked. This
            // keeps the two bulk actions from bypassing the per-control locks set above.
            this.btnImpostaDefault.Enabled = !this.documento.Locked;
            this.btnRestore.Enabled = !this.documento.Locked;



        }



		/// <summary>
		/// Returns the element's MarcaCodice, or string.Empty when the element is null. For
		/// example, a product slot with no element assigned gives an empty code, not a
		/// NullReferenceException, so callers can always handle a string.
		/// </summary>
		private string GetMarcaCodice(DataElement dataElement)
		{
			if (dataElement != null)
			{
				return dataElement.MarcaCodice;
			}
			return string.Empty;
		}



	}
}
