/*
 * Builds a borderless DevExpress panel that shows a title label and, when the application settings
 * allow it, a line panel, both docked to the top. The UseDefaultStyle flag decides whether styling
 * comes from the shared controllers in GlobalStyles or from controllers set on the panel itself.
 * Each change to the flag or to a controller runs UpdatePanelLine and UpdatePanelTitle, which
 * reapply the styling and resize each child from the current width. The panel subscribes to the
 * GlobalStyles change event when it is built and unsubscribes in Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace App.Styles
{
    /// <summary>
    /// Represents a panel with a title and a line.
    /// </summary>
    public partial class TitledPanel : DevExpress.XtraEditors.PanelControl
    {
        #region Variables
        private LabelControl lblTitle;
        private PanelControl linePanel;
        private StyleController panelLineStyleController;
        private StyleController titleStyleController;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts from the application setting, so a new panel uses the global controllers unless
        /// this property is set to false.
        /// </summary>
        private bool useDefaultStyle = AppearanceSettings.UseDefaultStylePanelEx;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TitledPanel()
        {
            this.InitializeComponent();
            this.InitializeControl();
        }

        /// <summary>
        /// Constructor with container.
        /// </summary>
        /// <param name="container">Container.</param>
        public TitledPanel(IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);

            // InitializeControl must run after InitializeComponent and before any property is set,
            // because the setters call update methods that use the child controls it creates.
            this.InitializeComponent();
            this.InitializeControl();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Panel title.
        /// </summary>
        [Category("Appearance")]
        [Description("Panel title.")]
        [Localizable(true)]
        public string Title
        {
            get { return this.lblTitle.Text; }
            // The text goes straight to the label, which allows HTML strings, so simple markup in
            // the title is rendered rather than shown as text.
            set { this.lblTitle.Text = value; }
        }

        /// <summary>
        /// Use default style.
        /// </summary>
        [Category("Style")]
        [Description("Use default style.")]
        public bool UseDefaultStyle
        {
            get { return this.useDefaultStyle; }
            set
            {
                this.useDefaultStyle = value;
                this.UpdatePanelLine();
                this.UpdatePanelTitle();
            }
        }

        /// <summary>
        /// Title style controller.
        /// </summary>
        [Category("Style")]
        [Description("Title style controller.")]
        public StyleController TitleStyleController
        {
            get { return this.titleStyleController; }
            set
            {
                // Stored even while the default style is on; it takes effect only once
                // UseDefaultStyle is false.
                this.titleStyleController = value;
                this.UpdatePanelTitle();
            }
        }

        /// <summary>
        /// Panel line style controller.
        /// </summary>
        [Category("Style")]
        [Description("Panel line style controller.")]
        public StyleController PanelLineStyleController
        {
            get { return this.panelLineStyleController; }
            set
            {
                this.panelLineStyleController = value;
                this.UpdatePanelLine();
            }
        }
        #endregion

        #region Private Methods
        private void UpdatePanelLine()
        {
            // The default style takes priority over a controller set on this panel; with the
            // default off and no controller set, the line's appearance is reset.
            if (this.useDefaultStyle)
            {
                this.linePanel.Appearance.Assign(GlobalStyles.GlobalPanelLineStyleController.Appearance);
            }
            else if (this.panelLineStyleController != null)
            {
                this.linePanel.Appearance.Assign(this.panelLineStyleController.Appearance);
            }
            else
            {
                this.linePanel.Appearance.Reset();
            }
            // The width follows the panel's current width less the reserved right margin, and the
            // height is kept; for example, a 300-pixel panel with a 20-pixel reserve gets a
            // 280-pixel line.
            this.linePanel.Size = new Size(this.Width - _Reserved_Space_Right, this.linePanel.Height);
        }

        private void UpdatePanelTitle()
        {
            if (this.useDefaultStyle)
            {
                this.lblTitle.StyleController = GlobalStyles.GlobalTitleStyleController;
            }
            else
            {
                // May assign null when no controller is set, which leaves the label with only its
                // own appearance settings.
                this.lblTitle.StyleController = this.titleStyleController;
            }
            // Uses the same width rule as the line but with the title's own reserve, computed from
            // Width at the moment of the call.
            this.lblTitle.Size = new Size(this.Width - _Reserved_Space_Titile, this.lblTitle.Height);
        }
        #endregion

        #region Initial
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private void InitializeControl()
        {
            this.lblTitle = new LabelControl();
            this.linePanel = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.linePanel)).BeginInit();
            // Layout stays suspended while both children are configured and added, and is later
            // resumed without forcing an immediate layout pass.
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = AppearanceSettings.PanelTitleHAlignment;
            this.lblTitle.Appearance.TextOptions.VAlignment = AppearanceSettings.PanelTitleVAlignment;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Location = AppearanceSettings.LblTitleLocation;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = AppearanceSettings.LblTitleSize;
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "";
            this.lblTitle.AllowHtmlString = true;
            if (AppearanceSettings.PanelTitleUseBackGroungImage)
            {
                this.lblTitle.Appearance.Image = AppearanceSettings.PanelTitleBackGroungImage;
            }
            //
            // linePanel
            //
            this.linePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linePanel.Dock = DockStyle.Top;
            this.linePanel.Location = AppearanceSettings.LineTitleLocation;
            this.linePanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.linePanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.linePanel.Name = "linePanel";
            this.linePanel.Size = AppearanceSettings.LineTitleSize;
            this.linePanel.TabIndex = 0;

            // 
            // TitledPanel
            // 
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // When the setting is off, the line panel is still created and styled by
            // UpdatePanelLine but never added, so it is not shown.
            if (AppearanceSettings.PanelTitleShowLine)
            {
                this.Controls.Add(this.linePanel);
            }
            // Both children dock to the top and the label is added last, so docking places the
            // title above the line.
            this.Controls.Add(this.lblTitle);
            ((System.ComponentModel.ISupportInitialize)(this.linePanel)).EndInit();
            // The first styling runs here, after the children exist, so the title and line match
            // the current style from the start.
            this.UpdatePanelLine();
            this.UpdatePanelTitle();
            // Subscribing to a static event makes the static delegate hold a reference to this
            // panel, which is why Dispose removes the handler.
            GlobalStyles.GlobalTitleStyleControllerChanged += OnGlobalTitleStyleControllerChanged;
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Handler
        private void OnGlobalTitleStyleControllerChanged(EventArgs e)
        {
            // Panels that use their own controllers ignore global changes.
            if (this.useDefaultStyle)
            {
                this.UpdatePanelLine();
                this.UpdatePanelTitle();
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">True/False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removed first, so the static event stops referencing and calling into a disposed
                // panel.
                GlobalStyles.GlobalTitleStyleControllerChanged -= OnGlobalTitleStyleControllerChanged;
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
