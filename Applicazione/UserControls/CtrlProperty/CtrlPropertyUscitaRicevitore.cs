/*
 * Shows a receiver output node in a DevExpress property grid by wrapping it in a
 * PropertyUscitaRicevitore and binding the grid to that wrapper. SetData builds the wrapper, shows
 * only the signal rows whose bands are present, and fills the housing-unit combo from the output's
 * floor, and LoadData then binds the grid. SetData must run before LoadData, because LoadData
 * binds the property field that SetData assigns. The housing-unit combo is created once and
 * refilled for each node. Its extra add entry opens a dialog, assigns the new unit and rebinds the
 * grid, and the pending edit is always cancelled.
 */
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Common.Structural;
using Applicazione.Events;
using Applicazione.Forms;
using Applicazione.Language.UserControls.CtrlProperty;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyUscitaRicevitore : CtrlPropertyBase
    {
        public CtrlPropertyUscitaRicevitore() : base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it assigns the combo editor to
            // erUnitaImmobiliare, which InitializeComponent creates.
            InitializePropertyGrid();
        }

        // --------------------- VARIABILI PRIVATE -------------------------
        private PropertyUscitaRicevitore property;
        /// <summary>
        /// One combo editor lasts for the life of the control, and CreateRepositoryUnitaImmobiliare
        /// rebuilds its items for each node.
        /// </summary>
        private RepositoryItemImageComboBox repositoryUI;
        /// <summary>
        /// Marker value of the last combo item. repositoryUI_EditValueChanging compares the chosen
        /// value's string against it to tell the add entry from a real unit id.
        /// </summary>
        private static string ID_NUOVO = "AGGIUNGI";
        // -----------------------------------------------------------------

        // ------------------------- METODI PUBBLICI ------------------------
        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object leaves property and the rows as they were.
            if (obj is NodeUscitaRicevitore)
            {
                property = new PropertyUscitaRicevitore(obj as NodeUscitaRicevitore);
                property.ModifiedProperty += property_ModifiedProperty;
                ImpostaCaptionHotel(property.NodeUscita.Impianto.Edificio.IsHotel, erScala, erPiano, erUnitaImmobiliare);
                SetVisibleRow();
                CreateRepositoryUnitaImmobiliare();
                // The 200 MHz row depends on the IIIBandaPresente flag, while the satellite rows
                // are set in SetVisibleRow.
                erSegnaleOUT200.Visible = property.IIIBandaPresente;
            }
        }

        public override void LoadData()
        {
            // Clearing first turns the next assignment into a change even when property is the
            // same object, so the grid shows the values again after a unit is assigned.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
        }
        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the name and housing-unit rows follow readOnly. Scala and Piano stay read-only
            // as set in the designer, and the signal rows are unaffected.
            erDenominazione.Enabled = !readOnly;
            erUnitaImmobiliare.Enabled = !readOnly;
        }
        // -----------------------------------------------------------------

        // ------------------------ METODI PRIVATI -------------------------
        private void InitializePropertyGrid()
        {
            RepositoryManager repManager = new RepositoryManager();
            repositoryUI = new RepositoryItemImageComboBox();
            repositoryUI.AutoHeight = false;
            // Double-click cycling is off, because cycling could step onto the add entry and open
            // the dialog without an explicit choice.
            repositoryUI.CycleOnDblClick = false;
            repositoryUI.ShowDropDown = ShowDropDown.Always;
            repositoryUI.Appearance.Font = new System.Drawing.Font("Tahoma", 10);
            repositoryUI.Appearance.Options.UseFont = true;
            repositoryUI.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10);
            repositoryUI.AppearanceDisabled.Options.UseFont = true;
            repositoryUI.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10);
            repositoryUI.AppearanceDropDown.Options.UseFont = true;
            repositoryUI.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10);
            repositoryUI.AppearanceFocused.Options.UseFont = true;
            repositoryUI.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10);
            repositoryUI.AppearanceReadOnly.Options.UseFont = true;
            repositoryUI.Appearance.Options.UseTextOptions = true;
            repositoryUI.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            repositoryUI.Buttons.Clear();
            repositoryUI.Buttons.AddRange(new EditorButton[] {
                new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            // EditValueChanging runs first and can cancel the choice. EditValueChanged then posts
            // a kept choice to the bound property.
            repositoryUI.EditValueChanged += new EventHandler(repUI_EditValueChanged);
            repositoryUI.EditValueChanging += new ChangingEventHandler(repositoryUI_EditValueChanging);

            erUnitaImmobiliare.Properties.RowEdit = repositoryUI;
        }

        private void CreateRepositoryUnitaImmobiliare()
        {
            // Cleared first so repeated SetData calls do not pile up entries from earlier nodes.
            repositoryUI.Items.Clear();
            Piano p = property.NodeUscita.Piano;
            // With no floor the list stays empty, and no add entry is offered.
            if (p != null)
            {
                foreach (var ui in p.UnitaImmobiliari)
                {
                    // Each entry shows the unit name and stores the unit Id as its value, with
                    // image index 0.
                    int idx = repositoryUI.Items.Add(new ImageComboBoxItem(ui.Nome, ui.Id, 0));
                }
                // Appended last, so the add entry always follows the existing units. It uses image
                // index 6 and a caption from ResCtrlPropertyUscitaDerivatore.
                repositoryUI.Items.Add(new ImageComboBoxItem(ResCtrlPropertyUscitaDerivatore.AggiungiUI, ID_NUOVO, 6));
            }
        }

        private void SetVisibleRow()
        {
            // Row names do not match the levels they follow. For example, erSegnaleOUTSAT12150
            // follows Livello1350 and erSegnaleOUTSAT2950 follows Livello1750.
            erSegnaleOUTSAT1950.Visible = property.NodeUscita.SegnaleOUT.Livello950.Presente;
            erSegnaleOUTSAT12150.Visible = property.NodeUscita.SegnaleOUT.Livello1350.Presente;
            erSegnaleOUTSAT2950.Visible = property.NodeUscita.SegnaleOUT.Livello1750.Presente;
            erSegnaleOUTSAT22150.Visible = property.NodeUscita.SegnaleOUT.Livello2150.Presente;
        }

        private void repositoryUI_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only the add entry is handled here, and choosing a real unit id passes through
            // unchanged.
            if (e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
            {
                Piano p = property.NodeUscita.Piano;
                if (p != null)
                {
                    using (FrmNuovaUI frm = new FrmNuovaUI())
                    {
                        frm.SetData(p);
                        System.Windows.Forms.DialogResult result = frm.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            // Assigns the new unit to the node directly, then rebuilds the list so
                            // it contains the unit, then rebinds so the row shows its name.
                            property.NodeUscita.AssegnaUnitaImmobiliare(frm.UI.Id);
                            CreateRepositoryUnitaImmobiliare();
                            LoadData();
                        }
                        // Cancelled whether the dialog returns OK or not, so the marker is never
                        // stored as the row's value. After OK, the shown value comes from the
                        // rebinding.
                        e.Cancel = true;
                    }
                }
            }
        }
        private void repUI_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the chosen value into the bound property at once instead of waiting for focus
            // to leave the row.
            bool result = propGrid.PostEditor();
        }
        #region Codice generato da Progettazione componenti
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erUnitaImmobiliare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUTSAT1950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUTSAT12150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUTSAT2950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUTSAT22150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(219)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Image = ResComuni.Visualizza;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(238, 18);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Properties";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 18);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(238, 2);
            this.lblFiller.TabIndex = 3;
            // 
            // propGrid
            // 
            this.propGrid.Appearance.BandBorder.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.propGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.propGrid.Appearance.Category.Options.UseBackColor = true;
            this.propGrid.Appearance.Category.Options.UseFont = true;
            this.propGrid.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.DisabledRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(219)))));
            this.propGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propGrid.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.Empty.Options.UseFont = true;
            this.propGrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.propGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRecord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propGrid.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propGrid.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ModifiedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(219)))));
            this.propGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.PressedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(219)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(219)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 20);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 3;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(238, 281);
            this.propGrid.TabIndex = 4;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erUnitaImmobiliare});
            this.crDatiGenerali.Height = 17;
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
            // 
            // erScala
            // 
            this.erScala.Name = "erScala";
            this.erScala.Properties.Caption = "Scala";
            this.erScala.Properties.FieldName = "Scala";
            this.erScala.Properties.ReadOnly = true;
            // 
            // erPiano
            // 
            this.erPiano.Name = "erPiano";
            this.erPiano.Properties.Caption = "Piano";
            this.erPiano.Properties.FieldName = "Piano";
            this.erPiano.Properties.ReadOnly = true;
            // 
            // erUnitaImmobiliare
            // 
            this.erUnitaImmobiliare.Name = "erUnitaImmobiliare";
            this.erUnitaImmobiliare.Properties.Caption = "Unita\' Immobiliare";
            this.erUnitaImmobiliare.Properties.FieldName = "UnitaImmobiliareDenominazione";
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUTSAT1950,
            this.erSegnaleOUTSAT12150,
            this.erSegnaleOUTSAT2950,
            this.erSegnaleOUTSAT22150});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale Di uscita";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "200 MHz (dBuV)";
            this.erSegnaleOUT200.Properties.FieldName = "SegnaleOUT200";
            this.erSegnaleOUT200.Properties.ReadOnly = false;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "470 MHz (dBuV)";
            this.erSegnaleOUT470.Properties.FieldName = "SegnaleOUT470";
            this.erSegnaleOUT470.Properties.ReadOnly = false;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "862 MHz (dBuV)";
            this.erSegnaleOUT862.Properties.FieldName = "SegnaleOUT862";
            this.erSegnaleOUT862.Properties.ReadOnly = false;
            // 
            // erSegnaleOUTSAT1950
            // 
            this.erSegnaleOUTSAT1950.Name = "erSegnaleOUTSAT1950";
            this.erSegnaleOUTSAT1950.Properties.Caption = "SAT 950-1750";
            this.erSegnaleOUTSAT1950.Properties.FieldName = "SegnaleOUTSAT950";
            this.erSegnaleOUTSAT1950.Properties.ReadOnly = false;
            // 
            // erSegnaleOUTSAT12150
            // 
            this.erSegnaleOUTSAT12150.Name = "erSegnaleOUTSAT12150";
            this.erSegnaleOUTSAT12150.Properties.Caption = "SAT 1350-2150";
            this.erSegnaleOUTSAT12150.Properties.FieldName = "SegnaleOUTSAT1350";
            this.erSegnaleOUTSAT12150.Properties.ReadOnly = false;
            // 
            // erSegnaleOUTSAT2950
            // 
            this.erSegnaleOUTSAT2950.Name = "erSegnaleOUTSAT2950";
            this.erSegnaleOUTSAT2950.Properties.Caption = "SAT 1750-meta\' banda";
            this.erSegnaleOUTSAT2950.Properties.FieldName = "SegnaleOUTSAT1750";
            this.erSegnaleOUTSAT2950.Properties.ReadOnly = false;
            // 
            // erSegnaleOUTSAT22150
            // 
            this.erSegnaleOUTSAT22150.Name = "erSegnaleOUTSAT22150";
            this.erSegnaleOUTSAT22150.Properties.Caption = "SAT 2150-meta\' banda";
            this.erSegnaleOUTSAT22150.Properties.FieldName = "SegnaleOUTSAT2150";
            this.erSegnaleOUTSAT22150.Properties.ReadOnly = false;
            // 
            // CtrlPropertyUscitaRicevitore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyUscitaRicevitore";
            this.Size = new System.Drawing.Size(238, 301);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion



        #region Codice generato da Progettazione componenti
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        /// <summary>
        /// Rows bind by FieldName, so the SAT row names do not give their bands. For example,
        /// erSegnaleOUTSAT1950 binds SegnaleOUTSAT950 and erSegnaleOUTSAT22150 binds
        /// SegnaleOUTSAT2150.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUTSAT1950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUTSAT12150;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUTSAT2950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUTSAT22150;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erUnitaImmobiliare;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
        #endregion
    }
}
