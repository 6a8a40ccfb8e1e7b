/*
 * Edits a ConverterItem through a form of spin, combo and text editors laid out beside a shared
 * dimensions panel. Initialize keeps the caller's item, clones it into editedItem and passes that
 * clone to dimensionsPanel. OnBeforeInitialize then loads the editors from the clone, and each
 * change handler writes one field back into the clone and raises OnStateChanged. OnAfterInitialize
 * copies the clone's state into the item first passed in. UpdateVisibility shows or hides the SAT
 * and output-count editors according to the clone's IsSAT and IsHV.
 */
using ADF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;

namespace Installation
{
    public class OpticalReceiverEditor : StyledUserControl, IEditableView
    {
        ConverterItem originalItem;
        public OpticalReceiverEditor()
        {
            InitializeComponent();
            // The help topic comes from UiStrings and is fixed for every instance of this editor.
            HelpTopic = UiStrings.CtrlRicevitoreOttico;
        }

        public string GetTitle()
        {
            // Titolo is set from a resource string in InitializeComponent, so the title does not
            // depend on the edited item.
            return headerControl.Titolo;
        }

        /// <summary>
        /// Requires Initialize to have run first. Otherwise editedItem is still the default
        /// instance from its field initializer, and originalItem is null, so OnAfterInitialize
        /// would throw.
        /// </summary>
        public override void OnBeforeInitialize()
        {
            dimensionsPanel.OnBeforeInitialize();

            // Handlers are detached while the editors are loaded so that loading writes nothing
            // back into editedItem and raises no OnStateChanged. InitializeComponent already
            // attached five of these handlers, so removing them first keeps each attached exactly
            // once. Removing a handler that is not attached does nothing.
            this.kindCombo.SelectedIndexChanged -= this.OnTypeChanged;
            this.minInputPowerSpin.EditValueChanged -= this.OnMinInputPowerChanged;
            this.maxInputPowerSpin.EditValueChanged -= this.OnMaxInputPowerChanged;
            this.dttOutputPowerSpin.EditValueChanged -= this.OnDttOutputPowerChanged;
            this.satOutputPowerSpin.EditValueChanged -= this.OnSatOutputPowerChanged;
            this.connectorCombo.SelectedIndexChanged -= this.OnConnectorChanged;
            this.powerSupplyEdit.EditValueChanged -= this.OnPowerSupplyChanged;
            this.outputCountSpin.EditValueChanged -= this.OnOutputCountChanged;

            // Tipo's numeric value is used directly as the combo index; kindCombo has five items,
            // and OnTypeChanged casts the index back the same way.
            this.kindCombo.SelectedIndex = (int)editedItem.Tipo;
            this.minInputPowerSpin.EditValue = editedItem.PotenzaMinimaIngressoOttico;
            this.maxInputPowerSpin.EditValue = editedItem.PotenzaMassimaIngressoOttico;
            this.dttOutputPowerSpin.EditValue = editedItem.PotenzaUscitaDTT;
            this.satOutputPowerSpin.EditValue = editedItem.PotenzaUscitaSAT;
            this.connectorCombo.SelectedIndex = editedItem.ConnettoreIdx;
            this.powerSupplyEdit.Text = editedItem.Alimentatore;
            this.outputCountSpin.EditValue = editedItem.NumeroUscite;

            UpdateVisibility();

            this.kindCombo.SelectedIndexChanged += this.OnTypeChanged;
            this.minInputPowerSpin.EditValueChanged += this.OnMinInputPowerChanged;
            this.maxInputPowerSpin.EditValueChanged += this.OnMaxInputPowerChanged;
            this.dttOutputPowerSpin.EditValueChanged += this.OnDttOutputPowerChanged;
            this.satOutputPowerSpin.EditValueChanged += this.OnSatOutputPowerChanged;
            this.connectorCombo.SelectedIndexChanged += this.OnConnectorChanged;
            this.powerSupplyEdit.EditValueChanged += this.OnPowerSupplyChanged;
            this.outputCountSpin.EditValueChanged += this.OnOutputCountChanged;

            // Runs after the handlers are reattached. Initialized holds the readOnly flag given to
            // Initialize.
            ApplyReadOnly();
        }
        private void OnOutputCountChanged(object sender, EventArgs e)
        {
            // The spin's decimal Value is cast to int, which drops any fraction and throws
            // OverflowException outside the Int32 range.
            editedItem.NumeroUscite = (int)this.outputCountSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157415) != 0));
        }

        public override void OnAfterInitialize()
        {
            dimensionsPanel.OnAfterInitialize();

            // Copies in this direction, edited clone into the caller's item, not the reverse.
            originalItem.CopyFrom(editedItem);
        }

        public override bool IsStyleEnabled()
        {
            return dimensionsPanel.IsStyleEnabled();
        }

        public void Initialize(QuoteDocument document, ConverterItem item, bool readOnly)
        {
            originalItem = item;
            // Edits go to this clone. The caller's item changes only when OnAfterInitialize copies
            // the clone back.
            editedItem = originalItem.Clone() as ConverterItem;
            dimensionsPanel.Initialize(document, editedItem, readOnly);

            // Initialized is reused as the read-only flag that ApplyReadOnly reads.
            Initialized = readOnly;
        }

        void ApplyReadOnly()
        {
            // Sets the same flag on all eight value editors. The dimensions panel gets its own
            // flag through its Initialize call.
            this.kindCombo.Properties.ReadOnly = Initialized;
            this.minInputPowerSpin.Properties.ReadOnly = Initialized;
            this.maxInputPowerSpin.Properties.ReadOnly = Initialized;
            this.dttOutputPowerSpin.Properties.ReadOnly = Initialized;
            this.satOutputPowerSpin.Properties.ReadOnly = Initialized;
            this.connectorCombo.Properties.ReadOnly = Initialized;
            this.powerSupplyEdit.Properties.ReadOnly = Initialized;
            this.outputCountSpin.Properties.ReadOnly = Initialized;
        }

        /// <summary>
        /// Called after the editors are loaded and again after every type change. The SAT branch
        /// sets typeLabel and satOutputPowerSpin, and the HV branch sets the output-count spin and
        /// its label, each from stored flags.
        /// </summary>
        void UpdateVisibility()
        {
            if (editedItem.IsSAT == false)
            {
                this.typeLabel.Visible = EmbeddedData2.ReadInt32(157419)!=0;
                this.satOutputPowerSpin.Visible = EmbeddedData2.ReadInt32(157423)!=0;
            }
            else
            {
                this.typeLabel.Visible = EmbeddedData2.ReadInt32(157427)!=0;
                this.satOutputPowerSpin.Visible = EmbeddedData2.ReadInt32(157431)!=0;
            }

            if (editedItem.IsHV == true)
            {
                this.outputCountSpin.Visible = EmbeddedData2.ReadInt32(157435)!=0;
                this.outputCountLabel.Visible = EmbeddedData2.ReadInt32(157439)!=0;
            }
            else
            {
                this.outputCountSpin.Visible = EmbeddedData2.ReadInt32(157443)!=0;
                this.outputCountLabel.Visible = EmbeddedData2.ReadInt32(157447)!=0;
            }
        }
        private void OnConnectorChanged(object sender, EventArgs e)
        {
            editedItem.ConnettoreIdx = connectorCombo.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157451)!=0));
        }

        /// <summary>
        /// Passes the dimensions panel's StateChanged on as this editor's own state change. It
        /// ignores the panel's event arguments.
        /// </summary>
        private void OnDimensionsChanged(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157455)!=0));
        }
        private void OnDttOutputPowerChanged(object sender, EventArgs e)
        {
            // Cast to int, so a spin value of 12.7 is stored as 12. The SAT and input-power
            // handlers keep the fraction by casting to double.
            editedItem.PotenzaUscitaDTT = (int)this.dttOutputPowerSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157459)!=0));
        }
        private void OnSatOutputPowerChanged(object sender, EventArgs e)
        {
            editedItem.PotenzaUscitaSAT = (double)this.satOutputPowerSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157463)!=0));
        }
        private void OnMinInputPowerChanged(object sender, EventArgs e)
        {
            editedItem.PotenzaMinimaIngressoOttico = (double)this.minInputPowerSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157467)!=0));
        }
        private void OnMaxInputPowerChanged(object sender, EventArgs e)
        {
            editedItem.PotenzaMassimaIngressoOttico = (double)this.maxInputPowerSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157471)!=0));
        }
        private void OnTypeChanged(object sender, EventArgs e)
        {
            // The selected index becomes the enum value, the reverse of the mapping used in
            // OnBeforeInitialize.
            editedItem.Tipo = (OutputType)this.kindCombo.SelectedIndex;

            if (editedItem.IsSAT==false)
            {
                // For non-SAT types, the SAT output power in the item and in the spin is reset to
                // stored values. The handler is detached so the reset does not write the spin
                // value back or raise a second state change.
                editedItem.PotenzaUscitaSAT = EmbeddedData2.ReadDouble(157475);
                this.satOutputPowerSpin.EditValueChanged -= this.OnSatOutputPowerChanged;
                this.satOutputPowerSpin.EditValue = EmbeddedData2.ReadDouble(157483);
                this.satOutputPowerSpin.EditValueChanged += this.OnSatOutputPowerChanged;
            }

            // Visibility must be recomputed after Tipo changes, because IsSAT and IsHV are read
            // from the updated item.
            UpdateVisibility();
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157491)!=0));
        }
        private void OnPowerSupplyChanged(object sender, EventArgs e)
        {
            editedItem.Alimentatore = this.powerSupplyEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(157495)!=0));
        }

        #region Designer
        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then the base
        /// control.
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

        /// <summary>
        /// Builds the child controls and wires five editor handlers plus the dimensions panel's
        /// StateChanged. OnBeforeInitialize rewires them, together with the other three editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new TitledPanel(this.components);
            this.outputCountSpin = new DevExpress.XtraEditors.SpinEdit();
            this.outputCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.powerSupplyEdit = new DevExpress.XtraEditors.TextEdit();
            this.powerSupplyLabel = new DevExpress.XtraEditors.LabelControl();
            this.connectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.connectorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.maxInputPowerSpin = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.kindLabel = new DevExpress.XtraEditors.LabelControl();
            this.kindCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.satOutputPowerSpin = new DevExpress.XtraEditors.SpinEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.minInputPowerSpin = new DevExpress.XtraEditors.SpinEdit();
            this.minInputPowerLabel = new DevExpress.XtraEditors.LabelControl();
            this.dttOutputPowerSpin = new DevExpress.XtraEditors.SpinEdit();
            this.dttOutputPowerLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerControl = new TitledPanel2();
            this.dimensionsPanel = new DimensionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputCountSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxInputPowerSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satOutputPowerSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputPowerSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttOutputPowerSpin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(157499), EmbeddedData2.ReadInt32(157503), EmbeddedData2.ReadInt32(157507));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(157511), EmbeddedData2.ReadInt32(157515), EmbeddedData2.ReadInt32(157519));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(157523)!=0;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(157527)!=0;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(157531), EmbeddedData2.ReadInt32(157535), EmbeddedData2.ReadInt32(157539));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(157543)!=0;
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(157547), EmbeddedData2.ReadInt32(157551), EmbeddedData2.ReadInt32(157555));
            this.RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(157559)!=0;
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(157563), EmbeddedData2.ReadInt32(157567), EmbeddedData2.ReadInt32(157571));
            this.BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(157575)!=0;
            this.panelControl1.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(157579);
            this.panelControl1.Controls.Add(this.outputCountSpin);
            this.panelControl1.Controls.Add(this.outputCountLabel);
            this.panelControl1.Controls.Add(this.powerSupplyEdit);
            this.panelControl1.Controls.Add(this.powerSupplyLabel);
            this.panelControl1.Controls.Add(this.connectorLabel);
            this.panelControl1.Controls.Add(this.connectorCombo);
            this.panelControl1.Controls.Add(this.maxInputPowerSpin);
            this.panelControl1.Controls.Add(this.infoLabel);
            this.panelControl1.Controls.Add(this.kindLabel);
            this.panelControl1.Controls.Add(this.kindCombo);
            this.panelControl1.Controls.Add(this.satOutputPowerSpin);
            this.panelControl1.Controls.Add(this.typeLabel);
            this.panelControl1.Controls.Add(this.minInputPowerSpin);
            this.panelControl1.Controls.Add(this.minInputPowerLabel);
            this.panelControl1.Controls.Add(this.dttOutputPowerSpin);
            this.panelControl1.Controls.Add(this.dttOutputPowerLabel);
            this.panelControl1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157583), EmbeddedData2.ReadInt32(157587));
            this.panelControl1.Name = ResourceDataReader.ReadPackedString(21040);
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157591), EmbeddedData2.ReadInt32(157595));
            this.panelControl1.TabIndex = EmbeddedData2.ReadInt32(157599);
            this.panelControl1.Title = ResourceDataReader.ReadPackedString(164937);
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = EmbeddedData2.ReadInt32(157603)!=0;
            // 
            // outputCountSpin
            // 
            this.outputCountSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(157607)]);
            this.outputCountSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157611), EmbeddedData2.ReadInt32(157615));
            this.outputCountSpin.Name = ResourceDataReader.ReadPackedString(166241);
            this.outputCountSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.outputCountSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.outputCountSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(157627)!=0;
            this.outputCountSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157631), EmbeddedData2.ReadInt32(157635));
            this.outputCountSpin.StyleController = this.StateStyle;
            this.outputCountSpin.TabIndex = EmbeddedData2.ReadInt32(157639);
            this.outputCountSpin.ToolTip = ResourceDataReader.ReadPackedString(166270);
            // 
            // outputCountLabel
            // 
            this.outputCountLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157643)!=0;
            this.outputCountLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157647);
            this.outputCountLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157651);
            this.outputCountLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157655), EmbeddedData2.ReadInt32(157659));
            this.outputCountLabel.Name = ResourceDataReader.ReadPackedString(166325);
            this.outputCountLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157663), EmbeddedData2.ReadInt32(157667));
            this.outputCountLabel.StyleController = this.RedStyle;
            this.outputCountLabel.TabIndex = EmbeddedData2.ReadInt32(157671);
            this.outputCountLabel.Text = ResourceDataReader.ReadPackedString(155205);
            // 
            // powerSupplyEdit
            // 
            this.powerSupplyEdit.EditValue = "";
            this.powerSupplyEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157675), EmbeddedData2.ReadInt32(157679));
            this.powerSupplyEdit.Name = ResourceDataReader.ReadPackedString(164962);
            this.powerSupplyEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(157683);
            this.powerSupplyEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157687), EmbeddedData2.ReadInt32(157691));
            this.powerSupplyEdit.StyleController = this.StateStyle;
            this.powerSupplyEdit.TabIndex = EmbeddedData2.ReadInt32(157695);
            this.powerSupplyEdit.ToolTip = ResourceDataReader.ReadPackedString(148864);
            // 
            // powerSupplyLabel
            // 
            this.powerSupplyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.powerSupplyLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157703)!=0;
            this.powerSupplyLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157707);
            this.powerSupplyLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157711);
            this.powerSupplyLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157715), EmbeddedData2.ReadInt32(157719));
            this.powerSupplyLabel.Name = ResourceDataReader.ReadPackedString(23073);
            this.powerSupplyLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157723), EmbeddedData2.ReadInt32(157727));
            this.powerSupplyLabel.StyleController = this.RedStyle;
            this.powerSupplyLabel.TabIndex = EmbeddedData2.ReadInt32(157731);
            this.powerSupplyLabel.Text = ResourceDataReader.ReadPackedString(148864);
            // 
            // connectorLabel
            // 
            this.connectorLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157735)!=0;
            this.connectorLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157739);
            this.connectorLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157743);
            this.connectorLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157747), EmbeddedData2.ReadInt32(157751));
            this.connectorLabel.Name = ResourceDataReader.ReadPackedString(165911);
            this.connectorLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157755), EmbeddedData2.ReadInt32(157759));
            this.connectorLabel.StyleController = this.RedStyle;
            this.connectorLabel.TabIndex = EmbeddedData2.ReadInt32(157763);
            this.connectorLabel.Text = ResourceDataReader.ReadPackedString(166356);
            // 
            // connectorCombo
            // 
            this.connectorCombo.EditValue = "";
            this.connectorCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157767), EmbeddedData2.ReadInt32(157771));
            this.connectorCombo.Name = ResourceDataReader.ReadPackedString(153202);
            this.connectorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectorCombo.Properties.DropDownRows = EmbeddedData2.ReadInt32(157787);
            this.connectorCombo.Properties.Items.AddRange(new object[] {
            ResourceDataReader.ReadPackedString(152213),
            ResourceDataReader.ReadPackedString(152240),
            ResourceDataReader.ReadPackedString(152269),
            ResourceDataReader.ReadPackedString(152296),
            ResourceDataReader.ReadPackedString(152323),
            ResourceDataReader.ReadPackedString(152352)});
            this.connectorCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(157819);
            this.connectorCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157823), EmbeddedData2.ReadInt32(157827));
            this.connectorCombo.StyleController = this.StateStyle;
            this.connectorCombo.TabIndex = EmbeddedData2.ReadInt32(157831);
            this.connectorCombo.ToolTip = ResourceDataReader.ReadPackedString(166356);
            // 
            // maxInputPowerSpin
            // 
            this.maxInputPowerSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(157835)]);
            this.maxInputPowerSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157839), EmbeddedData2.ReadInt32(157843));
            this.maxInputPowerSpin.Name = ResourceDataReader.ReadPackedString(166391);
            this.maxInputPowerSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxInputPowerSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.maxInputPowerSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(157855)!=0;
            this.maxInputPowerSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157859), EmbeddedData2.ReadInt32(157863));
            this.maxInputPowerSpin.StyleController = this.StateStyle;
            this.maxInputPowerSpin.TabIndex = EmbeddedData2.ReadInt32(157867);
            this.maxInputPowerSpin.ToolTip = ResourceDataReader.ReadPackedString(166452);
            this.maxInputPowerSpin.EditValueChanged += new System.EventHandler(this.OnMaxInputPowerChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157871)!=0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157875);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157879);
            this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157883), EmbeddedData2.ReadInt32(157887));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157891), EmbeddedData2.ReadInt32(157895));
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(157899);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(166527);
            // 
            // kindLabel
            // 
            this.kindLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157903)!=0;
            this.kindLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157907);
            this.kindLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157911);
            this.kindLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157915), EmbeddedData2.ReadInt32(157919));
            this.kindLabel.Name = ResourceDataReader.ReadPackedString(166568);
            this.kindLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157923), EmbeddedData2.ReadInt32(157927));
            this.kindLabel.StyleController = this.RedStyle;
            this.kindLabel.TabIndex = EmbeddedData2.ReadInt32(157931);
            this.kindLabel.Text = ResourceDataReader.ReadPackedString(41900);
            // 
            // kindCombo
            // 
            this.kindCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157935), EmbeddedData2.ReadInt32(157939));
            this.kindCombo.Name = ResourceDataReader.ReadPackedString(148982);
            this.kindCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kindCombo.Properties.DropDownRows = EmbeddedData2.ReadInt32(157955);
            this.kindCombo.Properties.Items.AddRange(new object[] {
            ResourceDataReader.ReadPackedString(80428),
            ResourceDataReader.ReadPackedString(152020),
            ResourceDataReader.ReadPackedString(152043),
            ResourceDataReader.ReadPackedString(152074),
            ResourceDataReader.ReadPackedString(152111)});
            this.kindCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(157983);
            this.kindCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157987), EmbeddedData2.ReadInt32(157991));
            this.kindCombo.StyleController = this.StateStyle;
            this.kindCombo.TabIndex = EmbeddedData2.ReadInt32(157995);
            this.kindCombo.ToolTip = ResourceDataReader.ReadPackedString(166583);
            this.kindCombo.SelectedIndexChanged += new System.EventHandler(this.OnTypeChanged);
            // 
            // satOutputPowerSpin
            // 
            this.satOutputPowerSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(157999)]);
            this.satOutputPowerSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158003), EmbeddedData2.ReadInt32(158007));
            this.satOutputPowerSpin.Name = ResourceDataReader.ReadPackedString(166662);
            this.satOutputPowerSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.satOutputPowerSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.satOutputPowerSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(158019)!=0;
            this.satOutputPowerSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158023), EmbeddedData2.ReadInt32(158027));
            this.satOutputPowerSpin.StyleController = this.StateStyle;
            this.satOutputPowerSpin.TabIndex = EmbeddedData2.ReadInt32(158031);
            this.satOutputPowerSpin.ToolTip = ResourceDataReader.ReadPackedString(166699);
            this.satOutputPowerSpin.EditValueChanged += new System.EventHandler(this.OnSatOutputPowerChanged);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(158035)!=0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(158039);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(158043);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158047), EmbeddedData2.ReadInt32(158051));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158055), EmbeddedData2.ReadInt32(158059));
            this.typeLabel.StyleController = this.RedStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(158063);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(166776);
            // 
            // minInputPowerSpin
            // 
            this.minInputPowerSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(158067)]);
            this.minInputPowerSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158071), EmbeddedData2.ReadInt32(158075));
            this.minInputPowerSpin.Name = ResourceDataReader.ReadPackedString(166825);
            this.minInputPowerSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minInputPowerSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.minInputPowerSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(158087)!=0;
            this.minInputPowerSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158091), EmbeddedData2.ReadInt32(158095));
            this.minInputPowerSpin.StyleController = this.StateStyle;
            this.minInputPowerSpin.TabIndex = EmbeddedData2.ReadInt32(158099);
            this.minInputPowerSpin.ToolTip = ResourceDataReader.ReadPackedString(166884);
            this.minInputPowerSpin.EditValueChanged += new System.EventHandler(this.OnMinInputPowerChanged);
            // 
            // minInputPowerLabel
            // 
            this.minInputPowerLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(158103)!=0;
            this.minInputPowerLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(158107);
            this.minInputPowerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(158111);
            this.minInputPowerLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158115), EmbeddedData2.ReadInt32(158119));
            this.minInputPowerLabel.Name = ResourceDataReader.ReadPackedString(22035);
            this.minInputPowerLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158123), EmbeddedData2.ReadInt32(158127));
            this.minInputPowerLabel.StyleController = this.RedStyle;
            this.minInputPowerLabel.TabIndex = EmbeddedData2.ReadInt32(158131);
            this.minInputPowerLabel.Text = ResourceDataReader.ReadPackedString(166957);
            // 
            // dttOutputPowerSpin
            // 
            this.dttOutputPowerSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(158135)]);
            this.dttOutputPowerSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158139), EmbeddedData2.ReadInt32(158143));
            this.dttOutputPowerSpin.Name = ResourceDataReader.ReadPackedString(166998);
            this.dttOutputPowerSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dttOutputPowerSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.dttOutputPowerSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(158155)!=0;
            this.dttOutputPowerSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158159), EmbeddedData2.ReadInt32(158163));
            this.dttOutputPowerSpin.StyleController = this.StateStyle;
            this.dttOutputPowerSpin.TabIndex = EmbeddedData2.ReadInt32(158167);
            this.dttOutputPowerSpin.ToolTip = ResourceDataReader.ReadPackedString(167035);
            this.dttOutputPowerSpin.EditValueChanged += new System.EventHandler(this.OnDttOutputPowerChanged);
            // 
            // dttOutputPowerLabel
            // 
            this.dttOutputPowerLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(158171)!=0;
            this.dttOutputPowerLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(158175);
            this.dttOutputPowerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(158179);
            this.dttOutputPowerLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158183), EmbeddedData2.ReadInt32(158187));
            this.dttOutputPowerLabel.Name = ResourceDataReader.ReadPackedString(167112);
            this.dttOutputPowerLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158191), EmbeddedData2.ReadInt32(158195));
            this.dttOutputPowerLabel.StyleController = this.RedStyle;
            this.dttOutputPowerLabel.TabIndex = EmbeddedData2.ReadInt32(158199);
            this.dttOutputPowerLabel.Text = ResourceDataReader.ReadPackedString(167151);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(158203), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(158207), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(158211), (byte)EmbeddedData2.ReadInt32(158215));
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(158219)!=0;
            this.headerControl.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(158223)!=0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(158227);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158231), EmbeddedData2.ReadInt32(158235));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158239), EmbeddedData2.ReadInt32(158243));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(158247);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(51292);
            // 
            // dimensionsPanel
            // 
            this.dimensionsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.dimensionsPanel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(158251));
            this.dimensionsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(158255)!=0;
            this.dimensionsPanel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(158259)!=0;
            this.dimensionsPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(158263);
            this.dimensionsPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(158267), EmbeddedData2.ReadInt32(158271));
            this.dimensionsPanel.Name = ResourceDataReader.ReadPackedString(165372);
            this.dimensionsPanel.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(158275)!=0;
            this.dimensionsPanel.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(158279)!=0;
            this.dimensionsPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158283), EmbeddedData2.ReadInt32(158287));
            this.dimensionsPanel.TabIndex = EmbeddedData2.ReadInt32(158291);
            this.dimensionsPanel.StateChanged += new System.EventHandler<ChangedEventArgs>(this.OnDimensionsChanged);
            // 
            // OpticalReceiverEditor
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(158295));
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(158299)!=0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(158303)!=0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(158307), EmbeddedData2.ReadSingle(158311));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.headerControl);
            this.Controls.Add(this.dimensionsPanel);
            this.Name = ResourceDataReader.ReadPackedString(88105);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(158319), EmbeddedData2.ReadInt32(158323));
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(EmbeddedData2.ReadInt32(158327)!=0);
            ((System.ComponentModel.ISupportInitialize)(this.outputCountSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxInputPowerSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kindCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satOutputPowerSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputPowerSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttOutputPowerSpin.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(158331)!=0);

        }
        #endregion Designer

        /// <summary>
        /// Designer-created controls. Only the editors named in OnBeforeInitialize are bound to
        /// item fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        TitledPanel2 headerControl;
        DimensionsPanel dimensionsPanel;
        TitledPanel panelControl1;
        DevExpress.XtraEditors.SpinEdit satOutputPowerSpin;
        DevExpress.XtraEditors.SpinEdit dttOutputPowerSpin;
        DevExpress.XtraEditors.LabelControl dttOutputPowerLabel;
        DevExpress.XtraEditors.LabelControl typeLabel;
        DevExpress.XtraEditors.SpinEdit minInputPowerSpin;
        DevExpress.XtraEditors.LabelControl minInputPowerLabel;
        DevExpress.XtraEditors.LabelControl kindLabel;
        DevExpress.XtraEditors.ComboBoxEdit kindCombo;
        DevExpress.XtraEditors.SpinEdit maxInputPowerSpin;
        DevExpress.XtraEditors.LabelControl infoLabel;
        DevExpress.XtraEditors.LabelControl connectorLabel;
        DevExpress.XtraEditors.ComboBoxEdit connectorCombo;
        DevExpress.XtraEditors.TextEdit powerSupplyEdit;
        DevExpress.XtraEditors.LabelControl powerSupplyLabel;
        DevExpress.XtraEditors.SpinEdit outputCountSpin;
        DevExpress.XtraEditors.LabelControl outputCountLabel;

        /// <summary>
        /// Replaced by the clone made in Initialize. Until then, handlers and UpdateVisibility act
        /// on this blank instance.
        /// </summary>
        private ConverterItem editedItem = new ConverterItem();
    }
}
