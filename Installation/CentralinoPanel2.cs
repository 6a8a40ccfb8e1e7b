/*
 * Edits a CentralinoData configuration in a WinForms user control built from DevExpress editors
 * and an ingress grid. BindConfig clones the supplied configuration, and every change handler
 * writes its editor's value into that clone, which is also the object the inner DimensionsPanel is
 * bound to. Handlers then raise OnStateChanged, and the grid handlers add, remove and edit
 * CentralUnitInput rows in the clone's Ingressi list. OnAfterInitialize passes the clone to the
 * bound source object through SetParametri, so BindConfig has to run first or sourceConfig is
 * still null. The Initialized flag, set from the readOnly argument, decides which editors and grid
 * columns accept input.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public partial class CentralinoPanel2 : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Object handed to BindConfig, kept so OnAfterInitialize can pass the edited working copy
        /// to it.
        /// </summary>
        private CentralinoData sourceConfig;
        private System.ComponentModel.IContainer components;
        private DimensionsPanel editorCore;
        private TitledPanel2 pageInfo;
        private SpinEdit supplyVoltageSpin;
        private LabelControl supplyVoltageLabel;
        private SpinEdit vhfNoiseSpin;
        private LabelControl vhfNoiseLabel;
        private SpinEdit uhfMaxOutputSpin;
        private SpinEdit uhfNoiseSpin;
        private LabelControl uhfNoiseLabel;
        private ComboBoxEdit deviceTypeCombo;
        private LabelControl deviceTypeLabel;
        private SpinEdit currentDrawSpin;
        private LabelControl currentDrawLabel;
        private SpinEdit vhfMaxOutputSpin;
        private LabelControl vhfMaxOutputLabel;
        private LabelControl sourcesInfoLabel;
        private XtraTabPage channelsTab;
        private SpinEdit alarmThresholdSpin;
        private LabelControl alarmThresholdLabel;
        private SpinEdit outputOffsetSpin;
        private LabelControl outputOffsetLabel;
        private SpinEdit gainSpin;
        private LabelControl gainLabel;
        private LabelControl maxLevelLabel;
        private SpinEdit maxLevelSpin;
        private SimpleButton addIngressButton;
        private SimpleButton programmableButton;
        private GridControl ingressGrid;
        private RepositoryItemImageComboBox imageComboRepository;
        private RepositoryItemSpinEdit spinRepository;
        private TitledPanel alarmIndicator;
        private LabelControl indicatorLabel;
        private TitledPanel warningIndicator;
        private TextEdit alimentatorTextEdit;
        private LabelControl alimentatorLabel;
        private BandedGridView ingressGridView;
        private GridBand idBand;
        private BandedGridColumn idColumn;
        private GridBand vhfBand;
        private BandedGridColumn vhfMaxColumn;
        private BandedGridColumn vhfMinColumn;
        private GridBand uhfBand;
        private BandedGridColumn uhfMaxColumn;
        private BandedGridColumn uhfMinColumn;
        private ComboBoxEdit programmableCombo;
        private LabelControl modeLabel;
        private LabelControl ingressLabel;
        private SpinEdit agcLevelSpin;
        private LabelControl agcLevelLabel;
        private SpinEdit minInputLevelSpin;
        private Panel programmablePanel;
        /// <summary>
        /// Working copy that all editors modify; it starts as an empty CentralinoData and
        /// BindConfig replaces it with a clone of sourceConfig.
        /// </summary>
        private CentralinoData currentConfig = new CentralinoData();
        public CentralinoPanel2()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlCentralino;
        }
            
        public string GetTitle()
        {
            // The page title comes from the pageInfo panel's Titolo, not from the configuration.
            return pageInfo.Titolo;
        }
        public override void OnAfterInitialize()
        {
            // The embedded editor finishes its own setup before the working copy is handed to the
            // source through SetParametri.
            editorCore.OnAfterInitialize();
            this.sourceConfig.SetParametri(currentConfig);
        }

        public override bool IsStyleEnabled()
        {
            // Style support is decided entirely by the embedded DimensionsPanel.
            return editorCore.IsStyleEnabled();
        }

		public void BindConfig(QuoteDocument document,
            CentralinoData config, bool readOnly)
        {
            this.sourceConfig = config;
            // Handlers write into this clone rather than into config itself; the as cast yields
            // null if Clone returns a type other than CentralinoData.
            currentConfig = sourceConfig.Clone() as CentralinoData;
            // The embedded editor gets the clone too, so both panels edit the same object.
            editorCore.BindConfig(document, currentConfig, readOnly);
            // Initialized doubles as the read-only flag: UpdateReadOnlyState and the focused-row
            // handler read it to lock editing.
            Initialized = readOnly;
        }

        private void UpdateProgrammablePanel()
        {
            // The programmable settings panel is shown only while the working copy is marked
            // programmable.
            programmablePanel.Visible = currentConfig.IsProgrammabile; 
        }


        /// <summary>
        /// Plain editors simply become read-only when Initialized is true; buttons and grid columns
        /// instead compare the flag, taken as 0 or 1, with integers read from EmbeddedData2.
        /// </summary>
        private void UpdateReadOnlyState()
        {
            supplyVoltageSpin.Properties.ReadOnly = Initialized;
            deviceTypeCombo.Properties.ReadOnly = Initialized;
            currentDrawSpin.Properties.ReadOnly = Initialized;
            supplyVoltageSpin.Properties.ReadOnly = Initialized;
            vhfNoiseSpin.Properties.ReadOnly = Initialized;
            vhfMaxOutputSpin.Properties.ReadOnly = Initialized;
            uhfMaxOutputSpin.Properties.ReadOnly = Initialized;
            uhfNoiseSpin.Properties.ReadOnly = Initialized;
            // Enabled only when the flag's 0 or 1 matches the stored integer exactly; any other
            // stored value leaves the button disabled in both states.
            programmableButton.Enabled = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161743);
            // When Initialized, the stored integer alone decides and any non-zero value enables
            // the button; otherwise the button is enabled only while the Ingressi count exceeds a
            // stored threshold.
            addIngressButton.Enabled = (Initialized
                ? EmbeddedData2.ReadInt32(161751)
                : currentConfig.Ingressi.Count > EmbeddedData2.ReadInt32(161747) ? 1 : 0) != 0;
            idColumn.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161755);
            uhfMinColumn.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161759);
            vhfMinColumn.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161763);
            // Max columns copy the edit setting of their Min columns, so both bounds of a band
            // lock or unlock together.
            uhfMaxColumn.OptionsColumn.AllowEdit = uhfMinColumn.OptionsColumn.AllowEdit;
            vhfMaxColumn.OptionsColumn.AllowEdit = vhfMinColumn.OptionsColumn.AllowEdit;
            idColumn.OptionsColumn.AllowFocus = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161767);
            uhfMinColumn.OptionsColumn.AllowFocus = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161771);
            vhfMinColumn.OptionsColumn.AllowFocus = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(161775);
            alimentatorTextEdit.Properties.ReadOnly = Initialized;
            programmableCombo.Properties.ReadOnly = Initialized;
            minInputLevelSpin.Properties.ReadOnly = Initialized;
            agcLevelSpin.Properties.ReadOnly = Initialized;
        }

        private void OnProgrammableModeChanged(object sender, EventArgs e) 
        {
            // The mode is programmable only when the selected index equals a stored index; any
            // other index, including -1 for no selection, clears it.
            currentConfig.IsProgrammabile = programmableCombo.SelectedIndex == EmbeddedData2.ReadInt32(161779);
            UpdateProgrammablePanel();
            // Each handler raises OnStateChanged with a flag built from a stored integer, true
            // when that integer is non-zero.
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161783) != 0));
        }

        private void OnOptionChanged(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161787) != 0));
        }

        private void OnDeviceTypeChanged(object sender, EventArgs e) 
        {
            // The combo position is cast straight to DeviceType, so the combo items must stay in
            // the enum's order.
            currentConfig.Tipo = (CentralinoData.DeviceType)deviceTypeCombo.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161791) != 0));
        }

        private void OnVhfNoiseChanged(object sender, EventArgs e)
        {
            // SpinEdit values are decimal and are cast to double to match the model's fields.
            currentConfig.RumoreVHF = (double)vhfNoiseSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161795) != 0));
        }

        private void OnUhfNoiseChanged(object sender, EventArgs e)
        {
            currentConfig.RumoreUHF = (double)uhfNoiseSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161799) != 0));
        }

        private void OnVhfMaxOutputChanged(object sender, EventArgs e) 
        {
            currentConfig.MaxUscitaVHF = (double)vhfMaxOutputSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161803) != 0));
        }

        private void OnUhfMaxOutputChanged(object sender, EventArgs e)
        {
            currentConfig.MaxUscitaUHF = (double)uhfMaxOutputSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161807) != 0));
        }

        private void OnCurrentDrawChanged(object sender, EventArgs e)
        {
            currentConfig.CorrenteAssorbita = (double)currentDrawSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161811) != 0));
        }

        private void OnSupplyVoltageChanged(object sender, EventArgs e)
        {
            currentConfig.TensioneAlimentazione = (double)supplyVoltageSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161815) != 0));
        }

        #region eventi3

        private void OnAddIngress(object sender, EventArgs e)
        {
            CentralinoData.CentralUnitInput input = new CentralinoData.CentralUnitInput();
            currentConfig.Ingressi.Add(input);
            // The grid is refreshed before focus moves so that the added row is visible to
            // MoveLastVisible.
            ingressGrid.RefreshDataSource();
            // Same threshold rule as the not-Initialized case in UpdateReadOnlyState, recomputed
            // after each add.
            addIngressButton.Enabled = currentConfig.Ingressi.Count > EmbeddedData2.ReadInt32(161819);
            // Focus goes to the last visible row, normally the one just added.
            ingressGridView.MoveLastVisible();
        }

        private void OnRemoveIngress(object sender, EventArgs e)
        {
            // With no focused row or a row of another type, input is null and the list stays
            // unchanged, but the add button's state is still recomputed.
            CentralinoData.CentralUnitInput input = ingressGridView.GetFocusedRow() as CentralinoData.CentralUnitInput;
            if (input != null)
            {
                currentConfig.Ingressi.Remove(input);
                ingressGrid.RefreshDataSource();
            }
            addIngressButton.Enabled = currentConfig.Ingressi.Count > EmbeddedData2.ReadInt32(161823);
        }

        private void OnIngressCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            CentralinoData.CentralUnitInput input = ingressGridView.GetRow(e.RowHandle) as CentralinoData.CentralUnitInput;
            // Cells of a band the input does not use are painted with the StateStyle background,
            // hiding whatever value they hold.
            if ((e.Column == vhfMinColumn || e.Column == vhfMaxColumn) && !input.VHF
                || (e.Column == uhfMinColumn || e.Column == uhfMaxColumn) && !input.UHF)
            {
                // The brush is disposed right after the fill, so each drawn cell allocates its
                // own.
                using (Brush brush = new SolidBrush(StateStyle.Appearance.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
                // Whether the grid's default drawing is suppressed depends on a stored integer
                // being non-zero.
                e.Handled = EmbeddedData2.ReadInt32(161827) != 0;
            }
        }

        private void OnFocusedIngressChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CentralinoData.CentralUnitInput input = ingressGridView.GetFocusedRow() as CentralinoData.CentralUnitInput;
            if (input != null)
            {
                // The bounds of a band are editable only when the focused input uses that band and
                // the panel is not Initialized.
                uhfMinColumn.OptionsColumn.AllowEdit = input.UHF && !Initialized;
                uhfMaxColumn.OptionsColumn.AllowEdit = input.UHF && !Initialized;
                vhfMinColumn.OptionsColumn.AllowEdit = input.VHF && !Initialized;
                vhfMaxColumn.OptionsColumn.AllowEdit = input.VHF && !Initialized;
            }
        }

        private void OnIngressPostEdit(object sender, EventArgs e)
        {
            // The active editor is committed first, so the UHF and VHF flags read below hold the
            // value just edited.
            ingressGridView.PostEditor();
            CentralinoData.CentralUnitInput input = ingressGridView.GetFocusedRow() as CentralinoData.CentralUnitInput;
            // When a band is switched off, its bounds are reset to stored constants so the input
            // keeps no stale limits.
            if (!input.UHF)
            {
                input.MaxUHF = EmbeddedData2.ReadDouble(161831);
                input.MinUHF = EmbeddedData2.ReadDouble(161839);
            }
            if (!input.VHF)
            {
                input.MaxVHF = EmbeddedData2.ReadDouble(161847);
                input.MinVHF = EmbeddedData2.ReadDouble(161855);
            }
            // Column edit permissions follow the focused input's band flags, matching what the
            // custom draw handler blanks out.
            uhfMinColumn.OptionsColumn.AllowEdit = input.UHF;
            uhfMaxColumn.OptionsColumn.AllowEdit = input.UHF;
            vhfMinColumn.OptionsColumn.AllowEdit = input.VHF;
            vhfMaxColumn.OptionsColumn.AllowEdit = input.VHF;
        }

        private void OnPowerSupplyNameChanged(object sender, EventArgs e)
        {
            // The text is stored as typed, with no trimming or validation.
            currentConfig.Alimentatore = alimentatorTextEdit.Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161863) != 0));
        }

        private void OnAgcLevelChanged(object sender, EventArgs e)
        {
            // Same pattern as the other spin handlers: store the value in the copy, then notify.
            currentConfig.LivelloAGC = (double)agcLevelSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161867) != 0));
        }

        private void OnMinInputLevelChanged(object sender, EventArgs e)
        {
            currentConfig.LivelloMinimoIngresso = (double)minInputLevelSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(161871) != 0));
        }

        #endregion//eventi

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();

                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
