namespace Installation {
partial class CableSelectionPage2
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
        this.components = new System.ComponentModel.Container();
        this.copyUpstreamButton = new DevExpress.XtraEditors.SimpleButton();
        this.copyDistributionButton = new DevExpress.XtraEditors.SimpleButton();
        this.PageContainer = new DevExpress.XtraEditors.PanelControl();
        this.distributionCablePicker = new CablePicker();
        this.upstreamCablePicker = new CablePicker();
        this.copyCentralButton = new DevExpress.XtraEditors.SimpleButton();
        this.centralCablePicker = new CablePicker();
        this.barManager = new DevExpress.XtraBars.BarManager(this.components);
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.useCentralCableItem = new DevExpress.XtraBars.BarButtonItem();
        this.useUpstreamCableItem = new DevExpress.XtraBars.BarButtonItem();
        this.useDistributionCableItem = new DevExpress.XtraBars.BarButtonItem();
        this.copyCablePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
        this.PageContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.copyCablePopupMenu)).BeginInit();
        this.SuspendLayout();
        // 
        // FieldStyleController
        // 
        this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(132)))), ((int)(((byte)(132)))));
        this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
        this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
        this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
        this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
        this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
        this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(25972), EmbeddedData2.ReadInt32(25976), EmbeddedData2.ReadInt32(25980));
        this.LabelStyleController2.Appearance.Options.UseForeColor = true;
        this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(25996), EmbeddedData2.ReadInt32(26000), EmbeddedData2.ReadInt32(26004));
        this.FontStyleController.Appearance.Options.UseFont = true;
        this.FontStyleController.Appearance.Options.UseForeColor = true;
        this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
        this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
        this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
        this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.AppearanceFocused.Options.UseFont = true;
        this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
        this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(26076), EmbeddedData2.ReadInt32(26080), EmbeddedData2.ReadInt32(26084));
        this.ItemStyleController.Appearance.Options.UseForeColor = true;
        // 
        // copyUpstreamButton
        // 
        this.copyUpstreamButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.copyUpstreamButton.ImageOptions.Image = ToolbarImages.CopiaCavo;
        this.copyUpstreamButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.copyUpstreamButton.Location = new System.Drawing.Point(107, 5);
        this.copyUpstreamButton.Name = "c39f41b12d297ada6bb900ccb1f74e249";
        this.copyUpstreamButton.Size = new System.Drawing.Size(19, 19);
        this.copyUpstreamButton.StyleController = this.FieldStyleController;
        this.copyUpstreamButton.TabIndex = 3;
        this.copyUpstreamButton.ToolTip = "Usa drawing anteriore";
        this.copyUpstreamButton.Click += new System.EventHandler(this.OnCopyUpstreamClick);
        // 
        // copyDistributionButton
        // 
        this.copyDistributionButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.copyDistributionButton.ImageOptions.Image = ToolbarImages.CopiaCavo;
        this.copyDistributionButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.copyDistributionButton.Location = new System.Drawing.Point(150, 5);
        this.copyDistributionButton.Name = "ccc7226ad0aaf1cac5753063e5c9f19d1";
        this.copyDistributionButton.Size = new System.Drawing.Size(24, 19);
        this.copyDistributionButton.StyleController = this.FieldStyleController;
        this.copyDistributionButton.TabIndex = 4;
        this.copyDistributionButton.ToolTip = "Usa drawing anteriore";
        this.copyDistributionButton.Click += new System.EventHandler(this.OnCopyDistributionClick);
        // 
        // PageContainer
        // 
        this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        this.PageContainer.Controls.Add(this.copyDistributionButton);
        this.PageContainer.Controls.Add(this.distributionCablePicker);
        this.PageContainer.Controls.Add(this.copyUpstreamButton);
        this.PageContainer.Controls.Add(this.upstreamCablePicker);
        this.PageContainer.Controls.Add(this.copyCentralButton);
        this.PageContainer.Controls.Add(this.centralCablePicker);
        this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PageContainer.Location = new System.Drawing.Point(0, 0);
        this.PageContainer.Name = "ce13eeb378a76a7d601cec13acf0aa71b";
        this.PageContainer.Size = new System.Drawing.Size(1900, 278);
        this.PageContainer.TabIndex = 0;
        // 
        // distributionCablePicker
        // 
        this.distributionCablePicker.Appearance.BackColor = System.Drawing.Color.White;
        this.distributionCablePicker.Appearance.Options.UseBackColor = true;
        this.distributionCablePicker.AutoScroll = true;
        this.distributionCablePicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.distributionCablePicker.Image = EquipmentImages.CavoCOAX;
        this.distributionCablePicker.Location = new System.Drawing.Point(1268, 17);
        this.distributionCablePicker.Margin = new System.Windows.Forms.Padding(0, 17, 0, 0);
        this.distributionCablePicker.MostraPulsanteScegli = true;
        this.distributionCablePicker.Name = "c71b435aa65b484257549adb7bb12e8b9";
        this.distributionCablePicker.Size = new System.Drawing.Size(570, 240);
        this.distributionCablePicker.TabIndex = 5;
        this.distributionCablePicker.Title = "Cavo Distribuzione";
        // 
        // upstreamCablePicker
        // 
        this.upstreamCablePicker.Appearance.BackColor = System.Drawing.Color.White;
        this.upstreamCablePicker.Appearance.Options.UseBackColor = true;
        this.upstreamCablePicker.AutoScroll = true;
        this.upstreamCablePicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.upstreamCablePicker.Image = EquipmentImages.CavoCOAX;
        this.upstreamCablePicker.Location = new System.Drawing.Point(643, 17);
        this.upstreamCablePicker.Margin = new System.Windows.Forms.Padding(0, 17, 0, 0);
        this.upstreamCablePicker.MostraPulsanteScegli = true;
        this.upstreamCablePicker.Name = "c878ccb03770e4018d21412f888b29add";
        this.upstreamCablePicker.Size = new System.Drawing.Size(623, 240);
        this.upstreamCablePicker.TabIndex = 1;
        this.upstreamCablePicker.Title = "Cavo Montante";
        // 
        // copyCentralButton
        // 
        this.copyCentralButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.copyCentralButton.ImageOptions.Image = ToolbarImages.CopiaCavo;
        this.copyCentralButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.copyCentralButton.Location = new System.Drawing.Point(617, 5);
        this.copyCentralButton.Name = "c20291ed28433cee1e9c67eaa78bdebc9";
        this.copyCentralButton.Size = new System.Drawing.Size(19, 19);
        this.copyCentralButton.StyleController = this.FieldStyleController;
        this.copyCentralButton.TabIndex = 5;
        this.copyCentralButton.ToolTip = "Usa drawing anteriore";
        this.copyCentralButton.Click += new System.EventHandler(this.OnCopyCentralClick);
        // 
        // centralCablePicker
        // 
        this.centralCablePicker.Appearance.BackColor = System.Drawing.Color.White;
        this.centralCablePicker.Appearance.Options.UseBackColor = true;
        this.centralCablePicker.AutoScroll = true;
        this.centralCablePicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.centralCablePicker.Image = EquipmentImages.CavoCOAX;
        this.centralCablePicker.Location = new System.Drawing.Point(20, 17);
        this.centralCablePicker.Margin = new System.Windows.Forms.Padding(0, 17, 0, 0);
        this.centralCablePicker.MostraPulsanteScegli = true;
        this.centralCablePicker.Name = "c8913085e06b6227e8a5027be148438f7";
        this.centralCablePicker.Size = new System.Drawing.Size(596, 240);
        this.centralCablePicker.TabIndex = 2;
        this.centralCablePicker.Title = "Cavo Sorgente Centrale";
        // 
        // barManager
        // 
        this.barManager.DockControls.Add(this.barDockControlTop);
        this.barManager.DockControls.Add(this.barDockControlBottom);
        this.barManager.DockControls.Add(this.barDockControlLeft);
        this.barManager.DockControls.Add(this.barDockControlRight);
        this.barManager.Form = this;
        this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.useCentralCableItem,
            this.useUpstreamCableItem,
            this.useDistributionCableItem});
        this.barManager.MaxItemId = 3;
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.barManager;
        this.barDockControlTop.Size = new System.Drawing.Size(1900, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 278);
        this.barDockControlBottom.Manager = this.barManager;
        this.barDockControlBottom.Size = new System.Drawing.Size(1900, 0);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Manager = this.barManager;
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 278);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(1900, 0);
        this.barDockControlRight.Manager = this.barManager;
        this.barDockControlRight.Size = new System.Drawing.Size(0, 278);
        // 
        // useCentralCableItem
        // 
        this.useCentralCableItem.Caption = "Usa cavo dalla mia utenza";
        this.useCentralCableItem.Id = 0;
        this.useCentralCableItem.Name = "cBar6a925c792b111095ffb05356c0d5645";
        this.useCentralCableItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUseCentralCableItemClick);
        // 
        // useUpstreamCableItem
        // 
        this.useUpstreamCableItem.Caption = "Usa cavo dall\'utenza";
        this.useUpstreamCableItem.Id = 1;
        this.useUpstreamCableItem.Name = "c93a400ed3566dd2573130c049c46e6c6";
        this.useUpstreamCableItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUseUpstreamCableItemClick);
        // 
        // useDistributionCableItem
        // 
        this.useDistributionCableItem.Caption = "Usa cavo dalle utenze a distanza";
        this.useDistributionCableItem.Id = 2;
        this.useDistributionCableItem.Name = "c15666ce7d60155264a81a35fa4e516fe";
        this.useDistributionCableItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUseDistributionCableItemClick);
        // 
        // copyCablePopupMenu
        // 
        this.copyCablePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.useCentralCableItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.useUpstreamCableItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.useDistributionCableItem)});
        this.copyCablePopupMenu.Manager = this.barManager;
        this.copyCablePopupMenu.Name = "cPopupMenu6cf10967a71e008852a7c071ad8495e2";
        // 
        // CableSelectionPage2
        // 
        this.Appearance.BackColor = System.Drawing.Color.White;
        this.Appearance.Options.UseBackColor = true;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.PageContainer);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "cCtrlEdificio";
        this.Size = new System.Drawing.Size(1900, 278);
        ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
        this.PageContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.copyCablePopupMenu)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private DevExpress.XtraEditors.SimpleButton copyUpstreamButton;
    private DevExpress.XtraEditors.SimpleButton copyDistributionButton;
    private DevExpress.XtraEditors.PanelControl PageContainer;
    private CablePicker distributionCablePicker;
    private CablePicker upstreamCablePicker;
    private DevExpress.XtraEditors.SimpleButton copyCentralButton;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem useCentralCableItem;
    private DevExpress.XtraBars.BarButtonItem useUpstreamCableItem;
    private DevExpress.XtraBars.BarButtonItem useDistributionCableItem;
    private DevExpress.XtraBars.PopupMenu copyCablePopupMenu;
    private CablePicker centralCablePicker;
    }
}
