/*
 * Edits an optical device on a working copy. BindDevice keeps the caller's OpticalEquipment,
 * clones it, and hands the clone to both this control and the embedded dimensions panel. Each
 * editor's change handler writes one property of the clone and raises a state change, and the
 * dimensions panel's change event is forwarded the same way. Compatible attenuators are added and
 * removed through two buttons beside their grid. OnAfterInitialize copies the clone back onto the
 * caller's object, so BindDevice must run first, and the bloccato flag passed to it sets the
 * editors read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace Installation
{
    public class OpticalDeviceEditor : StyledUserControl, IEditableView
    {
        /// <summary>
        /// The caller's device. It is written only by the CopyFrom in OnAfterInitialize.
        /// </summary>
        OpticalEquipment ritardo;
        /// <summary>
        /// Owns the components created with it, such as panelControl3, and is disposed in Dispose.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Starts as a fresh device, so the change handlers have a non-null target before
        /// BindDevice replaces it with a clone of the caller's device.
        /// </summary>
        OpticalEquipment esterno = new OpticalEquipment();

        public OpticalDeviceEditor()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlLNBOttico;
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// The dimensions panel runs its own step before the copy. Because it edits the same clone,
        /// its changes are already in esterno when they are copied.
        /// </summary>
        public override void OnAfterInitialize()
        {
            panPathTree1.OnAfterInitialize();
            // Commits the edits: the working copy is copied onto the caller's device. BindDevice
            // must run first, or ritardo is still null here.
            ritardo.CopyFrom(esterno);
        }

        /// <summary>
        /// Delegates to the dimensions panel, so this control reports the same style state as the
        /// panel.
        /// </summary>
        public override bool IsStyleEnabled()
        {
            return panPathTree1.IsStyleEnabled();
        }

        /// <summary>
        /// Binds the device for editing. The caller's object is kept in ritardo and only a clone is
        /// edited, so changes reach the caller only through OnAfterInitialize.
        /// </summary>
        public void BindDevice(QuoteDocument documento, OpticalEquipment dispositivo, bool bloccato)
        {
            // A null dispositivo throws a NullReferenceException at the Clone call on the next
            // line.
            ritardo = dispositivo;
            esterno = (ritardo.Clone() as OpticalEquipment);
            // The dimensions panel gets the clone too, so its edits are committed or dropped
            // together with this panel's.
            panPathTree1.BindDevice(documento, esterno, bloccato);
            // True means read-only. Blocca runs after esterno is replaced because it reads the
            // clone's attenuator count.
            Initialized = bloccato;
            Blocca();
        }

        /// <summary>
        /// Applies read-only mode from Initialized to every editor, the grid columns and the add
        /// button.
        /// </summary>
        private void Blocca()
        {
            clc_se_UscitaOtticheScheda.Properties.ReadOnly = Initialized;
            sc_le_PotenzaLimite.Properties.ReadOnly = Initialized;
            clc_se_Consumo.Properties.ReadOnly = Initialized;
            clc_se_NodiOtticiSupportati.Properties.ReadOnly = Initialized;
            comboBoxEdit3.Properties.ReadOnly = Initialized;
            comboBoxEdit1.Properties.ReadOnly = Initialized;
            // Add is enabled exactly when the view is editable. For example, with Initialized
            // false and an empty list, Add is on and Remove is off.
            sc_bt_Add.Enabled = Initialized == false;
            // Remove stays disabled while the attenuator list is empty, even when editing is
            // allowed.
            sc_bt_Subtract.Enabled = Initialized ? false : esterno.AttenuatoriCompatibili.Count > 0;
            gridColumn11.OptionsColumn.AllowEdit = Initialized == false;
            gridColumn20.OptionsColumn.AllowEdit = Initialized == false;
        }

        /// <summary>
        /// The connector is stored as the combo index, in the order of the items list. -1 means no
        /// selection.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            esterno.ConnettoreIdx = comboBoxEdit1.SelectedIndex;
            // Every editor handler raises the change with true after writing to the clone. The
            // caller's device is not touched until OnAfterInitialize.
            OnStateChanged(new ChangedEventArgs(true));
        }

        /// <summary>
        /// Forwards edits made in the dimensions panel as a change of this control, so the caller
        /// sees one change source.
        /// </summary>
        private void panPathTree1_SchedaModificata(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void clc_se_UscitaOtticheScheda_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            esterno.NumeroUsciteOttiche = Convert.ToInt32(clc_se_UscitaOtticheScheda.Value);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void sc_le_PotenzaLimite_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal and is stored as a double.
            esterno.PotenzaOttica = (double)(decimal)sc_le_PotenzaLimite.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void clc_se_Consumo_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal converted to double. The second cast changes nothing.
            esterno.Consumo = (double)(double)clc_se_Consumo.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void clc_se_NodiOtticiSupportati_EditValueChanged(object sender, EventArgs e)
        {
            // This cast truncates toward zero, so 2.7 becomes 2. This differs from the rounding
            // used for the optical ports.
            esterno.NumeroNodiOtticiSupportati = (int)clc_se_NodiOtticiSupportati.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void comboBoxEdit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps by position onto SplitterKind, in the items order Passivo, Attivo.
            esterno.Tipo = (SplitterKind)comboBoxEdit3.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(true));
        }
        
        private void sc_bt_Add_Click(object sender, EventArgs e)
        {
            // A new attenuator with default values is appended to the end of the clone's list.
            Attenuator attenuatore = new Attenuator();
            esterno.AttenuatoriCompatibili.Add(attenuatore);
            // The grid shows the new row only after the refresh.
            gridControl6.RefreshDataSource();
            // After an add the count is at least 1, so this always enables Remove.
            sc_bt_Subtract.Enabled = esterno.AttenuatoriCompatibili.Count > 0;
            // Focuses the new row, so a following Remove deletes it.
            gridView6.MoveLastVisible();
        }

        private void sc_bt_Subtract_Click(object sender, EventArgs e)
        {
            // When the grid has no focused row the list is left unchanged, but the button state is
            // still recomputed.
            Attenuator attenuatore = gridView6.GetFocusedRow() as Attenuator;
            if (attenuatore != null)
            {
                esterno.AttenuatoriCompatibili.Remove(attenuatore);
                gridControl6.RefreshDataSource();
            }
            // With one attenuator, removing it leaves a count of 0 and Remove turns off.
            sc_bt_Subtract.Enabled = esterno.AttenuatoriCompatibili.Count > 0;
        }

        /// <summary>
        /// The container disposes the components created with it, for example the titled panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, that is, on an explicit Dispose
            // and not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti


        /// <summary>
        /// The BeginInit and SuspendLayout calls at the start are matched in the same order by
        /// EndInit and ResumeLayout at the end, so the controls apply their settings once, after
        /// all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl3 = new TitledPanel(this.components);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sc_bt_Subtract = new DevExpress.XtraEditors.SimpleButton();
            this.sc_bt_Add = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sc_le_PotenzaLimite = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.clc_se_UscitaOtticheScheda = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.clc_se_NodiOtticiSupportati = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.clc_se_Consumo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panPathTree1 = new DimensionsPanel();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc_le_PotenzaLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_UscitaOtticheScheda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_NodiOtticiSupportati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_Consumo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.gridControl6);
            this.panelControl3.Controls.Add(this.sc_bt_Subtract);
            this.panelControl3.Controls.Add(this.sc_bt_Add);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.comboBoxEdit1);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.comboBoxEdit3);
            this.panelControl3.Controls.Add(this.sc_le_PotenzaLimite);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.clc_se_UscitaOtticheScheda);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.clc_se_NodiOtticiSupportati);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.clc_se_Consumo);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.PanelLineStyleController = null;
            this.panelControl3.Size = new System.Drawing.Size(382, 375);
            this.panelControl3.TabIndex = 513524;
            this.panelControl3.Title = "Opera del Trasmettitore";
            this.panelControl3.TitleStyleController = null;
            this.panelControl3.UseDefaultStyle = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(13, 178);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(221, 29);
            this.labelControl14.StyleController = this.RedStyle;
            this.labelControl14.TabIndex = 512894;
            this.labelControl14.Text = "Attenuatori compatibili";
            // 
            // gridControl6
            // 
            this.gridControl6.Location = new System.Drawing.Point(13, 210);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit3 });
            this.gridControl6.Size = new System.Drawing.Size(184, 17);
            this.gridControl6.TabIndex = 513754;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView6 });
            this.gridView6.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView6.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView6.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView6.Appearance.DetailTip.Options.UseFont = true;
            this.gridView6.Appearance.Empty.Options.UseFont = true;
            this.gridView6.Appearance.EvenRow.Options.UseFont = true;
            this.gridView6.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView6.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView6.Appearance.FixedLine.Options.UseFont = true;
            this.gridView6.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView6.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView6.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView6.Appearance.GroupButton.Options.UseFont = true;
            this.gridView6.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView6.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView6.Appearance.GroupRow.Options.UseFont = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView6.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView6.Appearance.HorzLine.Options.UseFont = true;
            this.gridView6.Appearance.OddRow.Options.UseFont = true;
            this.gridView6.Appearance.Preview.Options.UseFont = true;
            this.gridView6.Appearance.Row.Options.UseFont = true;
            this.gridView6.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView6.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView6.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView6.Appearance.VertLine.Options.UseFont = true;
            this.gridView6.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn11, this.gridColumn20 });
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsCustomization.AllowSort = false;
            this.gridView6.OptionsMenu.EnableColumnMenu = false;
            this.gridView6.OptionsNavigation.UseTabKey = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.OptionsView.ShowIndicator = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn11.Caption = "Attenuatore";
            this.gridColumn11.FieldName = "Attenuatore";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.ToolTip = "Attenuatore compatibile";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 6526805;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.Caption = "Pot. limite";
            this.gridColumn20.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn20.FieldName = "PotenzaLimite";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.ToolTip = "Potenza limite dell'attenuatore";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 1283819;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "P2";
            this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // sc_bt_Subtract
            // 
            this.sc_bt_Subtract.ImageOptions.Image = ToolbarImages.Minus;
            this.sc_bt_Subtract.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sc_bt_Subtract.Location = new System.Drawing.Point(242, 210);
            this.sc_bt_Subtract.Name = "sc_bt_Subtract";
            this.sc_bt_Subtract.Size = new System.Drawing.Size(31, 23);
            this.sc_bt_Subtract.StyleController = this.RedStyle;
            this.sc_bt_Subtract.TabIndex = 512897;
            this.sc_bt_Subtract.ToolTip = "Elimina l\'attenuatore selezionato";
            this.sc_bt_Subtract.Click += new System.EventHandler(this.sc_bt_Subtract_Click);
            // 
            // sc_bt_Add
            // 
            this.sc_bt_Add.ImageOptions.Image = ToolbarImages.Plus;
            this.sc_bt_Add.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sc_bt_Add.Location = new System.Drawing.Point(205, 210);
            this.sc_bt_Add.Name = "sc_bt_Add";
            this.sc_bt_Add.Size = new System.Drawing.Size(31, 23);
            this.sc_bt_Add.StyleController = this.StateStyle;
            this.sc_bt_Add.TabIndex = 512898;
            this.sc_bt_Add.ToolTip = "Aggiunge un attenuatore";
            this.sc_bt_Add.Click += new System.EventHandler(this.sc_bt_Add_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(12, 14);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(221, 29);
            this.labelControl9.StyleController = this.RedStyle;
            this.labelControl9.TabIndex = 512893;
            this.labelControl9.Text = "Connettore ottico";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(12, 46);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit1.Properties.DropDownRows = 7;
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "LC", "LC/UPC", "LC/APC", "FC", "Biconico", "ST" });
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(221, 20);
            this.comboBoxEdit1.StyleController = this.StateStyle;
            this.comboBoxEdit1.TabIndex = 512884;
            this.comboBoxEdit1.ToolTip = "Connettore ottico";
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(12, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(221, 29);
            this.labelControl10.StyleController = this.RedStyle;
            this.labelControl10.TabIndex = 512895;
            this.labelControl10.Text = "Tecnologia";
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(12, 112);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit3.Properties.Items.AddRange(new object[] { "Passivo", "Attivo" });
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(221, 20);
            this.comboBoxEdit3.StyleController = this.StateStyle;
            this.comboBoxEdit3.TabIndex = 512886;
            this.comboBoxEdit3.ToolTip = "Tecnologia";
            this.comboBoxEdit3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit3_SelectedIndexChanged);
            // 
            // sc_le_PotenzaLimite
            // 
            this.sc_le_PotenzaLimite.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sc_le_PotenzaLimite.Location = new System.Drawing.Point(258, 46);
            this.sc_le_PotenzaLimite.Name = "sc_le_PotenzaLimite";
            this.sc_le_PotenzaLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.sc_le_PotenzaLimite.Properties.Mask.EditMask = "P2";
            this.sc_le_PotenzaLimite.Properties.Mask.UseMaskAsDisplayFormat = false;
            this.sc_le_PotenzaLimite.Size = new System.Drawing.Size(83, 20);
            this.sc_le_PotenzaLimite.StyleController = this.StateStyle;
            this.sc_le_PotenzaLimite.TabIndex = 512883;
            this.sc_le_PotenzaLimite.ToolTip = "Potenza limite [dBm]";
            this.sc_le_PotenzaLimite.EditValueChanged += new System.EventHandler(this.sc_le_PotenzaLimite_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(13, 244);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(221, 29);
            this.labelControl13.StyleController = this.RedStyle;
            this.labelControl13.TabIndex = 512889;
            this.labelControl13.Text = "Potenza limite [dBm]";
            // 
            // clc_se_UscitaOtticheScheda
            // 
            this.clc_se_UscitaOtticheScheda.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.clc_se_UscitaOtticheScheda.Location = new System.Drawing.Point(292, 112);
            this.clc_se_UscitaOtticheScheda.Name = "clc_se_UscitaOtticheScheda";
            this.clc_se_UscitaOtticheScheda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.clc_se_UscitaOtticheScheda.Properties.Mask.EditMask = "P0";
            this.clc_se_UscitaOtticheScheda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.clc_se_UscitaOtticheScheda.Size = new System.Drawing.Size(49, 20);
            this.clc_se_UscitaOtticheScheda.StyleController = this.StateStyle;
            this.clc_se_UscitaOtticheScheda.TabIndex = 26;
            this.clc_se_UscitaOtticheScheda.ToolTip = "Numero porte ottiche";
            this.clc_se_UscitaOtticheScheda.EditValueChanged += new System.EventHandler(this.clc_se_UscitaOtticheScheda_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(258, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 29);
            this.labelControl2.StyleController = this.RedStyle;
            this.labelControl2.TabIndex = 512884;
            this.labelControl2.Text = "Numero porte ottiche";
            // 
            // clc_se_NodiOtticiSupportati
            // 
            this.clc_se_NodiOtticiSupportati.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.clc_se_NodiOtticiSupportati.Location = new System.Drawing.Point(213, 148);
            this.clc_se_NodiOtticiSupportati.Name = "clc_se_NodiOtticiSupportati";
            this.clc_se_NodiOtticiSupportati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.clc_se_NodiOtticiSupportati.Properties.Mask.EditMask = "P0";
            this.clc_se_NodiOtticiSupportati.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.clc_se_NodiOtticiSupportati.Size = new System.Drawing.Size(49, 20);
            this.clc_se_NodiOtticiSupportati.StyleController = this.StateStyle;
            this.clc_se_NodiOtticiSupportati.TabIndex = 512888;
            this.clc_se_NodiOtticiSupportati.ToolTip = "Numero di nodi ottici supportati";
            this.clc_se_NodiOtticiSupportati.EditValueChanged += new System.EventHandler(this.clc_se_NodiOtticiSupportati_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(13, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(200, 29);
            this.labelControl5.StyleController = this.RedStyle;
            this.labelControl5.TabIndex = 512891;
            this.labelControl5.Text = "Nodi ottici supportabili";
            // 
            // clc_se_Consumo
            // 
            this.clc_se_Consumo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.clc_se_Consumo.Location = new System.Drawing.Point(257, 80);
            this.clc_se_Consumo.Name = "clc_se_Consumo";
            this.clc_se_Consumo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.clc_se_Consumo.Properties.Mask.EditMask = "P0";
            this.clc_se_Consumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.clc_se_Consumo.Properties.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.clc_se_Consumo.Size = new System.Drawing.Size(84, 20);
            this.clc_se_Consumo.StyleController = this.StateStyle;
            this.clc_se_Consumo.TabIndex = 512885;
            this.clc_se_Consumo.ToolTip = "Consumo [W]";
            this.clc_se_Consumo.EditValueChanged += new System.EventHandler(this.clc_se_Consumo_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(258, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(51, 15);
            this.labelControl6.StyleController = this.RedStyle;
            this.labelControl6.TabIndex = 512887;
            this.labelControl6.Text = "Consumo [W]";
            // 
            // panPathTree1
            // 
            this.panPathTree1.Appearance.BackColor = System.Drawing.Color.White;
            this.panPathTree1.Appearance.Options.UseBackColor = true;
            this.panPathTree1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panPathTree1.Location = new System.Drawing.Point(0, 378);
            this.panPathTree1.Name = "panPathTree1";
            this.panPathTree1.PannelloDimensioniVisibile = false;
            this.panPathTree1.PannelloTariffaPrezzoVisibile = false;
            this.panPathTree1.Size = new System.Drawing.Size(968, 286);
            this.panPathTree1.TabIndex = 12;
            this.panPathTree1.SchedaModificata += new System.EventHandler<ChangedEventArgs>(this.panPathTree1_SchedaModificata);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new System.Drawing.Size(961, 30);
            this.headerControl.TabIndex = 13;
            this.headerControl.Titolo = "Trasmettitore ottico";
            // 
            // panPropScTx
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panPathTree1);
            this.Controls.Add(this.headerControl);
            this.Name = "panPropScTx";
            this.Size = new System.Drawing.Size(961, 670);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc_le_PotenzaLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_UscitaOtticheScheda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_NodiOtticiSupportati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clc_se_Consumo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the device editors, their labels and the attenuator grid with its add and remove
        /// buttons.
        /// </summary>
        private TitledPanel panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.SpinEdit sc_le_PotenzaLimite;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit clc_se_UscitaOtticheScheda;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit clc_se_NodiOtticiSupportati;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit clc_se_Consumo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        /// <summary>
        /// The two grid columns bind cells by FieldName to the row objects' members. Blocca
        /// switches their AllowEdit on and off together with the editors.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.SimpleButton sc_bt_Subtract;
        private DevExpress.XtraEditors.SimpleButton sc_bt_Add;
        /// <summary>
        /// Placed below the main panel. It receives the same clone in BindDevice and raises
        /// SchedaModificata when edited.
        /// </summary>
        private DimensionsPanel panPathTree1;
        private TitledPanel2 headerControl;
    }
}
