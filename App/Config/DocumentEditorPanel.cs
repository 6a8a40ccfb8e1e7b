/*
 * Shows a document in a Tern editor control inside a scrollable area, with a panel that holds
 * print and save-as buttons. Nearly every setting, size and text comes from SettingsRegistry and
 * DefaultValues by numeric key. OpenDocument fetches the file through FileAccessChecker into a
 * temporary path, reads it into the editor and deletes the copy, or shows a notice if the fetch
 * fails. The save handler asks for a target path, refuses a locked file and reports the outcome of
 * SaveTerFile.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using SubSystems.TE;
using System.Drawing;


namespace App.Config
{
    public sealed class DocumentEditorPanel : UserControl
    {
        private IContainer components;
        /// <summary>
        /// The editor control, created in InitializeComponent and added there to
        /// xtraScrollableControl1, so it scrolls within that area.
        /// </summary>
        private Tern tern1;
        private PanelControl panelControl1;
        private SimpleButton btn另存新檔Not;
        private SimpleButton btn列印Not;
        private SaveFileDialog saveFileDialog1;
        private XtraScrollableControl xtraScrollableControl1;

        public DocumentEditorPanel()
        {
            InitializeComponent();
            
            // This must follow InitializeComponent, because tern1 is created there.
            tern1.TerSetHtnLicenseKey(SettingsRegistry.ReadString(14973));
            
            // A minimum scroll size lets the area show scroll bars when the panel is smaller than
            // that size.
            xtraScrollableControl1.AutoScrollMinSize = new Size(
                DefaultValues.ReadInt32(5580), DefaultValues.ReadInt32(5584));
        }

        /// <summary>
        /// Each call sets the button states and read-only mode again from settings before loading,
        /// so they do not carry over from a previous call.
        /// </summary>
        public void OpenDocument(string path, string html)
        {
            btn列印Not.Enabled = DefaultValues.ReadInt32(5256) != 0;
            btn另存新檔Not.Enabled = DefaultValues.ReadInt32(5260) != 0;
            tern1.ReadOnlyMode = DefaultValues.ReadInt32(5264) != 0;
            // The default font and caption are applied before any document is read, on both
            // outcomes.
            tern1.SetTerDefaultFont(SettingsRegistry.ReadString(14379), DefaultValues.ReadInt32(5268), DefaultValues.ReadInt32(5272), Color.FromArgb(DefaultValues.ReadInt32(5276), DefaultValues.ReadInt32(5280), DefaultValues.ReadInt32(5284)), DefaultValues.ReadInt32(5288) != 0);
            tern1.InsertTerText(SettingsRegistry.ReadString(14392), DefaultValues.ReadInt32(5292) != 0);
            // GetFile fills the temporary path that ReadTerFile then reads from, so both calls
            // must use the same setting.
            if (FileAccessChecker.GetFile(SettingsRegistry.ReadString(14487), path, html, SettingsRegistry.ReadString(14508)))
            {
                tern1.ReadTerFile(SettingsRegistry.ReadString(14487));
                // The temporary copy is deleted right after reading, whether or not the read
                // succeeded, so it never outlives this call.
                if (File.Exists(SettingsRegistry.ReadString(14487)))
                {
                    File.Delete(SettingsRegistry.ReadString(14487));
                }
                // Button states are set again after a successful fetch, so they can differ from
                // those set on entry.
                btn列印Not.Enabled = DefaultValues.ReadInt32(5296) != 0;
                btn另存新檔Not.Enabled = DefaultValues.ReadInt32(5300) != 0;
            }
            else { 
                // When the fetch fails, the buffer is cleared first so only the notice text is
                // shown.
                tern1.SetTerBuffer("", null);
                // The notice text fills the cleared buffer, and the buttons keep the states set on
                // entry.
                tern1.InsertTerText(SettingsRegistry.ReadString(14513), DefaultValues.ReadInt32(5304) != 0);
            }
        }

        private void btn列印Not_Click(object sender, EventArgs e)
        {
            // The flag passed to the print call comes from a setting, not from the user.
            tern1.TerPrint(DefaultValues.ReadInt32(5308) != 0);
        }

        /// <summary>
        /// Builds its own SaveFileDialog and disposes it with using, and attempts the save only
        /// when the dialog result equals the configured value.
        /// </summary>
        private void btn另存新檔Not_Click(object sender, EventArgs e)  // DevExpress.XtraEditors.SimpleButton
        {
            SaveFileDialog sfileDialog = new SaveFileDialog
            {
                Title = SettingsRegistry.ReadString(14572),
                FileName = string.Empty,
                Filter = SettingsRegistry.ReadString(14619),
                FilterIndex = DefaultValues.ReadInt32(5312),
                OverwritePrompt = DefaultValues.ReadInt32(5316) != 0
            };
            using (sfileDialog)
            {
                // The dialog result is compared as an integer with a setting, so which button
                // counts as confirmation depends on that value.
                if (DefaultValues.ReadInt32(5320) == (int)sfileDialog.ShowDialog())
                {
                    bool fileExists = DefaultValues.ReadInt32(5324) != 0;
                    // A target file that does not exist keeps the configured flag, and an existing
                    // one is blocked only while it is in use.
                    if (File.Exists(sfileDialog.FileName))
                    {
                        fileExists = Applicazione.Common.DocManager.IsFileLocked(sfileDialog.FileName);
                    }
                    if (fileExists)
                    {
                        // A locked target shows the failure message, and nothing is written.
                        MessageDialogs.ShowInfo(SettingsRegistry.ReadString(14680) + sfileDialog.FileName + SettingsRegistry.ReadString(14737));
                    }
                    else
                    {
                        try
                        {
                            // The wait cursor is reset to default on every path: after SaveTerFile
                            // returns, or in the catch block if it throws.
                            Cursor = Cursors.WaitCursor;
                            bool saveSucc = tern1.SaveTerFile(sfileDialog.FileName);   // 寫到指定路徑下
                            Cursor = Cursors.Default;
                            if (saveSucc)
                            {
                                // The success and failure messages share the trailing text setting
                                // and differ only in the leading one.
                                MessageDialogs.ShowInfo(SettingsRegistry.ReadString(14828) + sfileDialog.FileName + SettingsRegistry.ReadString(12233));
                            }
                            else
                            {
                                // A false result and a thrown exception show the same failure
                                // message.
                                MessageDialogs.ShowInfo(SettingsRegistry.ReadString(14680) + sfileDialog.FileName + SettingsRegistry.ReadString(12233));
                            }
                        }
                        catch
                        {
                            Cursor = Cursors.Default;
                            MessageDialogs.ShowInfo(SettingsRegistry.ReadString(14680) + sfileDialog.FileName + SettingsRegistry.ReadString(12233));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Control.Dispose also disposes the child controls, so tern1 and the buttons are released
        /// with the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout call here is paired with an EndInit or ResumeLayout
        /// call at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentEditorPanel));
            tern1 = new Tern();
            panelControl1 = new PanelControl();
            btn另存新檔Not = new SimpleButton();
            btn列印Not = new SimpleButton();
            saveFileDialog1 = new SaveFileDialog();
            xtraScrollableControl1 = new XtraScrollableControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            SuspendLayout();
            // 
            // tern1
            // 
            tern1.BorderMargin = DefaultValues.ReadInt32(5328) != 0;
            tern1.Command = DefaultValues.ReadInt32(5332);
            tern1.Data = "";
            tern1.DictPath = "";
            tern1.Dock = (DockStyle)DefaultValues.ReadInt32(5336);
            tern1.DoClassCleanup = DefaultValues.ReadInt32(5340) != 0;
            tern1.DocxData = null;
            tern1.FittedView = DefaultValues.ReadInt32(5344) != 0;
            tern1.HorzScrollBar = DefaultValues.ReadInt32(5348) != 0;
            tern1.HtmlAddOnKey = "";
            tern1.InServer = DefaultValues.ReadInt32(5352) != 0;
            tern1.InWebPage = DefaultValues.ReadInt32(5356) != 0;
            tern1.Location = new Point(DefaultValues.ReadInt32(5360), DefaultValues.ReadInt32(5364));
            tern1.Name = SettingsRegistry.ReadString(14962);
            tern1.PageMode = DefaultValues.ReadInt32(5368) != 0;
            tern1.PrintViewMode = DefaultValues.ReadInt32(5372) != 0;
            tern1.ReadOnlyMode = DefaultValues.ReadInt32(5376) != 0;
            tern1.RTFOutput = DefaultValues.ReadInt32(5380) != 0;
            tern1.ShowRuler = DefaultValues.ReadInt32(5384) != 0;
            tern1.ShowStatusBar = DefaultValues.ReadInt32(5388) != 0;
            tern1.ShowToolBar = DefaultValues.ReadInt32(5392) != 0;
            tern1.ShowVertRuler = DefaultValues.ReadInt32(5396) != 0;
            tern1.Size = new Size(DefaultValues.ReadInt32(5400), DefaultValues.ReadInt32(5404));
            tern1.SpellTimeDllFolder = "";
            tern1.SpellTimeKey = "";
            tern1.TabIndex = DefaultValues.ReadInt32(5408);
            tern1.TernKey = SettingsRegistry.ReadString(14973);
            tern1.Text = SettingsRegistry.ReadString(14962);
            tern1.UseWindow = DefaultValues.ReadInt32(5412) != 0;
            tern1.VertScrollBar = DefaultValues.ReadInt32(5416) != 0;
            tern1.WordWrap = DefaultValues.ReadInt32(5420) != 0;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)DefaultValues.ReadInt32(5424);
            panelControl1.Controls.Add(btn另存新檔Not);
            panelControl1.Controls.Add(btn列印Not);
            panelControl1.Dock = (DockStyle)DefaultValues.ReadInt32(5428);
            panelControl1.Location = new Point(DefaultValues.ReadInt32(5432), DefaultValues.ReadInt32(5436));
            panelControl1.Name = SettingsRegistry.ReadString(10718);
            panelControl1.Size = new Size(DefaultValues.ReadInt32(5440), DefaultValues.ReadInt32(5444));
            panelControl1.TabIndex = DefaultValues.ReadInt32(5448);
            // 
            // btn另存新檔Not
            // 
            btn另存新檔Not.Anchor = (AnchorStyles)DefaultValues.ReadInt32(5452);
            btn另存新檔Not.Appearance.BackColor = Color.White;
            btn另存新檔Not.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(5456) != 0;
            btn另存新檔Not.ButtonStyle = (DevExpress.XtraEditors.Controls.BorderStyles)DefaultValues.ReadInt32(5460);
            btn另存新檔Not.ImageOptions.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(15020));
            btn另存新檔Not.Location = new Point(DefaultValues.ReadInt32(5464), DefaultValues.ReadInt32(5468));
            btn另存新檔Not.Name = SettingsRegistry.ReadString(15075);
            btn另存新檔Not.Size = new Size(DefaultValues.ReadInt32(5472), DefaultValues.ReadInt32(5476));
            btn另存新檔Not.TabIndex = DefaultValues.ReadInt32(5480);
            btn另存新檔Not.Text = SettingsRegistry.ReadString(15092);
            btn另存新檔Not.Click += new EventHandler(btn另存新檔Not_Click);
            // 
            // btn列印Not
            // 
            btn列印Not.Anchor = (AnchorStyles)DefaultValues.ReadInt32(5484);
            btn列印Not.Appearance.BackColor = Color.White;
            btn列印Not.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(5488) != 0;
            btn列印Not.ButtonStyle = (DevExpress.XtraEditors.Controls.BorderStyles)DefaultValues.ReadInt32(5492);
            btn列印Not.ImageOptions.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(15103));
            btn列印Not.Location = new Point(DefaultValues.ReadInt32(5496), DefaultValues.ReadInt32(5500));
            btn列印Not.Name = SettingsRegistry.ReadString(15160);
            btn列印Not.Size = new Size(DefaultValues.ReadInt32(5504), DefaultValues.ReadInt32(5508));
            btn列印Not.TabIndex = DefaultValues.ReadInt32(5512);
            btn列印Not.Text = SettingsRegistry.ReadString(15179);
            btn列印Not.Click += new EventHandler(btn列印Not_Click);
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(tern1);
            xtraScrollableControl1.Dock = (DockStyle)DefaultValues.ReadInt32(5516);
            xtraScrollableControl1.Location = new Point(DefaultValues.ReadInt32(5520), DefaultValues.ReadInt32(5524));
            xtraScrollableControl1.Name = SettingsRegistry.ReadString(15192);
            xtraScrollableControl1.Size = new Size(DefaultValues.ReadInt32(5528), DefaultValues.ReadInt32(5532));
            xtraScrollableControl1.TabIndex = DefaultValues.ReadInt32(5536);
            // 
            // DocumentEditorPanel
            // 
            AutoScaleMode = (AutoScaleMode)DefaultValues.ReadInt32(5540);
            BackColor = Color.White;
            Controls.Add(xtraScrollableControl1);
            Controls.Add(panelControl1);
            Name = SettingsRegistry.ReadString(15227);
            Padding = new Padding(DefaultValues.ReadInt32(5544), DefaultValues.ReadInt32(5548), DefaultValues.ReadInt32(5552), DefaultValues.ReadInt32(5556));
            Size = new Size(DefaultValues.ReadInt32(5560), DefaultValues.ReadInt32(5564));
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(DefaultValues.ReadInt32(5568) != 0);
            xtraScrollableControl1.ResumeLayout(DefaultValues.ReadInt32(5572) != 0);
            ResumeLayout(DefaultValues.ReadInt32(5576) != 0);
        }
    }
}
