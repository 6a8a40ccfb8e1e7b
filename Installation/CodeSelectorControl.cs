/*
 * Shows a caption, a read-only code field and two icon buttons in one row. Each button's Click
 * handler calls a public On... method, which raises the matching event so the host can react
 * without touching the child controls. Label, Codice and ScegliEnabled read and write the child
 * controls' properties directly.
 */
namespace Installation
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CodeSelectorControl : UserControl
    {
        private IContainer components;
        private SimpleButton scegliButton;
        private LabelControl labelControl;
        private SimpleButton visualizzaButton;
        private TextEdit codiceTextEdit;
        protected DisabledStyleController appearanceStyleController;
        protected ErrorStyleController labelStyleController;

        public CodeSelectorControl()
        {
            this.InitializeComponent();
        }

        public event EventHandler<EventArgs> VisualizzaClicked;

        public event EventHandler<EventArgs> ScegliClicked;

        /// <summary>
        /// Raises VisualizzaClicked with this control as sender, and does nothing when no handler
        /// is attached. Because it is public, a host can also raise it without a click.
        /// </summary>
        public void OnVisualizzaClicked(EventArgs e)
        {
            if (this.VisualizzaClicked != null)
            {
                this.VisualizzaClicked(this, e);
            }
        }

        public void OnScegliClicked(EventArgs e)
        {
            if (this.ScegliClicked != null)
            {
                this.ScegliClicked(this, e);
            }
        }

        private void visualizzaButton_Click(object sender, EventArgs e)
        {
            this.OnVisualizzaClicked(e);
        }

        public string Label
        {
            get
            {
                return this.labelControl.Text;
            }
            set
            {
                this.labelControl.Text = value;
            }
        }

        /// <summary>
        /// Gives read and write access to the text field's Text, which the user cannot edit because
        /// InitializeComponent makes the field read-only.
        /// </summary>
        public string Codice
        {
            get
            {
                return this.codiceTextEdit.Text;
            }
            set
            {
                this.codiceTextEdit.Text = value;
            }
        }

        private void scegliButton_Click(object sender, EventArgs e)
        {
            this.OnScegliClicked(e);
        }

        public bool ScegliEnabled
        {
            get
            {
                return this.scegliButton.Enabled;
            }
            set
            {
                this.scegliButton.Enabled = value;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back property processing
        /// and layout until every setting is applied. The right anchors keep both buttons at the
        /// right edge and stretch the text field as the control's width changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.scegliButton = new SimpleButton();
            this.appearanceStyleController = new DisabledStyleController();
            this.labelControl = new LabelControl();
            this.labelStyleController = new ErrorStyleController();
            this.visualizzaButton = new SimpleButton();
            this.codiceTextEdit = new TextEdit();
            this.appearanceStyleController.BeginInit();
            this.labelStyleController.BeginInit();
            this.codiceTextEdit.Properties.BeginInit();
            base.SuspendLayout();
            this.scegliButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.scegliButton.ImageOptions.Image = ToolbarImages.Archivio;
            this.scegliButton.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.scegliButton.Location = new Point(0x196, 1);
            this.scegliButton.Name = "scegliButton";
            this.scegliButton.Size = new Size(0x18, 20);
            this.scegliButton.StyleController = this.appearanceStyleController;
            this.scegliButton.TabIndex = 4;
            this.scegliButton.ToolTip = "ARCHIVIO ALLEGATI";
            this.scegliButton.Click += new EventHandler(this.scegliButton_Click);
            this.appearanceStyleController.AppearanceDisabled.BackColor = Color.FromArgb(0xef, 240, 240);
            this.appearanceStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(0, 0, 0);
            this.appearanceStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.appearanceStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.appearanceStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
            this.appearanceStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.labelControl.Appearance.Options.UseTextOptions = true;
            this.labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl.Location = new Point(0, 3);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new Size(100, 14);
            this.labelControl.StyleController = this.labelStyleController;
            this.labelControl.TabIndex = 2;
            this.labelControl.Text = "Label :";
            this.labelStyleController.Appearance.ForeColor = Color.FromArgb(0x21, 0x13, 0xc9);
            this.labelStyleController.Appearance.Options.UseForeColor = true;
            this.visualizzaButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.visualizzaButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.visualizzaButton.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.visualizzaButton.Location = new Point(0x176, 1);
            this.visualizzaButton.Name = "visualizzaButton";
            this.visualizzaButton.Size = new Size(0x18, 20);
            this.visualizzaButton.StyleController = this.appearanceStyleController;
            this.visualizzaButton.TabIndex = 3;
            this.visualizzaButton.ToolTip = "VISUALIZZA ALLEGATO";
            this.visualizzaButton.Click += new EventHandler(this.visualizzaButton_Click);
            this.codiceTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.codiceTextEdit.EditValue = "";
            this.codiceTextEdit.Location = new Point(0x66, 0);
            this.codiceTextEdit.Name = "codiceTextEdit";
            this.codiceTextEdit.Properties.MaxLength = 80;
            this.codiceTextEdit.Properties.ReadOnly = true;
            this.codiceTextEdit.Size = new Size(270, 20);
            this.codiceTextEdit.StyleController = this.appearanceStyleController;
            this.codiceTextEdit.TabIndex = 0;
            this.codiceTextEdit.ToolTip = "'Codice'";
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.scegliButton);
            base.Controls.Add(this.labelControl);
            base.Controls.Add(this.visualizzaButton);
            base.Controls.Add(this.codiceTextEdit);
            this.Font = new Font("Tahoma", 8.25f);
            base.Name = "CodeSelectorControl";
            base.Size = new Size(0x1e0, 0x16);
            this.appearanceStyleController.EndInit();
            this.labelStyleController.EndInit();
            this.codiceTextEdit.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
