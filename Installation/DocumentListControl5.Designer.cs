namespace Installation
{
    partial class DocumentListControl5
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.CtrlElencoScarichiProdotto = new GridPanel3();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(152103), EmbeddedData2.ReadInt32(152107), EmbeddedData2.ReadInt32(152111));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(152115) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152119), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152123));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(152127), EmbeddedData2.ReadInt32(152131), EmbeddedData2.ReadInt32(152135));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(152139) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(152143) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152147), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152151));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(152155) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152159), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152163));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(152167) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152171), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152175));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(152179) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152183), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152187));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(152191) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(152195), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(152199));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(152203) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel.Name = "xtraScrollableControl1";
            this.scrollPanel.Size = new System.Drawing.Size(863, 560);
            this.scrollPanel.TabIndex = 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.CtrlElencoScarichiProdotto);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(0, 0);
            this.gridPanel.Name = "panelControl1";
            this.gridPanel.Size = new System.Drawing.Size(852, 552);
            this.gridPanel.TabIndex = 60;
            // 
            // CtrlElencoScarichiProdotto
            // 
            this.CtrlElencoScarichiProdotto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CtrlElencoScarichiProdotto.Appearance.BackColor = System.Drawing.Color.White;
            this.CtrlElencoScarichiProdotto.Appearance.Options.UseBackColor = true;
            this.CtrlElencoScarichiProdotto.AutoScroll = true;
            this.CtrlElencoScarichiProdotto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CtrlElencoScarichiProdotto.Location = new System.Drawing.Point(3, 46);
            this.CtrlElencoScarichiProdotto.Name = "CtrlElencoScarichiProdotto";
            this.CtrlElencoScarichiProdotto.Size = new System.Drawing.Size(849, 174);
            this.CtrlElencoScarichiProdotto.TabIndex = 7;
            // 
            // actionBar
            // 
            this.actionBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.actionBar.Location = new System.Drawing.Point(3, 19);
            this.actionBar.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(152323), EmbeddedData2.ReadInt32(152327), EmbeddedData2.ReadInt32(152331), EmbeddedData2.ReadInt32(152335));
            this.actionBar.Name = "Cntx_Ctrls";
            this.actionBar.Size = new System.Drawing.Size(849, 24);
            this.actionBar.TabIndex = 5;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(152351) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(152355);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(152359), EmbeddedData2.ReadInt32(152363));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(152367), EmbeddedData2.ReadInt32(152371));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(152375);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(164183);
            // 
            // DocumentListControl5
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(152379) != 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "E_DOCFLUID_SCARICO_PRODOTTO";
            this.Size = new System.Drawing.Size(863, 472);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private GridPanel3 CtrlElencoScarichiProdotto;
    }
}
