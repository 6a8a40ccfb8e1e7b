/*
 * Shows the multiswitches held by the document's wizard settings in a grid, and stops the step
 * from being completed while that list is empty. SetData must run before LoadData, because
 * LoadData, the combo handlers and the grid reload all read the stored document. When
 * Core.IsCyvelia is true, the catalogue and brand combos write their choice back into
 * ImpiantoWizard. Each change then refills the brand list or reloads the grid. Handlers are
 * detached while the combos are filled from code, so that loading does not write values back.
 */
using System.Collections.Generic;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DevExpress.XtraEditors;

namespace Applicazione.UserControls.Wizard.SAT
{
    public class CtrlElencoMultiswitch : CtrlBase {

        #region Controlli

        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        private PanelControlEx panelControlEx1;
        private GridSwitches gridSwitches;
        private ImageComboBoxEdit cmbArchivi;
        private LabelControl labelControl4;
        private ImageComboBoxEdit cmbMarca;
        private LabelControl labelControl3;

        #endregion

        #region Variabili private
        /// <summary>
        /// Assigned only by SetData, so it stays null until then, and any later method called
        /// earlier throws NullReferenceException.
        /// </summary>
        private Documento                       documento;
        #endregion

        #region Costruttori

        public CtrlElencoMultiswitch()
        {
            InitializeComponent();

            //Visualizza la combo degli archivi e la combo delle marche solo se siamo su CYVELIA
            labelControl4.Visible   = Core.IsCyvelia;
            cmbArchivi.Visible      = Core.IsCyvelia;

            labelControl3.Visible   = Core.IsCyvelia;
            cmbMarca.Visible        = Core.IsCyvelia;

            //Riempimento della combo degli archivi per CYVELIA 
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }

            gridSwitches.SetStatoGriglia(GridBase.StatiGriglia.WIZARD);

            //Sotittura del file di Help
            HelpFile = HelpFiles.CtrlElencoMultiswitch;
        }

        #endregion

        #region IWizardStep
        public override void SetData(object obj)
        {
            // Objects of any other type are ignored, leaving the previous document (or null) in
            // place.
            if (obj is Documento)
                documento = (Documento)obj;
        }
        
        public override void LoadData()
        {
                //Se l'impianto è nuovo setto i default;
                if (Core.IsCyvelia)
                {
                    // An empty brand marks a new plant, so both brand and series get the "to
                    // select" placeholder, which the brand combo also lists as an entry.
                    if (string.IsNullOrEmpty(documento.Impianto.ImpiantoWizard.MarcaMultiswitchSAT))
                    {
                        documento.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = ResCtrlCercaCommon.DaSelezionare;
                        documento.Impianto.ImpiantoWizard.SerieMultiswitchSAT = ResCtrlCercaCommon.DaSelezionare;
                    }

                    //Queste due combo dipendono l'una dall'altra
                    cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                    // Combo index and ArchiviWizard value are cast both ways (see
                    // cmbArchivi_SelectedIndexChanged), so the combo's item order must match the
                    // enum's values.
                    cmbArchivi.SelectedIndex = (int)documento.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT;
                    cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                    // Runs after the catalogue is set, because the brand list is built from that
                    // catalogue's switches.
                    LoadCmbMarca();
                }
                else
                {
                    // Without the combos, any stored brand is replaced by the application default
                    // on every load.
                    documento.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = Core.ApplicationInfo.MarcaDefault;
                }

            LoadMultiswitches();
        }

        private void LoadCmbMarca()
        {
            cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
            // The placeholder is added as an extra entry, and EditValue is then restored from the
            // stored brand. With the handler detached, neither step writes cmbMarca.Text back.
            ComboFiller.FillComboMarca<DeSwitch>(DataStoreManager.GetSwitches(documento.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT, documento), cmbMarca, ResCtrlCercaCommon.DaSelezionare);
            cmbMarca.EditValue = documento.Impianto.ImpiantoWizard.MarcaMultiswitchSAT;
            cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
        }

        /// <summary>
        /// Fails when the data source is not a List&lt;DeSwitch&gt; (the cast gives null) or has no
        /// items, showing an error first.
        /// </summary>
        public override bool ValidateData()
        {
            bool ret = true;

            //Devo per forza aggiungere cyrinia un Multiswitch alla lista
            List<DeSwitch> lst = gridSwitches.GridControl.DataSource as List<DeSwitch>;
            if (lst == null || lst.Count == 0)
            {
                MessageManager.ShowErrorBox(ResStringheWizard.MsgMultiswitchObbligatori);
                
                ret = false;
            }

            return ret;
        }

        private void LoadMultiswitches()
        {
            // If this returns null, the grid is disabled below and ValidateData will then refuse
            // the step.
            List<DeSwitch> lstSwitch = documento.Impianto.ImpiantoWizard.GetSwitches();

            // Invalido la datasource della griglia per costringerlo a ricaricare
            gridSwitches.GridControl.DataSource = null;

            // Assegno la lista dei multiswitch come datasource
            gridSwitches.GridControl.DataSource = lstSwitch;

            // Se la lista non è valida disabilito il controllo
            gridSwitches.GridControl.Enabled = gridSwitches.GridControl.DataSource != null;
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The catalogue is stored first so that LoadCmbMarca reads the new one. The stored
            // brand is kept even if the new catalogue does not list it, because the brand handler
            // is detached while refilling.
            documento.Impianto.ImpiantoWizard.ArchiviOrigineMultiswitchSAT = (ArchiviWizard) cmbArchivi.SelectedIndex;
            LoadCmbMarca();

            //Ricarico le tabelle dei multiswitch
            LoadMultiswitches();
        }

        private void cmbMarca_EditValueChanged(object sender, System.EventArgs e)
        {
            // Stores the displayed text. Choosing the placeholder therefore stores the same string
            // that LoadData uses for a new plant.
            documento.Impianto.ImpiantoWizard.MarcaMultiswitchSAT = cmbMarca.Text;

            //Ricarico le tabelle dei multiswitch
            LoadMultiswitches();
        }


        /// <summary>
        /// Restituisce l'intestazione associata allo step del wizard
        /// </summary>
        /// <returns></returns>
        public string GetIntestazione()
        {
            return ResStringheWizard.StepSwitchIntestazione;
        }

        /// <summary>
        /// Restituisce la didascalia associata allo step del wizard
        /// </summary>
        /// <returns></returns>
        public string GetDidascalia()
        {
            return ResStringheWizard.StepSwitchDidascalia;
        }

        /// <summary>
        /// Restituisce il file di help associato allo step del wizard
        /// </summary>
        /// <returns></returns>
        public string GetHelpFile()
        {
            // Returns the value the constructor assigned.
            return HelpFile;
        }
        #endregion

        #region Codice generato dal designer

        /// <summary>
        /// Disposes the designer container. Child controls are added to Controls and are left to
        /// the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerDescription = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The styleController fields used here are not declared in this class. BeginInit and
        /// EndInit bracket their setup together with the panels and combos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControlEx1 = new PanelControlEx(this.components);
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridSwitches = new Applicazione.Archivi.UserControls.GridExt.GridSwitches();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDescription
            // 
            this.styleControllerDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerDescription.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.panelControlEx1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(640, 420);
            this.pnlMain.TabIndex = 0;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.cmbArchivi);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Controls.Add(this.cmbMarca);
            this.panelControlEx1.Controls.Add(this.labelControl3);
            this.panelControlEx1.Controls.Add(this.gridSwitches);
            this.panelControlEx1.Location = new System.Drawing.Point(10, 10);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(620, 400);
            this.panelControlEx1.TabIndex = 0;
            this.panelControlEx1.Title = "";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbArchivi.Location = new System.Drawing.Point(480, 30);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(130, 20);
            this.cmbArchivi.StyleController = this.styleControllerEdit;
            this.cmbArchivi.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(380, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 13);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Location = new System.Drawing.Point(110, 30);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(180, 20);
            this.cmbMarca.StyleController = this.styleControllerEdit;
            this.cmbMarca.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(10, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "";
            // 
            // gridSwitches
            // 
            this.gridSwitches.Appearance.BackColor = System.Drawing.Color.White;
            this.gridSwitches.Appearance.Options.UseBackColor = true;
            this.gridSwitches.AutoScroll = true;
            this.gridSwitches.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridSwitches.Location = new System.Drawing.Point(10, 60);
            this.gridSwitches.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridSwitches.Name = "gridSwitches";
            this.gridSwitches.Size = new System.Drawing.Size(600, 330);
            this.gridSwitches.TabIndex = 5;
            // 
            // CtrlElencoMultiswitch
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlElencoMultiswitch";
            this.Size = new System.Drawing.Size(640, 420);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
