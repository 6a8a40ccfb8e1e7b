/*
 * Shows a floor's units in a drop-down and returns the one picked. The caller must call
 * LoadProperty before showing the form, because the Ok handler reads the floor that LoadProperty
 * stored. Ok copies the unit at the selected combo position into UI and closes with OK. Cancel
 * closes through its own DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Point = System.Drawing.Point;
namespace Installation
{
    public class UnitSelectionDialog : BaseForm
    {
        /// <summary>
        /// Set by LoadProperty and read by the Ok handler to turn a combo position back into a
        /// unit.
        /// </summary>
        private Floor floor;
        private Apartment selectedApartment;
        private IContainer components;

        public UnitSelectionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the chosen unit, set only by the Ok handler; Cancel closes through the button's
        /// DialogResult and leaves it unchanged.
        /// </summary>
        public Apartment UI
        {
            get { return selectedApartment; }
            private set { selectedApartment = value; }
        }

        public void LoadProperty(Floor floor)
        {
            this.floor = floor;
            // Clearing first keeps combo indexes aligned with the units when LoadProperty is
            // called again.
            comboBoxEdit1.Properties.Items.Clear();
            foreach (var item in this.floor.UnitaImmobiliari)
            {
                int i = comboBoxEdit1.Properties.Items.Add(item.Nome);
            }
            // Preselects the first unit so that Ok works without the user opening the list.
            comboBoxEdit1.SelectedIndex = 0;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click returns without setting DialogResult, so the dialog
            // stays open and UI keeps its earlier value.
            if (comboBoxEdit1.SelectedIndex < 0)
            {
                return;
            }
            // Combo positions match UnitaImmobiliari positions only because LoadProperty adds one
            // item per unit in list order; filtering or sorting the items would pick the wrong
            // unit.
            UI = floor.UnitaImmobiliari[comboBoxEdit1.SelectedIndex];
            // Setting DialogResult closes a modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then hands off to the base
        /// form.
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
        /// Header docks at the top and the button panel at the bottom, with the label, name box and
        /// combo placed between them. Ok is the AcceptButton, so Enter runs the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            ucHeader1 = new TitledPanel2();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancella = new DevExpress.XtraEditors.SimpleButton();
            textEditNome = new DevExpress.XtraEditors.TextEdit();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.FieldStyleController.Appearance.Font = new System.Drawing.Font("Helvetica", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FieldStyleController.Appearance.Options.UseFont = true;
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Helvetica", 9F);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica", 9F);
            this.FieldStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Helvetica", 9F);
            this.FieldStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font("Helvetica", 9F);
            this.FieldStyleController.AppearanceFocused.Options.UseFont = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Helvetica", 9F);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController2
            // 
            this.LabelStyleController2.Appearance.Font = new System.Drawing.Font("Helvetica", 13F);
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.LabelStyleController2.Appearance.Options.UseFont = true;
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font("Helvetica", 9F);
            this.LabelStyleController2.AppearanceDisabled.Options.UseFont = true;
            this.LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica", 9F);
            this.LabelStyleController2.AppearanceDropDown.Options.UseFont = true;
            this.LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font("Helvetica", 9F);
            this.LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font("Helvetica", 9F);
            this.LabelStyleController2.AppearanceFocused.Options.UseFont = true;
            this.LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font("Helvetica", 9F);
            this.LabelStyleController2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController3
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Helvetica", 11F, System.Drawing.FontStyle.Bold);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController4
            // 
            this.ItemStyleController.Appearance.Font = new System.Drawing.Font("Helvetica", 13F);
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.ItemStyleController.Appearance.Options.UseFont = true;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            this.ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Helvetica", 9F);
            this.ItemStyleController.AppearanceDisabled.Options.UseFont = true;
            this.ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica", 9F);
            this.ItemStyleController.AppearanceDropDown.Options.UseFont = true;
            this.ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Helvetica", 9F);
            this.ItemStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font("Helvetica", 9F);
            this.ItemStyleController.AppearanceFocused.Options.UseFont = true;
            this.ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Helvetica", 9F);
            this.ItemStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ucHeader1
            // 
            this.ucHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucHeader1.Appearance.Options.UseBackColor = true;
            this.ucHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucHeader1.Location = new System.Drawing.Point(0, 0);
            this.ucHeader1.Name = "ucHeader1";
            this.ucHeader1.Size = new System.Drawing.Size(500, 50);
            this.ucHeader1.TabIndex = 0;
            this.ucHeader1.Titolo = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(500, 42);
            this.labelControl1.StyleController = this.LabelStyleController2;
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonOk);
            this.panelControl1.Controls.Add(this.simpleButtonCancella);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 217);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 42);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Appearance.Font = new System.Drawing.Font("Helvetica", 13F);
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.Location = new System.Drawing.Point(409, 5);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(90, 30);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancella
            // 
            this.simpleButtonCancella.Appearance.Font = new System.Drawing.Font("Helvetica", 13F);
            this.simpleButtonCancella.Appearance.Options.UseFont = true;
            this.simpleButtonCancella.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancella.Location = new System.Drawing.Point(313, 5);
            this.simpleButtonCancella.Name = "simpleButtonCancella";
            this.simpleButtonCancella.Size = new System.Drawing.Size(90, 30);
            this.simpleButtonCancella.TabIndex = 1;
            this.simpleButtonCancella.Text = "Cancella";
            // 
            // textEditNome
            // 
            this.textEditNome.EditValue = "";
            this.textEditNome.Location = new System.Drawing.Point(0, 142);
            this.textEditNome.Name = "textEditNome";
            this.textEditNome.Properties.MaxLength = 100;
            this.textEditNome.Size = new System.Drawing.Size(500, 26);
            this.textEditNome.StyleController = this.FieldStyleController;
            this.textEditNome.TabIndex = 5;
            this.textEditNome.ToolTip = "**Attenzione: il nome deve essere unico";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(0, 175);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(500, 26);
            this.comboBoxEdit1.StyleController = this.FieldStyleController;
            this.comboBoxEdit1.TabIndex = 6;
            this.comboBoxEdit1.ToolTip = "**Attenzione: il nome deve essere unico";
            // 
            // frmUnitaInsert
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Helvetica", 13F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 259);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.textEditNome);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ucHeader1);
            this.Name = "frmUnitaInsert";
            this.Text = "In";
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        private TitledPanel2 ucHeader1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancella;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditNome;
        /// <summary>
        /// Text editing is disabled, so a value can only come from the unit names loaded into the
        /// list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    }
}
