/*
 * Lets the user pick the optical transmitter and the optical receiver, plus the plant type for
 * FTTH systems, writing each choice straight into the document's ImpiantoWizard. SetData stores
 * the Documento, and LoadData then feeds each CtrlBaseComponenteWizard the current choice and a
 * filter built from the plant flags, showing only one of the two receiver controls. Each child
 * control raises ModifiedData, whose handler copies its DataElement back into ImpiantoWizard.
 * Changing the FTTH combo stores the new type and reruns LoadData to refresh every control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Language;
using Applicazione.Resources;
using PanelTitolo = App.Styles.TitledPanel;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.FIBRA
{
    public class CtrlFibraTxRx : CtrlBase
    {
        /// <summary>
        /// Set only by SetData; LoadData and every handler dereference it, so SetData must run with
        /// a Documento first.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Container created first in InitializeComponent and passed to the PanelTitolo constructor
        /// of pnlImpianto; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        /// <summary>
        /// Receiver picker for systems that are not TV-only; it is visible only when
        /// ctrlRicevitoreOtticoTV is hidden.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlRicevitoreOttico;
        /// <summary>
        /// Transmitter picker shown for every system type; LoadData fills it from
        /// ImpiantoWizard.TrasmettitoreOttico and its handler writes the choice back there.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlTrasmettitoreOttico;
        /// <summary>
        /// TV-only receiver picker; it is bound to ImpiantoWizard.RicevitoreOtticoTV, a property
        /// separate from RicevitoreOttico, so switching between the two pickers does not overwrite
        /// the other choice.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlRicevitoreOtticoTV;
        private System.Windows.Forms.Panel pnlContainer;
        private PanelTitolo pnlImpianto;
        /// <summary>
        /// Holds three items, so selectable indexes run from 0 to 2. Its SelectedIndexChanged
        /// handler is attached only inside LoadData, not in the constructor, so changes made before
        /// the first FTTH LoadData reach no handler. Detaching a handler that is not attached does
        /// nothing in C#, so the first removal is harmless.
        /// </summary>
        private ComboBoxEdit cmbTipoImpiantoFTTH;
        private LabelControl labelControl2;

        public CtrlFibraTxRx()
        {
            InitializeComponent();
            // GetHelpFile returns this value, so assigning it here makes it available before
            // SetData or LoadData has run.
            HelpFile = Resources.HelpFiles.FibraCtrlFibraTxRx;

            // Subscribed after InitializeComponent, because the child controls are created there.
            ctrlTrasmettitoreOttico.ModifiedData += ctrlTrasmettitoreOttico_ModifiedData;
            ctrlRicevitoreOttico.ModifiedData += ctrlRicevitoreOttico_ModifiedData;
            ctrlRicevitoreOtticoTV.ModifiedData += ctrlRicevitoreOtticoTV_ModifiedData;
        }

        /// <summary>
        /// Read through documento on every access, so it always reflects the document last passed
        /// to SetData.
        /// </summary>
        private ImpiantoWizard ImpiantoWizard { get { return documento.Impianto.ImpiantoWizard; } }

        #region UserControlWizard
        //---------------------------------------------------------------
        public override void SetData(object obj)
        {
            // Any other object is ignored and the previously stored documento is kept.
            if (obj is Documento)
            {
                // The preceding is check means the as cast here never yields null.
                documento = obj as Documento;
            }
        }

        //---------------------------------------------------------------
        public override void LoadData()
        {
            //trasmettitore ottico
            ctrlTrasmettitoreOttico.SetData(
                documento,
                ImpiantoWizard.TrasmettitoreOttico,
                Applicazione.Archivi.Common.DataElement.Tipi.TRASMETTITORE_OTTICO,
                FiltroTrasmettitoriOttici
            );

            //pannello impianto per FTTH
            if (documento.Impianto.IsFTTH)
            {
                // pnlImpianto is docked at the top, so hiding it in the other branch frees its 60
                // pixels and the pickers below move up.
                pnlImpianto.Visible = true;

                //disabilito l'assegnazione in maniera da caricare i dati nel controllo senza scatenare l'evento
                cmbTipoImpiantoFTTH.SelectedIndexChanged -= new EventHandler(cmbTipoImpiantoFTTH_SelectedIndexChanged);
                // The enum value is used directly as the combo index, so the item order must match
                // the TipiImpiantoFTTH values.
                cmbTipoImpiantoFTTH.SelectedIndex = (int)ImpiantoWizard.TipoImpiantoFTTH;
                // The handler itself calls LoadData, so leaving it attached during the assignment
                // could re-enter LoadData.
                cmbTipoImpiantoFTTH.SelectedIndexChanged += new EventHandler(cmbTipoImpiantoFTTH_SelectedIndexChanged);
            }
            else
            {
                pnlImpianto.Visible = false;
            }
            
            //ricevitore ottico
            if (documento.Impianto.IsSoloTV)
            {
                // Only one receiver control is shown; the hidden one's value stays in
                // ImpiantoWizard unchanged.
                ctrlRicevitoreOtticoTV.Visible = true;
                // Hiding the docked receiver lets the remaining docked controls close the gap it
                // leaves.
                ctrlRicevitoreOttico.Visible = false;

                // RICEVITORE_OTTICO is the same element type used for the other receiver; only the
                // filter and the target property tell the two pickers apart.
                ctrlRicevitoreOtticoTV.SetData(
                    documento,
                    ImpiantoWizard.RicevitoreOtticoTV,
                    Applicazione.Archivi.Common.DataElement.Tipi.RICEVITORE_OTTICO,
                    FiltroRicevitoriOtticiTV
                );
            }
            else
            {
                ctrlRicevitoreOtticoTV.Visible = false;
                ctrlRicevitoreOttico.Visible = true;

                // Uses the SAT+TV filter, so for a system that is not TV-only the list offers
                // receivers flagged IsSatTV rather than TV-only ones.
                ctrlRicevitoreOttico.SetData(
                    documento,
                    ImpiantoWizard.RicevitoreOttico,
                    Applicazione.Archivi.Common.DataElement.Tipi.RICEVITORE_OTTICO,
                    FiltroRicevitoriOtticiSATTV
                );
            }
        }

        //---------------------------------------------------------------
        public FiltroTrasmettitoriOttici FiltroTrasmettitoriOttici
        {
            // Builds a new filter on each read: TV transmitters for TV-only systems, SAT/TV ones
            // otherwise.
            get
            {
                // The IsSoloTV test is read when the getter runs, so the filter follows the plant
                // flags as they stand at each LoadData call.
                FiltroTrasmettitoriOttici filtro = new FiltroTrasmettitoriOttici()
                {
                    Tipo = (documento.Impianto.IsSoloTV ? Applicazione.Archivi.Common.DeTrasmettitoreOttico.TipiTrasmettitore.TV : Applicazione.Archivi.Common.DeTrasmettitoreOttico.TipiTrasmettitore.SAT_TV),
                    FiltraPerTipo = true,
                };
                return filtro;
            }
        }

        //---------------------------------------------------------------
        public FiltroRicevitoriOttici FiltroRicevitoriOtticiSATTV
        {
            // Restricts the receiver list to SAT+TV receivers; a new instance is returned on each
            // read.
            get
            {
                // Only IsSatTV is set; any other filter fields keep their default values.
                FiltroRicevitoriOttici filtro = new FiltroRicevitoriOttici()
                {
                    IsSatTV = true,
                };
                return filtro;
            }
        }

        //---------------------------------------------------------------
        public FiltroRicevitoriOttici FiltroRicevitoriOtticiTV
        {
            // Restricts the receiver list to TV-only receivers; a new instance is returned on each
            // read.
            get
            {
                // Mirrors FiltroRicevitoriOtticiSATTV but sets IsTvOnly, matching the receiver
                // picker shown for TV-only systems.
                FiltroRicevitoriOttici filtro = new FiltroRicevitoriOttici()
                {
                    IsTvOnly = true,
                };
                return filtro;
            }
        }

        //---------------------------------------------------------------
        private void ctrlRicevitoreOttico_ModifiedData(object sender, EventArgs e)
        {
            // The `as` cast stores null if the control holds no element or an element of another
            // type, which clears the saved choice.
            ImpiantoWizard.RicevitoreOttico = ctrlRicevitoreOttico.DataElement as DeRicevitoreOttico;
        }

        //---------------------------------------------------------------
        private void ctrlTrasmettitoreOttico_ModifiedData(object sender, EventArgs e)
        {
            // As with the receivers, a DataElement that is null or not a DeTrasmettitoreOttico
            // stores null in ImpiantoWizard.
            ImpiantoWizard.TrasmettitoreOttico = ctrlTrasmettitoreOttico.DataElement as DeTrasmettitoreOttico;
        }

        //---------------------------------------------------------------
        private void ctrlRicevitoreOtticoTV_ModifiedData(object sender, EventArgs e)
        {
            // Writes only RicevitoreOtticoTV; RicevitoreOttico keeps whatever it held before.
            ImpiantoWizard.RicevitoreOtticoTV = ctrlRicevitoreOtticoTV.DataElement as DeRicevitoreOttico;
        }

        //---------------------------------------------------------------
        private void cmbTipoImpiantoFTTH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index back to the enum with the same index-equals-value rule that
            // LoadData uses.
            ImpiantoWizard.TipoImpiantoFTTH = (ImpiantoWizard.TipiImpiantoFTTH)cmbTipoImpiantoFTTH.SelectedIndex;
            // Reloads the whole step so the pickers and filters reflect the new plant type.
            LoadData();
        }

        //-------------------------------------------------------------
        public string GetIntestazione()
        {
            // Supplies the step header text for the wizard through IStepWizard.
            return ResStringheWizard.StepTrasmettitoreRicevitori;
        }

        //-------------------------------------------------------------
        public string GetDidascalia()
        {
            // Supplies the caption text shown under the step header.
            return ResStringheWizard.ScegliTrasmettitoreRicevitori;
        }

        //---------------------------------------------------------------
        public string GetHelpFile()
        {
            // Returns the help file assigned in the constructor.
            return this.HelpFile;
        }
        #endregion

        //---------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose call, the only case in which
            // managed components may still be touched.
            if (disposing)
            {
                // Releases the container that owns designer components such as pnlImpianto, which
                // is created with it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs for both the disposing and the finalizer paths.
            base.Dispose(disposing);
        }

        //---------------------------------------------------------------
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The style controllers are field initializers, which run before the constructor body, so
        /// they already exist when InitializeComponent calls BeginInit on them.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSottotitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitolo = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Builds the layout between BeginInit/SuspendLayout and the matching EndInit/ResumeLayout
        /// calls at the end. Controls are added to pnlContainer as receiver, TV receiver,
        /// transmitter, then pnlImpianto, and WinForms docks the last-added control first. So, with
        /// every control docked Top, the stack from the top is pnlImpianto at 0, the transmitter at
        /// 60, the TV receiver at 60+130=190 and the receiver at 190+130=320, matching the Location
        /// values. Changing the Add order changes the visual order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new PanelControl();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.ctrlRicevitoreOttico = new CtrlBaseComponenteWizard();
            this.ctrlRicevitoreOtticoTV = new CtrlBaseComponenteWizard();
            this.ctrlTrasmettitoreOttico = new CtrlBaseComponenteWizard();
            this.pnlImpianto = new PanelTitolo(this.components);
            this.cmbTipoImpiantoFTTH = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottotitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoFTTH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.ForeColor = Color.FromArgb(0, 70, 140);
            this.styleControllerTitolo.Appearance.Options.UseFont = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSottotitolo
            // 
            this.styleControllerSottotitolo.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleControllerSottotitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlContainer);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(600, 420);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.ctrlRicevitoreOttico);
            this.pnlContainer.Controls.Add(this.ctrlRicevitoreOtticoTV);
            this.pnlContainer.Controls.Add(this.ctrlTrasmettitoreOttico);
            this.pnlContainer.Controls.Add(this.pnlImpianto);
            this.pnlContainer.Location = new Point(10, 10);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new Size(580, 400);
            this.pnlContainer.TabIndex = 0;
            // 
            // ctrlRicevitoreOttico
            // 
            this.ctrlRicevitoreOttico.Appearance.BackColor = Color.White;
            this.ctrlRicevitoreOttico.Appearance.Font = new Font("Tahoma", 8.25F);
            this.ctrlRicevitoreOttico.Appearance.Options.UseBackColor = true;
            this.ctrlRicevitoreOttico.Appearance.Options.UseFont = true;
            this.ctrlRicevitoreOttico.AutoScroll = true;
            this.ctrlRicevitoreOttico.BackgroundImageLayout = ImageLayout.Stretch;
            this.ctrlRicevitoreOttico.Dock = DockStyle.Top;
            this.ctrlRicevitoreOttico.Image = ResImageDataElement.Ricevitore;
            this.ctrlRicevitoreOttico.Location = new Point(0, 320);
            this.ctrlRicevitoreOttico.MostraPulsanteScegli = true;
            this.ctrlRicevitoreOttico.Name = "ctrlRicevitoreOttico";
            this.ctrlRicevitoreOttico.Size = new Size(580, 130);
            this.ctrlRicevitoreOttico.TabIndex = 2;
            this.ctrlRicevitoreOttico.Title = "";
            // 
            // ctrlRicevitoreOtticoTV
            // 
            this.ctrlRicevitoreOtticoTV.Appearance.BackColor = Color.White;
            this.ctrlRicevitoreOtticoTV.Appearance.Font = new Font("Tahoma", 8.25F);
            this.ctrlRicevitoreOtticoTV.Appearance.Options.UseBackColor = true;
            this.ctrlRicevitoreOtticoTV.Appearance.Options.UseFont = true;
            this.ctrlRicevitoreOtticoTV.AutoScroll = true;
            this.ctrlRicevitoreOtticoTV.BackgroundImageLayout = ImageLayout.Stretch;
            this.ctrlRicevitoreOtticoTV.Dock = DockStyle.Top;
            this.ctrlRicevitoreOtticoTV.Image = ResImageDataElement.Ricevitore;
            this.ctrlRicevitoreOtticoTV.Location = new Point(0, 190);
            this.ctrlRicevitoreOtticoTV.MostraPulsanteScegli = true;
            this.ctrlRicevitoreOtticoTV.Name = "ctrlRicevitoreOtticoTV";
            this.ctrlRicevitoreOtticoTV.Size = new Size(580, 130);
            this.ctrlRicevitoreOtticoTV.TabIndex = 3;
            this.ctrlRicevitoreOtticoTV.Title = "";
            // 
            // ctrlTrasmettitoreOttico
            // 
            this.ctrlTrasmettitoreOttico.Appearance.BackColor = Color.White;
            this.ctrlTrasmettitoreOttico.Appearance.Font = new Font("Tahoma", 8.25F);
            this.ctrlTrasmettitoreOttico.Appearance.Options.UseBackColor = true;
            this.ctrlTrasmettitoreOttico.Appearance.Options.UseFont = true;
            this.ctrlTrasmettitoreOttico.AutoScroll = true;
            this.ctrlTrasmettitoreOttico.BackgroundImageLayout = ImageLayout.Stretch;
            this.ctrlTrasmettitoreOttico.Dock = DockStyle.Top;
            this.ctrlTrasmettitoreOttico.Image = ResImageDataElement.Trasmettitore;
            this.ctrlTrasmettitoreOttico.Location = new Point(0, 60);
            this.ctrlTrasmettitoreOttico.MostraPulsanteScegli = true;
            this.ctrlTrasmettitoreOttico.Name = "ctrlTrasmettitoreOttico";
            this.ctrlTrasmettitoreOttico.Size = new Size(580, 130);
            this.ctrlTrasmettitoreOttico.TabIndex = 1;
            this.ctrlTrasmettitoreOttico.Title = "";
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.BorderStyle = BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.cmbTipoImpiantoFTTH);
            this.pnlImpianto.Controls.Add(this.labelControl2);
            this.pnlImpianto.Dock = DockStyle.Top;
            this.pnlImpianto.Location = new Point(0, 0);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new Size(580, 60);
            this.pnlImpianto.TabIndex = 0;
            this.pnlImpianto.Title = "";
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = true;
            // 
            // cmbTipoImpiantoFTTH
            // 
            this.cmbTipoImpiantoFTTH.EditValue = "";
            this.cmbTipoImpiantoFTTH.Location = new Point(170, 27);
            this.cmbTipoImpiantoFTTH.Name = "cmbTipoImpiantoFTTH";
            this.cmbTipoImpiantoFTTH.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbTipoImpiantoFTTH.Properties.DropDownRows = 3;
            this.cmbTipoImpiantoFTTH.Properties.Items.AddRange(new object[] {
                "",
                "",
                ""});
            this.cmbTipoImpiantoFTTH.Properties.MaxLength = 50;
            this.cmbTipoImpiantoFTTH.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTipoImpiantoFTTH.Size = new Size(200, 20);
            this.cmbTipoImpiantoFTTH.StyleController = this.styleControllerEdit;
            this.cmbTipoImpiantoFTTH.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(10, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(150, 13);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "";
            // 
            // CtrlFibraTxRx
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Font = new Font("Tahoma", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlFibraTxRx";
            this.Size = new Size(600, 420);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSottotitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoFTTH.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
