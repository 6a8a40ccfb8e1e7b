/*
 * Edits a TV amplifier record on a working copy, so the original stays untouched until commit.
 * SetData keeps the original, clones it and hands the clone to the embedded CtrlDataElement, so
 * both panels edit the same copy. LoadData fills the editors from the clone and applies the
 * read-only flag. Each editor change writes straight into the clone and raises ModifiedData.
 * Commit lets the embedded control commit, then copies the clone onto the original, so SetData
 * must run before LoadData and Commit.
 */
using Applicazione.Archivi.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Editor panel for one amplifier record. readOnly, helpFile, the style controllers and
    /// OnModifiedData are used here but not declared in this class; they come from
    /// CtrlBaseDataElement.
    /// </summary>
    public class CtrlAmplificatoreTV : CtrlBaseDataElement
    {
        /// <summary>
        /// Original item passed to SetData; it is written only in Commit.
        /// </summary>
        private DeAmplificatoreTV amplificatoreTV;

        /// <summary>
        /// Starts as an empty instance so LoadData before SetData has something to read; SetData
        /// replaces it with a real clone.
        /// </summary>
        private DeAmplificatoreTV amplificatoreTVClone = new DeAmplificatoreTV();


        /// <summary>
        /// Designer container passed to pnlGenerale's constructor; Dispose releases it together
        /// with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Embedded editor for the shared fields. It receives the same clone as this control, and
        /// its ModifiedData event is forwarded through ctrlDataElementComune_ModifiedData.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private TitledPanel pnlGenerale;
        private DevExpress.XtraEditors.SpinEdit seConsumo;
        private DevExpress.XtraEditors.LabelControl lblConsumo;
        private DevExpress.XtraEditors.SpinEdit seUscitaMax;
        private DevExpress.XtraEditors.LabelControl lblUscitaMax;
        /// <summary>
        /// seIngressoMax, seUscitaMax and the two gain editors use mask f1, so they show one
        /// decimal place, for example 12.5.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seIngressoMax;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAlimentatore;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Unlike the other editors, the two gain spin edits get no handler in InitializeComponent,
        /// so their edits reach the clone only after the first LoadData attaches one.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seGuadagnoMin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit seGuadagnoMax;


        /// <summary>
        /// Returns the header caption, which InitializeComponent sets to "Edit Amplificatore TV";
        /// the header is docked at the top and is one pixel high.
        /// </summary>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// helpFile is inherited from the base class and is set after the controls exist.
        /// </summary>
        public CtrlAmplificatoreTV()
        {
            InitializeComponent();
            helpFile = Resources.HelpFiles.CtrlAmplificatoreTV;
        }

        /// <summary>
        /// Must follow SetData; before it, the editors are filled from the blank clone created by
        /// the field initializer.
        /// </summary>
        public override void LoadData()
        {
            // The shared fields are loaded first, from the clone that SetData handed to
            // ctrlDataElement.
            ctrlDataElement.LoadData();

            // Handlers are detached so the assignments below neither write back into the clone nor
            // raise ModifiedData on load; removing a handler that is not attached does nothing.
            this.seGuadagnoMin.EditValueChanged -= new System.EventHandler(this.seGuadagnoMin_EditValueChanged);
            this.seGuadagnoMax.EditValueChanged -= new System.EventHandler(this.seGuadagnoMax_EditValueChanged);
            this.seUscitaMax.EditValueChanged -= new System.EventHandler(this.seUscitaMax_EditValueChanged);
            this.seConsumo.EditValueChanged -= new System.EventHandler(this.seConsumo_EditValueChanged);
            this.seIngressoMax.EditValueChanged -= new System.EventHandler(this.seIngressoMax_EditValueChanged);
            this.txtAlimentatore.EditValueChanged -= new System.EventHandler(this.txtAlimentatore_EditValueChanged);

            seGuadagnoMin.EditValue = this.amplificatoreTVClone.GuadagnoMin;
            seGuadagnoMax.EditValue = this.amplificatoreTVClone.GuadagnoMax;
            seUscitaMax.EditValue = this.amplificatoreTVClone.UscitaMax;
            seConsumo.EditValue = this.amplificatoreTVClone.Consumo;
            seIngressoMax.EditValue = this.amplificatoreTVClone.IngressoMax;
            txtAlimentatore.Text = this.amplificatoreTVClone.Alimentatore;

            // Detaching and then reattaching leaves exactly one subscription per editor, however
            // many times LoadData runs.
            this.seGuadagnoMin.EditValueChanged += new System.EventHandler(this.seGuadagnoMin_EditValueChanged);
            this.seGuadagnoMax.EditValueChanged += new System.EventHandler(this.seGuadagnoMax_EditValueChanged);
            this.seUscitaMax.EditValueChanged += new System.EventHandler(this.seUscitaMax_EditValueChanged);
            this.seConsumo.EditValueChanged += new System.EventHandler(this.seConsumo_EditValueChanged);
            this.seIngressoMax.EditValueChanged += new System.EventHandler(this.seIngressoMax_EditValueChanged);
            this.txtAlimentatore.EditValueChanged += new System.EventHandler(this.txtAlimentatore_EditValueChanged);

            // The read-only state comes from the flag stored by SetData, so a change to it shows
            // only after the next LoadData.
            EnableEditors();
        }

        public override bool ValidateData()
        {
            // Only the shared fields are checked; the amplifier values in this panel get no check
            // of their own here.
            return ctrlDataElement.ValidateData();
        }        

        /// <summary>
        /// amplificatoreTV stays null until SetData runs, so calling Commit first ends in a
        /// NullReferenceException on the Copy call.
        /// </summary>
        public override void Commit()
        {
            // The shared control commits before the clone is copied onto the original, so the
            // original receives both its shared and amplifier values in one step.
            ctrlDataElement.Commit();
            // The original instance is updated in place and never replaced, so DataElement and any
            // caller holding the reference see the committed values on the same object.
            amplificatoreTV.Copy(amplificatoreTVClone);
        }

        /// <summary>

        /// The element given to SetData, which Commit updates; the helpers add it to the archive.

        /// </summary>

        public DataElement DataElement => amplificatoreTV;


        /// <summary>
        /// A second call swaps in a new original and a fresh clone, dropping any uncommitted edits
        /// held in the old clone. The editors keep showing the old values until LoadData runs
        /// again.
        /// </summary>
        public void SetData(Documento documento, DeAmplificatoreTV amplificatoreTV, bool readOnly)
        {
            this.amplificatoreTV = amplificatoreTV;
            // The clone is typed through an as cast, so Commit and the handlers act on this copy
            // and never on the caller's object.
            amplificatoreTVClone = this.amplificatoreTV.Clone() as DeAmplificatoreTV;
            // The shared control gets the clone, not the original, so its own Commit writes into
            // the clone, and the Copy at the end of Commit then carries those values to the
            // original.
            ctrlDataElement.SetData(documento, amplificatoreTVClone, readOnly);
            // Kept in the inherited field for EnableEditors. Assigning it here has no visible
            // effect on this panel's editors until LoadData runs.
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Sets ReadOnly rather than Enabled, so in read-only mode the editors can still take focus
        /// and use the AppearanceReadOnly background from styleEditStandard.
        /// </summary>
        private void EnableEditors()
        {
            seGuadagnoMin.Properties.ReadOnly = readOnly;
            seGuadagnoMax.Properties.ReadOnly = readOnly;
            seUscitaMax.Properties.ReadOnly = readOnly;
            seConsumo.Properties.ReadOnly = readOnly;
            seIngressoMax.Properties.ReadOnly = readOnly;
            txtAlimentatore.Properties.ReadOnly = readOnly;
        }

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {            
            // Forwards any change from the shared panel as modified, whatever flag e carries.
            OnModifiedData(new ModifiedDataEventArgs(true));            
        }

        private void seGuadagnoMin_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal; the cast stores it as double, for example 12.5 stays
            // 12.5.
            amplificatoreTVClone.GuadagnoMin = (double)seGuadagnoMin.Value;
            // The event fires after the clone is updated, so a listener that reads the record
            // already sees the new value.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seGuadagnoMax_EditValueChanged(object sender, EventArgs e)
        {
            amplificatoreTVClone.GuadagnoMax = (double)seGuadagnoMax.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seUscitaMax_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the gain handlers: the decimal from the spin edit is cast to double
            // and written straight into the clone, never into the original.
            amplificatoreTVClone.UscitaMax = (double)seUscitaMax.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seConsumo_EditValueChanged(object sender, EventArgs e)
        {
            // seConsumo has mask f0 and a MaxValue of 9999999, so this normally stores a whole
            // number; for example, 25 becomes 25.0.
            amplificatoreTVClone.Consumo = (double)seConsumo.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seIngressoMax_EditValueChanged(object sender, EventArgs e)
        {
            amplificatoreTVClone.IngressoMax = (double)seIngressoMax.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtAlimentatore_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored as typed; an empty box gives an empty string.
            amplificatoreTVClone.Alimentatore = txtAlimentatore.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Disposes the designer container, which owns components such as pnlGenerale, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as in a call from a finalizer, the managed container is
            // left alone and only the base class runs.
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new TitledPanel(this.components);
            this.txtAlimentatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seIngressoMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seUscitaMax = new DevExpress.XtraEditors.SpinEdit();
            this.lblUscitaMax = new DevExpress.XtraEditors.LabelControl();
            this.seConsumo = new DevExpress.XtraEditors.SpinEdit();
            this.lblConsumo = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.seGuadagnoMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.seGuadagnoMax = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIngressoMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUscitaMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoMax.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(36)))), ((int)(((byte)(106)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(141)))), ((int)(((byte)(85)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(141)))), ((int)(((byte)(85)))));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.labelControl13);
            this.pnlGenerale.Controls.Add(this.seGuadagnoMin);
            this.pnlGenerale.Controls.Add(this.labelControl15);
            this.pnlGenerale.Controls.Add(this.labelControl16);
            this.pnlGenerale.Controls.Add(this.seGuadagnoMax);
            this.pnlGenerale.Controls.Add(this.txtAlimentatore);
            this.pnlGenerale.Controls.Add(this.labelControl6);
            this.pnlGenerale.Controls.Add(this.seIngressoMax);
            this.pnlGenerale.Controls.Add(this.labelControl2);
            this.pnlGenerale.Controls.Add(this.seUscitaMax);
            this.pnlGenerale.Controls.Add(this.lblUscitaMax);
            this.pnlGenerale.Controls.Add(this.seConsumo);
            this.pnlGenerale.Controls.Add(this.lblConsumo);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 123);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(757, 141);
            this.pnlGenerale.TabIndex = 5;
            this.pnlGenerale.Title = "Dati generali";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // txtAlimentatore
            // 
            this.txtAlimentatore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlimentatore.EditValue = "";
            this.txtAlimentatore.Location = new System.Drawing.Point(101, 107);
            this.txtAlimentatore.Name = "txtAlimentatore";
            this.txtAlimentatore.Properties.MaxLength = 50;
            this.txtAlimentatore.Size = new System.Drawing.Size(648, 20);
            this.txtAlimentatore.StyleController = this.styleEditStandard;
            this.txtAlimentatore.TabIndex = 13;
            this.txtAlimentatore.ToolTip = "Alimentatore 12V";
            this.txtAlimentatore.EditValueChanged += new System.EventHandler(this.txtAlimentatore_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(7, 110);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 14);
            this.labelControl6.StyleController = this.styleLabelStandard;
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Alimentatore 12V";
            // 
            // seIngressoMax
            // 
            this.seIngressoMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIngressoMax.Location = new System.Drawing.Point(101, 27);
            this.seIngressoMax.Name = "seIngressoMax";
            this.seIngressoMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIngressoMax.Properties.Mask.EditMask = "f1";
            this.seIngressoMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIngressoMax.Size = new System.Drawing.Size(51, 20);
            this.seIngressoMax.StyleController = this.styleEditStandard;
            this.seIngressoMax.TabIndex = 11;
            this.seIngressoMax.ToolTip = "Ingresso massimo consentito";
            this.seIngressoMax.EditValueChanged += new System.EventHandler(this.seIngressoMax_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 14);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Ingresso max dBuV";
            // 
            // seUscitaMax
            // 
            this.seUscitaMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seUscitaMax.Location = new System.Drawing.Point(101, 51);
            this.seUscitaMax.Name = "seUscitaMax";
            this.seUscitaMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seUscitaMax.Properties.Mask.EditMask = "f1";
            this.seUscitaMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seUscitaMax.Size = new System.Drawing.Size(51, 20);
            this.seUscitaMax.StyleController = this.styleEditStandard;
            this.seUscitaMax.TabIndex = 9;
            this.seUscitaMax.ToolTip = "Uscita massima";
            this.seUscitaMax.EditValueChanged += new System.EventHandler(this.seUscitaMax_EditValueChanged);
            // 
            // lblUscitaMax
            // 
            this.lblUscitaMax.Appearance.Options.UseTextOptions = true;
            this.lblUscitaMax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUscitaMax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUscitaMax.Location = new System.Drawing.Point(7, 54);
            this.lblUscitaMax.Name = "lblUscitaMax";
            this.lblUscitaMax.Size = new System.Drawing.Size(88, 14);
            this.lblUscitaMax.StyleController = this.styleLabelStandard;
            this.lblUscitaMax.TabIndex = 8;
            this.lblUscitaMax.Text = "Uscita max dBuV";
            // 
            // seConsumo
            // 
            this.seConsumo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seConsumo.Location = new System.Drawing.Point(101, 75);
            this.seConsumo.Name = "seConsumo";
            this.seConsumo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seConsumo.Properties.Mask.EditMask = "f0";
            this.seConsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seConsumo.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seConsumo.Size = new System.Drawing.Size(51, 20);
            this.seConsumo.StyleController = this.styleEditStandard;
            this.seConsumo.TabIndex = 7;
            this.seConsumo.ToolTip = "Consumo W";
            this.seConsumo.EditValueChanged += new System.EventHandler(this.seConsumo_EditValueChanged);
            // 
            // lblConsumo
            // 
            this.lblConsumo.Appearance.Options.UseTextOptions = true;
            this.lblConsumo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConsumo.Location = new System.Drawing.Point(7, 78);
            this.lblConsumo.Name = "lblConsumo";
            this.lblConsumo.Size = new System.Drawing.Size(88, 14);
            this.lblConsumo.StyleController = this.styleLabelStandard;
            this.lblConsumo.TabIndex = 6;
            this.lblConsumo.Text = "Consumo W";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDataElement.Location = new System.Drawing.Point(3, 0);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = true;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new System.Drawing.Size(751, 120);
            this.ctrlDataElement.TabIndex = 1015;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(757, 1);
            this.ctrlHeader.TabIndex = 1016;
            this.ctrlHeader.Titolo = "Edit Amplificatore TV";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(1, 86);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(94, 14);
            this.labelControl13.StyleController = this.styleLabelStandard;
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Guadagno min dB";
            // 
            // seGuadagnoMin
            // 
            this.seGuadagnoMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGuadagnoMin.Location = new System.Drawing.Point(265, 83);
            this.seGuadagnoMin.Name = "seGuadagnoMin";
            this.seGuadagnoMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seGuadagnoMin.Properties.Mask.EditMask = "f1";
            this.seGuadagnoMin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGuadagnoMin.Size = new System.Drawing.Size(51, 20);
            this.seGuadagnoMin.StyleController = this.styleEditStandard;
            this.seGuadagnoMin.TabIndex = 15;
            this.seGuadagnoMin.ToolTip = "Guadagno minimo in dB";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(167, 30);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(93, 14);
            this.labelControl15.StyleController = this.styleLabelStandard;
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "Guadagno max dB";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(167, 86);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(92, 14);
            this.labelControl16.StyleController = this.styleLabelStandard;
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "Guadagno max dB";
            // 
            // seGuadagnoMax
            // 
            this.seGuadagnoMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGuadagnoMax.Location = new System.Drawing.Point(265, 27);
            this.seGuadagnoMax.Name = "seGuadagnoMax";
            this.seGuadagnoMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seGuadagnoMax.Properties.Mask.EditMask = "f1";
            this.seGuadagnoMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGuadagnoMax.Size = new System.Drawing.Size(51, 20);
            this.seGuadagnoMax.StyleController = this.styleEditStandard;
            this.seGuadagnoMax.TabIndex = 17;
            this.seGuadagnoMax.ToolTip = "Guadagno massimo in dB";
            // 
            // CtrlAmplificatoreTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlAmplificatoreTV";
            this.Size = new System.Drawing.Size(757, 265);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIngressoMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUscitaMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoMax.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
