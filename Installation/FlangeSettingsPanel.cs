/*
 * Edits an antenna specification through a group of text and spin editors plus an embedded
 * dimensions panel. Bind stores the caller's spec, makes a clone of it, and gives that clone to
 * the dimensions panel, so both panels write to one shared working object. OnBeforeInitialize
 * loads the clone's values into the editors. Each change handler then writes one editor's value
 * back to the clone and raises a state change. OnAfterInitialize passes the clone to the bound
 * spec's CopyFrom, so Bind must run first because sourceSpec stays null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public class FlangeSettingsPanel : StyledUserControl, IEditableView
    {
        /// <summary>
        /// The spec handed in by Bind, and the target of CopyFrom in OnAfterInitialize.
        /// </summary>
        private AntennaSpec sourceSpec;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel dimensionsPanel;
        private TitledPanel profilePanel;
        private DevExpress.XtraEditors.SpinEdit gainSpin;
        private DevExpress.XtraEditors.LabelControl windLoadLabel;
        private DevExpress.XtraEditors.TextEdit colorEdit;
        private DevExpress.XtraEditors.LabelControl gainLabel;
        private DevExpress.XtraEditors.TextEdit diameterEdit;
        private DevExpress.XtraEditors.LabelControl colorLabel;
        private DevExpress.XtraEditors.TextEdit poleDiameterEdit;
        private DevExpress.XtraEditors.LabelControl poleDiameterLabel;
        private DevExpress.XtraEditors.LabelControl diameterLabel;
        private DevExpress.XtraEditors.SpinEdit windLoadSpin;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SpinEdit nominalDiameterSpin;
        private DevExpress.XtraEditors.TextEdit flangeEdit;
        private DevExpress.XtraEditors.LabelControl flangeLabel;
        /// <summary>
        /// Working copy that every editor handler writes to. It starts as a fresh instance and Bind
        /// replaces it with a clone of sourceSpec.
        /// </summary>
        private AntennaSpec editedSpec = new AntennaSpec();

        public FlangeSettingsPanel()
        {
            InitializeComponent();

            HelpTopic = UiStrings.CtrlParabola;
        }


        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        public override void OnBeforeInitialize()
        {
            dimensionsPanel.OnBeforeInitialize();
            // Handlers are detached while values are pushed in, so loading neither writes back
            // into editedSpec nor raises a state change per field. Reattaching afterwards leaves
            // one subscription per editor, because InitializeComponent already added one.
            colorEdit.EditValueChanged -= OnColorChanged;
            diameterEdit.EditValueChanged -= OnDiameterChanged;
            poleDiameterEdit.EditValueChanged -= OnPoleDiameterChanged;
            gainSpin.EditValueChanged -= OnGainChanged;
            windLoadSpin.EditValueChanged -= OnWindLoadChanged;
            nominalDiameterSpin.EditValueChanged -= OnNominalDiameterChanged;
            flangeEdit.EditValueChanged -= OnFlangeChanged;

            colorEdit.EditValue = editedSpec.Colore;
            diameterEdit.EditValue = editedSpec.Diametro;
            poleDiameterEdit.EditValue = editedSpec.PhiPaloFissaggio;
            gainSpin.EditValue = editedSpec.Guadagno;
            windLoadSpin.EditValue = editedSpec.CaricoVento;
            nominalDiameterSpin.EditValue = editedSpec.DiametroNominale;
            flangeEdit.EditValue = editedSpec.Flangia;

            colorEdit.EditValueChanged += OnColorChanged;
            diameterEdit.EditValueChanged += OnDiameterChanged;
            poleDiameterEdit.EditValueChanged += OnPoleDiameterChanged;
            gainSpin.EditValueChanged += OnGainChanged;
            windLoadSpin.EditValueChanged += OnWindLoadChanged;
            nominalDiameterSpin.EditValueChanged += OnNominalDiameterChanged;
            flangeEdit.EditValueChanged += OnFlangeChanged;

            // Runs after loading, so the read-only state follows the Initialized flag that Bind
            // set.
            SetEditable();
        }

        public override void OnAfterInitialize()
        {
            dimensionsPanel.OnAfterInitialize();

            // Runs after the dimensions panel's own step, so anything it wrote to the shared
            // working copy is included.
            sourceSpec.CopyFrom(editedSpec);
        }

        public override bool IsStyleEnabled()
        {
            // The style decision is delegated entirely to the dimensions panel.
            return dimensionsPanel.IsStyleEnabled();
        }

        public void Bind(QuoteDocument document, AntennaSpec spec, bool initialized)
        {

            sourceSpec = spec;
            // Clone is cast with as, so a result that is not an AntennaSpec would leave editedSpec
            // null.
            editedSpec = sourceSpec.Clone() as AntennaSpec;

            // The dimensions panel gets the same instance as editedSpec, so its edits and this
            // panel's edits land in one object.
            dimensionsPanel.Bind(document, editedSpec, initialized);
     
            Initialized = initialized;
        }

        private void SetEditable()
        {
            // When Initialized is true, all seven editors become read-only. When it is false, they
            // are editable.
            colorEdit.Properties.ReadOnly = Initialized;
            diameterEdit.Properties.ReadOnly = Initialized;
            poleDiameterEdit.Properties.ReadOnly = Initialized;
            gainSpin.Properties.ReadOnly = Initialized;
            windLoadSpin.Properties.ReadOnly = Initialized;
            nominalDiameterSpin.Properties.ReadOnly = Initialized;
            flangeEdit.Properties.ReadOnly = Initialized;
        }

        private void OnDimensionsChanged(object sender, ChangedEventArgs e)
        {
            // Changes from the dimensions panel are raised again as this panel's own state change.
            // The flag comes from embedded data, not from e.
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164939) != 0));
        }

        private void OnGainChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is decimal while the spec stores double, so the cast can round finely
            // fractional or very large values.
            editedSpec.Guadagno = (double)gainSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164943) != 0));
        }

        private void OnColorChanged(object sender, EventArgs e)
        {
            // The raw Text string is stored with no trimming or validation, and the same holds for
            // the other text editors.
            editedSpec.Colore = colorEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164947) != 0));
        }

        private void OnDiameterChanged(object sender, EventArgs e)
        {
            editedSpec.Diametro = diameterEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164951) != 0));
        }

        private void OnPoleDiameterChanged(object sender, EventArgs e)
        {
            editedSpec.PhiPaloFissaggio = poleDiameterEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164955) != 0));
        }

        private void OnWindLoadChanged(object sender, EventArgs e)
        {
            editedSpec.CaricoVento = (double)windLoadSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164959) != 0));
        }

        private void OnNominalDiameterChanged(object sender, EventArgs e)
        {
            editedSpec.DiametroNominale = (double)nominalDiameterSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164963) != 0));
        }

        private void OnFlangeChanged(object sender, EventArgs e)
        {
            editedSpec.Flangia = flangeEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(164967) != 0));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposes the container that profilePanel was registered with in
                    // InitializeComponent.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold back property processing and layout until every control
        /// is configured. The matching EndInit and ResumeLayout calls at the end apply them all at
        /// once. Value editors use the StateStyle controller and labels use RedStyle. Change
        /// handlers are attached here as well as in OnBeforeInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            profilePanel = new TitledPanel(components);
            flangeEdit = new DevExpress.XtraEditors.TextEdit();
            flangeLabel = new DevExpress.XtraEditors.LabelControl();
            diameterEdit = new DevExpress.XtraEditors.TextEdit();
            windLoadLabel = new DevExpress.XtraEditors.LabelControl();
            infoLabel = new DevExpress.XtraEditors.LabelControl();
            nominalDiameterSpin = new DevExpress.XtraEditors.SpinEdit();
            windLoadSpin = new DevExpress.XtraEditors.SpinEdit();
            diameterLabel = new DevExpress.XtraEditors.LabelControl();
            poleDiameterEdit = new DevExpress.XtraEditors.TextEdit();
            poleDiameterLabel = new DevExpress.XtraEditors.LabelControl();
            colorLabel = new DevExpress.XtraEditors.LabelControl();
            colorEdit = new DevExpress.XtraEditors.TextEdit();
            gainLabel = new DevExpress.XtraEditors.LabelControl();
            gainSpin = new DevExpress.XtraEditors.SpinEdit();
            dimensionsPanel = new DimensionsPanel();
            headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)StateStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RedStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlackStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)profilePanel).BeginInit();
            profilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flangeEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)diameterEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nominalDiameterSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)windLoadSpin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)poleDiameterEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gainSpin.Properties).BeginInit();
            SuspendLayout();
            StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(164971), EmbeddedData2.ReadInt32(164975), EmbeddedData2.ReadInt32(164979));
            StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(164983), EmbeddedData2.ReadInt32(164987), EmbeddedData2.ReadInt32(164991));
            StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(164995) != 0;
            StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(164999) != 0;
            StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(165003), EmbeddedData2.ReadInt32(165007), EmbeddedData2.ReadInt32(165011));
            StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(165015) != 0;
            RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(165019), EmbeddedData2.ReadInt32(165023), EmbeddedData2.ReadInt32(165027));
            RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(165031) != 0;
            BlackStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(165035) != 0;
            profilePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(165039);
            profilePanel.Controls.Add(flangeEdit);
            profilePanel.Controls.Add(flangeLabel);
            profilePanel.Controls.Add(diameterEdit);
            profilePanel.Controls.Add(windLoadLabel);
            profilePanel.Controls.Add(infoLabel);
            profilePanel.Controls.Add(nominalDiameterSpin);
            profilePanel.Controls.Add(windLoadSpin);
            profilePanel.Controls.Add(diameterLabel);
            profilePanel.Controls.Add(poleDiameterEdit);
            profilePanel.Controls.Add(poleDiameterLabel);
            profilePanel.Controls.Add(colorLabel);
            profilePanel.Controls.Add(colorEdit);
            profilePanel.Controls.Add(gainLabel);
            profilePanel.Controls.Add(gainSpin);
            profilePanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165043), EmbeddedData2.ReadInt32(165047));
            profilePanel.Name = "panelControl1";
            profilePanel.PanelLineStyleController = null;
            profilePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165051), EmbeddedData2.ReadInt32(165055));
            profilePanel.TabIndex = EmbeddedData2.ReadInt32(165059);
            profilePanel.Title = "DEFINIZIONE PROFILO";
            profilePanel.TitleStyleController = null;
            profilePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(165063) != 0;
            flangeEdit.EditValue = "";
            flangeEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165067), EmbeddedData2.ReadInt32(165071));
            flangeEdit.Name = "textEdit10";
            flangeEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(165075);
            flangeEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165079), EmbeddedData2.ReadInt32(165083));
            flangeEdit.StyleController = StateStyle;
            flangeEdit.TabIndex = EmbeddedData2.ReadInt32(165087);
            flangeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165091) != 0;
            flangeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165095);
            flangeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165099);
            flangeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165103), EmbeddedData2.ReadInt32(165107));
            flangeLabel.Name = "label6";
            flangeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165111), EmbeddedData2.ReadInt32(165115));
            flangeLabel.StyleController = RedStyle;
            flangeLabel.TabIndex = EmbeddedData2.ReadInt32(165119);
            flangeLabel.Text = "Flangia";
            diameterEdit.EditValue = "";
            diameterEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165123), EmbeddedData2.ReadInt32(165127));
            diameterEdit.Name = "textEdit6";
            diameterEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(165131);
            diameterEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165135), EmbeddedData2.ReadInt32(165139));
            diameterEdit.StyleController = StateStyle;
            diameterEdit.TabIndex = EmbeddedData2.ReadInt32(165143);
            diameterEdit.ToolTip = "Carico al vento";
            diameterEdit.EditValueChanged += OnDiameterChanged;
            windLoadLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165147) != 0;
            windLoadLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165151);
            windLoadLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165155);
            windLoadLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165159), EmbeddedData2.ReadInt32(165163));
            windLoadLabel.Name = "labelControl2";
            windLoadLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165167), EmbeddedData2.ReadInt32(165171));
            windLoadLabel.StyleController = RedStyle;
            windLoadLabel.TabIndex = EmbeddedData2.ReadInt32(165175);
            windLoadLabel.Text = "Carico al vento";
            infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165179) != 0;
            infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165183);
            infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165187);
            infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165191), EmbeddedData2.ReadInt32(165195));
            infoLabel.Name = "labelControl3";
            infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165199), EmbeddedData2.ReadInt32(165203));
            infoLabel.StyleController = RedStyle;
            infoLabel.TabIndex = EmbeddedData2.ReadInt32(165207);
            infoLabel.Text = "Diametro nominale";
            nominalDiameterSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(165211)]);
            nominalDiameterSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165215), EmbeddedData2.ReadInt32(165219));
            nominalDiameterSpin.Name = "spinEdit3";
            DevExpress.XtraEditors.Controls.EditorButton[] nominalDiameterButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(165223)];
            nominalDiameterButtons[EmbeddedData2.ReadInt32(165227)] = new DevExpress.XtraEditors.Controls.EditorButton();
            nominalDiameterSpin.Properties.Buttons.AddRange(nominalDiameterButtons);
            nominalDiameterSpin.Properties.Mask.EditMask = "n2";
            nominalDiameterSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(165231) != 0;
            int[] nominalDiameterMax = new int[EmbeddedData2.ReadInt32(165235)];
            nominalDiameterMax[EmbeddedData2.ReadInt32(165239)] = EmbeddedData2.ReadInt32(165243);
            nominalDiameterSpin.Properties.MaxValue = new decimal(nominalDiameterMax);
            nominalDiameterSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165247), EmbeddedData2.ReadInt32(165251));
            nominalDiameterSpin.StyleController = StateStyle;
            nominalDiameterSpin.TabIndex = EmbeddedData2.ReadInt32(165255);
            nominalDiameterSpin.ToolTip = "Carico al vento";
            nominalDiameterSpin.EditValueChanged += OnNominalDiameterChanged;
            windLoadSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(165259)]);
            windLoadSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165263), EmbeddedData2.ReadInt32(165267));
            windLoadSpin.Name = "spinEdit1";
            DevExpress.XtraEditors.Controls.EditorButton[] windLoadButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(165271)];
            windLoadButtons[EmbeddedData2.ReadInt32(165275)] = new DevExpress.XtraEditors.Controls.EditorButton();
            windLoadSpin.Properties.Buttons.AddRange(windLoadButtons);
            windLoadSpin.Properties.Mask.EditMask = "n2";
            windLoadSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(165279) != 0;
            windLoadSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165283), EmbeddedData2.ReadInt32(165287));
            windLoadSpin.StyleController = StateStyle;
            windLoadSpin.TabIndex = EmbeddedData2.ReadInt32(165291);
            windLoadSpin.ToolTip = "Diametro";
            windLoadSpin.EditValueChanged += OnWindLoadChanged;
            diameterLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165295) != 0;
            diameterLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165299);
            diameterLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165303);
            diameterLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165307), EmbeddedData2.ReadInt32(165311));
            diameterLabel.Name = "labelControl1";
            diameterLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165315), EmbeddedData2.ReadInt32(165319));
            diameterLabel.StyleController = RedStyle;
            diameterLabel.TabIndex = EmbeddedData2.ReadInt32(165323);
            diameterLabel.Text = "Diametro";
            poleDiameterEdit.EditValue = "";
            poleDiameterEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165327), EmbeddedData2.ReadInt32(165331));
            poleDiameterEdit.Name = "textEdit3";
            poleDiameterEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(165335);
            poleDiameterEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165339), EmbeddedData2.ReadInt32(165343));
            poleDiameterEdit.StyleController = StateStyle;
            poleDiameterEdit.TabIndex = EmbeddedData2.ReadInt32(165347);
            poleDiameterEdit.ToolTip = "Phi palo di fissaggio";
            poleDiameterEdit.EditValueChanged += OnPoleDiameterChanged;
            poleDiameterLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165351) != 0;
            poleDiameterLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165355);
            poleDiameterLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165359);
            poleDiameterLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165363), EmbeddedData2.ReadInt32(165367));
            poleDiameterLabel.Name = "label7";
            poleDiameterLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165371), EmbeddedData2.ReadInt32(165375));
            poleDiameterLabel.StyleController = RedStyle;
            poleDiameterLabel.TabIndex = EmbeddedData2.ReadInt32(165379);
            poleDiameterLabel.Text = "Phi palo di fissaggio";
            colorLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165383) != 0;
            colorLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165387);
            colorLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165391);
            colorLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165395), EmbeddedData2.ReadInt32(165399));
            colorLabel.Name = "labelControl4";
            colorLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165403), EmbeddedData2.ReadInt32(165407));
            colorLabel.StyleController = RedStyle;
            colorLabel.TabIndex = EmbeddedData2.ReadInt32(165411);
            colorLabel.Text = "Colore";
            colorEdit.EditValue = "";
            colorEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165415), EmbeddedData2.ReadInt32(165419));
            colorEdit.Name = "textEdit1";
            colorEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(165423);
            colorEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165427), EmbeddedData2.ReadInt32(165431));
            colorEdit.StyleController = StateStyle;
            colorEdit.TabIndex = EmbeddedData2.ReadInt32(165435);
            colorEdit.EditValueChanged += OnColorChanged;
            gainLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(165439) != 0;
            gainLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(165443);
            gainLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(165447);
            gainLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165451), EmbeddedData2.ReadInt32(165455));
            gainLabel.Name = "label4";
            gainLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165459), EmbeddedData2.ReadInt32(165463));
            gainLabel.StyleController = RedStyle;
            gainLabel.TabIndex = EmbeddedData2.ReadInt32(165467);
            gainLabel.Text = "Guadagno";
            gainSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(165471)]);
            gainSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165475), EmbeddedData2.ReadInt32(165479));
            gainSpin.Name = "spinEdit2";
            DevExpress.XtraEditors.Controls.EditorButton[] gainButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(165483)];
            gainButtons[EmbeddedData2.ReadInt32(165487)] = new DevExpress.XtraEditors.Controls.EditorButton();
            gainSpin.Properties.Buttons.AddRange(gainButtons);
            gainSpin.Properties.Mask.EditMask = "n2";
            gainSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(165491) != 0;
            int[] gainMax = new int[EmbeddedData2.ReadInt32(165495)];
            gainMax[EmbeddedData2.ReadInt32(165499)] = EmbeddedData2.ReadInt32(165503);
            gainSpin.Properties.MaxValue = new decimal(gainMax);
            gainSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165507), EmbeddedData2.ReadInt32(165511));
            gainSpin.StyleController = StateStyle;
            gainSpin.TabIndex = EmbeddedData2.ReadInt32(165515);
            gainSpin.ToolTip = "Colore";
            gainSpin.EditValueChanged += OnGainChanged;
            dimensionsPanel.Appearance.BackColor = System.Drawing.Color.White;
            dimensionsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(165519) != 0;
            dimensionsPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(165523);
            dimensionsPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165527), EmbeddedData2.ReadInt32(165531));
            dimensionsPanel.Name = "imagePanel1";
            dimensionsPanel.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(165535) != 0;
            dimensionsPanel.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(165539) != 0;
            dimensionsPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165543), EmbeddedData2.ReadInt32(165547));
            dimensionsPanel.TabIndex = EmbeddedData2.ReadInt32(165551);
            dimensionsPanel.Changed += new EventHandler<ChangedEventArgs>(OnDimensionsChanged);
            headerControl.Appearance.BackColor = System.Drawing.Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(165555) != 0;
            headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(165559);
            headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(165563), EmbeddedData2.ReadInt32(165567));
            headerControl.Name = "c84fef28741cb912254a8c680aa39d00d";
            headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165571), EmbeddedData2.ReadInt32(165575));
            headerControl.TabIndex = EmbeddedData2.ReadInt32(165579);
            headerControl.Titolo = "IMPOSTAZIONI FILTRO";
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(165583) != 0;
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(165587);
            Controls.Add(profilePanel);
            Controls.Add(dimensionsPanel);
            Controls.Add(headerControl);
            Name = "C3Parabola";
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(165591), EmbeddedData2.ReadInt32(165595));
            ((System.ComponentModel.ISupportInitialize)StateStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)RedStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)BlackStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)profilePanel).EndInit();
            profilePanel.ResumeLayout(EmbeddedData2.ReadInt32(165599) != 0);
            ((System.ComponentModel.ISupportInitialize)flangeEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)diameterEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nominalDiameterSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)windLoadSpin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)poleDiameterEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gainSpin.Properties).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(165603) != 0);
        }
    }
}
