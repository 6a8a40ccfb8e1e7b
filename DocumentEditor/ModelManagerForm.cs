/*
 * Hosts a ModelManagerControl in a dialog whose bottom bar holds Help, Back, OK and Cancel
 * buttons, each in its own panel. Each Open* method sets the title, passes the call to the
 * control, stores the help page and then calls EnabelPanels. EnabelPanels shows the button panels
 * for the current mode and reads that stored help page. Help is looked up in the file given to the
 * constructor, and the control's OnClosing runs whenever the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
    public class ModelManagerForm : XtraForm
    {
        /// <summary>
        /// Created in InitializeComponent; every Open* call, the variables path and the selected
        /// file path are passed through to it.
        /// </summary>
        private ModelManagerControl m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup;

        public ModelManagerForm(string strFilePathVariabili, string strHelpFileName)
        {
            // Must come first: the control is created here, and the next line but one dereferences
            // it.
            InitializeComponent();
            // Overwrites the string.Empty initializer below, because field initializers run before
            // the constructor body.
            m_str_NomeFileHelp = strHelpFileName;
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.FilePathVariabili = strFilePathVariabili;
            Shown += new EventHandler(FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_Shown);
        }

        #region Properties
        private string m_str_NomeFileHelp = string.Empty;
        /// <summary>
        /// Read by EnabelPanels and by both help handlers; an empty value hides the Help button.
        /// </summary>
        private string m_str_HelpPage = string.Empty;
        public string HelpPage
        {
            get { return m_str_HelpPage; }
            set { m_str_HelpPage = value; }
        }

        public string HelpFileName
        {
            get { return m_str_NomeFileHelp; }
            set { m_str_NomeFileHelp = value; }
        }

        public string FilePathModelloSelezionato
        {
            get { return m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.FilePathModelloSelezionato; }
        }

        /// <summary>
        /// btnOk sits in panelButtonsVidimazione, so enabling it has no visible effect outside
        /// Modelli mode, where that panel is hidden.
        /// </summary>
        public bool EnableBtnOK
        {
            get { return btnOk.Enabled; }
            set { btnOk.Enabled = value; }
        }

        /// <summary>
        /// Visualizzo l'icona della gestione delle variabili. true di default
        /// </summary>
        public bool ShowBtnGestioneVariabili
        {
            get { return m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.ShowBtnGestioneVariabili; }
            set { m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.ShowBtnGestioneVariabili = value; }
        }
        #endregion

        /// <summary>
        /// Operazioni da intraprendere per la gestione dei modelli
        /// </summary>
        public void OpenModels(string strIDDoc, string strFilePath, ModelManagerControl.ManagerMode ModelliType, string strHelpPage)
        {
            Text = ResourceStrings.GestioneModelli;
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.OpenModels(strIDDoc, strFilePath, ModelliType);
            // Stored before EnabelPanels, which reads it to decide whether Help is shown.
            m_str_HelpPage = strHelpPage;
            EnabelPanels(ModelliType);
        }

        /// <summary>
        /// Operazioni da intraprendere per la gestione dei documenti
        /// </summary>
        public void OpenDocuments(string strIDDoc, string strFilePath, ModelManagerControl.ManagerMode ModelliType, string strHelpPage)
        {
            Text = ResourceStrings.GestioneDocumenti;
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.OpenDocuments(strIDDoc, strFilePath, ModelliType);
            m_str_HelpPage = strHelpPage;
            EnabelPanels(ModelliType);
        }

        /// <summary>
        /// Operazioni da intraprendere per la gestione delle testate
        /// </summary>
        public void OpenHeaders(string strIDTestata, string strFilePath, ModelManagerControl.ManagerMode ModelliType, string strHelpPage)
        {
            Text = ResourceStrings.GestioneTestate;
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.OpenHeaders(strIDTestata, strFilePath, ModelliType);
            m_str_HelpPage = strHelpPage;
            EnabelPanels(ModelliType);
        }

        /// <summary>
        /// Abilito i pannelli per nascondere quello di cui non ho bisogno.
        /// </summary>
        /// <param name="ModelliType"></param>
        private void EnabelPanels(ModelManagerControl.ManagerMode ModelliType)
        {
            // Example: OpenDocuments with a mode other than Modelli and an empty help page hides
            // all four panels, leaving only the hosted control.
            switch (ModelliType)
            {
                // Nel caso di modelli, abilito tutti i pannelli
                case ModelManagerControl.ManagerMode.Modelli:
                    panelIndietro.Visible = true;
                    panelButtonsVidimazione.Visible = true;
                    panelCancel.Visible = true;
                    break;
                // Negli altri casi nascondo i pannelli
                default:
                    panelIndietro.Visible = false;
                    panelButtonsVidimazione.Visible = false;
                    panelCancel.Visible = false;
                    break;
            }
            //Se non esiste la pagina di help, nascondo il pulsante
            panelHelp.Visible = string.IsNullOrEmpty(m_str_HelpPage) ? false : true;
        }

        /// <summary>
        /// Operazioni da intraprendere per la modifica delle testate
        /// </summary>
        public void OpenHeaderEditor(string strIDTestata, string strFilePath, ModelManagerControl.ManagerMode ModelliType, string strHelpPage)
        {
            Text = ResourceStrings.GestioneTestate;
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.OpenHeaderEditor(strIDTestata, strFilePath, ModelliType);
            m_str_HelpPage = strHelpPage;
            EnabelPanels(ModelliType);
        }

        private void FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_Shown(object sender, EventArgs e)
        {
            // Raises the dialog above its owner when it first appears, and Update repaints it at
            // once instead of waiting for the next paint message.
            BringToFront();
            Update();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also has DialogResult.Cancel set in InitializeComponent, and it is the
            // form's CancelButton, so Esc closes the dialog the same way.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The button passes the page as a topic name, the same way F1 does.
                Help.ShowHelp(this, m_str_NomeFileHelp, HelpNavigator.Topic, m_str_HelpPage);
            }
            //Gestione dell'eccezione
            catch (Exception ex)
            {
                // The exception message is inserted into the localized text; catching here keeps a
                // missing or bad help file from ending the dialog.
                string strMessaggio = string.Format(ResourceStrings.ErroreInShowHelp0SolrozoGestioneModelli, ex.Message);
                // The message tells the user the help could not be opened; the dialog stays open.
                DialogResult r = MessageBox.Show(strMessaggio);
            }
        }

        //Sovrascrivo il help sulla pressione del tasto F1.
        private void FormModificaConDocumentResizePsw_HelpRequested(object sender, HelpEventArgs e)
        {
            // Uses the same file and topic as btnHelp_Click, but without a try/catch around the
            // call.
            Help.ShowHelp(this, m_str_NomeFileHelp, HelpNavigator.Topic, m_str_HelpPage);
        }

        #region ISO's Event Handlers
        /// <summary>
        /// Receives keys before the focused child control because KeyPreview is true.
        /// </summary>
        private void FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_KeyDown(object sender, KeyEventArgs e)
        {
            //se premo alt+F4 non esce dalla form
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Quando l'utente fa il close della window si richiama il metodo predefinito all'interno del control.
        /// </summary>
        private void FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, whether through OK, Back, Cancel, Esc or the window's
            // close box.
            m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.OnClosing();
        }

        #region DisposeMethod
        protected override void Dispose(bool disposing)
        {
            // components owns only toolTipController1; the panels, buttons and hosted control are
            // disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent's Methods
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnIndietro;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel panelHelp;
        private System.Windows.Forms.Panel panelIndietro;
        private System.Windows.Forms.Panel panelButtonsVidimazione;
        private System.Windows.Forms.Panel panelCancel;

        /// <summary>
        /// Builds the layout from the form's resources, nests each button in its panel, and wires
        /// the Help, FormClosing, HelpRequested and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelManagerForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnIndietro = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelCancel = new System.Windows.Forms.Panel();
            this.panelIndietro = new System.Windows.Forms.Panel();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.panelButtonsVidimazione = new System.Windows.Forms.Panel();
            this.m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup = new ModelManagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelCancel.SuspendLayout();
            this.panelIndietro.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.panelButtonsVidimazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelHelp);
            this.panelControl1.Controls.Add(this.panelIndietro);
            this.panelControl1.Controls.Add(this.panelButtonsVidimazione);
            this.panelControl1.Controls.Add(this.panelCancel);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnHelp.Appearance.Font")));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ToolTipController = this.toolTipController1;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ToolTipController = this.toolTipController1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnIndietro
            // 
            resources.ApplyResources(this.btnIndietro, "btnIndietro");
            this.btnIndietro.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIndietro.Appearance.Font")));
            this.btnIndietro.Appearance.Options.UseFont = true;
            this.btnIndietro.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.ToolTipController = this.toolTipController1;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.ToolTipController = this.toolTipController1;
            // 
            // panelCancel
            // 
            this.panelCancel.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.panelCancel, "panelCancel");
            this.panelCancel.Name = "panelCancel";
            // 
            // panelIndietro
            // 
            this.panelIndietro.Controls.Add(this.btnIndietro);
            resources.ApplyResources(this.panelIndietro, "panelIndietro");
            this.panelIndietro.Name = "panelIndietro";
            // 
            // panelHelp
            // 
            this.panelHelp.Controls.Add(this.btnHelp);
            resources.ApplyResources(this.panelHelp, "panelHelp");
            this.panelHelp.Name = "panelHelp";
            // 
            // panelButtonsVidimazione
            // 
            this.panelButtonsVidimazione.Controls.Add(this.btnOk);
            resources.ApplyResources(this.panelButtonsVidimazione, "panelButtonsVidimazione");
            this.panelButtonsVidimazione.Name = "panelButtonsVidimazione";
            // 
            // m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup
            // 
            resources.ApplyResources(this.m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup, "m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup");
            this.m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.Name = "m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup";
            this.m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup.ShowBtnGestioneVariabili = true;
            // 
            // FRMGestioneModelliDocumenti_EncTestateChiusure_Popup
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.m_Ctrl_GestioneModelliDocumenti_EncTestateChiusure_Popup);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FRMGestioneModelliDocumenti_EncTestateChiusure_Popup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormModificaConDocumentResizePsw_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRMGestioneModelliDocumenti_EncTestateChiusure_Popup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelCancel.ResumeLayout(false);
            this.panelIndietro.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.panelButtonsVidimazione.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
