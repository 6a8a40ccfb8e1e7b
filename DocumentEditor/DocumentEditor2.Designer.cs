namespace DocumentEditor
{
    using DocumentEditor;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using SubSystems.TE;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DocumentEditor2 : UserControl
    {
        /// <summary>
        /// Repository items are set between BeginInit and EndInit, and layout stays suspended, so
        /// all settings and resources apply before the first layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentEditor2));
            this.Editor = new Tern();
            this.StatusLabel = new Label();
            this.SaveDialog = new SaveFileDialog();
            this.StyleComboRepository = new RepositoryItemComboBox();
            this.ButtonEditRepository = new RepositoryItemComboBox();
            this.ComboRepository = new RepositoryItemComboBox();
            this.PrimaryEditItem = new DevExpress.XtraBars.BarEditItem();
            this.SecondaryEditItem = new DevExpress.XtraBars.BarEditItem();
            this.TertiaryEditItem = new DevExpress.XtraBars.BarEditItem();
            this.QuaternaryEditItem = new DevExpress.XtraBars.BarEditItem();
            this.openFileDialog = new OpenFileDialog();
            this.ColorPicker = new ColorDialog();
            this.StyleComboRepository.BeginInit();
            this.ButtonEditRepository.BeginInit();
            this.ComboRepository.BeginInit();
            base.SuspendLayout();
            this.Editor.BorderMargin = false;
            this.Editor.Command = "";
            this.Editor.Data = "";
            this.Editor.DictPath = "";
            resources.ApplyResources(this.Editor, "tedt");
            this.Editor.DoClassCleanup = false;
            this.Editor.DocxData = null;
            this.Editor.FittedView = false;
            this.Editor.HorzScrollBar = false;
            this.Editor.HtmlAddOnKey = "alz";
            this.Editor.InServer = false;
            this.Editor.InWebPage = false;
            this.Editor.Name = "tedt";
            this.Editor.PageMode = false;
            this.Editor.PrintViewMode = false;
            this.Editor.ReadOnlyMode = false;
            this.Editor.RTFOutput = false;
            this.Editor.ShowRuler = false;
            this.Editor.ShowStatusBar = false;
            this.Editor.ShowToolBar = false;
            this.Editor.ShowVertRuler = false;
            this.Editor.SpellTimeDllFolder = "";
            this.Editor.SpellTimeKey = "";
            this.Editor.TabStop = false;
            this.Editor.TernKey = "alz";
            this.Editor.UseWindow = false;
            this.Editor.VertScrollBar = false;
            this.Editor.WordWrap = false;
            this.Editor.Action += new Tern.EventAction(this.OnCursorMoved);
            this.Editor.DragOver += new DragEventHandler(this.OnDragEnter);
            this.StatusLabel.BackColor = Color.PaleGoldenrod;
            resources.ApplyResources(this.StatusLabel, "tmp1");
            this.StatusLabel.ForeColor = Color.Black;
            this.StatusLabel.Name = "tmp1";
            resources.ApplyResources(this.SaveDialog, "imgsave");
            resources.ApplyResources(this.StyleComboRepository, "color");
            this.StyleComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.StyleComboRepository.Items.AddRange(new object[] { resources.GetString("color.Items"), resources.GetString("color.Items1"), resources.GetString("color.Items2"), resources.GetString("color.Items3"), resources.GetString("color.Items4"), resources.GetString("color.Items5"), resources.GetString("color.Items6") });
            this.StyleComboRepository.Name = "color";
            this.StyleComboRepository.TextEditStyle = TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ButtonEditRepository, "detailtype");
            this.ButtonEditRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ButtonEditRepository.Name = "detailtype";
            this.ButtonEditRepository.TextEditStyle = TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.ComboRepository, "group");
            this.ComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboRepository.Items.AddRange(new object[] { resources.GetString("group.Items"), resources.GetString("group.Items1"), resources.GetString("group.Items2"), resources.GetString("group.Items3"), resources.GetString("group.Items4"), resources.GetString("group.Items5"), resources.GetString("group.Items6"), resources.GetString("group.Items7"), resources.GetString("group.Items8"), resources.GetString("group.Items9"), resources.GetString("group.Items10"), resources.GetString("group.Items11"), resources.GetString("group.Items12"), resources.GetString("group.Items13"), resources.GetString("group.Items14"), resources.GetString("group.Items15") });
            this.ComboRepository.Name = "group";
            this.ComboRepository.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.PrimaryEditItem.Edit = null;
            this.PrimaryEditItem.Id = 0x38;
            this.PrimaryEditItem.Name = "FPOSPUPTOP";
            resources.ApplyResources(this.SecondaryEditItem, "COMMAND");
            this.SecondaryEditItem.Edit = null;
            this.SecondaryEditItem.EditValue = "";
            this.SecondaryEditItem.Id = 0x3d;
            this.SecondaryEditItem.Name = "COMMAND";
            this.SecondaryEditItem.Tag = "";
            resources.ApplyResources(this.TertiaryEditItem, "COMMAND_M");
            this.TertiaryEditItem.Edit = null;
            this.TertiaryEditItem.EditValue = "";
            this.TertiaryEditItem.Id = 0x42;
            this.TertiaryEditItem.Name = "COMMAND_M";
            this.TertiaryEditItem.Tag = "";
            resources.ApplyResources(this.QuaternaryEditItem, "COMMAND_N");
            this.QuaternaryEditItem.Edit = null;
            this.QuaternaryEditItem.EditValue = "";
            this.QuaternaryEditItem.Id = 70;
            this.QuaternaryEditItem.Name = "COMMAND_N";
            this.QuaternaryEditItem.Tag = "";
            resources.ApplyResources(this.openFileDialog, "imgopen");
            this.BackColor = Color.White;
            this.Controls.Add(this.Editor);
            this.Controls.Add(this.StatusLabel);
            this.Name = "TEControl";
            resources.ApplyResources(this, "$this");
            this.Load += new EventHandler(this.OnEditorRefreshRequested);
            this.StyleComboRepository.EndInit();
            this.ButtonEditRepository.EndInit();
            this.ComboRepository.EndInit();
            base.ResumeLayout(false);
        }
        public enum EditorOption
        {
            Option0,
            Option1,
            Option2,
            Option3,
            Option4,
            Option5,
            Option6,
            Option7,
            Option8
        }
    }
}
