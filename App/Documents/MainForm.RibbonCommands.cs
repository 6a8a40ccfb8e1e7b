/*
 * Ribbon, gallery, timer and channel handlers for the MDI main form. Each handler either opens a
 * new document window through CreateNewDocument or OpenDocumentPath, acts on the active child only
 * when it is a DocumentForm, or arranges or closes the child windows. Most constants they use
 * (plant types, dialog results, window states, loop bounds and flags) are read from
 * EmbeddedDataReader at fixed offsets, and most texts come from StringTable, so their behaviour
 * rests on those stored values. The handlers share the designer's fields openFileDialog, saveItem,
 * splitterButton and autoSaveTimer, plus _Com for channel messages.
 */
#pragma warning disable 1591
using ModifiedEventArgs = Applicazione.ModifiedDataEventArgs;
using AppGlobals = Applicazione.Global.Core;
using AboutForm = Applicazione.Forms.FrmInformazione;
using ErrorMessages = Applicazione.Language.ResErrorMessages;
using AppInfo = Applicazione.Global.ApplicationInfoExt;
using DocumentView = Applicazione.UserControls.CtrlDati;
using FileOpenOptions = Applicazione.Common.Impianto;
using TemplateInfo = Applicazione.Common.ButtonTag;
using MessageStrings = Applicazione.Language.ResStringheComputo;
using ProgramArchives = Applicazione.Biz.DataStoreManager;
using ArchiveUpdater = Applicazione.ImportazioneDatiArchivi.AggiornaArchiviEVVOTROHelper;
using HelpService = Applicazione.Archivi.Utils.Support;
using HelpTopic = Applicazione.Resources.HelpFiles;
using DocumentPropertiesForm = Applicazione.Forms.FrmWizard;

namespace App.Documents
{
	
	
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public sealed partial class MainForm: DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void ToggleHospitality(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The plant type passed to CreateNewDocument is an int read from EmbeddedDataReader
			// and cast to the TipiImpianto enum; the returned window is used straight away on the
			// next step.
			DocumentForm documentForm = this.CreateNewDocument((FileOpenOptions.TipiImpianto)EmbeddedDataReader.ReadInt32(800));
			
			// The flag is set on the document of the window just opened, after CreateNewDocument
			// has returned it.
			documentForm.DocManager.Documento.Impianto.ForHospitality = EmbeddedDataReader.ReadInt32(804) != 0;
			
		}
		
		private void OpenPlantEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Like the other Open handlers, this one differs only in the EmbeddedDataReader offset
			// that supplies the plant type for the new window.
			this.CreateNewDocument((FileOpenOptions.TipiImpianto)EmbeddedDataReader.ReadInt32(808));
		}
		
		private void OpenCatalogue(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{		
			this.CreateNewDocument((FileOpenOptions.TipiImpianto)EmbeddedDataReader.ReadInt32(812));
		}

		private void OpenPlantReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.CreateNewDocument((FileOpenOptions.TipiImpianto)EmbeddedDataReader.ReadInt32(816));
		}		
		
		private void OpenPlantSetup(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.CreateNewDocument((FileOpenOptions.TipiImpianto)EmbeddedDataReader.ReadInt32(820));
		}	
		
		private void OpenFileFromDisk(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			
			// When DefaultFolder is empty, InitialDirectory is left as the shared dialog already
			// holds it.
			if (AppGlobals.ApplicationData.DefaultFolder != string.Empty)
			{
				openFileDialog.InitialDirectory =  AppGlobals.ApplicationData.DefaultFolder;
			}
			
			// Any exception from showing the dialog, checking the file or opening it is caught
			// here and shown as a warning carrying the exception message, so the ribbon handler
			// itself never throws.
			try
			{
				if(EmbeddedDataReader.ReadInt32(824) == (int)  openFileDialog.ShowDialog())
				{
					// Repaints the main form once the dialog has closed, before a possibly slow
					// open begins.
					this.Refresh();
					string fileName = PayloadReader.EnsureFileExists(openFileDialog.FileName);
					
					// An empty result from EnsureFileExists is treated as failure, and the warning
					// quotes the name picked in the dialog rather than the returned value.
					if(fileName.Equals(string.Empty))
					{
						Dialogs.ShowWarningNotice(string.Format(ErrorMessages.ImpossibileAprireFile,  openFileDialog.FileName));
					}
					else
					{
						OpenDocumentPath(fileName);
					}
				}
			}
			catch(System.Exception ex)
			{
				Dialogs.ShowWarningNotice(string.Format(ErrorMessages.NelCaricamentoFile, ex.Message));
			}
		}
		
		private void SaveCurrent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ProcessActiveDocument();
		}
		
		private void ExportCurrent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{		
			RefreshActiveDocument();
		}
		
		private void RefreshActiveChildCommands(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The as-cast yields null both when no child is open and when the active child is
			// another form type, and in either case the handler does nothing.
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{			
				documentForm.Refresh();
				// After the child has refreshed, the save item's Enabled state is set from a
				// stored flag rather than from the document.
				saveItem.Enabled = EmbeddedDataReader.ReadInt32(828) != 0;
			}
			
		}
		
		private void PrintActiveChild(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{		
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{			
				documentForm.Print();
			}			
		}
		
		private void PreviewActiveChild(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{		
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{			
				documentForm.Preview();
			}
			
		}
		
		private void ExportActiveChild(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{		
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{			
				documentForm.Export();
			}
		}
		
		private void ShowSettings(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TileMdiChildren();			
		}

		/// <summary>
		/// Event di selezione del Bottone "Applica Stile" dal menù.
		/// </summary>
		private void ApplyChildTemplate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{	
				// Only items whose Tag holds a TemplateInfo have any effect, so an untagged item
				// is ignored.
				TemplateInfo template = e.Item.Tag as TemplateInfo;
				
				if(template != null)
				{
					documentForm.ShowControl(template);
				}
			}
		}
						
		/// <summary>
		/// Event di selezione del Bottone "Configurator" dal menù.
		/// </summary>
		private void EditDocumentProperties(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			// prelevo la diretta attiva
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if (documentForm != null)
			{
				
				// The dialog is disposed by the using block whether it is accepted or cancelled.
				using (DocumentPropertiesForm configuration = new DocumentPropertiesForm())
				{			
					configuration.SetData(documentForm.DocManager.Documento);
					// The galleries and the toolbar are refreshed only when the dialog's result
					// matches the stored value. The cast to DocumentView assumes the child's
					// active control is that view; any other control would make the cast throw.
					if (EmbeddedDataReader.ReadInt32(832) == (int)configuration.ShowDialog())
					{
						//aggiorno le gallerie
						ApplyInstallationState(documentForm);
						
						// aggiorno la media toolbar
						((DocumentView)documentForm.ActiveControl).UpdateControlByTagNode();
						
					}
				}
			}
			
			
		}

		/// <summary>
		/// Event di selezione del Bottone "Aggiorna Programma" dal menù.
		/// </summary>
		private void ImportArchiveFile(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using(System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())			
			{
				// The filter text is a format string from StringTable filled with two further
				// table strings.
				string filtro = string.Format(StringTable.ReadString(117), StringTable.ReadString(148), StringTable.ReadString(155));
				openFileDialog.Filter = filtro;
				
				
				if (AppGlobals.ApplicationData.DefaultFolder != string.Empty)
				{
					openFileDialog.InitialDirectory = AppGlobals.ApplicationData.DefaultFolder;
				}
				
				
				if (EmbeddedDataReader.ReadInt32(836)	== (int)openFileDialog.ShowDialog())
				{
					string fileName = openFileDialog.FileName;
					
					ProgressWindow progressWindow = new ProgressWindow();
					
					// The progress window runs its loop on a separate thread while the archive
					// update runs synchronously on the UI thread. Whether that thread is a
					// background thread, which would not keep the process alive, depends on the
					// stored flag.
					System.Threading.Thread progressThread = new System.Threading.Thread(progressWindow.Run);
					progressWindow.Titolo = MessageStrings.AggiornamentoArchivioProgramma;
					progressThread.IsBackground = EmbeddedDataReader.ReadInt32(840)!= 0;
					progressThread.Start();
									
					ArchiveUpdater.AggiornaArchiviDaFile(ProgramArchives.ArchivioManagerProgramma.DocManager.Documento, fileName);
					// Stop is called first and Join then waits for the progress thread to end, so
					// the window has finished before the handler returns.
					progressWindow.Stop();
					progressThread.Join();
				}
			}
		}
						
		/// <summary>
		/// Gestisce la selezione degli item della galleria.
		/// </summary>
		private void OnGalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
		{
			// The splitter button takes the clicked item's image and tag even when no document is
			// active, so it keeps showing the last gallery choice.
			splitterButton.Glyph = e.Item.Image;
			splitterButton.Tag = e.Item.Tag;
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			if(documentForm != null)
			{
				TemplateInfo template = e.Item.Tag as TemplateInfo;
				
				if(template != null)
				{
					documentForm.ShowControl(template);
				}
			}
		}
		
		private void ArrangeChildrenFirst(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Bounds, step and target window state all come from EmbeddedDataReader. Each
			// iteration reads base.MdiChildren again before setting the state, and LayoutMdi is
			// applied after the loop with a stored layout.
			for(int i = base.MdiChildren.Length - EmbeddedDataReader.ReadInt32(844); i >= EmbeddedDataReader.ReadInt32(856) ; i -= EmbeddedDataReader.ReadInt32(852))
			{
				base.MdiChildren[i].WindowState = (System.Windows.Forms.FormWindowState) EmbeddedDataReader.ReadInt32(848);
			}
			base.LayoutMdi((System.Windows.Forms.MdiLayout) EmbeddedDataReader.ReadInt32(860));
		}
		
		private void ArrangeChildrenSecond(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for(int i = base.MdiChildren.Length - EmbeddedDataReader.ReadInt32(864); i >= EmbeddedDataReader.ReadInt32(876) ; i -= EmbeddedDataReader.ReadInt32(872))
			{
				base.MdiChildren[i].WindowState = (System.Windows.Forms.FormWindowState) EmbeddedDataReader.ReadInt32(868);
			}
			base.LayoutMdi((System.Windows.Forms.MdiLayout) EmbeddedDataReader.ReadInt32(880));
		}
		
		private void ArrangeChildrenThird(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for(int i = base.MdiChildren.Length - EmbeddedDataReader.ReadInt32(884); i >= EmbeddedDataReader.ReadInt32(896) ; i -= EmbeddedDataReader.ReadInt32(892))
			{
				base.MdiChildren[i].WindowState = (System.Windows.Forms.FormWindowState) EmbeddedDataReader.ReadInt32(888);
			}
			base.LayoutMdi((System.Windows.Forms.MdiLayout) EmbeddedDataReader.ReadInt32(900));
		}
				
		private void RestoreAllChildren(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same loop shape as the Arrange handlers, but no LayoutMdi call follows.
			for (int i = base.MdiChildren.Length - EmbeddedDataReader.ReadInt32(904); i >= EmbeddedDataReader.ReadInt32(916); i -= EmbeddedDataReader.ReadInt32(912))
			{
				base.MdiChildren[i].WindowState = (System.Windows.Forms.FormWindowState)EmbeddedDataReader.ReadInt32(908);
			}
		}
		
		/// <summary>
		/// Event di selezione del Bottone "Chiudi Tutto" dal menù.
		/// </summary>
		private void CloseAllChildren(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The index starts from the end of MdiChildren and is reduced on each pass;
			// MdiChildren is read again on every iteration, so children closed earlier are no
			// longer in the array.
			for(int i = base.MdiChildren.Length - EmbeddedDataReader.ReadInt32(920); i >= EmbeddedDataReader.ReadInt32(928) ; i -= EmbeddedDataReader.ReadInt32(924))
			{
				base.MdiChildren[i].Close();
			}
		}
		
		/// <summary>
		/// Gestione del menu finestre
		/// </summary>
		/// Event di selezione del Bottone "Apri finestra" dal menù.
		private void ActivateChildByCaption(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string caption = e.Link.DisplayCaption;
			// Looks for a marker string from StringTable in the clicked caption, and the index is
			// compared with a stored sentinel to tell whether the marker was found.
			int indexOf = caption.IndexOf(StringTable.ReadString(164));

			if (indexOf != EmbeddedDataReader.ReadInt32(932))
			{
				// The text after the marker, at a stored offset, is matched against each child's
				// Text, and only the first child with equal text gets the new window state.
				string windowNumber = caption.Substring(indexOf + EmbeddedDataReader.ReadInt32(936));
				System.Windows.Forms.Form[] children = base.MdiChildren;
				for (int i = EmbeddedDataReader.ReadInt32(940); i < children.Length; i += EmbeddedDataReader.ReadInt32(948))
				{
					System.Windows.Forms.Form form = children[i];
					if (form.Text == windowNumber)
					{
						form.WindowState = (System.Windows.Forms.FormWindowState) EmbeddedDataReader.ReadInt32(944);
						break;
					}
				}
			}
		}	
		
		/// <summary>
		/// Event di selezione del Bottone "Aiuto" dal menù.
		/// </summary>
		private void ShowWelcomeMessage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Opens the help service on the welcome topic.
			HelpService.ShowHelp(HelpTopic.Benvenuto);
		}
		
		/// <summary>
		/// Event di selezione del Bottone "Informazioni su" dal menù.
		/// </summary>
		private void ShowAboutDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Shown modally and disposed once closed.
			using(AboutForm aboutForm = new  AboutForm())
			{
				aboutForm.ShowDialog();
			}
		}	
		
		private void UpdateSaveEnabled(object sender,	ModifiedEventArgs e)
		{
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;
			// When the event asks for a full reload, Enabled depends on the active document's
			// Locked flag (mapped to 1 or 0) matching a stored value; otherwise a stored flag
			// decides. The active child is used without a null check, so this expects a
			// DocumentForm to be active.
			splitterButton.Enabled = (e.DeveRicaricareTutto ? (documentForm.DocManager.Documento.Locked ? 1 : 0) == EmbeddedDataReader.ReadInt32(952) : EmbeddedDataReader.ReadInt32(956) != 0);
		}

		private void RefreshStatus(object sender, System.EventArgs e)
		{
			// Reapplies the application texts whenever this event fires.
			ApplyApplicationTexts();			
		}

		private void OnChannelMessage(object sender, ChannelEventArgs e)
		{
			// Messages are ignored while _Com is not active. The payload is cast to string, so a
			// non-string payload would throw.
			if(_Com.IsActive)
			{
				if(e.ChannelName.Equals(AppGlobals.ApplicationInfo.CanaleDati))
				{
					// On the data channel the payload is taken as a path, passed through
					// EnsureFileExists and then opened.
					string fileName = PayloadReader.EnsureFileExists((string)e.Data);
					OpenDocumentPath(fileName);
				}
				else if(e.ChannelName.Equals(AppGlobals.ApplicationInfo.CanaleFinestra))
				{
					// On the window channel only a payload equal to a StringTable string brings
					// the form forward. Update then repaints invalidated areas at once instead of
					// waiting for the message loop.
					if(((string)e.Data).Equals(StringTable.ReadString(167)))
					{
						base.Activate();
						base.Focus();

						// Faccio visualizzare la MsCad
						base.WindowState = (System.Windows.Forms.FormWindowState) EmbeddedDataReader.ReadInt32(960);

						// Aggiorna
						base.Update();
					}
				}
			}
		}

		/// <summary>
		/// Evento associato al timer: verifica se la diretta aperta è stata modificata.
		/// In questo caso pone la domanda.
		/// </summary>
		private void OnAutoSaveTick(object sender, System.EventArgs e)
		{
			DocumentForm documentForm = base.ActiveMdiChild as  DocumentForm;

			if (documentForm != null)
			{
				//Se il documento è stato modificato ed il mouse non è premuto
				if(documentForm.DocManager.Documento.IsModified)
				{
					// The prompt is skipped while any mouse button is held, and a later tick tries
					// again.
					if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
					{
						// This assignment comes before the modal prompt, so its value decides
						// whether further ticks can fire while the question is open; the matching
						// assignment after the prompt sets the timer state again.
						autoSaveTimer.Enabled =  EmbeddedDataReader.ReadInt32(964)!= 0;

						//Pone la domanda
						if((int)Dialogs.ShowInfoPrompt( StringTable.ReadString(184) )== EmbeddedDataReader.ReadInt32(968))
						{
							ProcessActiveDocument();
						}
						
						//attivo nuovamente il timer
						autoSaveTimer.Enabled =   EmbeddedDataReader.ReadInt32(972)!= 0;
					}
				}
			}			
		}

		/// <summary>
		/// Pulisce le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call, not from a finalizer, and
			// the base form is disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
	}
}
#pragma warning restore 1591
