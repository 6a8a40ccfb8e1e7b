namespace Installation
{
    partial class AccessoryEditorControl2
    {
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
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowListAccessori = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.accessoriesPanel = new AccessoriesPanel2();
            this.xtraScrollableControlPrincipale = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.xtraScrollableControlPrincipale.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lnbLabel.Appearance.Image = ImageResources5.Accessori24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "labelControlTitle";
            this.lnbLabel.Size = new System.Drawing.Size(563, 35);
            this.lnbLabel.TabIndex = 11;
            this.lnbLabel.Text = "    Accessori";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 35);
            this.footerLabel.Name = "labelControlTitoloTabella";
            this.footerLabel.Size = new System.Drawing.Size(563, 35);
            this.footerLabel.TabIndex = 12;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = true;
            this.propertyGrid.Appearance.Category.Options.UseFont = true;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.Empty.Options.UseFont = true;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(121)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGridControlPrincipale";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Alphabetical;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.RecordWidth = 173;
            this.propertyGrid.RowHeaderWidth = 105;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalCategory,
            this.deviceCategory,
            this.editorRowListAccessori});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedCell;
            this.propertyGrid.Size = new System.Drawing.Size(547, 133);
            this.propertyGrid.TabIndex = 15;
            // 
            // generalCategory
            // 
            this.generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow});
            this.generalCategory.Name = "categoryRowCategoriaBase";
            this.generalCategory.Properties.Caption = "Categoria Base";
            // 
            // generalRow
            // 
            this.generalRow.Name = "editorRow6";
            this.generalRow.Properties.Caption = "Categoria";
            this.generalRow.Properties.FieldName = "Categoria";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "categoryRow1";
            this.deviceCategory.Properties.Caption = "Accessorio";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "editorRowDescrizioneAccessorio";
            this.lnbSelectorRow.Properties.Caption = "Accessorio";
            this.lnbSelectorRow.Properties.FieldName = "Codice";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "editorRow1";
            this.lnbModelRow.Properties.Caption = "h (cm)";
            this.lnbModelRow.Properties.FieldName = "Altezza";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "editorRow3";
            this.lnbPowerRow.Properties.Caption = "l (cm)";
            this.lnbPowerRow.Properties.FieldName = "Larghezza";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "editorRow11";
            this.lnbButtonRow.Properties.Caption = "p (cm)";
            this.lnbButtonRow.Properties.FieldName = "Profondita";
            // 
            // editorRowListAccessori
            // 
            this.editorRowListAccessori.Name = "editorRowListAccessori";
            this.editorRowListAccessori.Properties.Caption = "Lista Accessori";
            // 
            // accessoriesPanel
            // 
            this.accessoriesPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(66076);
            this.accessoriesPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(66080), EmbeddedData2.ReadInt32(66084));
            this.accessoriesPanel.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(66088), EmbeddedData2.ReadInt32(66092), EmbeddedData2.ReadInt32(66096), EmbeddedData2.ReadInt32(66100));
            this.accessoriesPanel.Name = ResourceDataReader.ReadPackedString(59430);
            this.accessoriesPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(66104), EmbeddedData2.ReadInt32(66108));
            this.accessoriesPanel.TabIndex = EmbeddedData2.ReadInt32(66112);
            // 
            // xtraScrollableControlPrincipale
            // 
            this.xtraScrollableControlPrincipale.AutoScrollMinSize = new System.Drawing.Size(0, 138);
            this.xtraScrollableControlPrincipale.Controls.Add(this.accessoriesPanel);
            this.xtraScrollableControlPrincipale.Controls.Add(this.propertyGrid);
            this.xtraScrollableControlPrincipale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraScrollableControlPrincipale.Location = new System.Drawing.Point(0, 70);
            this.xtraScrollableControlPrincipale.Name = "xtraScrollableControlPrincipale";
            this.xtraScrollableControlPrincipale.Size = new System.Drawing.Size(563, 138);
            this.xtraScrollableControlPrincipale.TabIndex = 17;
            // 
            // AccessoryEditorControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControlPrincipale);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "UserControlAccessori";
            this.Size = new System.Drawing.Size(563, 208);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.xtraScrollableControlPrincipale.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private AccessoriesPanel2 accessoriesPanel;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlPrincipale;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow editorRowListAccessori;
    }
}
