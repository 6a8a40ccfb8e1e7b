/*
 * Fetches text from a configured address on a background thread and shows it in an embedded
 * WebBrowser. Load starts a BackgroundWorker whose DoWork stores the download in pageContent, and
 * the completion handler then either navigates the browser to that text as a URL or renders it as
 * HTML. A failed request is replaced by a packed fallback string.
 */
namespace Installation
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Net.Cache;
    using System.Text;
    using System.Windows.Forms;

    public class RemoteHtmlViewer : UserControl
    {
        /// <summary>
        /// Written by DoWork on the worker thread and read by the completion handler only after
        /// DoWork ends.
        /// </summary>
        private string pageContent = string.Empty;
        private IContainer components;
        private PanelControl outerPanel;
        private BackgroundWorker backgroundWorker;
        private WebBrowser webBrowser;
        private PanelControl browserPanel;
        private PanelControl backgroundPanel;

        public RemoteHtmlViewer()
        {
            this.InitializeComponent();
        }

        private void RemoteHtmlViewer_Load(object sender, EventArgs e)
        {
            this.StartLoading();
        }

        private string DownloadContent()
        {
            string str = string.Empty;
            using (WebClient webClient = new WebClient())
            {
                // These ServicePointManager settings are process-wide and affect later requests
                // made anywhere in the application.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                string address = VersionInfo.ImageLoader.GetValue(VersionInfo.ImageLoader.DefaultSection, ResourceDataReader.ReadPackedString(3945));
                webClient.CachePolicy = new RequestCachePolicy(RequestCacheLevel.Default);
                webClient.Headers.Add(ResourceDataReader.ReadPackedString(56577), ResourceDataReader.ReadPackedString(56604));
                webClient.Encoding = Encoding.UTF8;
                try
                {
                    str = webClient.DownloadString(address);
                }
                catch (Exception)
                {
                    // Any request exception is swallowed, and the packed fallback text then passes
                    // through the same display choice.
                    str = ResourceDataReader.ReadPackedString(56621);
                }
            }
            return str;
        }

        private void StartLoading()
        {
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Raised on the thread that started the worker, so the browser is updated there; text with
        /// the packed prefix is navigated to as an address.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.pageContent.StartsWith(ResourceDataReader.ReadPackedString(57197)))
            {
                this.webBrowser.Url = new Uri(this.pageContent);
            }
            else
            {
                this.webBrowser.DocumentText = this.pageContent;
            }
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.pageContent = this.DownloadContent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler wired here is what starts the download; the browser has navigation,
        /// context menu and scroll bars turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.outerPanel = new PanelControl();
            this.browserPanel = new PanelControl();
            this.webBrowser = new WebBrowser();
            this.backgroundWorker = new BackgroundWorker();
            this.backgroundPanel = new PanelControl();
            ((ISupportInitialize)this.outerPanel).BeginInit();
            this.outerPanel.SuspendLayout();
            ((ISupportInitialize)this.browserPanel).BeginInit();
            this.browserPanel.SuspendLayout();
            ((ISupportInitialize)this.backgroundPanel).BeginInit();
            base.SuspendLayout();
            this.outerPanel.BorderStyle = BorderStyles.Flat;
            this.outerPanel.Controls.Add(this.browserPanel);
            this.outerPanel.Controls.Add(this.backgroundPanel);
            this.outerPanel.Dock = DockStyle.Fill;
            this.outerPanel.Location = new System.Drawing.Point(0, 1);
            this.outerPanel.Name = "ccc671a10ecd6a5abfd34c3d4c43851f7";
            this.outerPanel.Padding = new Padding(1);
            this.outerPanel.Size = new System.Drawing.Size(879, 510);
            this.outerPanel.TabIndex = 0;
            this.browserPanel.BorderStyle = BorderStyles.NoBorder;
            this.browserPanel.Controls.Add(this.webBrowser);
            this.browserPanel.Dock = DockStyle.Fill;
            this.browserPanel.Location = new System.Drawing.Point(2, 2);
            this.browserPanel.Name = "cb1f7bc5aba4f50a3a081062881b2e1f9";
            this.browserPanel.Size = new System.Drawing.Size(875, 506);
            this.browserPanel.TabIndex = 3;
            this.webBrowser.AllowNavigation = false;
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(875, 506);
            this.webBrowser.Name = "cb79048c4da4cae0b174c1640a5fb30c9";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(875, 506);
            this.webBrowser.TabIndex = 1;
            this.backgroundPanel.Dock = DockStyle.Fill;
            this.backgroundPanel.Location = new System.Drawing.Point(1, 1);
            this.backgroundPanel.Name = "c4051063fdc3002fe9c44cb24938ba9e7";
            this.backgroundPanel.Size = new System.Drawing.Size(877, 508);
            this.backgroundPanel.TabIndex = 0;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.Controls.Add(this.outerPanel);
            this.Name = "cfe2b9ed360d30bee3882b8fddee83471";
            base.Size = new System.Drawing.Size(879, 510);
            base.Load += new EventHandler(this.RemoteHtmlViewer_Load);
            ((ISupportInitialize)this.outerPanel).EndInit();
            this.outerPanel.ResumeLayout(false);
            ((ISupportInitialize)this.browserPanel).EndInit();
            this.browserPanel.ResumeLayout(false);
            ((ISupportInitialize)this.backgroundPanel).EndInit();
            base.ResumeLayout(false);
        }
    }
}
