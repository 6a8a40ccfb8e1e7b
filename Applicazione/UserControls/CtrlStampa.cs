/*
 * Windows Forms control that edits one Stampa of the Documento held in Data. Before composition it
 * shows a date and town picker; after composition it shows an embedded CtrlTextEditor loaded from
 * Stampa.FileName inside Documento.FolderPathStampe. SetData builds a fresh RTFManager and fills
 * the editors. The compose button picks a template, checks Committente, Tecnico and DatiImpianto,
 * composes through the editor, saves the file and marks the Stampa as generated. Commit saves
 * edits and drops the RTFManager, so SetData must run again before another composition or
 * SetDrawExporter.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using Applicazione.Biz;
using Applicazione.RTF;
using Applicazione.Common;
using Applicazione.Forms;
using Applicazione.Language;
using DevExpress.XtraEditors;
using Applicazione.Global;
using static Applicazione.Global.Core;
using CtrlHeader = App.Config.TitledPanelControl;
using FrmProgress = Applicazione.Utility.FormAttesaGenerazioneLayout;
using FrmAvviso = Applicazione.Utility.FormAttesaGenerazioneLayout;

namespace Applicazione.UserControls
{
	/// <summary>
	/// Descrizione di riepilogo per CtrlStampe.
	/// </summary>
	public class CtrlStampa : CtrlBase
	{
		/// <summary>
		/// Current print record, set only by SetData; every other method reads it, so they all need
		/// SetData to have run first.
		/// </summary>
		private Stampa stampa;
		/// <summary>
		/// Created anew in each SetData and set to null in Commit; ComponiStampa composes only
		/// while it is non-null.
		/// </summary>
		private RTFManager rtfManager;
		private IExportDrawing drawExporter;
		/// <summary>
		/// Created on the first PDF Start event and then reused, shown and hidden across later
		/// exports.
		/// </summary>
		private FrmProgress frmProgress;
		/// <summary>
		/// The worker and its thread exist only between the Start and End progress events of one
		/// composition.
		/// </summary>
		private Worker workerObject;
		private Thread workerThread;
		private System.ComponentModel.IContainer components;
		private CtrlHeader ctrlHeader;
		private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraEditors.PanelControl pnlDatiStampa;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private CtrlTextEditor ctrlTextEditor;
		private App.Styles.TitledPanel pnlDatiGenerali;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblTariffaAcquisto;
		private DevExpress.XtraEditors.DateEdit dtDataDiStampa;
		private DevExpress.XtraEditors.LookUpEdit leLuogoDiStampa;

		public CtrlStampa() 
		{
			InitializeComponent();
			// Sets the minimum scroll size to the centred panel's height plus its DPI-scaled
			// vertical padding, so scroll bars appear when the area is smaller than that.
			scrollableControl.AutoScrollMinSize = new Size(pnlCenter.Width, pnlCenter.Height+ScaleByDPI( pnlCenter.Padding.Vertical));

			Initialize();
			HelpFile = Applicazione.Resources.HelpFiles.CtrlStampa;
		}

		#region Private Properties

		//Recupera il documento corrente
		private Documento Documento
		{
			get { return documento; }
		}

		/// <summary>
		/// The panel counts as modified when the date or town on screen differ from the print's,
		/// or when the composed text was edited.
		/// </summary>
		private bool Modified
		{
			get { return stampa != null && (ctrlTextEditor.Modified || !Equals(dtDataDiStampa.EditValue, stampa.DataDiStampa) || !Equals(leLuogoDiStampa.EditValue, stampa.CodiceComuneDiStampa)); }
		}

		#endregion

        #region Public MEthods

        /// <summary>
        /// Ignores any object that is not a Stampa. The RTFManager takes the Documento from Data at
        /// this moment, so Data must already hold it.
        /// </summary>
        public override void SetData(object obj) 
		{
			if (obj is Stampa)
			{
				stampa = obj as Stampa;
				rtfManager = new RTFManager() { Documento = Documento };
				RefreshCtrl();
				dtDataDiStampa.EditValue = stampa.DataDiStampa;
				// The town list is fetched with the stored code, and then that code is selected as
				// the value.
				leLuogoDiStampa.Properties.DataSource = DataStoreManager.GetListaComuni(stampa.CodiceComuneDiStampa);
				leLuogoDiStampa.EditValue = stampa.CodiceComuneDiStampa;
				ctrlTextEditor.Titolo = stampa.Descrizione;
                ctrlHeader.Titolo = stampa.Descrizione;
                // A generated Stampa reloads its saved file. A missing or unreadable file only
                // shows an error, and the editor is still displayed.
                if (stampa.Generata)
                {
                    string stampaFilePath =
                            Path.Combine(Documento.FolderPathStampe, stampa.FileName);
                    if (File.Exists(stampaFilePath))
                    {
                        if (!ctrlTextEditor.LoadFile(stampaFilePath))
                            MessageManager.ShowErrorBox(string.Format(ResCtrlStampa.ErroreCaricamentoFile,
                                  stampaFilePath));
                    }
                    else
                        MessageManager.ShowErrorBox(string.Format(ResCtrlStampa.FileInesistente,
                                stampaFilePath));
                }
                ShowTextEditor();
			}
		}
        
		/// <summary>
		/// For a generated Stampa only the editor's edits are written back; otherwise only the date
		/// and town are copied into the Stampa. Both paths then empty the editor buffer and drop
		/// the RTFManager.
		/// </summary>
		public override void Commit()
		{
			if ( stampa.Generata )
			{
				if (ctrlTextEditor.Modified)
				{
					bool isOK = ctrlTextEditor.SaveFile(Path.Combine(Documento.FolderPathStampe, stampa.FileName));
					Documento.IsModified = Modified;
				}
			}
			else
			{
				// The unboxing cast needs a DateTime here; the DateEdit is set to refuse null
				// input, and SetData fills it.
				stampa.DataDiStampa = (DateTime)dtDataDiStampa.EditValue;
				stampa.CodiceComuneDiStampa = (string)leLuogoDiStampa.EditValue;
				if (Modified)
					Documento.IsModified = Modified;
				OnModifiedData(new ModifiedDataEventArgs(Modified));
			}
            //Stampa operazione terminata...
            ctrlTextEditor.TextEditor.SetTerBuffer(string.Empty, null);

			rtfManager = null;
		}
		/// <summary>
		/// Only the date and town are restored; text already composed and edited is not reverted.
		/// </summary>
		public override void Rollback()
		{
			if (!stampa.Generata)
			{
				dtDataDiStampa.EditValue = stampa.DataDiStampa;
				leLuogoDiStampa.EditValue = stampa.CodiceComuneDiStampa;
				OnModifiedData(new ModifiedDataEventArgs(Modified));
			}
		}
        protected override void ApplyReadOnly()
		{
			base.ApplyReadOnly();
			ctrlTextEditor.ReadOnly = ReadOnly;
		}

        /// <summary>
        /// Must follow SetData, because it writes straight into rtfManager.
        /// </summary>
        public void SetDrawExporter(IExportDrawing drawExporter)
		{
			this.drawExporter = drawExporter;
			rtfManager.DrawingExporter = this.drawExporter;
		}

        #endregion

        #region Private Methods

        /// <summary>
        /// Enables the export and edit buttons by licence: PDF for Completa or Edicola, RTF and
        /// editing for Completa only. The PDF author becomes MarcaDefault unless IsCyvelia is set;
        /// otherwise the value from InitializeComponent stays.
        /// </summary>
        private void Initialize()
		{
			// Change default setting
			ctrlTextEditor.ShowBtnImporta = false;
			ctrlTextEditor.ShowButtonStyleEditor = false;
			ctrlTextEditor.ShowBtnInserisciVariabile = false;
			ctrlTextEditor.ShowBtnEsportaVariabili = false;
			ctrlTextEditor.ShowBtnSalva = false;
            ctrlTextEditor.EnableEsportaPDFButton = (Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Completa || Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Edicola);
            ctrlTextEditor.EnableEsportaRTFButton = Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Completa;
            //Metto attiva solo per licenza Completa
            ctrlTextEditor.EnableModificaRelazioneButton = Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Completa;
            // Attach event
            ctrlTextEditor.EliminaDocumento += ctrlTextEditor_EliminaDocumento;
			ctrlTextEditor.PDFProgress += new ProgressEventHandler(ctrlTextEditor_PDFProgress);
			ctrlTextEditor.ApriEditorDocumento += ctrlTextEditor_ApriEditorDocumento;
			// Personalizza autore PDF
			if (!Global.Core.IsCyvelia)
			{
				// Imposta Autore PDF
				ctrlTextEditor.PDFAuthor = Core.ApplicationInfo.MarcaDefault;
            }
		}

		/// <summary>
		/// The parameter panel stays visible in both states; only the editor and its toolbar depend
		/// on Generata.
		/// </summary>
		private void ShowTextEditor()
		{
			if (stampa.Generata)
			{
				ctrlTextEditor.Visible = true;
				pnlDatiStampa.Visible = true;
				ctrlTextEditor.ShowToolbarPanel();
			}
			else
			{
				pnlDatiStampa.Visible = true;
				ctrlTextEditor.Visible = false;
			}
		}

		/// <summary>
		/// Example: if Committente and DatiImpianto fail ValidateData (a non-empty string), the
		/// warning reads DatiRelazioneIncompleti, then Committente and Impianto on new lines. It
		/// blocks composition unless IsVersioneInterna or IsCyvelia is set.
		/// </summary>
		private void ComponiStampa()
		{
			if (SetTemplateFile())
			{
				string validateMsg = ResCtrlStampa.DatiRelazioneIncompleti;
				bool committenteNonValido = Documento.Committente.ValidateData() != string.Empty;
				bool tecnicoNonValido = Documento.Tecnico.ValidateData() != string.Empty;
				bool impiantoNonValido = Documento.DatiImpianto.ValidateData() != string.Empty;
				if (committenteNonValido) validateMsg += Environment.NewLine + ResCtrlStampa.Committente;
				if (tecnicoNonValido) validateMsg += Environment.NewLine + ResCtrlStampa.Tecnico;
				if (impiantoNonValido) validateMsg += Environment.NewLine + ResCtrlStampa.Impianto;
                if (!IsVersioneInterna)
                {
                    if (!Global.Core.IsCyvelia && (committenteNonValido || tecnicoNonValido || impiantoNonValido))
					{
						MessageManager.ShowWarningBox(validateMsg);
						return;
					}
				}

				this.Cursor = Cursors.WaitCursor;

				// The date and town are copied into the Stampa first, because the RTFManager
				// composes from the Stampa it is given.
				if (rtfManager != null)
				{
					// Aggiorna le informazioni sulla stampa
					stampa.DataDiStampa = (DateTime)dtDataDiStampa.EditValue;
					stampa.CodiceComuneDiStampa = (string)leLuogoDiStampa.EditValue;
					OnModifiedData(new ModifiedDataEventArgs(Modified));
					rtfManager.Stampa = stampa;
					// Compone la stampa
					ctrlTextEditor.RTFManager = rtfManager;
					ctrlTextEditor.TestoCorrente = string.Empty;
					// The handler is attached to the static event only while this composition
					// runs. Removing it with a new delegate works because delegates with the same
					// target and method compare equal.
					RTFManager.ProgressComposizione += new ProgressEventHandler (RTFManager_ProgressComposizione);
					ctrlTextEditor.ComponiStampa();
					RTFManager.ProgressComposizione -= new ProgressEventHandler(RTFManager_ProgressComposizione);
					// Esporta file
					bool isOk = ctrlTextEditor.SaveFile( Path.Combine(Documento.FolderPathStampe, stampa.FileName));
					stampa.Generata = true;
					stampa.DataCompilazione = DateTime.Now;
				}
                // The watermark is added after the save above. Modified is cleared at the end, so
                // Commit writes the file again only if the user edits afterwards.
                if (Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Edicola )
				{
					string file = Path.Combine(TempPathManager.FolderPathTemp, Path.GetTempFileName());
					ResComuni.SfondoEducational.Save(file, ImageFormat.Png);
					int iPict = ctrlTextEditor.TextEditor.TerInsertPictureFile(file, true, 1, true);

					bool bOk = ctrlTextEditor.TextEditor.TerSetWatermarkPict(iPict,true,true);
					try
					{
						// A temporary file that cannot be deleted is silently left behind.
						File.Delete(file);
					}
					catch { }
					
				}
				ShowTextEditor();
				this.Cursor = Cursors.Default;
				ctrlTextEditor.Modified = false;
			}
			else
				MessageManager.ShowWarningBox(ResCtrlStampa.MisuraNonDefinita);
		}

		/// <summary>
		/// Composition runs synchronously on the UI thread, while a background Worker thread runs
		/// beside it. On End the thread is asked to stop, and Join blocks until it has exited.
		/// </summary>
		private void RTFManager_ProgressComposizione(object sender, ProgressEventArgs e)
		{
			if (e.Action == Applicazione.Common.Action.Start)
			{
				workerObject = new Worker();
				workerThread = new Thread(new ThreadStart(workerObject.DoWork));
				workerObject.Titolo = ResCtrlStampa.ComposizioneDocumento;
				// Suggest for animation performing
				workerThread.IsBackground = true;
				workerThread.Start();
			}
			else if (e.Action == Applicazione.Common.Action.End)
			{
				workerObject.RequestStop();
				workerThread.Join();
			}
		}

		/// <summary>
		/// Maps TipoStampa to its template path. It returns false for any other type, and the
		/// caller then shows MisuraNonDefinita. After Commit there is no RTFManager: it returns
		/// true and ComponiStampa composes nothing.
		/// </summary>
		private bool SetTemplateFile()
		{
			if (rtfManager == null)
				return true;
			if (stampa.TipoStampa == Stampa.TipiStampe.RELAZIONE_TECNICA)
			{
				rtfManager.FilePath = ZendaroPathManager.FilePathRelazioneTecnica;
				return true;
			}
			else if (stampa.TipoStampa == Stampa.TipiStampe.PREVENTIVO)
			{
				rtfManager.FilePath = ZendaroPathManager.FilePathPreventivo;
				return true;
			}
			else if (stampa.TipoStampa == Stampa.TipiStampe.DICHIARAZIONE3708)
			{
				// Every ModalitaUtilizzo value gets the same template.
				switch (Documento.Committente.TipoPersona)
				{
					default:
						rtfManager.FilePath = ZendaroPathManager.FilePathDichiarazione3708;
						break;
				}
				return true;
			}
			return false;
		}

		private void EliminaStampa()
		{
			if (DialogResult.Yes == MessageManager.ShowQuestionBox(ResCtrlStampa.AnnullareComposizione))
			{
				// Generata is cleared before the file is deleted, so a failed or swallowed
				// deletion still leaves the Stampa ungenerated.
				stampa.Generata = false;
				try
				{
					string stampaFilePath =
						Path.Combine(Documento.FolderPathStampe, stampa.FileName);
					if (File.Exists(stampaFilePath))
						File.Delete(stampaFilePath);
				}
				catch { }
				ShowTextEditor();
				RefreshCtrl();
            }
		}

		/// <summary>
		/// SetData and EliminaStampa also call ShowTextEditor, so the panel ends in whichever state
		/// the later call sets.
		/// </summary>
		private void RefreshCtrl()
		{
			SuspendLayout();
			if (stampa.Generata)
				pnlDatiStampa.Visible = false;
			else
				pnlDatiStampa.Visible = true;
			ResumeLayout();
		}
        #endregion
        #region Eventi pannelli filtro
        #region EVENT-HANDLERS CtrlTextEditor

        private void ctrlTextEditor_ApriEditorDocumento(object sender, EventArgs e)
        {
            // The notice form is shown while FrmTextEditor loads the file and hidden before the
            // modal dialog. Only an OK result reloads the saved file into the embedded editor.
            using (FrmAvviso frmAvviso = new FrmAvviso())
            {
                frmAvviso.Message = ResCtrlStampa.CaricamentoEditor;
                frmAvviso.Show();
                frmAvviso.Refresh();

                using (FrmTextEditor editor = new FrmTextEditor())
                {
                    string fileDaModificare =
                            Path.Combine(Documento.FolderPathStampe, stampa.FileName);
                    editor.LoadFile(fileDaModificare);
                    frmAvviso.Hide();
                    if (DialogResult.OK == editor.ShowDialog())
                        ctrlTextEditor.LoadFile(fileDaModificare);
                }
            }
        }

        /// <summary>
        /// Any action other than Start or Hit, such as End, hides the progress form without
        /// disposing it.
        /// </summary>
        private void ctrlTextEditor_PDFProgress(object sender, ProgressEventArgs e)
        {
            if (e.Action == Applicazione.Common.Action.Start)
            {
                if ( frmProgress == null)
                    frmProgress = new FrmProgress();
                frmProgress.Show();
            }
            else if (e.Action == Applicazione.Common.Action.Hit)
            {
                if (frmProgress != null)
                    frmProgress.SetData(ResCtrlStampa.CreazionPDF, e.Percent);
            }
            else
                if (frmProgress != null)
                    frmProgress.Hide();
        }

        #endregion

		private void btnComponiStampa_Click(object sender, EventArgs e)
		{
			ComponiStampa();
		}
		private void ctrlTextEditor_EliminaDocumento(object sender, EventArgs e)
		{
			EliminaStampa();
		}
		private void dtDataDiStampa_EditValueChanged(object sender, EventArgs e)
		{
			// Each change to the date or town tells the host whether the control now counts as
			// modified.
			OnModifiedData(new ModifiedDataEventArgs(Modified));
		}
		private void leLuogoDiStampa_EditValueChanged(object sender, EventArgs e)
		{
			OnModifiedData(new ModifiedDataEventArgs(Modified));
		}
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components also owns pnlDatiGenerali, which was built with that container.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private DevExpress.XtraEditors.StyleController standardStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerDefaultLook = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlStampa));
			this.ctrlHeader = new CtrlHeader();
			this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlDatiStampa = new DevExpress.XtraEditors.PanelControl();
			this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
			this.pnlDatiGenerali = new App.Styles.TitledPanel(this.components);
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblTariffaAcquisto = new DevExpress.XtraEditors.LabelControl();
			this.dtDataDiStampa = new DevExpress.XtraEditors.DateEdit();
			this.leLuogoDiStampa = new DevExpress.XtraEditors.LookUpEdit();
			this.ctrlTextEditor = new CtrlTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultLook)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.standardStyleController)).BeginInit();
			this.scrollableControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiStampa)).BeginInit();
			this.pnlDatiStampa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).BeginInit();
			this.pnlDatiGenerali.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiStampa.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiStampa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leLuogoDiStampa.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleController1
			// 
			this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(197)))));
			this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(197)))));
			this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
			this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerDefaultLook
			// 
			this.styleControllerDefaultLook.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			this.styleControllerDefaultLook.Appearance.Options.UseForeColor = true;
			// 
			// standardStyleController
			// 
			this.standardStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.standardStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.standardStyleController.Appearance.Options.UseFont = true;
			this.standardStyleController.Appearance.Options.UseForeColor = true;
			this.standardStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.standardStyleController.AppearanceDisabled.Options.UseFont = true;
			this.standardStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.standardStyleController.AppearanceDropDown.Options.UseFont = true;
			this.standardStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.standardStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.standardStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.standardStyleController.AppearanceFocused.Options.UseFont = true;
			this.standardStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.standardStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(951, 33);
			this.ctrlHeader.TabIndex = 19;
			this.ctrlHeader.Titolo = "ctrlHeader";
			// 
			// scrollableControl
			// 
			this.scrollableControl.Controls.Add(this.pnlMain);
			this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollableControl.Location = new System.Drawing.Point(0, 33);
			this.scrollableControl.Name = "scrollableControl";
			this.scrollableControl.Size = new System.Drawing.Size(951, 235);
			this.scrollableControl.TabIndex = 20;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlDatiStampa);
			this.pnlMain.Controls.Add(this.ctrlTextEditor);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(951, 235);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlDatiStampa
			// 
			this.pnlDatiStampa.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlDatiStampa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlDatiStampa.Controls.Add(this.pnlCenter);
			this.pnlDatiStampa.Location = new System.Drawing.Point(182, 29);
			this.pnlDatiStampa.Name = "pnlDatiStampa";
			this.pnlDatiStampa.Size = new System.Drawing.Size(570, 180);
			this.pnlDatiStampa.TabIndex = 37;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCenter.Controls.Add(this.pnlDatiGenerali);
			this.pnlCenter.Location = new System.Drawing.Point(5, 10);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(560, 160);
			this.pnlCenter.TabIndex = 16;
			// 
			// pnlDatiGenerali
			// 
			this.pnlDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlDatiGenerali.Controls.Add(this.panelControl3);
			this.pnlDatiGenerali.Controls.Add(this.labelControl1);
			this.pnlDatiGenerali.Controls.Add(this.lblTariffaAcquisto);
			this.pnlDatiGenerali.Controls.Add(this.dtDataDiStampa);
			this.pnlDatiGenerali.Controls.Add(this.leLuogoDiStampa);
			this.pnlDatiGenerali.Location = new System.Drawing.Point(10, 10);
			this.pnlDatiGenerali.Name = "pnlDatiGenerali";
			this.pnlDatiGenerali.PanelLineStyleController = null;
			this.pnlDatiGenerali.Size = new System.Drawing.Size(540, 130);
			this.pnlDatiGenerali.TabIndex = 0;
			this.pnlDatiGenerali.Title = "Parametri per la composizione";
			this.pnlDatiGenerali.TitleStyleController = null;
			this.pnlDatiGenerali.UseDefaultStyle = false;
			// 
			// panelControl3
			// 
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl3.Appearance.BorderColor = System.Drawing.Color.White;
			this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl3.Appearance.Options.UseBorderColor = true;
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.labelControl2);
			this.panelControl3.Controls.Add(this.simpleButton1);
			this.panelControl3.Location = new System.Drawing.Point(15, 75);
			this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(510, 45);
			this.panelControl3.TabIndex = 28;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(50, 13);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(450, 19);
			this.labelControl2.StyleController = this.styleControllerDefaultLook;
			this.labelControl2.TabIndex = 27;
			this.labelControl2.Text = "Premere il tasto a lato per comporre la stampa";
			// 
			// simpleButton1
			// 
			this.simpleButton1.ImageOptions.Image = ResComuni.GeneraStampe;
			this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton1.Location = new System.Drawing.Point(5, 7);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(32, 30);
			this.simpleButton1.TabIndex = 25;
			this.simpleButton1.ToolTip = "Genera";
			this.simpleButton1.Click += new System.EventHandler(this.btnComponiStampa_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(15, 28);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(160, 19);
			this.labelControl1.StyleController = this.styleControllerDefaultLook;
			this.labelControl1.TabIndex = 23;
			this.labelControl1.Text = "Data stampa";
			// 
			// lblTariffaAcquisto
			// 
			this.lblTariffaAcquisto.Appearance.Options.UseTextOptions = true;
			this.lblTariffaAcquisto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblTariffaAcquisto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTariffaAcquisto.Location = new System.Drawing.Point(15, 49);
			this.lblTariffaAcquisto.Name = "lblTariffaAcquisto";
			this.lblTariffaAcquisto.Size = new System.Drawing.Size(160, 19);
			this.lblTariffaAcquisto.StyleController = this.styleControllerDefaultLook;
			this.lblTariffaAcquisto.TabIndex = 24;
			this.lblTariffaAcquisto.Text = "Luogo di stampa";
			// 
			// dtDataDiStampa
			// 
			this.dtDataDiStampa.EditValue = null;
			this.dtDataDiStampa.Location = new System.Drawing.Point(180, 28);
			this.dtDataDiStampa.Name = "dtDataDiStampa";
			this.dtDataDiStampa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dtDataDiStampa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataDiStampa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtDataDiStampa.Size = new System.Drawing.Size(183, 20);
			this.dtDataDiStampa.StyleController = this.styleController1;
			this.dtDataDiStampa.TabIndex = 21;
			this.dtDataDiStampa.ToolTip = "Data stampa";
			this.dtDataDiStampa.EditValueChanged += new System.EventHandler(this.dtDataDiStampa_EditValueChanged);
			// 
			// leLuogoDiStampa
			// 
			this.leLuogoDiStampa.Location = new System.Drawing.Point(180, 49);
			this.leLuogoDiStampa.Name = "leLuogoDiStampa";
			this.leLuogoDiStampa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leLuogoDiStampa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortDisplay", "Comune", 0, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla", 0, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.leLuogoDiStampa.Properties.DisplayMember = "ShortDisplay";
			this.leLuogoDiStampa.Properties.DropDownRows = 13;
			this.leLuogoDiStampa.Properties.NullText = "";
			this.leLuogoDiStampa.Properties.PopupWidth = 300;
			this.leLuogoDiStampa.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			this.leLuogoDiStampa.Properties.ValueMember = "Codice";
			this.leLuogoDiStampa.Size = new System.Drawing.Size(183, 20);
			this.leLuogoDiStampa.StyleController = this.styleController1;
			this.leLuogoDiStampa.TabIndex = 22;
			this.leLuogoDiStampa.ToolTip = "Luogo di stampa";
			this.leLuogoDiStampa.EditValueChanged += new System.EventHandler(this.leLuogoDiStampa_EditValueChanged);
			// 
			// ctrlTextEditor
			// 
			this.ctrlTextEditor.BackColor = System.Drawing.Color.White;
			this.ctrlTextEditor.ColorCellManager = null;
			this.ctrlTextEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ctrlTextEditor.EditableStyleManager = false;
			this.ctrlTextEditor.EnableEsportaPDFButton = false;
			this.ctrlTextEditor.EnableEsportaRTFButton = false;
			this.ctrlTextEditor.EnableImportaButton = false;
			this.ctrlTextEditor.EnableModificaRelazioneButton = false;
			this.ctrlTextEditor.EnableStampaButton = false;
			this.ctrlTextEditor.FileNameCorrente = "";
			this.ctrlTextEditor.FilePathVariabili = "";
			this.ctrlTextEditor.Location = new System.Drawing.Point(0, 222);
			this.ctrlTextEditor.Modified = false;
			this.ctrlTextEditor.Name = "ctrlTextEditor";
			this.ctrlTextEditor.PDFAuthor = "Esempio Software srl - Versione Autocad";
			this.ctrlTextEditor.ReadOnly = false;
			this.ctrlTextEditor.RicaricaDopoComposizione = false;
			this.ctrlTextEditor.RTFManager = null;
			this.ctrlTextEditor.ShowBtnComponi = false;
			this.ctrlTextEditor.ShowBtnEliminaDocumento = false;
			this.ctrlTextEditor.ShowBtnEsportaVariabili = false;
			this.ctrlTextEditor.ShowBtnImporta = false;
			this.ctrlTextEditor.ShowBtnInserisciVariabile = false;
			this.ctrlTextEditor.ShowBtnNuovoDocumento = false;
			this.ctrlTextEditor.ShowBtnRimuoviEmptyVariables = false;
			this.ctrlTextEditor.ShowBtnSalva = false;
			this.ctrlTextEditor.ShowButtonStyleEditor = false;
			this.ctrlTextEditor.ShowMessaggioPerditaDatiPresentiComposizione = false;
			this.ctrlTextEditor.ShowToolbar = false;
			this.ctrlTextEditor.Size = new System.Drawing.Size(951, 13);
			this.ctrlTextEditor.TabIndex = 38;
			this.ctrlTextEditor.TestoCorrente = resources.GetString("ctrlTextEditor.TestoCorrente");
			this.ctrlTextEditor.Titolo = "";
			// 
			// CtrlStampa
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scrollableControl);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlStampa";
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultLook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.standardStyleController)).EndInit();
			this.scrollableControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiStampa)).EndInit();
			this.pnlDatiStampa.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).EndInit();
			this.pnlDatiGenerali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiStampa.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiStampa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leLuogoDiStampa.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        #endregion

    }
}
