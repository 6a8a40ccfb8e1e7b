/*
 * Shows a single UserControl in a scrolling area above a bottom strip of buttons, sizes the window
 * to fit that panel, and turns button clicks and Help requests into calls on the panel when it
 * implements IWorkflowController. The constructor builds the controls, sets the padding, hosts the
 * panel, fixes the minimum size and then picks the button set. Either Cancel and Yes To All are
 * shown together, or OK is shown alone. Each click handler decides the dialog's DialogResult from
 * the controller's state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace App.Config {
    public sealed class ScrollableDialogForm : XtraForm {
        /// <summary>
        /// compactPadding chooses 6 or 10 pixels of padding on every side, and fixedBorder chooses
        /// between a fixed and a resizable border.
        /// </summary>
        public ScrollableDialogForm(UserControl content, bool showActionButtons, bool compactPadding, bool fixedBorder) {
            InitializeComponent();
            // Padding must be set before HostContent, which reads it to size the window.
            if (compactPadding) {
                this.scrollContainer.Padding = new Padding(6);
            } else {
                this.scrollContainer.Padding = new Padding(10);
            }
            HostContent(content);
            // Set after the content is hosted, so the window cannot shrink below the size computed
            // to fit the content.
            this.MinimumSize = new Size(Width, Height);
            if (fixedBorder) {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
            } else {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            // The two button sets never show together: true shows Cancel and Yes To All, and false
            // shows only OK.
            this.CancelDialogButton.Visible = showActionButtons;
            this.YesToAllButton.Visible = showActionButtons;
            this.OkButton.Visible = (showActionButtons == false);
            // Escape triggers whichever cancel-type button is visible.
            this.CancelButton = showActionButtons ? this.CancelDialogButton : this.OkButton;
        }
        /// <summary>
        /// The tooltip defaults to empty, so calling this with text alone replaces any earlier
        /// tooltip.
        /// </summary>
        public void SetYesToAllButtonLabel(string text, string toolTip = "") {
            YesToAllButton.Text = text;
            YesToAllButton.ToolTip = toolTip;
        }
        /// <summary>
        /// The new size comes from the window's current Width and Height, so the result depends on
        /// the size the window has when this is called. With null, the old panel is still removed,
        /// but the size and title stay as they were.
        /// </summary>
        protected void HostContent(UserControl content) {
            // Only one panel is hosted at a time; the previous one is taken out of the container
            // first.
            if (hostedContent != null) {
                if (scrollContainer.Controls.Contains(hostedContent)) {
                    scrollContainer.Controls.Remove(hostedContent);
                }
            }
            hostedContent = content;
            if (hostedContent != null) {
                // Space outside the scroll area (borders, button panel) is kept. For example, a
                // 514-wide window with a 498-wide container and a 400-wide panel at padding 6
                // gives Width = 400 + 16 + 12 = 428.
                int extraWidth = Width - scrollContainer.Width;
                int extraHeight = Height - scrollContainer.Height;
                int paddingWidth = scrollContainer.Padding.Left + scrollContainer.Padding.Right;
                int paddingHeight = scrollContainer.Padding.Top + scrollContainer.Padding.Bottom;
                Width = hostedContent.Width + extraWidth + paddingWidth;
                Height = hostedContent.Height + extraHeight + paddingHeight;
                hostedContent.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                hostedContent.Dock = DockStyle.Fill;
                hostedContent.Location = new Point(scrollContainer.Padding.Left, scrollContainer.Padding.Top);
                scrollContainer.Controls.Add(hostedContent);
                // The container scrolls instead of squeezing the panel whenever its visible area
                // is smaller than this size.
                scrollContainer.AutoScrollMinSize = new Size(hostedContent.Width, hostedContent.Height);
                // The title changes only when the panel implements INameProvider; otherwise the
                // earlier title stays.
                INameProvider nameProvider = hostedContent as INameProvider;
                if (nameProvider != null) {
                    Text = nameProvider.GetLabel();
                }
            }
        }
        /// <summary>
        /// A Help request cancels the hosted controller, if there is one, and has no other effect.
        /// </summary>
        private void OnHelpRequested(object sender, HelpEventArgs e) {
            IWorkflowController controller = hostedContent as IWorkflowController;
            if (controller != null) {
                controller.Cancel();
            }
        }
        private void YesToAllButton_Click(object sender, EventArgs e) {
            // None keeps a modal dialog open, so with a controller that is not running, Yes To All
            // does nothing.
            DialogResult result = DialogResult.None;
            IWorkflowController controller = hostedContent as IWorkflowController;
            if (controller != null) {
                if (controller.IsRunning()) {
                    controller.Pause();
                    controller.Advance();
                    result = DialogResult.OK;
                }
            } else {
                result = DialogResult.OK;
            }
            DialogResult = result;
        }
        /// <summary>
        /// Cancel moves the controller forward with Advance rather than calling its Cancel method.
        /// </summary>
        private void CancelDialogButton_Click(object sender, EventArgs e) {
            IWorkflowController controller = hostedContent as IWorkflowController;
            if (controller != null) {
                controller.Advance();
            }
            // Always Cancel, even after the controller advanced.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// With a running controller, OK and Yes To All do the same thing: pause, advance and
        /// return OK.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e) {
            // Unlike Yes To All, this starts at Cancel, so the dialog still closes when the
            // controller is not running.
            DialogResult result = DialogResult.Cancel;
            IWorkflowController controller = hostedContent as IWorkflowController;
            if (controller != null) {
                if (controller.IsRunning()) {
                    controller.Pause();
                    controller.Advance();
                    result = DialogResult.OK;
                }
            } else {
                result = DialogResult.OK;
            }
            DialogResult = result;
        }
        /// <summary>
        /// The components container is disposed before the base class releases the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a 498×223 client area, with the scroll container filling the space above a
        /// 48-pixel bottom panel. CancelButton starts as the Cancel button, and the constructor
        /// replaces it afterwards.
        /// </summary>
        private void InitializeComponent() {
            ButtonPanel = new PanelControl();
            CancelDialogButton = new SimpleButton();
            YesToAllButton = new SimpleButton();
            OkButton = new SimpleButton();
            ToolTips = new ToolTipController();
            scrollContainer = new XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(ButtonPanel)).BeginInit();
            ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ButtonPanel.Controls.Add(CancelDialogButton);
            ButtonPanel.Controls.Add(YesToAllButton);
            ButtonPanel.Controls.Add(OkButton);
            ButtonPanel.Dock = DockStyle.Bottom;
            ButtonPanel.Location = new Point(0, 175);
            ButtonPanel.Name = "panelBottom";
            ButtonPanel.Size = new Size(498, 48);
            ButtonPanel.TabIndex = 0;
            CancelDialogButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            CancelDialogButton.DialogResult = DialogResult.Cancel;
            CancelDialogButton.Location = new Point(409, 11);
            CancelDialogButton.Name = "btnCancel";
            CancelDialogButton.Size = new Size(79, 25);
            CancelDialogButton.TabIndex = 0;
            CancelDialogButton.Text = "&Cancel";
            CancelDialogButton.Click += CancelDialogButton_Click;
            YesToAllButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            YesToAllButton.DialogResult = DialogResult.Cancel;
            YesToAllButton.Location = new Point(13, 11);
            YesToAllButton.Name = "btnYesToAll";
            YesToAllButton.Size = new Size(97, 25);
            YesToAllButton.TabIndex = 2;
            YesToAllButton.Text = "Yes To &All";
            YesToAllButton.Click += YesToAllButton_Click;
            OkButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            OkButton.DialogResult = DialogResult.Cancel;
            OkButton.Location = new Point(315, 11);
            OkButton.Name = "btnOK";
            OkButton.Size = new Size(79, 25);
            OkButton.TabIndex = 1;
            OkButton.Text = "&OK";
            OkButton.Click += OkButton_Click;
            ToolTips.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ToolTips.Appearance.Options.UseFont = true;
            ToolTips.AppearanceTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ToolTips.AppearanceTitle.Options.UseFont = true;
            ToolTips.ToolTipType = ToolTipType.SuperTip;
            scrollContainer.Dock = DockStyle.Fill;
            scrollContainer.Location = new Point(0, 0);
            scrollContainer.Name = "containerForm";
            scrollContainer.Padding = new Padding(4);
            scrollContainer.Size = new Size(498, 180);
            scrollContainer.TabIndex = 1;
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = CancelDialogButton;
            ClientSize = new Size(498, 223);
            ControlBox = false;
            Controls.Add(scrollContainer);
            Controls.Add(ButtonPanel);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (0)));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCommon";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Form";
            HelpRequested += OnHelpRequested;
            ((System.ComponentModel.ISupportInitialize)(ButtonPanel)).EndInit();
            ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// This is the only panel hosted at any one time. It stays null until HostContent is given
        /// a panel, and while it is null the click handlers behave as if there were no controller.
        /// </summary>
        private UserControl hostedContent;
        private System.ComponentModel.IContainer components;
        protected PanelControl ButtonPanel;
        protected SimpleButton CancelDialogButton;
        protected SimpleButton YesToAllButton;
        protected SimpleButton OkButton;
        protected ToolTipController ToolTips;
        /// <summary>
        /// HostContent reads this container's padding and size to work out the window size, so it
        /// must exist before any panel is hosted.
        /// </summary>
        private XtraScrollableControl scrollContainer;
    }
}
