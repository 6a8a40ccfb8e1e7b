/*
 * Lets the user narrow floor tap-offs by archive, brand and series, and shows the matching items
 * in a grid. SetData must supply the Documento before LoadData runs. LoadData reads the item list,
 * sets the combos from the document's wizard settings with their change handlers detached, and
 * then calls LoadDerivatori to filter the grid. The combo handlers write each choice back into the
 * document, then rerun LoadData for archive or brand, or only LoadDerivatori for series.
 * ValidateData checks the grid's bound list to decide whether the step may be left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Biz;
using Applicazione.Global;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Language;
using Applicazione.Archivi.UserControls.GridExt;


namespace Applicazione.UserControls.Wizard.Common
{
    public class CtrlDerivatori : CtrlBase
    {
        /// <summary>
        /// Set only by SetData. Every other method reads or writes the wizard settings through it,
        /// so LoadData and the handlers need it to be non-null.
        /// </summary>
        private Documento documento;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private TitledPanelControl pnlTipoDistribuzioneUI;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Applicazione.Archivi.UserControls.GridExt.GridDerivatori gridExtElencoDerivatori;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSerie;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        public CtrlDerivatori()
        {
            InitializeComponent();

            // The archive and brand pickers appear only in this mode; otherwise LoadData fixes
            // archive and brand from application defaults.
            if (Core.IsCyvelia)
            {
                labelControl4.Visible = true;
                labelControl3.Visible = true;
                cmbArchivi.Visible = true;
                cmbMarca.Visible = true;
                ComboFiller.FillComboArchivi(cmbArchivi);                                                                             
            }
            else
            {
                labelControl4.Visible = false;
                labelControl3.Visible = false;
                cmbArchivi.Visible = false;
                cmbMarca.Visible = false;
            }

           

                                  
            HelpFile = Resources.HelpFiles.CtrlDerivatori;            
            gridExtElencoDerivatori.SetStatoGriglia(GridBase.StatiGriglia.WIZARD);
        }

        public override void SetData(object obj)
        {
            // Any other object is ignored, and the previously set document stays in place.
            if (obj is Documento)
            {
                this.documento = (Documento)obj;
            }
        }

        public override void LoadData()
        {
            // This is the unfiltered list for the chosen archive, used only to fill the brand and
            // series combos; the grid gets its own filtered query in LoadDerivatori.
            List<DeDerivatore> derivatoriLst = DataStoreManager.GetDerivatori(documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, documento);


            if (Core.IsCyvelia)
            {
                // The handler is detached while the index is set from the enum, because it calls
                // LoadData and would recurse. Removing a handler that is not attached does
                // nothing, so the first call simply attaches it.
                cmbArchivi.SelectedIndexChanged -= new EventHandler(cmbArchivi_SelectedIndexChanged);
                cmbArchivi.SelectedIndex = (int)documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV;
                cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);
               
                //Se ci sono dei derivatori salvati sul wizard la marca e' immessa correttamnete                
                if (String.IsNullOrEmpty(documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV) || derivatoriLst.Count == 0)
                {
                    // With no saved brand, or no items in this archive, both brand and series fall
                    // back to the placeholder. The series placeholder later makes LoadData take
                    // whatever cmbSerie shows.
                    documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = ResCtrlCercaCommon.DaSelezionare;                    
                    documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = ResCtrlCercaCommon.DaSelezionare;          
                }
                // Detached so that setting EditValue does not clear the series and rerun LoadData.
                cmbMarca.EditValueChanged -= new EventHandler(cmbMarca_EditValueChanged);
                ComboFiller.FillComboMarca(derivatoriLst, cmbMarca, ResCtrlCercaCommon.DaSelezionare);
                cmbMarca.EditValue = documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV;
                cmbMarca.EditValueChanged += new EventHandler(cmbMarca_EditValueChanged); 
            }
            else
            {
                documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV = DataStoreManager.OrigineArchivi;
                derivatoriLst = DataStoreManager.GetDerivatori(documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, documento);
                documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = Core.ApplicationInfo.MarcaDefault;
              
            }
           // This handler is also attached in InitializeComponent; detaching here and reattaching
           // below keeps exactly one subscription however often LoadData runs.
           cmbSerie.EditValueChanged -= new EventHandler(cmbSerie_EditValueChanged);
           ComboFiller.FillComboSerie(derivatoriLst, cmbSerie, documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV, false);
         
           //Se e l'utente ha gia selezionato un derivatore per lo progetto imposto al serie cosi gia visualizzata nella combo serie
           //Altrimenti metto l'ultima serie selezionata 
           if (string.IsNullOrEmpty(documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV))
           {
                // Example: after a brand change the series is empty, so the series last picked,
                // stored in the application options, is tried first. If that is also empty or the
                // placeholder, the document takes the text the freshly filled cmbSerie shows;
                // otherwise the combo is set to the document's series.
                documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = Core.ApplicationOptions.ParametriImpianto.DefaultSerieDerivatori;               
           }
               
            //Metto la serie di default 
             if(documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV == string.Empty || documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV == ResCtrlCercaCommon.DaSelezionare) 
                 documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = cmbSerie.Text;
             else
                cmbSerie.EditValue = documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV;
           
          
           cmbSerie.EditValueChanged += new EventHandler(cmbSerie_EditValueChanged); 

           // Runs last, once brand and series in the document are final, since it filters on both.
           LoadDerivatori();                      
        }       
       
        public override bool ValidateData()
        {
            bool result = true;
            // The bound list is whatever LoadDerivatori last produced, so this checks what the
            // user currently sees rather than querying again.
            List<DeDerivatore> derivatoriLst = this.gridExtElencoDerivatori.GridControl.DataSource as List<DeDerivatore>;
            if (derivatoriLst == null || derivatoriLst.Count == 0)
            {                
                MessageManager.ShowInfo(ResMain.MsgPositura);
                result = false;
            }            
            return result;
        }       

        private void LoadDerivatori()
        {            
            List<DeDerivatore> derivatoriLst = DataStoreManager.GetDerivatori(documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, documento);                       
            // Exact, case-sensitive string equality on both brand and series.
            derivatoriLst = derivatoriLst.FindAll(x => 
                                                    x.Marca == documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV
                                                    && x.Serie == documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV);           
            // The previous binding is dropped before the new list is bound.
            gridExtElencoDerivatori.GridControl.DataSource = null;
            gridExtElencoDerivatori.GridControl.DataSource = derivatoriLst;
            gridExtElencoDerivatori.GridControl.Enabled = (gridExtElencoDerivatori.GridControl.DataSource != null);    
        }     

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected position is cast straight to the enum, so the combo order must match
            // the enum's values. LoadData then reloads brands, series and grid for the new
            // archive.
            documento.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV = (ImpiantoWizard.ArchiviWizard)cmbArchivi.SelectedIndex;           
            LoadData();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the series makes LoadData pick the remembered default, or the first shown
            // series for the new brand, instead of keeping one from the old brand.
            documento.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = cmbMarca.Text;
            documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = string.Empty ;
            LoadData();
        }

        private void cmbSerie_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = cmbSerie.Text;          
            // Also stored as the application-wide default, which LoadData falls back to whenever a
            // document has no series yet.
            Core.ApplicationOptions.ParametriImpianto.DefaultSerieDerivatori = cmbSerie.Text;
            // Brand and archive are unchanged, so only the grid is refiltered.
            LoadDerivatori();
        }      

        /// <summary>
        /// This and the next two members give the wizard host the step's title, caption and help
        /// file.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.DerivatoriIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.DerivatoriDidascalia;
        }

        public string GetHelpFile()
        {
            return this.HelpFile;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// In this layout cmbArchivi and cmbMarca start without change handlers, which LoadData
        /// attaches, while cmbSerie gets its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlTipoDistribuzioneUI = new TitledPanelControl(this.components);
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridExtElencoDerivatori = new Applicazione.Archivi.UserControls.GridExt.GridDerivatori();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSerie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoDistribuzioneUI)).BeginInit();
            this.pnlTipoDistribuzioneUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerText
            // 
            this.styleControllerText.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerText.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlTipoDistribuzioneUI);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(600, 400);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlTipoDistribuzioneUI
            // 
            this.pnlTipoDistribuzioneUI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTipoDistribuzioneUI.Controls.Add(this.cmbArchivi);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.labelControl4);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.cmbMarca);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.labelControl3);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.gridExtElencoDerivatori);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.labelControl2);
            this.pnlTipoDistribuzioneUI.Controls.Add(this.cmbSerie);
            this.pnlTipoDistribuzioneUI.Location = new System.Drawing.Point(10, 10);
            this.pnlTipoDistribuzioneUI.Name = "pnlTipoDistribuzioneUI";
            this.pnlTipoDistribuzioneUI.PanelLineStyleController = null;
            this.pnlTipoDistribuzioneUI.Size = new System.Drawing.Size(580, 380);
            this.pnlTipoDistribuzioneUI.TabIndex = 0;
            this.pnlTipoDistribuzioneUI.Title = "Derivatori";
            this.pnlTipoDistribuzioneUI.TitleStyleController = null;
            this.pnlTipoDistribuzioneUI.UseDefaultStyle = true;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbArchivi.Location = new System.Drawing.Point(420, 30);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(150, 20);
            this.cmbArchivi.StyleController = this.styleControllerEdit;
            this.cmbArchivi.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(330, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 13);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Archivio:";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Location = new System.Drawing.Point(70, 30);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Properties.DropDownRows = 20;
            this.cmbMarca.Size = new System.Drawing.Size(200, 20);
            this.cmbMarca.StyleController = this.styleControllerEdit;
            this.cmbMarca.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(10, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Marca:";
            // 
            // gridExtElencoDerivatori
            // 
            this.gridExtElencoDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.gridExtElencoDerivatori.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridExtElencoDerivatori.Appearance.Options.UseBackColor = true;
            this.gridExtElencoDerivatori.Appearance.Options.UseFont = true;
            this.gridExtElencoDerivatori.AutoScroll = true;
            this.gridExtElencoDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridExtElencoDerivatori.Location = new System.Drawing.Point(10, 90);
            this.gridExtElencoDerivatori.Name = "gridExtElencoDerivatori";
            this.gridExtElencoDerivatori.Size = new System.Drawing.Size(560, 280);
            this.gridExtElencoDerivatori.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(10, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Serie:";
            // 
            // cmbSerie
            // 
            this.cmbSerie.Location = new System.Drawing.Point(70, 60);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSerie.Properties.DropDownRows = 20;
            this.cmbSerie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.cmbSerie.Size = new System.Drawing.Size(200, 20);
            this.cmbSerie.StyleController = this.styleControllerEdit;
            this.cmbSerie.TabIndex = 5;
            this.cmbSerie.EditValueChanged += new System.EventHandler(this.cmbSerie_EditValueChanged);
            // 
            // CtrlDerivatori
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlDerivatori";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoDistribuzioneUI)).EndInit();
            this.pnlTipoDistribuzioneUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
