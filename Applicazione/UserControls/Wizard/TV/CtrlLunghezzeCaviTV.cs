/*
 * Shows five numeric editors for the cable lengths of a TV system and keeps them in step with the
 * ImpiantoWizard of an Impianto. SetData must supply the Impianto before LoadData runs. LoadData
 * switches the diagram, row positions and label texts between the hotel and non-hotel layouts. It
 * then copies the stored lengths into the editors while their change handlers are detached. After
 * that, every edit is written straight back to the model by an EditValueChanged handler, so this
 * class has no separate save step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Applicazione.Common;
using Applicazione.Language;
using StringTable = Applicazione.Language.EncodedStrings.Table;
namespace Applicazione.UserControls.Wizard.TV
{
    /// <summary>
    /// Each of the five editors pairs with one label in a row and with one ImpiantoWizard field.
    /// The first two rows keep their place in both layouts, and only the last three rows move.
    /// </summary>
    public class CtrlLunghezzeCaviTV : CtrlBase
    {
        /// <summary>
        /// Set only by SetData and read by LoadData, RefreshHotel and every change handler, so it
        /// must be assigned before any of these runs.
        /// </summary>
        Impianto impianto;

        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        private PanelControl pnlCenter;
        private SpinEdit seDistanzaTraPiani;
        private SpinEdit seDistanzaCentraleTestaScala;
        private LabelControl lblDistanzaDerivatori;
        private LabelControl lblImmagine;
        private LabelControl lblDistanzaCentraleDerivatore;
        private SpinEdit seDistanzaSorgenteCentrale;
        private LabelControl lblDistanzaAntennaCentrale;
        private LabelControl lblDistanzaDivisorePrese;
        private LabelControl lblDistanzaDerivatoreDivisori;
        private SpinEdit seDistanzaDivisorePrese;
        private SpinEdit seDistanzaDerivatoreDivisori;

        public CtrlLunghezzeCaviTV()
            : base()
        {
            // InitializeComponent sets each editor's EditValue to 0 before it subscribes that
            // editor's handler, so no handler runs during construction, while impianto is still
            // null.
            InitializeComponent();

            // Assigned after InitializeComponent, and GetHelpFile returns this value.
            HelpFile = Applicazione.Resources.HelpFiles.CtrlLunghezzeCaviTV;
        }

        /// <summary>
        /// Impianto must be a reference type for the as operator here, so the field holds the
        /// caller's object, and every later edit lands in that same instance. A null argument fails
        /// the type test and is ignored as well.
        /// </summary>
        public override void SetData(object obj)
        {
            // Arguments of any other type are ignored and leave the current Impianto in place.
            if (obj is Impianto)
                impianto = obj as Impianto;
        }

        /// <summary>
        /// Call after SetData. With no Impianto, or with a null Edificio or ImpiantoWizard,
        /// RefreshHotel or the assignments below throw before SetEvent(true) runs, and all five
        /// handlers stay detached.
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached first so that filling the editors from the model does not
            // write the same values straight back into it.
            SetEvent(false);

            // Layout is chosen before the values are loaded because it depends only on whether the
            // building is a hotel.
            RefreshHotel();

            // The model's doubles are assigned to EditValue while the handlers are detached, so
            // nothing is written back here, and the model changes only on later edits.
            seDistanzaSorgenteCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            seDistanzaCentraleTestaScala.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            seDistanzaTraPiani.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
            seDistanzaDerivatoreDivisori.EditValue = impianto.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore;
            seDistanzaDivisorePrese.EditValue = impianto.ImpiantoWizard.TV_DistanzaDivisorePrese;

            // The designer has already subscribed each handler once, and the earlier removal
            // cancelled that subscription. Delegates with the same target and method compare
            // equal, so each editor ends with exactly one handler even when LoadData runs
            // repeatedly.
            SetEvent(true);
        }

        /// <summary>
        /// Picks the diagram image, the vertical positions of the last three rows and their label
        /// texts from Edificio.IsHotel. The non-hotel coordinates match the designer's, so the
        /// screen can switch back and forth without drift.
        /// </summary>
        private void RefreshHotel()
        {
            // nb: la prima posizione delle label deve essere uguale a quella definita nella gui
            if (impianto.Edificio.IsHotel)
            {
                // Only the image content changes, and lblImmagine keeps the location and size the
                // designer gave it in both layouts.
                lblImmagine.Appearance.Image = ResWizard.ImpiantoTV_Hotel;

                // These two rows have the same coordinates in both branches and in the designer.
                // They are set here too so that each branch describes a full layout.
                lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(4, 11);
                lblDistanzaCentraleDerivatore.Location = new System.Drawing.Point(4, 87);
                // In the hotel layout the rows for floors, tap to splitter and splitter to outlets
                // move 48, 48 and 38 pixels lower to clear the taller diagram. Each label sits 8
                // pixels below its editor, for example editor 235 and label 243.
                lblDistanzaDerivatori.Location = new System.Drawing.Point(4, 243);
                lblDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(4, 273);
                lblDistanzaDivisorePrese.Location = new System.Drawing.Point(4, 303);

                // Editors sit at x 213, and labels sit at x 4 with width 200, so a label ends at
                // 204. The labels align their text to the right, so each text ends 9 pixels left
                // of its editor.
                seDistanzaSorgenteCentrale.Location = new System.Drawing.Point(213, 3);
                seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(213, 79);
                seDistanzaTraPiani.Location = new System.Drawing.Point(213, 235);
                seDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(213, 265);
                seDistanzaDivisorePrese.Location = new System.Drawing.Point(213, 295);

                // The text keys differ by layout. The non-hotel keys below are the ones the
                // designer assigns, so switching back also restores the designer's texts.
                lblDistanzaDerivatori.Text = StringTable.Get(44256);
                lblDistanzaDerivatoreDivisori.Text = StringTable.Get(44305);
                lblDistanzaDivisorePrese.Text = StringTable.Get(44384);
            }
            else
            {
                lblImmagine.Appearance.Image = ResWizard.ImpiantoTV;

                lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(4, 11);
                lblDistanzaCentraleDerivatore.Location = new System.Drawing.Point(4, 87);
                // Non-hotel editors sit at 187, 217 and 257, with gaps of 30 and 40, while hotel
                // editors sit at 235, 265 and 295, with gaps of 30 and 30. This is why the last
                // row moves 38 pixels (257 to 295) while the other two move 48 (187 to 235, 217 to
                // 265).
                lblDistanzaDerivatori.Location = new System.Drawing.Point(4, 195);
                lblDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(4, 225);
                lblDistanzaDivisorePrese.Location = new System.Drawing.Point(4, 265);

                seDistanzaSorgenteCentrale.Location = new System.Drawing.Point(213, 3);
                seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(213, 79);
                seDistanzaTraPiani.Location = new System.Drawing.Point(213, 187);
                seDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(213, 217);
                seDistanzaDivisorePrese.Location = new System.Drawing.Point(213, 257);

                lblDistanzaDerivatori.Text = StringTable.Get(44467);
                lblDistanzaDerivatoreDivisori.Text = StringTable.Get(44544);
                lblDistanzaDivisorePrese.Text = StringTable.Get(44627);
            }
        }

        /// <summary>
        /// Attaches or detaches all five handlers together, so the editors never end up with some
        /// handlers attached and others not.
        /// </summary>
        private void SetEvent(bool enabled)
        {
            // Each call with true adds one more subscription per editor, so calls must alternate
            // between false and true. Two true calls in a row would make every edit write its
            // value twice.
            if (enabled)
            {
                seDistanzaSorgenteCentrale.EditValueChanged += new EventHandler(seDistanzaSorgenteCentrale_EditValueChanged);
                seDistanzaCentraleTestaScala.EditValueChanged += new EventHandler(seDistanzaCentraleTestaScala_EditValueChanged);
                seDistanzaTraPiani.EditValueChanged += new EventHandler(seDistanzaTraPiani_EditValueChanged);
                seDistanzaDerivatoreDivisori.EditValueChanged += new EventHandler(seDistanzaDerivatoreDivisori_EditValueChanged);
                seDistanzaDivisorePrese.EditValueChanged += new EventHandler(seDistanzaDivisorePrese_EditValueChanged);
            }
            else
            {
                // Removing a delegate that is not subscribed does nothing in C#, so a false call
                // on editors that are already detached has no effect.
                seDistanzaSorgenteCentrale.EditValueChanged -= new EventHandler(seDistanzaSorgenteCentrale_EditValueChanged);
                seDistanzaCentraleTestaScala.EditValueChanged -= new EventHandler(seDistanzaCentraleTestaScala_EditValueChanged);
                seDistanzaTraPiani.EditValueChanged -= new EventHandler(seDistanzaTraPiani_EditValueChanged);
                seDistanzaDerivatoreDivisori.EditValueChanged -= new EventHandler(seDistanzaDerivatoreDivisori_EditValueChanged);
                seDistanzaDivisorePrese.EditValueChanged -= new EventHandler(seDistanzaDivisorePrese_EditValueChanged);
            }
        }

        /// <summary>
        /// Each handler reads its own editor field rather than sender and writes on every
        /// EditValueChanged. The only bound is the editor's MaxValue of 999999999, which a double
        /// holds exactly.
        /// </summary>
        private void seDistanzaCentraleTestaScala_EditValueChanged(object sender, EventArgs e)
        {
            // The editor value is a decimal, and it is converted to double because the model
            // stores lengths as doubles.
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)seDistanzaCentraleTestaScala.Value;
        }

        private void seDistanzaSorgenteCentrale_EditValueChanged(object sender, EventArgs e)
        {
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaSorgenteCentrale.Value;
        }

        private void seDistanzaTraPiani_EditValueChanged(object sender, EventArgs e)
        {
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani = (double)seDistanzaTraPiani.Value;
        }

        private void seDistanzaDerivatoreDivisori_EditValueChanged(object sender, EventArgs e)
        {
            // The last two editors write the TV_FIBRA_ and TV_ fields rather than the
            // SAT_TV_FIBRA_ fields of the first three. LoadData reads these same five fields, so
            // each editor round-trips its own field.
            impianto.ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore = (double)seDistanzaDerivatoreDivisori.Value;


        }

        private void seDistanzaDivisorePrese_EditValueChanged(object sender, EventArgs e)
        {
            impianto.ImpiantoWizard.TV_DistanzaDivisorePrese = (double)seDistanzaDivisorePrese.Value;
        }

        /// <summary>
        /// Together with GetDidascalia and GetHelpFile, this supplies the IWizardStep texts: the
        /// header and caption come from resources, and the help file is the one set in the
        /// constructor.
        /// </summary>
        public string GetIntestazione()
        {
            // The header and caption are the same resource strings in the hotel and non-hotel
            // layouts.
            return ResStringheWizard.StepLunghezzeCaviIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.StepLunghezzeCaviDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer's components container only when called from Dispose, and then
        /// lets the base class release the rest.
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
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Field initializers run before any constructor body, so these four controllers already
        /// exist when InitializeComponent calls BeginInit on them. styleController styles the five
        /// editors, and labelStyleController styles the labels and the image.
        /// </summary>
        private DevExpress.XtraEditors.StyleController comboBoxStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController labelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController panelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Builds the non-hotel layout that RefreshHotel reproduces. Every editor starts at 0,
        /// accepts values up to 999999999 and is subscribed to its handler here, which is the
        /// subscription LoadData first removes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.seDistanzaDivisorePrese = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaDerivatoreDivisori = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaDivisorePrese = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaDerivatoreDivisori = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaAntennaCentrale = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaTraPiani = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaDerivatori = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaSorgenteCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaCentraleTestaScala = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaCentraleDerivatore = new DevExpress.XtraEditors.LabelControl();
            this.lblImmagine = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDivisorePrese.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDerivatoreDivisori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaSorgenteCentrale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // panelStyleController
            // 
            this.panelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))));
            this.panelStyleController.Appearance.Options.UseFont = true;
            this.panelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // comboBoxStyleController
            // 
            this.comboBoxStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(17)))));
            this.comboBoxStyleController.Appearance.Options.UseForeColor = true;
            // 
            // labelStyleController
            // 
            this.labelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(80)))), ((int)(((byte)(10)))));
            this.labelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = StringTable.Get(11802);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(8);
            this.pnlMain.Size = new System.Drawing.Size(454, 356);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.seDistanzaDivisorePrese);
            this.pnlCenter.Controls.Add(this.seDistanzaDerivatoreDivisori);
            this.pnlCenter.Controls.Add(this.lblDistanzaDivisorePrese);
            this.pnlCenter.Controls.Add(this.lblDistanzaDerivatoreDivisori);
            this.pnlCenter.Controls.Add(this.lblDistanzaAntennaCentrale);
            this.pnlCenter.Controls.Add(this.seDistanzaTraPiani);
            this.pnlCenter.Controls.Add(this.lblDistanzaDerivatori);
            this.pnlCenter.Controls.Add(this.seDistanzaSorgenteCentrale);
            this.pnlCenter.Controls.Add(this.seDistanzaCentraleTestaScala);
            this.pnlCenter.Controls.Add(this.lblDistanzaCentraleDerivatore);
            this.pnlCenter.Controls.Add(this.lblImmagine);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(9, 9);
            this.pnlCenter.Name = StringTable.Get(13854);
            this.pnlCenter.Size = new System.Drawing.Size(436, 338);
            this.pnlCenter.TabIndex = 0;
            // 
            // seDistanzaDivisorePrese
            // 
            this.seDistanzaDivisorePrese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaDivisorePrese.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaDivisorePrese.Location = new System.Drawing.Point(213, 257);
            this.seDistanzaDivisorePrese.Name = StringTable.Get(44686);
            this.seDistanzaDivisorePrese.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaDivisorePrese.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaDivisorePrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaDivisorePrese.Properties.Mask.EditMask = StringTable.Get(15214);
            this.seDistanzaDivisorePrese.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaDivisorePrese.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seDistanzaDivisorePrese.Size = new System.Drawing.Size(182, 26);
            this.seDistanzaDivisorePrese.StyleController = this.styleController;
            this.seDistanzaDivisorePrese.TabIndex = 20;
            this.seDistanzaDivisorePrese.ToolTip = StringTable.Get(44733);
            this.seDistanzaDivisorePrese.EditValueChanged += new System.EventHandler(this.seDistanzaDivisorePrese_EditValueChanged);
            // 
            // seDistanzaDerivatoreDivisori
            // 
            this.seDistanzaDerivatoreDivisori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaDerivatoreDivisori.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(213, 217);
            this.seDistanzaDerivatoreDivisori.Name = StringTable.Get(44838);
            this.seDistanzaDerivatoreDivisori.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaDerivatoreDivisori.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaDerivatoreDivisori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaDerivatoreDivisori.Properties.Mask.EditMask = StringTable.Get(15214);
            this.seDistanzaDerivatoreDivisori.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaDerivatoreDivisori.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seDistanzaDerivatoreDivisori.Size = new System.Drawing.Size(182, 26);
            this.seDistanzaDerivatoreDivisori.StyleController = this.styleController;
            this.seDistanzaDerivatoreDivisori.TabIndex = 19;
            this.seDistanzaDerivatoreDivisori.ToolTip = StringTable.Get(44733);
            this.seDistanzaDerivatoreDivisori.EditValueChanged += new System.EventHandler(this.seDistanzaDerivatoreDivisori_EditValueChanged);
            // 
            // lblDistanzaDivisorePrese
            // 
            this.lblDistanzaDivisorePrese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaDivisorePrese.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaDivisorePrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaDivisorePrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaDivisorePrese.Location = new System.Drawing.Point(4, 265);
            this.lblDistanzaDivisorePrese.Name = StringTable.Get(44895);
            this.lblDistanzaDivisorePrese.Size = new System.Drawing.Size(200, 14);
            this.lblDistanzaDivisorePrese.StyleController = this.labelStyleController;
            this.lblDistanzaDivisorePrese.TabIndex = 36;
            this.lblDistanzaDivisorePrese.Text = StringTable.Get(44627);
            // 
            // lblDistanzaDerivatoreDivisori
            // 
            this.lblDistanzaDerivatoreDivisori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaDerivatoreDivisori.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaDerivatoreDivisori.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaDerivatoreDivisori.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaDerivatoreDivisori.Location = new System.Drawing.Point(4, 225);
            this.lblDistanzaDerivatoreDivisori.Name = StringTable.Get(44944);
            this.lblDistanzaDerivatoreDivisori.Size = new System.Drawing.Size(200, 14);
            this.lblDistanzaDerivatoreDivisori.StyleController = this.labelStyleController;
            this.lblDistanzaDerivatoreDivisori.TabIndex = 35;
            this.lblDistanzaDerivatoreDivisori.Text = StringTable.Get(44544);
            // 
            // lblDistanzaAntennaCentrale
            // 
            this.lblDistanzaAntennaCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaAntennaCentrale.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaAntennaCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaAntennaCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(4, 11);
            this.lblDistanzaAntennaCentrale.Name = StringTable.Get(45003);
            this.lblDistanzaAntennaCentrale.Size = new System.Drawing.Size(200, 13);
            this.lblDistanzaAntennaCentrale.StyleController = this.labelStyleController;
            this.lblDistanzaAntennaCentrale.TabIndex = 33;
            this.lblDistanzaAntennaCentrale.Text = StringTable.Get(45056);
            // 
            // seDistanzaTraPiani
            // 
            this.seDistanzaTraPiani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaTraPiani.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaTraPiani.Location = new System.Drawing.Point(213, 187);
            this.seDistanzaTraPiani.Name = StringTable.Get(45121);
            this.seDistanzaTraPiani.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaTraPiani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaTraPiani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaTraPiani.Properties.Mask.EditMask = StringTable.Get(15214);
            this.seDistanzaTraPiani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaTraPiani.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seDistanzaTraPiani.Size = new System.Drawing.Size(182, 26);
            this.seDistanzaTraPiani.StyleController = this.styleController;
            this.seDistanzaTraPiani.TabIndex = 4;
            this.seDistanzaTraPiani.ToolTip = StringTable.Get(44733);
            this.seDistanzaTraPiani.EditValueChanged += new System.EventHandler(this.seDistanzaTraPiani_EditValueChanged);
            // 
            // lblDistanzaDerivatori
            // 
            this.lblDistanzaDerivatori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaDerivatori.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaDerivatori.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaDerivatori.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaDerivatori.Location = new System.Drawing.Point(4, 195);
            this.lblDistanzaDerivatori.Name = StringTable.Get(45158);
            this.lblDistanzaDerivatori.Size = new System.Drawing.Size(200, 14);
            this.lblDistanzaDerivatori.StyleController = this.labelStyleController;
            this.lblDistanzaDerivatori.TabIndex = 11;
            this.lblDistanzaDerivatori.Text = StringTable.Get(44467);
            // 
            // seDistanzaSorgenteCentrale
            // 
            this.seDistanzaSorgenteCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaSorgenteCentrale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaSorgenteCentrale.Location = new System.Drawing.Point(213, 3);
            this.seDistanzaSorgenteCentrale.Name = StringTable.Get(45201);
            this.seDistanzaSorgenteCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaSorgenteCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaSorgenteCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaSorgenteCentrale.Properties.Mask.EditMask = StringTable.Get(15214);
            this.seDistanzaSorgenteCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaSorgenteCentrale.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seDistanzaSorgenteCentrale.Size = new System.Drawing.Size(182, 26);
            this.seDistanzaSorgenteCentrale.StyleController = this.styleController;
            this.seDistanzaSorgenteCentrale.TabIndex = 1;
            this.seDistanzaSorgenteCentrale.ToolTip = StringTable.Get(45254);
            this.seDistanzaSorgenteCentrale.EditValueChanged += new System.EventHandler(this.seDistanzaSorgenteCentrale_EditValueChanged);
            // 
            // seDistanzaCentraleTestaScala
            // 
            this.seDistanzaCentraleTestaScala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaCentraleTestaScala.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(213, 79);
            this.seDistanzaCentraleTestaScala.Name = StringTable.Get(45319);
            this.seDistanzaCentraleTestaScala.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaCentraleTestaScala.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaCentraleTestaScala.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaCentraleTestaScala.Properties.Mask.EditMask = StringTable.Get(15214);
            this.seDistanzaCentraleTestaScala.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaCentraleTestaScala.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seDistanzaCentraleTestaScala.Size = new System.Drawing.Size(182, 26);
            this.seDistanzaCentraleTestaScala.StyleController = this.styleController;
            this.seDistanzaCentraleTestaScala.TabIndex = 2;
            this.seDistanzaCentraleTestaScala.ToolTip = StringTable.Get(45376);
            this.seDistanzaCentraleTestaScala.EditValueChanged += new System.EventHandler(this.seDistanzaCentraleTestaScala_EditValueChanged);
            // 
            // lblDistanzaCentraleDerivatore
            // 
            this.lblDistanzaCentraleDerivatore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaCentraleDerivatore.Appearance.Options.UseTextOptions = true;
            this.lblDistanzaCentraleDerivatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaCentraleDerivatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaCentraleDerivatore.Location = new System.Drawing.Point(4, 87);
            this.lblDistanzaCentraleDerivatore.Name = StringTable.Get(45461);
            this.lblDistanzaCentraleDerivatore.Size = new System.Drawing.Size(200, 13);
            this.lblDistanzaCentraleDerivatore.StyleController = this.labelStyleController;
            this.lblDistanzaCentraleDerivatore.TabIndex = 7;
            this.lblDistanzaCentraleDerivatore.Text = StringTable.Get(45520);
            // 
            // lblImmagine
            // 
            this.lblImmagine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImmagine.Appearance.Image = global::Applicazione.ResWizard.ImpiantoTV;
            this.lblImmagine.Appearance.Options.UseImage = true;
            this.lblImmagine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImmagine.Location = new System.Drawing.Point(213, 115);
            this.lblImmagine.Name = StringTable.Get(28879);
            this.lblImmagine.Size = new System.Drawing.Size(219, 100);
            this.lblImmagine.StyleController = this.labelStyleController;
            this.lblImmagine.TabIndex = 37;
            // 
            // CtrlLunghezzeCaviTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = StringTable.Get(45591);
            this.Size = new System.Drawing.Size(454, 356);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDivisorePrese.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDerivatoreDivisori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaSorgenteCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
