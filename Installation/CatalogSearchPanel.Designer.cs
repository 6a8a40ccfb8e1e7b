namespace Installation
{
    partial class CatalogSearchPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titledPanelTop = new TitledPanel(this.components);
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategoriaComponente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipoComponenti = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelControlTitolo = new TitledPanel(this.components);
            this.gridPanel = new AccessoriesPanel();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVisualizza = new DevExpress.XtraEditors.SimpleButton();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControlTipo = new DevExpress.XtraEditors.PanelControl();
            this.panelControlProdotti = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControlProdotto = new DevExpress.XtraEditors.LabelControl();
            this.titledPanelBottom = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaComponente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComponenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTitolo)).BeginInit();
            this.panelControlTitolo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTipo)).BeginInit();
            this.panelControlTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProdotti)).BeginInit();
            this.panelControlProdotti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanelBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(177939), EmbeddedData2.ReadInt32(177943), EmbeddedData2.ReadInt32(177947));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(177951), EmbeddedData2.ReadInt32(177955), EmbeddedData2.ReadInt32(177959));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(177963) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(177967) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(177971), EmbeddedData2.ReadInt32(177975), EmbeddedData2.ReadInt32(177979));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(177983) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(177987), EmbeddedData2.ReadInt32(177991), EmbeddedData2.ReadInt32(177995));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(177999) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(178003), EmbeddedData2.ReadInt32(178007), EmbeddedData2.ReadInt32(178011));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(178015) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(178019) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(178023) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178027);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Controls.Add(this.titledPanelTop);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178031);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178035), EmbeddedData2.ReadInt32(178039));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178043), EmbeddedData2.ReadInt32(178047));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(178051);
            // 
            // titledPanelTop
            // 
            this.titledPanelTop.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178055);
            this.titledPanelTop.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178059);
            this.titledPanelTop.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178063), EmbeddedData2.ReadInt32(178067));
            this.titledPanelTop.Name = ResourceDataReader.ReadPackedString(181787);
            this.titledPanelTop.PanelLineStyleController = null;
            this.titledPanelTop.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178071), EmbeddedData2.ReadInt32(178075));
            this.titledPanelTop.TabIndex = EmbeddedData2.ReadInt32(178079);
            this.titledPanelTop.Title = ResourceDataReader.ReadPackedString(181830);
            this.titledPanelTop.TitleStyleController = null;
            this.titledPanelTop.UseDefaultStyle = EmbeddedData2.ReadInt32(178083) != 0;
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(178087) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(178091);
            this.markLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(178095);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(178099);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178103), EmbeddedData2.ReadInt32(178107));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178111), EmbeddedData2.ReadInt32(178115));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(178119);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(16350);
            // 
            // cmbCategoriaComponente
            // 
            this.cmbCategoriaComponente.EditValue = ResourceDataReader.ReadPackedString(17344);
            this.cmbCategoriaComponente.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178123), EmbeddedData2.ReadInt32(178127));
            this.cmbCategoriaComponente.Name = ResourceDataReader.ReadPackedString(17385);
            this.cmbCategoriaComponente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(178139))});
            this.cmbCategoriaComponente.Properties.Items.AddRange(new object[] {
                ResourceDataReader.ReadPackedString(17344),
                ResourceDataReader.ReadPackedString(17426),
                ResourceDataReader.ReadPackedString(17469),
                ResourceDataReader.ReadPackedString(17520)});
            this.cmbCategoriaComponente.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(178163);
            this.cmbCategoriaComponente.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178167), EmbeddedData2.ReadInt32(178171));
            this.cmbCategoriaComponente.StyleController = this.disabledStyle;
            this.cmbCategoriaComponente.TabIndex = EmbeddedData2.ReadInt32(178175);
            this.cmbCategoriaComponente.ToolTip = ResourceDataReader.ReadPackedString(16008);
            // 
            // cmbTipoComponenti
            // 
            this.cmbTipoComponenti.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178179);
            this.cmbTipoComponenti.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178183), EmbeddedData2.ReadInt32(178187));
            this.cmbTipoComponenti.Name = ResourceDataReader.ReadPackedString(181871);
            this.cmbTipoComponenti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(178199))});
            this.cmbTipoComponenti.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178203), EmbeddedData2.ReadInt32(178207));
            this.cmbTipoComponenti.StyleController = this.disabledStyle;
            this.cmbTipoComponenti.TabIndex = EmbeddedData2.ReadInt32(178211);
            this.cmbTipoComponenti.ToolTip = ResourceDataReader.ReadPackedString(181906);
            this.cmbTipoComponenti.EditValueChanged += new System.EventHandler(this.cmbTipoComponenti_EditValueChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178215);
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(178219) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(178223);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(178227);
            this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178231), EmbeddedData2.ReadInt32(178235));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178239), EmbeddedData2.ReadInt32(178243));
            this.infoLabel.StyleController = this.errorStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(178247);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(41900);
            // 
            // panelControlTitolo
            // 
            this.panelControlTitolo.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178251);
            this.panelControlTitolo.Controls.Add(this.gridPanel);
            this.panelControlTitolo.Controls.Add(this.confirmButton);
            this.panelControlTitolo.Controls.Add(this.simpleButtonVisualizza);
            this.panelControlTitolo.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178255);
            this.panelControlTitolo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178259), EmbeddedData2.ReadInt32(178263));
            this.panelControlTitolo.Name = ResourceDataReader.ReadPackedString(181949);
            this.panelControlTitolo.PanelLineStyleController = null;
            this.panelControlTitolo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178267), EmbeddedData2.ReadInt32(178271));
            this.panelControlTitolo.TabIndex = EmbeddedData2.ReadInt32(178275);
            this.panelControlTitolo.Title = ResourceDataReader.ReadPackedString(162742);
            this.panelControlTitolo.TitleStyleController = null;
            this.panelControlTitolo.UseDefaultStyle = EmbeddedData2.ReadInt32(178279) != 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178283);
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(178287) != 0;
            this.gridPanel.AutoScroll = EmbeddedData2.ReadInt32(178291) != 0;
            this.gridPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(178295);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178299), EmbeddedData2.ReadInt32(178303));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(181968);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178307), EmbeddedData2.ReadInt32(178311));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(178315);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178319);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(178323);
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178327), EmbeddedData2.ReadInt32(178331));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178335), EmbeddedData2.ReadInt32(178339));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(178343);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.simpleButtonConferma_Click);
            // 
            // simpleButtonVisualizza
            // 
            this.simpleButtonVisualizza.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178347);
            this.simpleButtonVisualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            this.simpleButtonVisualizza.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(178351);
            this.simpleButtonVisualizza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178355), EmbeddedData2.ReadInt32(178359));
            this.simpleButtonVisualizza.Name = ResourceDataReader.ReadPackedString(163780);
            this.simpleButtonVisualizza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178363), EmbeddedData2.ReadInt32(178367));
            this.simpleButtonVisualizza.StyleController = this.disabledStyle;
            this.simpleButtonVisualizza.TabIndex = EmbeddedData2.ReadInt32(178371);
            this.simpleButtonVisualizza.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.simpleButtonVisualizza.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(178375) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178379);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178383), EmbeddedData2.ReadInt32(178387));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178391), EmbeddedData2.ReadInt32(178395));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(178399);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182060);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178403);
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178407);
            this.innerPanel.Controls.Add(this.panelControlTitolo);
            this.innerPanel.Controls.Add(this.panelControlTipo);
            this.innerPanel.Controls.Add(this.panelControlProdotti);
            this.innerPanel.Controls.Add(this.titledPanelBottom);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178411), EmbeddedData2.ReadInt32(178415));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178419), EmbeddedData2.ReadInt32(178423));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(178427);
            // 
            // panelControlTipo
            // 
            this.panelControlTipo.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178431);
            this.panelControlTipo.Controls.Add(this.infoLabel);
            this.panelControlTipo.Controls.Add(this.cmbTipoComponenti);
            this.panelControlTipo.Controls.Add(this.cmbCategoriaComponente);
            this.panelControlTipo.Controls.Add(this.markLabel);
            this.panelControlTipo.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178435);
            this.panelControlTipo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178439), EmbeddedData2.ReadInt32(178443));
            this.panelControlTipo.Name = ResourceDataReader.ReadPackedString(182097);
            this.panelControlTipo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178447), EmbeddedData2.ReadInt32(178451));
            this.panelControlTipo.TabIndex = EmbeddedData2.ReadInt32(178455);
            // 
            // panelControlProdotti
            // 
            this.panelControlProdotti.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178459);
            this.panelControlProdotti.Controls.Add(this.typeCombo);
            this.panelControlProdotti.Controls.Add(this.typeLabel);
            this.panelControlProdotti.Controls.Add(this.markCombo);
            this.panelControlProdotti.Controls.Add(this.labelControlProdotto);
            this.panelControlProdotti.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178463);
            this.panelControlProdotti.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178467), EmbeddedData2.ReadInt32(178471));
            this.panelControlProdotti.Name = ResourceDataReader.ReadPackedString(182114);
            this.panelControlProdotti.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178475), EmbeddedData2.ReadInt32(178479));
            this.panelControlProdotti.TabIndex = EmbeddedData2.ReadInt32(178483);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178487), EmbeddedData2.ReadInt32(178491));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(178503))});
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178507), EmbeddedData2.ReadInt32(178511));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(178515);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(178519) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(178523);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(178527);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178531), EmbeddedData2.ReadInt32(178535));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178539), EmbeddedData2.ReadInt32(178543));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(178547);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178551);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178555), EmbeddedData2.ReadInt32(178559));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(178571))});
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178575), EmbeddedData2.ReadInt32(178579));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(178583);
            // 
            // labelControlProdotto
            // 
            this.labelControlProdotto.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(178587);
            this.labelControlProdotto.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(178591) != 0;
            this.labelControlProdotto.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(178595);
            this.labelControlProdotto.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(178599);
            this.labelControlProdotto.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178603), EmbeddedData2.ReadInt32(178607));
            this.labelControlProdotto.Name = ResourceDataReader.ReadPackedString(23046);
            this.labelControlProdotto.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178611), EmbeddedData2.ReadInt32(178615));
            this.labelControlProdotto.StyleController = this.errorStyle;
            this.labelControlProdotto.TabIndex = EmbeddedData2.ReadInt32(178619);
            this.labelControlProdotto.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // titledPanelBottom
            // 
            this.titledPanelBottom.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(178623);
            this.titledPanelBottom.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(178627);
            this.titledPanelBottom.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(178631), EmbeddedData2.ReadInt32(178635));
            this.titledPanelBottom.Name = ResourceDataReader.ReadPackedString(182147);
            this.titledPanelBottom.PanelLineStyleController = null;
            this.titledPanelBottom.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178639), EmbeddedData2.ReadInt32(178643));
            this.titledPanelBottom.TabIndex = EmbeddedData2.ReadInt32(178647);
            this.titledPanelBottom.Title = ResourceDataReader.ReadPackedString(181830);
            this.titledPanelBottom.TitleStyleController = null;
            this.titledPanelBottom.UseDefaultStyle = EmbeddedData2.ReadInt32(178651) != 0;
            // 
            // CatalogSearchPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(178655) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(178659);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(182186);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(178663), EmbeddedData2.ReadInt32(178667));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(178671) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.titledPanelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaComponente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComponenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTitolo)).EndInit();
            this.panelControlTitolo.ResumeLayout(EmbeddedData2.ReadInt32(178675) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(178679) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTipo)).EndInit();
            this.panelControlTipo.ResumeLayout(EmbeddedData2.ReadInt32(178683) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProdotti)).EndInit();
            this.panelControlProdotti.ResumeLayout(EmbeddedData2.ReadInt32(178687) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanelBottom)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(178691) != 0);
        }

        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel panelControlTitolo;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVisualizza;
        private AccessoriesPanel gridPanel;
        private TitledPanel titledPanelTop;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoComponenti;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoriaComponente;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl panelControlTipo;
        private DevExpress.XtraEditors.PanelControl panelControlProdotti;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl labelControlProdotto;
        private TitledPanel titledPanelBottom;
    }
}
