/*
 * Loads remote content into the embedded browser without blocking the UI thread. On load, a
 * BackgroundWorker downloads the text on a worker thread and stores it in a shared field. The
 * completion handler runs afterwards on the UI thread, reads that field, and either navigates the
 * browser to it or renders it as HTML. Any download failure becomes a fixed error string, which is
 * rendered as page text.
 */
using static Applicazione.Global.Core;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlsHome
{
    public class CtrlHomeRight : UserControl
    {
        public CtrlHomeRight()
        {
            InitializeComponent();
        }

        private void CtrlHomeRight_Load(object sender, EventArgs e)
        {
            ShowHtmlPage();
        }

        /// <summary>
        /// Any exception during setup or download is swallowed and replaced by the error string, so
        /// the caller never sees a throw.
        /// </summary>
        private string Checkconnection()
        {
            string document = string.Empty;

            using (WebClient webClient = new WebClient())
            {
                try
                {
                    // These ServicePointManager settings are process-wide and apply to every later
                    // request in the application, not just this client.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    string urldownload = ResourceContainer.GetString(ResourceContainer.ResExternal, "LINE");
                    // BypassCache forces a fresh fetch on each load instead of reusing a cached
                    // copy.
                    webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.BypassCache);
                    webClient.Headers.Add("user-agent", "Mozilla/5.0 (Windows NT 10.0; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0");
                    webClient.Encoding = Encoding.UTF8;
                    document = webClient.DownloadString(urldownload);
                }
                catch (Exception)
                {
                    document = "CONNECTION ERROR";
                }
            }

            return document;
        }

        private void ShowHtmlPage()
        {
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (htmlDocument.StartsWith("http://") || htmlDocument.StartsWith("https://"))
            {
                webBrowser.Url = new Uri(htmlDocument);
            }
            else
            {
                webBrowser.DocumentText = htmlDocument;
            }
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; the completion handler reads the field only after this
            // returns, so the two never touch it at once.
            htmlDocument = Checkconnection();
        }

        #region VisualStudio

        private IContainer components = null;
        private PanelControl pnlFill;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Written once by the worker and read once by the completion handler.
        /// </summary>
        private string htmlDocument = string.Empty;
        private WebBrowser webBrowser;
        private PanelControl panelControl2;
        private PanelControl pnlSeparatore;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlFill = new PanelControl();
            panelControl2 = new PanelControl();
            webBrowser = new WebBrowser();
            backgroundWorker = new BackgroundWorker();
            pnlSeparatore = new PanelControl();
            ((ISupportInitialize)pnlFill).BeginInit();
            pnlFill.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)pnlSeparatore).BeginInit();
            SuspendLayout();
            // 
            // pnlFill
            // 
            pnlFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlFill.Controls.Add(panelControl2);
            pnlFill.Controls.Add(pnlSeparatore);
            pnlFill.Dock = DockStyle.Fill;
            pnlFill.Location = new System.Drawing.Point(0, 0);
            pnlFill.Name = "pnlFill";
            pnlFill.Padding = new Padding(3);
            pnlFill.Size = new System.Drawing.Size(435, 245);
            pnlFill.TabIndex = 1;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(webBrowser);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(3, 3);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(429, 222);
            panelControl2.TabIndex = 2;
            // 
            // webBrowser
            // 
            webBrowser.AllowNavigation = true;
            webBrowser.AllowWebBrowserDrop = true;
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.IsWebBrowserContextMenuEnabled = false;
            webBrowser.Location = new System.Drawing.Point(0, 0);
            webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.Size = new System.Drawing.Size(429, 222);
            webBrowser.TabIndex = 0;
            // 
            // pnlSeparatore
            // 
            pnlSeparatore.Dock = DockStyle.Bottom;
            pnlSeparatore.Location = new System.Drawing.Point(3, 225);
            pnlSeparatore.Name = "pnlSeparatore";
            pnlSeparatore.Size = new System.Drawing.Size(429, 0);
            pnlSeparatore.TabIndex = 3;
            // 
            // CtrlHomeRight
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pnlFill);
            Name = "CtrlHomeRight";
            Size = new System.Drawing.Size(435, 245);
            Load += CtrlHomeRight_Load;
            ((ISupportInitialize)pnlFill).EndInit();
            pnlFill.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)pnlSeparatore).EndInit();
            ResumeLayout(false);
        }

        #endregion VisualStudio
    }
}
