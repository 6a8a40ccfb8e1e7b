/*
 * Lets the user switch the four borders of a ParagraphStyle on and off with check boxes, and shows
 * a picture of the chosen combination. LoadBorderState copies a style's four flags into the fields
 * and pushes them into the boxes. Each box's change handler then updates its own field and redraws
 * the preview, and SaveBorderState writes the fields back to the style that LoadBorderState
 * received. The four bool fields are the one state these paths share; GetBorderType turns them
 * into an index into the sixteen pictures that LoadBorderImages puts in imageList1.
 */
using App.Documents;
namespace DocumentEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    /// <summary>
    /// 邊線控制項
    /// </summary>
    public partial class BorderSelectorControl : UserControl
    {
        /// <summary>
        /// 頂部邊線
        /// </summary>
        private bool topBorder;

        /// <summary>
        /// 右邊邊線
        /// </summary>
        private bool rightBorder;

        /// <summary>
        /// 底部邊線
        /// </summary>
        private bool bottomBorder;

        /// <summary>
        /// 左側邊線
        /// </summary>
        private bool leftBorder;

        /// <summary>
        /// 文章引擎所儲存的邊線設定
        /// </summary>
        private ParagraphStyle boundStyle;

        /// <summary>
        /// Holds imageList1 and panelControl1 once InitializeComponent has run, and Dispose
        /// disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.CheckEdit topCheckEdit;
        private DevExpress.XtraEditors.CheckEdit rightCheckEdit;
        private DevExpress.XtraEditors.CheckEdit bottomCheckEdit;
        private DevExpress.XtraEditors.CheckEdit leftCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// This is the preview; UpdateBorderImage replaces its Appearance.Image on every load and
        /// every box change.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl showBorderDisplay;
        /// <summary>
        /// It is created with components, so it is disposed through Dispose, and it is filled only
        /// by LoadBorderImages, whose Add order is what the borderPictures indexes assume.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private App.Styles.TitledPanel panelControl1;
        private App.Styles.CheckEditStyle softStyleController1;
        private App.Styles.StandardLabelAppearances softStyleController2;

        /// <summary>
        /// 初始化表格邊線控制項
        /// </summary>
        public BorderSelectorControl()
        {
            // Each side's starting value is a 32-bit value read at offsets four bytes apart, and
            // any nonzero value counts as drawn. The check boxes and the preview are not set from
            // these values here. That only happens through LoadBorderState.
            this.topBorder = EmbeddedDataReader.ReadInt32(13600) != 0;
            this.rightBorder = EmbeddedDataReader.ReadInt32(13604) != 0;
            this.bottomBorder = EmbeddedDataReader.ReadInt32(13608) != 0;
            this.leftBorder = EmbeddedDataReader.ReadInt32(13612) != 0;
            this.boundStyle = null;
            this.components = null;

            // Besides creating the controls, this wires each box's CheckStateChanged handler once,
            // and SetCheckEvents later removes and re-adds those handlers in pairs.
            this.InitializeComponent();
            // This must run after InitializeComponent, because imageList1 is created there and is
            // null before it.
            this.LoadBorderImages();
        }

        /// <summary>
        /// 將選擇的儲存格邊線樣式設定，覆蓋於邊線控制項上
        /// </summary>
        /// <param name="borderSetting">表格邊線</param>
        public void LoadBorderState(ParagraphStyle borderSetting)
        {
            // The style is kept so that SaveBorderState writes back to this same object. A null
            // argument throws at the next line, after boundStyle has already been set to null.
            this.boundStyle = borderSetting;
            // Each field is overwritten, so box changes not yet saved with SaveBorderState are
            // dropped.
            this.topBorder = borderSetting.BorderTop;
            this.rightBorder = borderSetting.BorderRight;
            this.bottomBorder = borderSetting.BorderBottom;
            this.leftBorder = borderSetting.BorderLeft;

            // The loaded values reach the boxes and the preview only here; without this call the
            // boxes and the picture would keep showing the previous state.
            this.RefreshBorderChecks();
        }

        // <summary>
        // 更新邊線設定列表
        // </summary>
        private void RefreshBorderChecks()
        {
            // 移除事件
            this.SetCheckEvents(false);

            // 設定邊線類型
            this.topCheckEdit.Checked = this.topBorder;
            // With the handlers detached, setting the boxes runs none of them, and the preview is
            // redrawn once below from all four fields.
            this.rightCheckEdit.Checked = this.rightBorder;
            this.bottomCheckEdit.Checked = this.bottomBorder;
            this.leftCheckEdit.Checked = this.leftBorder;

            // 增加事件   
            this.SetCheckEvents(true);

            // 更新控制區域
            this.UpdateBorderImage();
        }

        /// <summary>
        /// 解除或綁定邊線改變事件
        /// </summary>
        /// <param name="addEvents">是否綁定事件</param>
        private void SetCheckEvents(bool addEvents)
        {
            // Removal and addition must come in pairs: adding twice in a row would make each check
            // change run its handler twice, while removing a handler that is not subscribed does
            // nothing.
            if (addEvents)
            {
                this.topCheckEdit.CheckStateChanged += this.topCheckEdit_CheckStateChanged;
                this.rightCheckEdit.CheckStateChanged += this.rightCheckEdit_CheckStateChanged;
                this.bottomCheckEdit.CheckStateChanged += this.bottomCheckEdit_CheckStateChanged;
                this.leftCheckEdit.CheckStateChanged += this.leftCheckEdit_CheckStateChanged;
            }
            else
            {
                this.topCheckEdit.CheckStateChanged -= this.topCheckEdit_CheckStateChanged;
                this.rightCheckEdit.CheckStateChanged -= this.rightCheckEdit_CheckStateChanged;
                this.bottomCheckEdit.CheckStateChanged -= this.bottomCheckEdit_CheckStateChanged;
                this.leftCheckEdit.CheckStateChanged -= this.leftCheckEdit_CheckStateChanged;
            }
        }

        /// <summary>
        /// 更新選取邊線的圖示模式
        /// </summary>
        private void UpdateBorderImage()
        {
            // The value from GetBorderType is cast and used directly as an index into imageList1,
            // so it must fall within the 16 images added by LoadBorderImages. Reordering those Add
            // calls changes which picture each value shows.
            this.showBorderDisplay.Appearance.Image = this.imageList1.Images[this.GetBorderType()];
        }

        /// <summary>
        /// 初始化顯示圖片資源
        /// </summary>
        private void LoadBorderImages()
        {
            // The Add order fixes each image's index: 0 is no border, 1 is all sides, 2 to 5 are
            // single sides, and 6 to 15 are the combinations. For example, index 6 is TopRight and
            // index 15 is TopBottomLeft. Sixteen entries cover every on/off mix of the four sides.
            this.imageList1.Images.Add(BorderImages.NoBorder);
            // All is index 1 even though all four sides give key 15, which is why borderPictures
            // maps 15 to 1 rather than each key being its own index.
            this.imageList1.Images.Add(BorderImages.All);
            this.imageList1.Images.Add(BorderImages.top);
            this.imageList1.Images.Add(BorderImages.Right);
            this.imageList1.Images.Add(BorderImages.Bottom);
            this.imageList1.Images.Add(BorderImages.Left);
            this.imageList1.Images.Add(BorderImages.TopRight);
            this.imageList1.Images.Add(BorderImages.RightBottom);
            this.imageList1.Images.Add(BorderImages.BottomLeft);
            this.imageList1.Images.Add(BorderImages.TopLeft);
            this.imageList1.Images.Add(BorderImages.TopBottom);
            this.imageList1.Images.Add(BorderImages.RightLeft);
            this.imageList1.Images.Add(BorderImages.TopRightLeft);
            this.imageList1.Images.Add(BorderImages.RightBottomLeft);
            this.imageList1.Images.Add(BorderImages.TopRightBottom);
            this.imageList1.Images.Add(BorderImages.TopBottomLeft);
        }

        /// <summary>
        /// 將設定好的邊線參數，覆蓋至綁定的參考
        /// </summary>
        public void SaveBorderState()
        {
            // LoadBorderState must have been called first. Otherwise boundStyle is still null from
            // the constructor and this throws. The field values are written, not read back from
            // the check boxes.
            this.boundStyle.BorderTop = this.topBorder;
            // Only the four border flags are written here; nothing else on the bound style is
            // changed by this method.
            this.boundStyle.BorderRight = this.rightBorder;
            this.boundStyle.BorderBottom = this.bottomBorder;
            this.boundStyle.BorderLeft = this.leftBorder;
        }

        /// <summary>
        /// 底部邊線勾選事件
        /// </summary>
        /// <param name="sender">使用者介面元件</param>
        /// <param name="e">事件變數</param>
        private void bottomCheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            // This keeps the field and the preview in step with the box after each user change.
            this.bottomBorder = this.bottomCheckEdit.Checked;
            // Bottom is bit 2 of the key, so bottom together with top gives key 10, which maps to
            // picture 10, TopBottom.
            this.UpdateBorderImage();
        }

        /// <summary>
        /// 右側邊線勾選事件
        /// </summary>
        /// <param name="sender">使用者介面元件</param>
        /// <param name="e">事件變數</param>
        private void rightCheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            // For example, checking right while only top is on makes the key 12 (8 | 4), which
            // borderPictures maps to picture 6, TopRight.
            this.rightBorder = this.rightCheckEdit.Checked;
            this.UpdateBorderImage();
        }

        /// <summary>
        /// 上方邊線勾選事件
        /// </summary>
        /// <param name="sender">使用者介面元件</param>
        /// <param name="e">事件變數</param>
        private void topCheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            // Top is bit 8, so top alone gives key 8 and picture 2, top; with all four sides the
            // key is 15 and the picture is 1, All.
            this.topBorder = this.topCheckEdit.Checked;
            this.UpdateBorderImage();
        }

        /// <summary>
        /// 左側邊線勾選事件
        /// </summary>
        /// <param name="sender">使用者介面元件</param>
        /// <param name="e">事件變數</param>
        private void leftCheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            // Left is bit 1, so left with bottom gives key 3, which maps to picture 8, BottomLeft.
            this.leftBorder = this.leftCheckEdit.Checked;
            this.UpdateBorderImage();
        }

        /// <summary>
        /// 釋放記憶體資源
        /// </summary>
        /// <param name="disposing">釋放</param>
        protected override void Dispose(bool disposing)
        {
            // Only imageList1 and panelControl1 are created with components. The check boxes and
            // labels are disposed as child controls by base.Dispose.
            if (disposing && (this.components != null))
            {
                // The null test covers a control whose InitializeComponent never ran, since the
                // constructor sets components to null before calling it.
                this.components.Dispose();
            }

            // This runs whether or not disposing is true, so the base control's own cleanup is
            // never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resource keys such as "checkEdit5" and "groupControl1" differ from the field names. They
        /// must match the entries in the resource file, or the captions and layout will not load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderSelectorControl));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.topCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.softStyleController1 = new App.Styles.CheckEditStyle();
            this.rightCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bottomCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.leftCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.softStyleController2 = new App.Styles.StandardLabelAppearances();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.showBorderDisplay = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new App.Styles.TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.topCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontDialog1.ShowColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "saveFileDialog1";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.topCheckEdit, "checkEdit5");
            this.topCheckEdit.Name = "checkEdit5";
            this.topCheckEdit.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            this.topCheckEdit.StyleController = this.softStyleController1;
            this.topCheckEdit.CheckStateChanged += new System.EventHandler(this.topCheckEdit_CheckStateChanged);
            // 
            // softStyleController1
            // 
            this.softStyleController1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("softStyleController1.Appearance.ForeColor")));
            this.softStyleController1.Appearance.Options.UseForeColor = true;
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.rightCheckEdit, "checkEdit4");
            this.rightCheckEdit.Name = "checkEdit4";
            this.rightCheckEdit.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            this.rightCheckEdit.StyleController = this.softStyleController1;
            this.rightCheckEdit.CheckStateChanged += new System.EventHandler(this.rightCheckEdit_CheckStateChanged);
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.bottomCheckEdit, "checkEdit3");
            this.bottomCheckEdit.Name = "checkEdit3";
            this.bottomCheckEdit.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.bottomCheckEdit.StyleController = this.softStyleController1;
            this.bottomCheckEdit.CheckStateChanged += new System.EventHandler(this.bottomCheckEdit_CheckStateChanged);
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.leftCheckEdit, "checkEdit2");
            this.leftCheckEdit.Name = "checkEdit2";
            this.leftCheckEdit.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.leftCheckEdit.StyleController = this.softStyleController1;
            this.leftCheckEdit.CheckStateChanged += new System.EventHandler(this.leftCheckEdit_CheckStateChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.softStyleController2;
            // 
            // softStyleController2
            // 
            this.softStyleController2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("softStyleController2.Appearance.ForeColor")));
            this.softStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.softStyleController2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.softStyleController2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.softStyleController2;
            // 
            // showBorderDisplay
            // 
            this.showBorderDisplay.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("showBorderDisplay.Appearance.BackColor")));
            this.showBorderDisplay.Appearance.ImageList = this.imageList1;
            this.showBorderDisplay.Appearance.Options.UseBackColor = true;
            this.showBorderDisplay.Appearance.Options.UseImageList = true;
            resources.ApplyResources(this.showBorderDisplay, "showBorderDisplay");
            this.showBorderDisplay.Name = "showBorderDisplay";
            this.showBorderDisplay.StyleController = this.softStyleController2;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.showBorderDisplay);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.topCheckEdit);
            this.panelControl1.Controls.Add(this.leftCheckEdit);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.rightCheckEdit);
            this.panelControl1.Controls.Add(this.bottomCheckEdit);
            this.panelControl1.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.panelControl1, "groupControl1");
            this.panelControl1.Name = "groupControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = false;
            // 
            // TableBorderDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelControl1);
            this.Name = "TableBorderDialog";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.topCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
