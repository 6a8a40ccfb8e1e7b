/*
 * Lists the satellite amplifiers that can serve the current document's system and records which
 * one the user picks. SetData stores the Documento. LoadData clears the current choice and asks
 * ManagerFromWizardTVSAT to fill the amplificatori list, then CaricaInGriglia filters it by brand
 * and archive (only when Global.Core.IsCyvelia), sorts it and binds it to the grid. The Seleziona
 * button or a double-click on a row writes the focused node into
 * ImpiantoWizard.NodeAmplificatoreSAT. ValidateData reads that same field to decide whether the
 * step may be left. SetData must run before LoadData, because every other method dereferences
 * documento.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using Applicazione.Language.Archivi;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Language.UserControls.Wizard;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PanelControlSwitch = App.Styles.TitledPanel;

namespace Applicazione.UserControls.Wizard.SAT
{
	#region CtrlWizardAmplificatoreSAT - public class

	public class CtrlWizardAmplificatoreSAT : CtrlBase
	{
		#region Dati Membro

		/// <summary>
		/// Set only by SetData and never null-checked afterwards, so loading, selecting and
		/// validating all assume it is already set.
		/// </summary>
		Documento documento;
		/// <summary>
		/// Full, unfiltered result from the manager. Filtering goes through FindAll and ToList,
		/// which build new lists, so this list keeps every node across brand and archive changes.
		/// </summary>
		List<NodeAmplificatoreSAT> amplificatori = new List<NodeAmplificatoreSAT>();
		/// <summary>
		/// Current brand filter taken from cmbMarca text. When it equals ResCtrlCercaCommon.Tutte,
		/// no brand filtering is done. It survives reloads and is written back into the combo by
		/// CaricaInGriglia.
		/// </summary>
		string marca = Language.Archivi.UserControls
			.CtrlCerca.ResCtrlCercaCommon.Tutte;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private PanelControlSwitch pnlSwitch;
		private PanelControl pnlMessage;
		private LabelControl lblMessage;
		private SimpleButton btnSeleziona;
		private DevExpress.XtraGrid.GridControl gridCtrl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
		private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbArchivioOrigine;
		private DevExpress.XtraGrid.Columns.GridColumn colIsOK;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colCodice;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn colRegolazioneGuadagno;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagno950;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagno2150;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagno1350;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagno1750;
		private PanelControl pnlContenitore;
		private PanelControl panelControl1;
		private PanelControl pnlRicerca;
		private ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;

		#endregion

		#region Costruttore

		/// <summary>
		/// Constructor
		/// </summary>
		public CtrlWizardAmplificatoreSAT()
		{
			InitializeComponent();
			
			// Archivi
			pnlRicerca.Visible = Global.Core.IsCyvelia;
			HelpFile = HelpFiles.CtrlWizardAmplificatoreSAT;
			// The handler is detached while the archive combo is filled and set to Estratto.
			// Otherwise CaricaInGriglia would run from the constructor while documento is still
			// null and amplificatori is empty.
			if (Global.Core.IsCyvelia)
			{
				// Note: Disabilito SelectedIndexChanged per non far eseguire
				//   il codice al SelectedIndex (è ripristinato a fine blocco)
				cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
				ComboFiller.
					FillComboArchivi(cmbArchivi);
				cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
				cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
			}
			// Prepares the image combo used by the ArchivioOrigine column, drawing its icons from
			// imageCollection1.
			ComboFiller.FillArchivioOrigine(riCmbArchivioOrigine, imageCollection1);
		}

		#endregion

		public override void SetData(Object obj)
		{
			// Arguments of any other type are ignored and leave documento unchanged.
			if (obj is Documento)
			{
				documento = obj as Documento;
			}
		}

		public override void LoadData()
		{
			// Unbinds first so the grid shows no stale rows while CaricaAmplificatori regenerates
			// the list and clears the selection.
			gridCtrl.DataSource = null;
			CaricaAmplificatori();
		}

		/// <summary>
		/// Returns false only when the minimum satellite signal is not verified and no amplifier
		/// has been chosen. In IsCyvelia mode it must also find a suitable (IsOK) amplifier in the
		/// currently filtered list. For example, with a brand filter that leaves only unsuitable
		/// models, the step passes with no choice.
		/// </summary>
		public override Boolean ValidateData()
		{
			bool isValidated = true;

			// Se non ho il segnale minimo allora dovrò verificare in un altro modo
			if (documento.Impianto.SegnaleMinimoSATNonVerificato)
			{
				if (documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT == null)
				{
					// Si va a controllare se ci sono degli amplificatori OK nella lista
					if (Global.Core.IsCyvelia)
					{
						List<NodeAmplificatoreSAT> listaAmplificatori = amplificatori;
						// Applies the same brand and archive filters as CaricaInGriglia, so the
						// check matches what the user sees.
						if (marca != ResCtrlCercaCommon.Tutte)
						{

							listaAmplificatori =
								listaAmplificatori.FindAll(x => x.Marca == marca);
						}

						// Index 0 means all archives. Any other index is compared directly with
						// each node's TipoArchivioIx.
						if (cmbArchivi.SelectedIndex != 0)
						{
							listaAmplificatori =
								listaAmplificatori.FindAll(x => x.TipoArchivioIx == cmbArchivi.SelectedIndex);
						}

						var nodeAmplificatori =
						listaAmplificatori
						.OrderByDescending(nodeAmplificatore => nodeAmplificatore.IsOK)
						.ThenBy(nodeAmplificatore => nodeAmplificatore.Marca)
						.ThenBy(nodeAmplificatore => nodeAmplificatore.Codice).ToList();

						if (nodeAmplificatori.Any(x => x.IsOK))
						{
							MessageManager.ShowWarning(ResCtrlWizardAmplificatoreSAT.SelezionareAmplificatore);
							isValidated = false;
						}
					}
					else
					{
						MessageManager.ShowWarning(ResCtrlWizardAmplificatoreSAT.SelezionareAmplificatore);
						isValidated = false;
					}
				}
			}

			return isValidated;
		}

		private void SelezionaAmplificatore()
		{
			// Does nothing when no row is focused.
			NodeAmplificatoreSAT nodeAmplificatoreSAT = gridView.GetFocusedRow() as NodeAmplificatoreSAT;
			if (nodeAmplificatoreSAT != null)
			{
				// Clears the flag on the previous choice so that at most one row shows as
				// selected. RefreshDataSource then redraws the Selezionato column.
				if (documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT != null)
				{
					documento.Impianto
						.ImpiantoWizard.NodeAmplificatoreSAT.Selezionato = false;
				}

				documento.Impianto
					.ImpiantoWizard.NodeAmplificatoreSAT = nodeAmplificatoreSAT;

				documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT.Selezionato = true;

				gridCtrl.RefreshDataSource();
			}
		}

		private void CaricaAmplificatori()
		{
			// Every load discards any earlier choice. When GeneraListaAmplificatoriSAT returns
			// false, the message panel is shown, both filters become read-only and the grid and
			// button are disabled.
			documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT = null;
			ManagerFromWizardTVSAT managerFromWizarSAT = new ManagerFromWizardTVSAT(documento);

			if (managerFromWizarSAT.GeneraListaAmplificatoriSAT(DataStoreManager.OrigineArchivi,
				                                                amplificatori,
				                                                true) == true)
			{
				// Operazione avvenuta con successo

				// Riabilito i pannelli
				pnlMessage.Visible = false;
				cmbArchivi.Properties.ReadOnly = false;
				cmbMarca.Properties.ReadOnly = false;
				btnSeleziona.Enabled = true;
				gridCtrl.Enabled = true;
				CaricaInGriglia();
			}
			else
			{
				// Problemi nella query di ricerca oppure nessun risultato trovato per 
				// i filtri selezionati dall'utente
				lblMessage.Text = ResCtrlWizardAmplificatoreSAT.WarningAmplificatoriNonTrovati;
				pnlMessage.Visible = true;
				cmbArchivi.Properties.ReadOnly = true;
				cmbMarca.Properties.ReadOnly = true;
				btnSeleziona.Enabled = false;
				gridCtrl.Enabled = false;
			}
		}

		/// <summary>
		/// Metodo che per ogni NodeAmplificatoreSAT recupera il DeAmplificatoreSAT
		/// </summary>
		/// <param name="nodeAmplificatoreSAT"></param>
		/// <returns></returns>
		private List<DeAmplificatoreSAT> GetDeAmplificatoreSAT(List<NodeAmplificatoreSAT> nodeAmplificatoreSAT)
		{
			// Collects the distinct DeAmplificatoreSAT data elements behind the nodes. Nodes whose
			// DataElement is null or of another type are skipped. Contains uses the type's
			// equality, so three nodes sharing two elements yield two entries. The result feeds
			// the brand combo.
			List<DeAmplificatoreSAT> listDeAmplificatoreSAT = new List<DeAmplificatoreSAT>();

			foreach (var amplificatore in nodeAmplificatoreSAT)
			{
				DeAmplificatoreSAT deAmplificatoreSAT = amplificatore.DataElement as DeAmplificatoreSAT;
				if (deAmplificatoreSAT != null)
				{
					if (!listDeAmplificatoreSAT.Contains(deAmplificatoreSAT))
					{
						listDeAmplificatoreSAT.Add(deAmplificatoreSAT);
					}
				}
			}

			return listDeAmplificatoreSAT;
		}

		private void CaricaInGriglia()
		{
			gridCtrl.DataSource = null;
			List<NodeAmplificatoreSAT> listaAmplificatori = amplificatori;
			if (Global.Core.IsCyvelia)
			{
				// Caricamento marche in combo marche
				// Note: Disabilito SelectedIndexChanged per non far eseguire
				//   il codice al SelectedIndex (è ripristinato a fine blocco)
				cmbMarca.SelectedIndexChanged -= cmbMarca_SelectedIndexChanged;
				// The brand list is built from the whole unfiltered list, so every brand stays
				// selectable whatever filter is active. The handler is detached so that restoring
				// EditValue does not re-enter this method.
				ComboFiller.FillComboMarca<DeAmplificatoreSAT>(GetDeAmplificatoreSAT(amplificatori), cmbMarca,
				                                               ResCtrlCercaCommon.Tutte);
				cmbMarca.EditValue = marca;
				cmbMarca.SelectedIndexChanged += cmbMarca_SelectedIndexChanged;

				if (marca != ResCtrlCercaCommon.Tutte)
				{
					listaAmplificatori =
						listaAmplificatori.FindAll(x => x.Marca == marca);
				}

				if (cmbArchivi.SelectedIndex != 0)
				{
					// se ho un archivio allora uso la variabile
					listaAmplificatori =
						listaAmplificatori.FindAll(x => x.TipoArchivioIx == cmbArchivi.SelectedIndex);
				}
			}

			// OrderByDescending on a bool puts IsOK true before false. For example, an unsuitable
			// model of brand A sorts after a suitable model of brand B, and ties are broken by
			// Marca, then Codice.
			var nodeAmplificatori =
				listaAmplificatori
				.OrderByDescending(nodeAmplificatore => nodeAmplificatore.IsOK)
				.ThenBy(nodeAmplificatore => nodeAmplificatore.Marca)
				.ThenBy(nodeAmplificatore => nodeAmplificatore.Codice).ToList();

			// In IsCyvelia mode, when no listed amplifier is suitable, the rows are still bound
			// so they can be read. The grid, the button and both filters are locked, the warning
			// text is shown and any choice is cleared.
			if (!nodeAmplificatori.Any(x => x.IsOK))
			{
				if (Global.Core.IsCyvelia)
				{
					pnlMessage.Visible = true;
					cmbArchivi.Properties.ReadOnly = true;
					cmbMarca.Properties.ReadOnly = true;
					btnSeleziona.Enabled = false;
					gridCtrl.Enabled = false;
					gridCtrl.DataSource = nodeAmplificatori;
					lblMessage.Text = ResCtrlWizardAmplificatoreSAT.WarningAmplificatoriNonTrovati;
					documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT = null;
					return;
				}
			}

			// Outside IsCyvelia mode the sorted list is bound even when none of its amplifiers is
			// suitable.
			gridCtrl.DataSource = nodeAmplificatori;
			gridCtrl.Enabled = (gridCtrl.DataSource != null);
		}

		// In caso di variazione dell'archivio di ricerca
		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The archive filter needs no field: CaricaInGriglia and ValidateData read
			// cmbArchivi.SelectedIndex directly.
			CaricaInGriglia();
		}

		// In caso di variazione della marca di ricerca
		private void cmbMarca_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores the brand before reloading, so both the grid filter and ValidateData use the
			// new value.
			marca = cmbMarca.Text;
			CaricaInGriglia();
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			SelezionaAmplificatore();
		}

		private void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			// Converts the screen mouse position to grid coordinates for the hit test.
			// Double-clicks on headers or empty space select nothing.
			Point point = gridCtrl.PointToClient(Control.MousePosition);
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(point);

			if (info.InRow)
			{
				SelezionaAmplificatore();
			}
		}

		#region IWizardControl Members

		public string GetIntestazione()
		{
			return Applicazione.Language.ResStringheWizard.AmplificatoreIntestazione;
		}

		public string GetDidascalia()
		{
			return Applicazione.Language.ResStringheWizard.AmplificatoreDidascalia;
		}

		public string GetHelpFile()
		{
			// Returns the help file assigned in the constructor.
			return HelpFile;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal, not from a finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private DevExpress.XtraEditors.StyleController ccStyleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController ccStyleController2 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController ccStyleController3 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWizardAmplificatoreSAT));
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlSwitch = new PanelControlSwitch(this.components);
			this.pnlMessage = new DevExpress.XtraEditors.PanelControl();
			this.lblMessage = new DevExpress.XtraEditors.LabelControl();
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.gridCtrl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riCmbArchivioOrigine = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.colIsOK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegolazioneGuadagno = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGuadagno950 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGuadagno1350 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGuadagno1750 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGuadagno2150 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlRicerca = new DevExpress.XtraEditors.PanelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).BeginInit();
			this.pnlSwitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).BeginInit();
			this.pnlMessage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
			this.pnlContenitore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).BeginInit();
			this.pnlRicerca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// ccStyleController2
			// 
			this.ccStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.ccStyleController2.Appearance.Options.UseFont = true;
			this.ccStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// ccStyleController3
			// 
			this.ccStyleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.ccStyleController3.Appearance.Options.UseForeColor = true;
			// 
			// ccStyleController1
			// 
			this.ccStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.ccStyleController1.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlSwitch);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(450, 284);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlSwitch
			// 
			this.pnlSwitch.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlSwitch.Appearance.Options.UseBackColor = true;
			this.pnlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSwitch.Controls.Add(this.pnlMessage);
			this.pnlSwitch.Controls.Add(this.pnlContenitore);
			this.pnlSwitch.Location = new System.Drawing.Point(-2, 33);
			this.pnlSwitch.Name = "pnlSwitch";
			this.pnlSwitch.PanelLineStyleController = null;
			this.pnlSwitch.Size = new System.Drawing.Size(452, 251);
			this.pnlSwitch.TabIndex = 1;
			this.pnlSwitch.Title = "pnlSwitch";
			this.pnlSwitch.TitleStyleController = null;
			this.pnlSwitch.UseDefaultStyle = false;
			// 
			// pnlMessage
			// 
			this.pnlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMessage.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMessage.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.pnlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.pnlMessage.Appearance.Options.UseBackColor = true;
			this.pnlMessage.Appearance.Options.UseBorderColor = true;
			this.pnlMessage.Appearance.Options.UseFont = true;
			this.pnlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.pnlMessage.Controls.Add(this.lblMessage);
			this.pnlMessage.Location = new System.Drawing.Point(0, 0);
			this.pnlMessage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.pnlMessage.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(450, 46);
			this.pnlMessage.TabIndex = 2;
			this.pnlMessage.Visible = false;
			// 
			// lblMessage
			// 
			this.lblMessage.Appearance.Options.UseTextOptions = true;
			this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMessage.Location = new System.Drawing.Point(9, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(431, 28);
			this.lblMessage.StyleController = this.styleController;
			this.lblMessage.TabIndex = 3;
			this.lblMessage.Text = "labelControl5";
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContenitore.Controls.Add(this.panelControl1);
			this.pnlContenitore.Controls.Add(this.pnlRicerca);
			this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(446, 264);
			this.pnlContenitore.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.btnSeleziona);
			this.panelControl1.Controls.Add(this.gridCtrl);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 35);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(446, 229);
			this.panelControl1.TabIndex = 2;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnSeleziona.Location = new System.Drawing.Point(196, 110);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(55, 35);
			this.btnSeleziona.StyleController = this.styleController;
			this.btnSeleziona.TabIndex = 6;
			this.btnSeleziona.ToolTip = "Seleziona";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// gridCtrl
			// 
			this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridCtrl.Location = new System.Drawing.Point(0, 0);
			this.gridCtrl.MainView = this.gridView;
			this.gridCtrl.Name = "gridCtrl";
			this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.riCmbArchivioOrigine,
            this.repositoryItemCheckEdit1});
			this.gridCtrl.Size = new System.Drawing.Size(446, 188);
			this.gridCtrl.TabIndex = 5;
			this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			this.gridCtrl.DoubleClick += new System.EventHandler(this.gridCtrl_DoubleClick);
			// 
			// gridView
			// 
			this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.gridView.Appearance.DetailTip.Options.UseFont = true;
			this.gridView.Appearance.Empty.Options.UseFont = true;
			this.gridView.Appearance.EvenRow.Options.UseFont = true;
			this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.gridView.Appearance.FilterPanel.Options.UseFont = true;
			this.gridView.Appearance.FixedLine.Options.UseFont = true;
			this.gridView.Appearance.FocusedCell.Options.UseFont = true;
			this.gridView.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupButton.Options.UseFont = true;
			this.gridView.Appearance.GroupFooter.Options.UseFont = true;
			this.gridView.Appearance.GroupPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupRow.Options.UseFont = true;
			this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gridView.Appearance.HorzLine.Options.UseFont = true;
			this.gridView.Appearance.OddRow.Options.UseFont = true;
			this.gridView.Appearance.Preview.Options.UseFont = true;
			this.gridView.Appearance.Row.Options.UseFont = true;
			this.gridView.Appearance.RowSeparator.Options.UseFont = true;
			this.gridView.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView.Appearance.TopNewRow.Options.UseFont = true;
			this.gridView.Appearance.VertLine.Options.UseFont = true;
			this.gridView.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelezionato,
            this.colArchivio,
            this.colIsOK,
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.colRegolazioneGuadagno,
            this.colGuadagno950,
            this.colGuadagno1350,
            this.colGuadagno1750,
            this.colGuadagno2150});
			this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView.GridControl = this.gridCtrl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridView.OptionsView.ColumnAutoWidth = true;
			this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowIndicator = false;
			// 
			// colSelezionato
			// 
			this.colSelezionato.Caption = " ";
			this.colSelezionato.ColumnEdit = this.riChkSelezionato;
			this.colSelezionato.FieldName = "Selezionato";
			this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSelezionato.MaxWidth = 30;
			this.colSelezionato.MinWidth = 30;
			this.colSelezionato.Name = "colSelezionato";
			this.colSelezionato.Visible = true;
			this.colSelezionato.VisibleIndex = 0;
			this.colSelezionato.Width = 30;
			// 
			// riChkSelezionato
			// 
			this.riChkSelezionato.AutoHeight = false;
			this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riChkSelezionato.ImageOptions.ImageChecked = global::Applicazione.ResComuni.Check;
			this.riChkSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Uncheck;
			this.riChkSelezionato.Name = "riChkSelezionato";
			// 
			// colArchivio
			// 
			this.colArchivio.Caption = " ";
			this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;
			this.colArchivio.FieldName = "ArchivioOrigine";
			this.colArchivio.MaxWidth = 32;
			this.colArchivio.MinWidth = 32;
			this.colArchivio.Name = "colArchivio";
			this.colArchivio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colArchivio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colArchivio.ToolTip = "Archivio di Origine";
			this.colArchivio.Visible = true;
			this.colArchivio.VisibleIndex = 1;
			this.colArchivio.Width = 32;
			// 
			// riCmbArchivioOrigine
			// 
			this.riCmbArchivioOrigine.AutoHeight = false;
			this.riCmbArchivioOrigine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riCmbArchivioOrigine.Name = "riCmbArchivioOrigine";
			this.riCmbArchivioOrigine.SmallImages = this.imageCollection1;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// colIsOK
			// 
			this.colIsOK.Caption = " ";
			this.colIsOK.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colIsOK.FieldName = "IsOK";
			this.colIsOK.MaxWidth = 32;
			this.colIsOK.MinWidth = 32;
			this.colIsOK.Name = "colIsOK";
			this.colIsOK.Visible = true;
			this.colIsOK.VisibleIndex = 2;
			this.colIsOK.Width = 32;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::Applicazione.ResComuni.VerificaOK;
			this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Errore;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// colCodice
			// 
			this.colCodice.Caption = "Codice";
			this.colCodice.FieldName = "Codice";
			this.colCodice.MinWidth = 70;
			this.colCodice.Name = "colCodice";
			this.colCodice.ToolTip = "Codice";
			this.colCodice.Visible = true;
			this.colCodice.VisibleIndex = 3;
			this.colCodice.Width = 70;
			// 
			// colMarca
			// 
			this.colMarca.Caption = "Marca";
			this.colMarca.FieldName = "Marca";
			this.colMarca.MinWidth = 70;
			this.colMarca.Name = "colMarca";
			this.colMarca.ToolTip = "Marca";
			this.colMarca.Width = 70;
			// 
			// colDescrizione
			// 
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.MinWidth = 100;
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 4;
			this.colDescrizione.Width = 100;
			// 
			// colRegolazioneGuadagno
			// 
			this.colRegolazioneGuadagno.AppearanceCell.Options.UseTextOptions = true;
			this.colRegolazioneGuadagno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colRegolazioneGuadagno.AppearanceHeader.Options.UseTextOptions = true;
			this.colRegolazioneGuadagno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colRegolazioneGuadagno.Caption = "Regolaz.\r\nGuadagno";
			this.colRegolazioneGuadagno.FieldName = "RegolazioneGuadagno";
			this.colRegolazioneGuadagno.MaxWidth = 65;
			this.colRegolazioneGuadagno.MinWidth = 65;
			this.colRegolazioneGuadagno.Name = "colRegolazioneGuadagno";
			this.colRegolazioneGuadagno.ToolTip = "Regolazione guadagno";
			this.colRegolazioneGuadagno.Visible = true;
			this.colRegolazioneGuadagno.VisibleIndex = 5;
			this.colRegolazioneGuadagno.Width = 65;
			// 
			// colGuadagno950
			// 
			this.colGuadagno950.AppearanceCell.Options.UseTextOptions = true;
			this.colGuadagno950.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno950.AppearanceHeader.Options.UseTextOptions = true;
			this.colGuadagno950.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno950.Caption = "Guad. \r\n@950";
			this.colGuadagno950.DisplayFormat.FormatString = "N1";
			this.colGuadagno950.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGuadagno950.FieldName = "Guadagno950";
			this.colGuadagno950.MinWidth = 50;
			this.colGuadagno950.Name = "colGuadagno950";
			this.colGuadagno950.ToolTip = "Guadagno a 950 Mhz";
			this.colGuadagno950.Visible = true;
			this.colGuadagno950.VisibleIndex = 6;
			this.colGuadagno950.Width = 50;
			// 
			// colGuadagno1350
			// 
			this.colGuadagno1350.AppearanceCell.Options.UseTextOptions = true;
			this.colGuadagno1350.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno1350.AppearanceHeader.Options.UseTextOptions = true;
			this.colGuadagno1350.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno1350.Caption = "Guad. \r\n@1350";
			this.colGuadagno1350.DisplayFormat.FormatString = "N1";
			this.colGuadagno1350.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGuadagno1350.FieldName = "Guadagno1350";
			this.colGuadagno1350.MinWidth = 50;
			this.colGuadagno1350.Name = "colGuadagno1350";
			this.colGuadagno1350.ToolTip = "Guadagno a 1350 Mhz";
			this.colGuadagno1350.Visible = true;
			this.colGuadagno1350.VisibleIndex = 7;
			this.colGuadagno1350.Width = 50;
			// 
			// colGuadagno1750
			// 
			this.colGuadagno1750.AppearanceCell.Options.UseTextOptions = true;
			this.colGuadagno1750.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno1750.AppearanceHeader.Options.UseTextOptions = true;
			this.colGuadagno1750.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno1750.Caption = "Guad. \r\n@1750";
			this.colGuadagno1750.DisplayFormat.FormatString = "N1";
			this.colGuadagno1750.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGuadagno1750.FieldName = "Guadagno1750";
			this.colGuadagno1750.MinWidth = 50;
			this.colGuadagno1750.Name = "colGuadagno1750";
			this.colGuadagno1750.ToolTip = "Guadagno a 1750 Mhz";
			this.colGuadagno1750.Visible = true;
			this.colGuadagno1750.VisibleIndex = 8;
			this.colGuadagno1750.Width = 50;
			// 
			// colGuadagno2150
			// 
			this.colGuadagno2150.AppearanceCell.Options.UseTextOptions = true;
			this.colGuadagno2150.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno2150.AppearanceHeader.Options.UseTextOptions = true;
			this.colGuadagno2150.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colGuadagno2150.Caption = "Guad. \r\n@2150";
			this.colGuadagno2150.DisplayFormat.FormatString = "N1";
			this.colGuadagno2150.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGuadagno2150.FieldName = "Guadagno2150";
			this.colGuadagno2150.MinWidth = 50;
			this.colGuadagno2150.Name = "colGuadagno2150";
			this.colGuadagno2150.ToolTip = "Guadagno a 2150 Mhz";
			this.colGuadagno2150.Visible = true;
			this.colGuadagno2150.VisibleIndex = 9;
			this.colGuadagno2150.Width = 50;
			// 
			// pnlRicerca
			// 
			this.pnlRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlRicerca.Controls.Add(this.cmbArchivi);
			this.pnlRicerca.Controls.Add(this.labelControl4);
			this.pnlRicerca.Controls.Add(this.cmbMarca);
			this.pnlRicerca.Controls.Add(this.labelControl3);
			this.pnlRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlRicerca.Name = "pnlRicerca";
			this.pnlRicerca.Size = new System.Drawing.Size(446, 35);
			this.pnlRicerca.TabIndex = 1;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(55, 9);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(159, 20);
			this.cmbArchivi.StyleController = this.styleController;
			this.cmbArchivi.TabIndex = 8;
			// 
			// labelControl4
			// 
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.Location = new System.Drawing.Point(7, 11);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(45, 18);
			this.labelControl4.StyleController = this.ccStyleController1;
			this.labelControl4.TabIndex = 7;
			this.labelControl4.Text = "Archivio:";
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.cmbMarca.Location = new System.Drawing.Point(284, 9);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(159, 20);
			this.cmbMarca.StyleController = this.styleController;
			this.cmbMarca.TabIndex = 6;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.Location = new System.Drawing.Point(232, 11);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(45, 18);
			this.labelControl3.StyleController = this.ccStyleController1;
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Marca";
			// 
			// CtrlWizardAmplificatoreSAT
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlWizardAmplificatoreSAT";
			this.Size = new System.Drawing.Size(450, 284);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ccStyleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).EndInit();
			this.pnlSwitch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).EndInit();
			this.pnlMessage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
			this.pnlContenitore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).EndInit();
			this.pnlRicerca.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
