/*
 * Edits one tap component through a working copy: SetData clones the passed object and hands the
 * same clone to the embedded common-data control, so both sets of edits land on one object.
 * LoadData fills the spin editors and combo from the clone with their change handlers detached.
 * Each handler then writes one field back to the clone and raises ModifiedData. Commit lets the
 * common control commit first, then copies the clone into the original. SetData must run before
 * LoadData, and LoadData before any Commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Resources;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitle = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Derived from CtrlBaseDataElement. The fields readOnly and helpFile, the three style
    /// controllers and OnModifiedData are not declared in this class, so they come from that base.
    /// LoadData, ValidateData and Commit override base members.
    /// </summary>
    public class CtrlDerivatore : CtrlBaseDataElement
    {
        /// <summary>
        /// The caller's object. Nothing here writes to it except the Copy in Commit. It stays null
        /// until SetData assigns it, so Commit needs SetData to have run first.
        /// </summary>
        DeDerivatore derivatore;
        /// <summary>
        /// Starts as a fresh instance so the handlers have an object to write to before SetData
        /// replaces it with the real copy.
        /// </summary>
        DeDerivatore derivatoreClone = new DeDerivatore();

        //**** COSTRUTTORE ****//

        public CtrlDerivatore()
        {
            // Builds the child controls and subscribes every change handler once. The designer
            // sets each spin value to zero before attaching its handler, so construction does not
            // write into derivatoreClone.
            InitializeComponent();

            // Base-class field that selects the help entry shown for this control.
            this.helpFile = HelpFiles.CtrlDerivatore;
        }

        //**** METODI PUBBLICI ****//

        public void SetData(Documento documento, DeDerivatore derivatore, bool readOnly)
        {
            // Kept only as the target of the Copy in Commit. The cast below uses as, so a Clone
            // result of another type leaves derivatoreClone null.
            this.derivatore = derivatore;
            // From here on all edits go to the clone, and the caller's object is left untouched
            // until Commit.
            this.derivatoreClone = (this.derivatore.Clone()) as DeDerivatore;

            // The common control receives the clone, not the original, so its fields and this
            // panel's fields share one working object.
            this.ctrlDataElement.SetData(documento, this.derivatoreClone, readOnly);

            // The flag is only applied to the editors when LoadData calls EnableEditors, so
            // changing it needs another LoadData to show.
            this.readOnly = readOnly;
        }

        public string GetTitle()
        {
            // Returns the header text. InitializeComponent sets Titolo to an empty string, so the
            // result stays empty unless the header is given a title after construction.
            return this.ctrlHeader.Titolo;
        }

        public override void LoadData()
        {
            // The common control loads first, reading from the clone it received in SetData.
            this.ctrlDataElement.LoadData();

            // Handlers are detached while values are filled in programmatically; otherwise each
            // assignment below would write back to the clone and flag the data as modified.
            // Removing and re-adding keeps each handler subscribed exactly once, even across
            // repeated LoadData calls.
            this.seNumeroUscite.EditValueChanged -= new EventHandler(seNumeroUscite_EditValueChanged);
            this.seAttenuazioneTV.EditValueChanged -= new EventHandler(seAttenuazioneTV_EditValueChanged);
            this.seAttenuazione.EditValueChanged -= new EventHandler(seAttenuazione_EditValueChanged);
            this.sePassaggioTV.EditValueChanged -= new EventHandler(sePassaggioTV_EditValueChanged);
            this.sePassaggioSAT.EditValueChanged -= new EventHandler(sePassaggioSAT_EditValueChanged);
            this.seSeparazioneTV.EditValueChanged -= new EventHandler(seSeparazioneTV_EditValueChanged);
            this.seSeparazioneSAT.EditValueChanged -= new EventHandler(seSeparazioneSAT_EditValueChanged);
            // The combo is detached through SelectedIndexChanged rather than EditValueChanged,
            // because that is the event its handler listens to.
            this.cmbTipoConnettore.SelectedIndexChanged -= new EventHandler(cmbTipoConnettore_SelectedIndexChanged);

            // Each editor is filled from the clone, not the original, so a second LoadData after
            // edits shows the pending values rather than the saved ones.
            this.seNumeroUscite.EditValue = this.derivatoreClone.NumeroUscite;
            this.seAttenuazioneTV.EditValue = this.derivatoreClone.AttenuazioneTV;
            this.seAttenuazione.EditValue = this.derivatoreClone.AttenuazioneSAT;
            this.sePassaggioTV.EditValue = this.derivatoreClone.PassaggioTV;
            this.sePassaggioSAT.EditValue = this.derivatoreClone.PassaggioSAT;
            this.seSeparazioneTV.EditValue = this.derivatoreClone.SeparazioneTV;
            this.seSeparazioneSAT.EditValue = this.derivatoreClone.SeparazioneSAT;
            // The enum value is used directly as the item position, so the enum order must match
            // the order of the combo items.
            this.cmbTipoConnettore.SelectedIndex = (int)this.derivatoreClone.TipoConnettore;

            // Handlers are reattached only after every value is in place, so none of them runs
            // during the fill.
            this.seNumeroUscite.EditValueChanged += new EventHandler(seNumeroUscite_EditValueChanged);
            this.seAttenuazioneTV.EditValueChanged += new EventHandler(seAttenuazioneTV_EditValueChanged);
            this.seAttenuazione.EditValueChanged += new EventHandler(seAttenuazione_EditValueChanged);
            this.sePassaggioTV.EditValueChanged += new EventHandler(sePassaggioTV_EditValueChanged);
            this.sePassaggioSAT.EditValueChanged += new EventHandler(sePassaggioSAT_EditValueChanged);
            this.seSeparazioneTV.EditValueChanged += new EventHandler(seSeparazioneTV_EditValueChanged);
            this.seSeparazioneSAT.EditValueChanged += new EventHandler(seSeparazioneSAT_EditValueChanged);
            this.cmbTipoConnettore.SelectedIndexChanged += new EventHandler(cmbTipoConnettore_SelectedIndexChanged);

            // Applies the readOnly flag stored by the latest SetData.
            this.EnableEditors();
        }

        public override bool ValidateData()
        {
            // Only the common control validates; the values edited on this panel are accepted as
            // they are.
            return this.ctrlDataElement.ValidateData();
        }

        public override void Commit()
        {
            // Runs before Copy, so anything the common control stores in the clone is included
            // when the clone is copied back.
            this.ctrlDataElement.Commit();

            // The clone is not replaced after the copy. Edits made after a Commit keep
            // accumulating in it, and a later Commit copies all of them again.
            this.derivatore.Copy(this.derivatoreClone);
        }

        //**** METODI PRIVATI ****//

        private void EnableEditors()
        {
            // ReadOnly rather than Enabled keeps the values visible, drawn with the read-only
            // colours of styleEditStandard.
            this.seNumeroUscite.Properties.ReadOnly = this.readOnly;
            // The same flag goes to every editor on the three panels. The common control receives
            // its own flag through its SetData call.
            this.seAttenuazioneTV.Properties.ReadOnly = this.readOnly;
            this.seAttenuazione.Properties.ReadOnly = this.readOnly;
            this.sePassaggioTV.Properties.ReadOnly = this.readOnly;
            this.sePassaggioSAT.Properties.ReadOnly = this.readOnly;
            this.seSeparazioneTV.Properties.ReadOnly = this.readOnly;
            this.seSeparazioneSAT.Properties.ReadOnly = this.readOnly;
            this.cmbTipoConnettore.Properties.ReadOnly = this.readOnly;
        }

        //**** GESTIONE EVENTI ****//
        #region Gestione Eventi

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Relays changes made in the common control as this control's own ModifiedData event.
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal; the int cast truncates toward zero, so 2.7 becomes 2.
            this.derivatoreClone.NumeroUscite = (int)this.seNumeroUscite.Value;
            // Raised after the write, so a listener that reads the clone already sees the new
            // value. Every handler below follows this write-then-notify order.
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seAttenuazioneTV_EditValueChanged(object sender, EventArgs e)
        {
            // Explicit decimal-to-double conversion. A value such as 3.5 stays 3.5, while a
            // decimal with more significant digits than a double holds is rounded to the nearest
            // double.
            this.derivatoreClone.AttenuazioneTV = (double)this.seAttenuazioneTV.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            // This editor holds the satellite attenuation even though its name does not say so.
            this.derivatoreClone.AttenuazioneSAT = (double)this.seAttenuazione.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void sePassaggioTV_EditValueChanged(object sender, EventArgs e)
        {
            // Same write-then-notify pattern as the other spin handlers, here for PassaggioTV.
            this.derivatoreClone.PassaggioTV = (double)this.sePassaggioTV.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void sePassaggioSAT_EditValueChanged(object sender, EventArgs e)
        {
            this.derivatoreClone.PassaggioSAT = (double)this.sePassaggioSAT.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seSeparazioneTV_EditValueChanged(object sender, EventArgs e)
        {
            this.derivatoreClone.SeparazioneTV = (double)this.seSeparazioneTV.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seSeparazioneSAT_EditValueChanged(object sender, EventArgs e)
        {
            // Last of the seven spin handlers, each of which writes exactly one property of the
            // clone.
            this.derivatoreClone.SeparazioneSAT = (double)this.seSeparazioneSAT.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        /// <summary>
        /// The designer adds two items, so positions 0 and 1 are the ones a user can pick. A
        /// cleared selection gives -1, which is cast and stored as it is.
        /// </summary>
        private void cmbTipoConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reverse of the mapping in LoadData: the item position becomes the enum value.
            this.derivatoreClone.TipoConnettore = (TipiConnettori)this.cmbTipoConnettore.SelectedIndex;
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container passed to the three PanelTitle constructors and disposed in Dispose(bool).
        /// </summary>
        private IContainer components;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// The common-data control that shares derivatoreClone. Its ModifiedData is relayed through
        /// ctrlDataElementComune_ModifiedData.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private PanelTitle pnlGenerale;
        /// <summary>
        /// Placed on pnlDatiSAT beside sePassaggioSAT and seSeparazioneSAT.
        /// </summary>
        private SpinEdit seAttenuazione;
        private SpinEdit seNumeroUscite;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SpinEdit seAttenuazioneTV;
        private LabelControl labelControl4;
        private LabelControl labelControl9;
        private SpinEdit sePassaggioSAT;
        private LabelControl labelControl10;
        private SpinEdit sePassaggioTV;
        private SpinEdit seSeparazioneTV;
        private LabelControl labelControl6;
        private SpinEdit seSeparazioneSAT;
        private LabelControl labelControl7;
        private PanelTitle pnlDatiSAT;
        private PanelTitle pnlDatiTV;
        /// <summary>
        /// Text editing is disabled, so the value changes only by picking an item, which fires
        /// SelectedIndexChanged.
        /// </summary>
        private ComboBoxEdit cmbTipoConnettore;
        private LabelControl labelControl3;

        /// <summary>
        /// components is disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs for both values of disposing, so the base cleanup happens even when components
            // is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the header at the top, the common control from 40 to 270, the general panel from
        /// 270 to 330, and the TV and satellite panels side by side from 330. It also makes the
        /// single initial handler subscriptions that LoadData later detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlDatiTV = new PanelTitle(this.components);
            this.seSeparazioneTV = new SpinEdit();
            this.seAttenuazioneTV = new SpinEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.sePassaggioTV = new SpinEdit();
            this.labelControl9 = new LabelControl();
            this.pnlDatiSAT = new PanelTitle(this.components);
            this.seSeparazioneSAT = new SpinEdit();
            this.seAttenuazione = new SpinEdit();
            this.labelControl7 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.sePassaggioSAT = new SpinEdit();
            this.labelControl10 = new LabelControl();
            this.pnlGenerale = new PanelTitle(this.components);
            this.cmbTipoConnettore = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.seNumeroUscite = new SpinEdit();
            this.labelControl1 = new LabelControl();
            this.ctrlHeader = new CtrlHeader();
            this.ctrlDataElement = new CtrlDataElement();
            ((ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((ISupportInitialize)(this.pnlDatiTV)).BeginInit();
            this.pnlDatiTV.SuspendLayout();
            ((ISupportInitialize)(this.seSeparazioneTV.Properties)).BeginInit();
            ((ISupportInitialize)(this.seAttenuazioneTV.Properties)).BeginInit();
            ((ISupportInitialize)(this.sePassaggioTV.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlDatiSAT)).BeginInit();
            this.pnlDatiSAT.SuspendLayout();
            ((ISupportInitialize)(this.seSeparazioneSAT.Properties)).BeginInit();
            ((ISupportInitialize)(this.seAttenuazione.Properties)).BeginInit();
            ((ISupportInitialize)(this.sePassaggioSAT.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((ISupportInitialize)(this.cmbTipoConnettore.Properties)).BeginInit();
            ((ISupportInitialize)(this.seNumeroUscite.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceDisabled.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiTV
            // 
            this.pnlDatiTV.BorderStyle = BorderStyles.NoBorder;
            this.pnlDatiTV.Controls.Add(this.seSeparazioneTV);
            this.pnlDatiTV.Controls.Add(this.seAttenuazioneTV);
            this.pnlDatiTV.Controls.Add(this.labelControl6);
            this.pnlDatiTV.Controls.Add(this.labelControl2);
            this.pnlDatiTV.Controls.Add(this.sePassaggioTV);
            this.pnlDatiTV.Controls.Add(this.labelControl9);
            this.pnlDatiTV.Location = new Point(0, 330);
            this.pnlDatiTV.Name = "pnlDatiTV";
            this.pnlDatiTV.PanelLineStyleController = null;
            this.pnlDatiTV.Size = new Size(300, 110);
            this.pnlDatiTV.TabIndex = 3;
            this.pnlDatiTV.Title = "";
            this.pnlDatiTV.TitleStyleController = null;
            this.pnlDatiTV.UseDefaultStyle = true;
            // 
            // seSeparazioneTV
            // 
            this.seSeparazioneTV.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeparazioneTV.Location = new Point(115, 82);
            this.seSeparazioneTV.Name = "seSeparazioneTV";
            this.seSeparazioneTV.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSeparazioneTV.Properties.Mask.EditMask = "";
            this.seSeparazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeparazioneTV.Size = new Size(80, 20);
            this.seSeparazioneTV.StyleController = this.styleEditStandard;
            this.seSeparazioneTV.TabIndex = 2;
            this.seSeparazioneTV.ToolTip = "";
            this.seSeparazioneTV.EditValueChanged += new EventHandler(this.seSeparazioneTV_EditValueChanged);
            // 
            // seAttenuazioneTV
            // 
            this.seAttenuazioneTV.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAttenuazioneTV.Location = new Point(115, 30);
            this.seAttenuazioneTV.Name = "seAttenuazioneTV";
            this.seAttenuazioneTV.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seAttenuazioneTV.Properties.Mask.EditMask = "";
            this.seAttenuazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazioneTV.Size = new Size(80, 20);
            this.seAttenuazioneTV.StyleController = this.styleEditStandard;
            this.seAttenuazioneTV.TabIndex = 0;
            this.seAttenuazioneTV.ToolTip = "";
            this.seAttenuazioneTV.EditValueChanged += new EventHandler(this.seAttenuazioneTV_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl6.Location = new Point(10, 85);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(100, 13);
            this.labelControl6.StyleController = this.styleLabelStandard;
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(10, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "";
            // 
            // sePassaggioTV
            // 
            this.sePassaggioTV.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sePassaggioTV.Location = new Point(115, 56);
            this.sePassaggioTV.Name = "sePassaggioTV";
            this.sePassaggioTV.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.sePassaggioTV.Properties.Mask.EditMask = "";
            this.sePassaggioTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePassaggioTV.Size = new Size(80, 20);
            this.sePassaggioTV.StyleController = this.styleEditStandard;
            this.sePassaggioTV.TabIndex = 1;
            this.sePassaggioTV.ToolTip = "";
            this.sePassaggioTV.EditValueChanged += new EventHandler(this.sePassaggioTV_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl9.Location = new Point(10, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(100, 13);
            this.labelControl9.StyleController = this.styleLabelStandard;
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "";
            // 
            // pnlDatiSAT
            // 
            this.pnlDatiSAT.BorderStyle = BorderStyles.NoBorder;
            this.pnlDatiSAT.Controls.Add(this.seSeparazioneSAT);
            this.pnlDatiSAT.Controls.Add(this.seAttenuazione);
            this.pnlDatiSAT.Controls.Add(this.labelControl7);
            this.pnlDatiSAT.Controls.Add(this.labelControl4);
            this.pnlDatiSAT.Controls.Add(this.sePassaggioSAT);
            this.pnlDatiSAT.Controls.Add(this.labelControl10);
            this.pnlDatiSAT.Location = new Point(300, 330);
            this.pnlDatiSAT.Name = "pnlDatiSAT";
            this.pnlDatiSAT.PanelLineStyleController = null;
            this.pnlDatiSAT.Size = new Size(300, 110);
            this.pnlDatiSAT.TabIndex = 4;
            this.pnlDatiSAT.Title = "";
            this.pnlDatiSAT.TitleStyleController = null;
            this.pnlDatiSAT.UseDefaultStyle = true;
            // 
            // seSeparazioneSAT
            // 
            this.seSeparazioneSAT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeparazioneSAT.Location = new Point(115, 82);
            this.seSeparazioneSAT.Name = "seSeparazioneSAT";
            this.seSeparazioneSAT.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSeparazioneSAT.Properties.Mask.EditMask = "";
            this.seSeparazioneSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeparazioneSAT.Size = new Size(80, 20);
            this.seSeparazioneSAT.StyleController = this.styleEditStandard;
            this.seSeparazioneSAT.TabIndex = 2;
            this.seSeparazioneSAT.ToolTip = "";
            this.seSeparazioneSAT.EditValueChanged += new EventHandler(this.seSeparazioneSAT_EditValueChanged);
            // 
            // seAttenuazione
            // 
            this.seAttenuazione.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAttenuazione.Location = new Point(115, 30);
            this.seAttenuazione.Name = "seAttenuazione";
            this.seAttenuazione.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seAttenuazione.Properties.Mask.EditMask = "";
            this.seAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione.Size = new Size(80, 20);
            this.seAttenuazione.StyleController = this.styleEditStandard;
            this.seAttenuazione.TabIndex = 0;
            this.seAttenuazione.ToolTip = "";
            this.seAttenuazione.EditValueChanged += new EventHandler(this.seAttenuazione_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl7.Location = new Point(10, 85);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(100, 13);
            this.labelControl7.StyleController = this.styleLabelStandard;
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Location = new Point(10, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(100, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "";
            // 
            // sePassaggioSAT
            // 
            this.sePassaggioSAT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sePassaggioSAT.Location = new Point(115, 56);
            this.sePassaggioSAT.Name = "sePassaggioSAT";
            this.sePassaggioSAT.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.sePassaggioSAT.Properties.Mask.EditMask = "";
            this.sePassaggioSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePassaggioSAT.Size = new Size(80, 20);
            this.sePassaggioSAT.StyleController = this.styleEditStandard;
            this.sePassaggioSAT.TabIndex = 1;
            this.sePassaggioSAT.ToolTip = "";
            this.sePassaggioSAT.EditValueChanged += new EventHandler(this.sePassaggioSAT_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl10.Location = new Point(10, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(100, 13);
            this.labelControl10.StyleController = this.styleLabelStandard;
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "";
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.cmbTipoConnettore);
            this.pnlGenerale.Controls.Add(this.labelControl3);
            this.pnlGenerale.Controls.Add(this.seNumeroUscite);
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Location = new Point(0, 270);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new Size(600, 60);
            this.pnlGenerale.TabIndex = 2;
            this.pnlGenerale.Title = "";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // cmbTipoConnettore
            // 
            this.cmbTipoConnettore.Location = new Point(415, 30);
            this.cmbTipoConnettore.Name = "cmbTipoConnettore";
            this.cmbTipoConnettore.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbTipoConnettore.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.cmbTipoConnettore.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTipoConnettore.Size = new Size(120, 20);
            this.cmbTipoConnettore.StyleController = this.styleEditStandard;
            this.cmbTipoConnettore.TabIndex = 1;
            this.cmbTipoConnettore.SelectedIndexChanged += new EventHandler(this.cmbTipoConnettore_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new Point(310, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(100, 13);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "";
            // 
            // seNumeroUscite
            // 
            this.seNumeroUscite.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seNumeroUscite.Location = new Point(115, 30);
            this.seNumeroUscite.Name = "seNumeroUscite";
            this.seNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seNumeroUscite.Properties.Mask.EditMask = "";
            this.seNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUscite.Size = new Size(80, 20);
            this.seNumeroUscite.StyleController = this.styleEditStandard;
            this.seNumeroUscite.TabIndex = 0;
            this.seNumeroUscite.ToolTip = "";
            this.seNumeroUscite.EditValueChanged += new EventHandler(this.seNumeroUscite_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(10, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 13);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "";
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = DockStyle.Top;
            this.ctrlHeader.Location = new Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new Size(600, 40);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.Location = new Point(0, 40);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new Size(600, 230);
            this.ctrlDataElement.TabIndex = 1;
            this.ctrlDataElement.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // CtrlDerivatore
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlDatiTV);
            this.Controls.Add(this.pnlDatiSAT);
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlHeader);
            this.Controls.Add(this.ctrlDataElement);
            this.Name = "CtrlDerivatore";
            this.Size = new Size(600, 450);
            ((ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((ISupportInitialize)(this.pnlDatiTV)).EndInit();
            this.pnlDatiTV.ResumeLayout(false);
            ((ISupportInitialize)(this.seSeparazioneTV.Properties)).EndInit();
            ((ISupportInitialize)(this.seAttenuazioneTV.Properties)).EndInit();
            ((ISupportInitialize)(this.sePassaggioTV.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlDatiSAT)).EndInit();
            this.pnlDatiSAT.ResumeLayout(false);
            ((ISupportInitialize)(this.seSeparazioneSAT.Properties)).EndInit();
            ((ISupportInitialize)(this.seAttenuazione.Properties)).EndInit();
            ((ISupportInitialize)(this.sePassaggioSAT.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbTipoConnettore.Properties)).EndInit();
            ((ISupportInitialize)(this.seNumeroUscite.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
