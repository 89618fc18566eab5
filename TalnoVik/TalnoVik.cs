/*
 * Runs an updater window that fetches an XML manifest from the configured base URL, downloads each
 * listed file into the executable's folder, and then starts NORVAZA.exe and closes. Load records
 * the folder path, and Shown starts a background thread running UpdateCheck, which calls
 * doDownloading on a further thread for each file and waits for it. All control changes are
 * marshalled back to the UI thread through Invoke. CurrentPath and UpSiteURL are shared by
 * UpdateCheck and doDownloading and must be set before any download starts. The details button
 * toggles the form height to show or hide the log box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace TalnoVik
{
    public partial class TalnoVik:Form
    {
        /// <summary>
        /// The manifest name and every file name are appended straight onto this value, so it must
        /// end with a path separator.
        /// </summary>
        private static readonly String BASE_URL = Properties.Settings.Default.BaseUrl;
        private string CurrentPath = "";
        private string UpSiteURL = "";
        private Object thislock = new object();
        private bool Showing = false;

        public TalnoVik()
        {
            InitializeComponent();
            // Unsubscribed and disposed in Application_ApplicationExit, so the static event keeps
            // no reference to a closed form.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            this.BringToFront();
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            try
            {
                Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
                this.Dispose();
            }
            catch
            {
                this.Dispose();
            }
        }

        private void IXRAVIA_PDV_updater_Load(object sender, EventArgs e)
        {
            string applicationPath = System.Windows.Forms.Application.ExecutablePath;
            string exeFileName = Path.GetFileName(applicationPath);
            // Trims the file name but keeps the trailing separator, so CurrentPath + name forms a
            // path inside the folder.
            applicationPath = applicationPath.Substring(0, applicationPath.Length - exeFileName.Length);
            CurrentPath = applicationPath;
        }

        /// <summary>
        /// Load has already set CurrentPath by the time Shown fires, so the worker thread can use
        /// it right away.
        /// </summary>
        private void IXRAVIA_PDV_updater_Shown(object sender, EventArgs e)
        {
            // The form starts collapsed to the progress bar, and the button expands it.
            hideLogWindow();

            Thread t = new Thread(new ThreadStart(UpdateCheck));
            t.Start();
        }

        private void UpdateCheck()
        {
            // Waits half a second before any network work begins.
            System.Threading.Thread.Sleep(500);
            try
            {
                //更新情報をXMLから取得
                string xmlUrl = BASE_URL;
                UpSiteURL = xmlUrl;
                xmlUrl += "NORVAZA_update.xml";
                Encoding enc = Encoding.GetEncoding("UTF-8");
                // This setting applies to the whole process, not just this request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                WebRequest webReq = WebRequest.Create(xmlUrl);
                webReq.Proxy = WebRequest.GetSystemWebProxy();
                // Skips every cache so the manifest is always read fresh from the server.
                webReq.CachePolicy = new System.Net.Cache.RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                WebResponse webResp = webReq.GetResponse();
                Stream respStream = webResp.GetResponseStream();
                StreamReader sr = new StreamReader(respStream, enc);
                string resXml = sr.ReadToEnd();
                sr.Close();
                respStream.Close();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(resXml);
                XmlElement xmlE = xmlDoc.DocumentElement;
                // The root's first child must be named "update", and its integer text picks the
                // mode: 0 means nothing to fetch, 1 means the second child lists files. Any other
                // name skips straight to the finally block.
                string val = xmlE.ChildNodes[0].Name;
                if (val == "update")
                {
                    int ans = Convert.ToInt32(xmlE.ChildNodes[0].InnerText);
                    switch (ans)
                    {
                        case 0:
                            break;
                        case 1:
                            int updateCount = xmlE.ChildNodes[1].ChildNodes.Count;
                            this.Invoke(new MethodInvoker(() => {
                                // The two extra steps leave room for the manifest download and
                                // completion. With 3 entries the maximum is 5, the loop brings the
                                // value to 3, and the completion step sets it to 5.
                                this.pgBar.Maximum = updateCount + 2;
                            }));
                            for (int i = 0; i < updateCount; i++)
                            {
                                // Each entry needs an "up" attribute. If it is missing or not an
                                // integer, an exception goes to the catch below.
                                int type = Convert.ToInt32(xmlE.ChildNodes[1].ChildNodes[i].Attributes["up"].Value);
                                string fName = "";
                                switch (type)
                                {
                                    case 0:
                                        break;
                                    case 1:
                                        fName = xmlE.ChildNodes[1].ChildNodes[i].InnerText;
                                        // Entries with this name are never downloaded but still
                                        // advance the progress bar.
                                        if (fName != "NORVAZA_updater.exe")
                                        {
                                            lock (thislock)
                                            {
                                                Thread t = new Thread(new ParameterizedThreadStart(doDownloading));
                                                t.Start(fName);
                                                // Join keeps downloads one at a time and in manifest
                                                // order. Blocking here is fine because this code
                                                // runs on the worker thread, not the UI thread.
                                                t.Join();
                                            }
                                            // a failed download closes the form: the update stops there
                                            if (this.IsDisposed) return;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.pgBar.Value += 1;
                                }));
                            }
                            break;
                        default:
                            break;
                    }
                    //update.xmlを更新
                    string fName2 = "NORVAZA_update.xml";
                    // Runs only after the file loop, so the local manifest copy is replaced only
                    // once the listed files have been processed.
                    Thread t2 = new Thread(new ParameterizedThreadStart(doDownloading));
                    t2.Start(fName2);
                    t2.Join();
                    //コンプリート
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.pgBar.Value = pgBar.Maximum;
                        this.Lbl_Status.Text = "アップデートが終了しました！";
                    }));
                }
            }
            catch (Exception ex)
            {
                // Reports any network, XML or parse failure, and the finally block still launches
                // the application.
                MessageBox.Show("アップデート処理確認中にエラー発生\r\n" + ex.Message);
            }
            finally
            {
                System.Threading.Thread.Sleep(1000);
                // CurrentPath already ends with a separator, so this adds a second one before the
                // exe name.
                string nPath = CurrentPath + "/NORVAZA.exe";
                try
                {
                    Process p = Process.Start(nPath);
                    // Waits until the started process is ready for input before this form closes.
                    p.WaitForInputIdle();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n" + nPath);
                }
                // Skipped when a failed download has already closed and disposed the form.
                if (!this.IsDisposed) this.Invoke(new MethodInvoker(() => this.Close()));
            }
        }
        
        private void doDownloading(object o)
        {
            string param = (string)o;
            // Taken once, so the start, skip and finish log lines for one file all show the same
            // time.
            DateTime tim = DateTime.Now;
            this.Invoke(new MethodInvoker(() => {
                this.ShowLog(tim.ToString("yyyy/MM/dd HH:mm:ss") + "  |  " + param + " のダウンロードを開始します...");
            }));
            string fName = CurrentPath + param;
            // Checked before any network call, so a name such as "..\x.dll" is logged and skipped.
            if (!IsInsideCurrentPath(fName))
            {
                this.Invoke(new MethodInvoker(() => {
                    this.ShowLog(tim.ToString("yyyy/MM/dd HH:mm:ss") + "  |  " + param + " はアプリケーションフォルダー外のためスキップします。");
                }));
                return;
            }
            Uri url = new Uri(UpSiteURL + param);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                // First attempt uses WebClient's default proxy. Any exception leads to a retry
                // with the system proxy set explicitly.
                WebClient wc = new WebClient();
                wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                wc.Encoding = Encoding.GetEncoding("UTF-8");
                wc.DownloadFile(url, fName);
                wc.Dispose();
                this.Invoke(new MethodInvoker(() => {
                    this.ShowLog(tim.ToString("yyyy/MM/dd HH:mm:ss") + "  |  " + param + " をダウンロードしました。");
                }));
            }
            catch
            {
                try
                {
                    WebClient wc = new WebClient();
                    wc.Encoding = Encoding.GetEncoding("UTF-8");
                    wc.Proxy = WebRequest.GetSystemWebProxy();
                    wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                    wc.DownloadFile(url, fName);
                    wc.Dispose();
                    this.BeginInvoke(new MethodInvoker(() => {
                        this.ShowLog(tim.ToString("yyyy/MM/dd HH:mm:ss") + "  |  " + param + " をダウンロードしました。");
                    }));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n" + fName);
                    // Closing the form disposes it, and UpdateCheck checks IsDisposed after each
                    // download to stop the loop.
                    this.Invoke(new MethodInvoker(() => this.Close()));
                }
            }
        }

        /// <summary>
        /// Returns true only when the normalized path lies under the normalized application folder,
        /// compared without regard to case.
        /// </summary>
        private bool IsInsideCurrentPath(string path)
        {
            try
            {
                string basePath = Path.GetFullPath(CurrentPath);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    // The trailing separator stops a sibling folder like "C:\AppX" from matching
                    // the base "C:\App" as a prefix.
                    basePath += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Invalid path characters or similar failures in GetFullPath count as outside, so
                // the file is skipped.
                return false;
            }
        }

        private void Btn_Shyousai_Click(object sender, EventArgs e)
        {
            if (!this.Showing)
            {
                this.Showing = true;
            }
            else
            {
                this.Showing = false;
            }
            if (this.Showing)
            {
                this.showLogWindow();
                this.Btn_Shyousai.Text = "詳細非表示";
            }
            else
            {
                this.hideLogWindow();
                this.Btn_Shyousai.Text = "詳細を表示";
            }
        }

        //LogWindow
        private void showLogWindow()
        {
            // Height is twice the caption height plus the log box bottom (152 + 189 = 341) plus
            // 10. With a caption height of 20 that gives 391.
            this.SetBounds(this.Left, this.Top, this.Width, System.Windows.Forms.SystemInformation.CaptionHeight * 2 + this.Tbx_Log.Bottom + 10);
        }
        private void hideLogWindow()
        {
            // Same formula using the progress bar bottom (60 + 37 = 97), which gives 147 with a
            // caption height of 20.
            this.SetBounds(this.Left, this.Top, this.Width, System.Windows.Forms.SystemInformation.CaptionHeight * 2 + this.pgBar.Bottom + 10);
        }
        private void ShowLog(string msg)
        {
            // Must run on the UI thread. Worker-thread callers reach it through Invoke or
            // BeginInvoke.
            this.Tbx_Log.AppendText(msg + "\r\n");
        }
    }
}
