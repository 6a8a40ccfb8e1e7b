using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Applicazione.UserControls
{
    public partial class CtrlArchivio
    {
        private Documento CurrentDocument;
        private System.ComponentModel.IContainer components;
        private StyleController FieldStyleController;
        private StyleController LabelStyleController2;
        private StyleController FontStyleController;
        private StyleController ItemStyleController;
        private App.Config.TitledPanelControl header;
        private PictureEdit logoPictureEdit;
        private PanelControl PageContainer;
        protected SimpleButton OpenButton;

        public CtrlArchivio()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlArchivio;
        }

        public override void SetData(object context)
        {
            // Any other context leaves CurrentDocument as it was.
            if (context is Applicazione.Common.Archivio)
            {
                // Takes the document CtrlBase.SetData stored, not the context.
                CurrentDocument = documento;
            }
        }

        private void OpenButton_Click(object sender, System.EventArgs e)
        {
            // Needs SetData to have set CurrentDocument first; otherwise it is null and this
            // call throws.
            CurrentDocument.Archivio.AssociaImmagini(CurrentDocument);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs after the owned components are released, on both disposing paths.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FieldStyleController = new StyleController(components);
            LabelStyleController2 = new StyleController(components);
            FontStyleController = new StyleController(components);
            ItemStyleController = new StyleController(components);
            header = new App.Config.TitledPanelControl();
            logoPictureEdit = new PictureEdit();
            PageContainer = new PanelControl();
            OpenButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(logoPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PageContainer)).BeginInit();
            PageContainer.SuspendLayout();
            SuspendLayout();

            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(248, 248, 248);
            FieldStyleController.AppearanceDisabled.ForeColor = Color.Black;
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.LightGray;
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            LabelStyleController2.Appearance.ForeColor = Color.Black;
            LabelStyleController2.Appearance.Options.UseForeColor = true;
            FontStyleController.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.Appearance.ForeColor = Color.Black;
            FontStyleController.Appearance.Options.UseFont = true;
            FontStyleController.Appearance.Options.UseForeColor = true;
            FontStyleController.AppearanceDisabled.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.AppearanceDisabled.Options.UseFont = true;
            FontStyleController.AppearanceDropDown.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.AppearanceDropDown.Options.UseFont = true;
            FontStyleController.AppearanceDropDownHeader.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            FontStyleController.AppearanceFocused.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.AppearanceFocused.Options.UseFont = true;
            FontStyleController.AppearanceReadOnly.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
            FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            ItemStyleController.Appearance.ForeColor = Color.Black;
            ItemStyleController.Appearance.Options.UseForeColor = true;
            header.Appearance.BackColor = Color.White;
            header.Appearance.Options.UseBackColor = true;
            header.Dock = DockStyle.Top;
            header.Location = new Point(0, 0);
            header.Name = "CtrlVisualizzaDocumento_UFHeader";
            header.Size = new Size(942, 40);
            header.TabIndex = 0;
            header.Titolo = "ARCHIVIO";

            logoPictureEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoPictureEdit.EditValue = global::Installation.BackgroundImageResources.SfondoArchivi;
            logoPictureEdit.Location = new Point(819, 4);
            logoPictureEdit.Name = "CtrlVisualizzaDocumento_UFHeader_pictureEdit";
            logoPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            logoPictureEdit.Size = new Size(90, 32);
            logoPictureEdit.TabIndex = 2;

            PageContainer.BorderStyle = BorderStyles.NoBorder;
            PageContainer.Controls.Add(OpenButton);
            PageContainer.Controls.Add(logoPictureEdit);
            PageContainer.Dock = DockStyle.Top;
            PageContainer.Location = new Point(0, 0);
            PageContainer.Name = "CtrlVisualizzaDocumento_pannelloMenuArchivio";
            PageContainer.Size = new Size(942, 40);
            PageContainer.TabIndex = 1;

            OpenButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OpenButton.ImageOptions.Image = Properties.ResMainMenu.Wizard;
            OpenButton.Location = new Point(5, 4);
            OpenButton.Name = "CtrlVisualizzaDocumento_UFHeader_btnAvanti";
            OpenButton.Size = new Size(114, 25);
            OpenButton.TabIndex = 3;
            OpenButton.Text = "WIZARD";
            OpenButton.Visible = false;
            OpenButton.Click += new System.EventHandler(OpenButton_Click);

            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(PageContainer);
            Controls.Add(header);
            Name = "CtrlVisualizzaDocumento";
            Size = new Size(942, 40);

            ((System.ComponentModel.ISupportInitialize)(FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(logoPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PageContainer)).EndInit();
            PageContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
