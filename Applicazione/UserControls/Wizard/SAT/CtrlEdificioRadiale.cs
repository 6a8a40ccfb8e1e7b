/*
 * Provides the wizard page where the user edits the building of a satellite plant (Impianto) and
 * checks its outlet counts. SetData stores the plant, LoadData hands it to the embedded building
 * editor, and ValidateData checks the plant's building before the wizard moves on. SetData must
 * receive an Impianto before LoadData or ValidateData runs, because ValidateData reads
 * plant.Edificio without a null check. The header, caption and help name come from fixed
 * resources, not from the plant.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Applicazione.Common;
using Installation;

namespace Applicazione.UserControls.Wizard.SAT
{
    public class CtrlEdificioRadiale : CtrlBase
    {
        #region Data

        /// <summary>
        /// Null until SetData receives an Impianto; the same instance is shared with
        /// buildingEditor, so edits made there are what ValidateData checks.
        /// </summary>
        private Impianto plant = null;
        
        #endregion

        #region Constructor

        public CtrlEdificioRadiale()
        {
            // Nests buildingEditor inside gridPanel, and gridPanel inside PageContainer, which
            // fills the control.
            InitializeComponent();
            
            // GetControlName returns this same value, so the help file and the control name always
            // match.
            HelpFile = Resources.HelpFiles.CtrlEdificioRadiale;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Any other object, including null, is ignored and the previously stored plant stays in
        /// place.
        /// </summary>
        public override void SetData(object data)
        {
            if (data is Impianto impianto)
                plant = impianto;
        }

        public override void LoadData()
        {
            // Passes the bound plant to the editor; Bind must have run first or the editor
            // receives null.
            buildingEditor.SetData(plant);
        }

        public override bool ValidateData()
        {
            // Stays true unless a check fails; it is ANDed with each condition rather than
            // overwritten.
            var valid = true;
            
            // For single-family buildings (Monofamiliare) only, any unit with more than 3 outlets in
            // total (TV + mixed + SAT) stops validation here, so the missing-outlet warning below is
            // never shown alongside it.
            if (plant.Edificio.TipoEdificio == Applicazione.Common.Structural.Edificio.TipiEdificio.Monofamiliare)
            {
                // Any is true when some unit exceeds the limit, so comparing it with false passes
                // only when none do. For example, 2 TV + 1 mixed + 1 SAT = 4 fails, while 3 in
                // total passes. An empty unit list passes.
                valid =
                    plant.Edificio.GetUnitaImmobiliari()
                        .Any(unita => unita.NumeroPreseTV + unita.NumeroPreseDemiscelate + unita.NumeroPreseSAT > 3) ==
                    false;

                if (valid == false)
                {
                    MessageManager.
                        ShowWarning(ResourceDataReader.
                            ReadPackedString(44052));
                    return valid;
                }
            }

            // Runs for every building type, including single-family once its per-unit check has
            // passed; the first condition needs at least one mixed or satellite outlet in the whole
            // building.
            var hasSatOrMixedOutlets = plant.Edificio.NumeroPreseDemiscelate +
                                       plant.Edificio.NumeroPreseSAT > 0;
            // This is computed for every plant, but it counts only when IsTV is true.
            var hasTvOrMixedOutlets = plant.Edificio.NumeroPreseTV +
                                      plant.Edificio.NumeroPreseDemiscelate > 0;

            // For example, 3 TV, 0 mixed and 0 SAT outlets fail here, while the TV check on the
            // next lines still passes.
            valid &= hasSatOrMixedOutlets;
            
            // The TV requirement (any TV or mixed outlet) is enforced only when the plant uses
            // terrestrial TV.
            if (plant.IsTV)
                valid &= hasTvOrMixedOutlets;
            
            if (valid == false)
            {
                // Each failed check adds one line; the separator starts empty so the first message
                // has no leading newline.
                var message = string.Empty;
                var separator = string.Empty;
                
                if (hasSatOrMixedOutlets == false)
                {
                    message += separator;
                    message += ResourceDataReader.ReadPackedString(46810);
                    separator = Environment.NewLine;
                }

                // IsTV is tested again because hasTvOrMixedOutlets is false for a plant without
                // TV, and that case must not add a line.
                if (plant.IsTV && hasTvOrMixedOutlets == false)
                {
                    message += separator;
                    message += ResourceDataReader.ReadPackedString(46885);
                    separator = Environment.NewLine;
                }

                MessageManager.ShowWarning(message);
            }
            else
            {
                // The change notification is raised only when validation passes; a failed check
                // shows one warning and returns false.
                OnModifiedData(new ModifiedDataEventArgs(true));
            }

            return valid;
        }

        /// <summary>
        /// The header and caption are fixed resource texts, so they are the same for every plant.
        /// </summary>
        public string GetHeaderText()
        {
            return CaptionStrings.StepEdificioIntestazione;
        }

        public string GetCaptionText()
        {
            return CaptionStrings.StepEdificioDidascalia;
        }

        public string GetControlName()
        {
            return HelpFile;
        }
        
        #endregion
        
        #region Dispose Methods

        /// <summary>
        /// components owns the four style controllers created in InitializeComponent, so disposing
        /// it releases them before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            
            base.Dispose(disposing);
        }
        
        #endregion

        #region Component Designer Methods

        /// <summary>
        /// Each BeginInit and SuspendLayout here is closed by an EndInit or ResumeLayout at the
        /// end. The Name strings set below differ from the field names, so any lookup by name must
        /// use those strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FieldStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.LabelStyleController2 = new DevExpress.XtraEditors.StyleController(this.components);
            this.FontStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.ItemStyleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.buildingEditor = new CtrlEdificioWizard();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(64)))), ((int)(((byte)(74)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = true;
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "gcoPnlMain";
            this.PageContainer.Padding = new System.Windows.Forms.Padding(14, 16, 14, 16);
            this.PageContainer.Size = new System.Drawing.Size(580, 225);
            this.PageContainer.TabIndex = 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = true;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.buildingEditor);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(14, 16);
            this.gridPanel.Name = "gcoPnlBody";
            this.gridPanel.Size = new System.Drawing.Size(552, 193);
            this.gridPanel.TabIndex = 0;
            // 
            // buildingEditor
            // 
            this.buildingEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buildingEditor.Appearance.BackColor = System.Drawing.Color.White;
            this.buildingEditor.Appearance.Options.UseBackColor = true;
            this.buildingEditor.AutoScroll = true;
            this.buildingEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buildingEditor.Location = new System.Drawing.Point(0, 4);
            this.buildingEditor.Margin = new System.Windows.Forms.Padding(0, 4, 4, 6);
            this.buildingEditor.Name = "gcoQtrcEdificio";
            this.buildingEditor.Size = new System.Drawing.Size(548, 189);
            this.buildingEditor.TabIndex = 19;
            // 
            // RadialBuildingPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PageContainer);
            this.Name = "gcoPgeEdificio";
            this.Size = new System.Drawing.Size(580, 231);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        private IContainer components = null;
        private PanelControl PageContainer = null;
        private PanelControl gridPanel = null;
        /// <summary>
        /// This is the only child that shows data; LoadData passes the plant to it.
        /// </summary>
        private CtrlEdificioWizard buildingEditor = null;
        private DevExpress.XtraEditors.StyleController FieldStyleController;
        private DevExpress.XtraEditors.StyleController LabelStyleController2;
        private DevExpress.XtraEditors.StyleController FontStyleController;
        private DevExpress.XtraEditors.StyleController ItemStyleController;

        #endregion
    }
}
