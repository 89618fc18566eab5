/*
 * Runs the main form's startup and shutdown. On first show it checks that the FeliCa library
 * plugins folder exists and pings a configured host. When online it fetches an update manifest and
 * an optional advertisement before opening the FeliCa port through the eClib functions; when
 * offline it opens the port directly. The port's receive callback resets the shared response
 * buffers, picks model settings from the card IDm and hands the first eight IDm bytes to a worker
 * thread. SendData posts the collected data, and after a one-minute upload it opens a login page
 * whose completed navigation reports success. On exit the port is finished and, if Updating was
 * set, the updater executable is started.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Xml;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Threading;


namespace NORVAZA
{
    public partial class Form1 : Form
    {
        #region フォーム起動終了処理

        /// <summary>
        /// Startup runs on the UI thread in a fixed order: environment check, connectivity check,
        /// then either update check plus advertisement or direct port opening. The sleeps and
        /// DoEvents calls let the status label repaint before the next blocking step. Any exception
        /// is shown in a message box and the form stays open.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            try
            {

                CenteringControl(this, f2);         // f2プログレスバーウィンドウセンタリング


                StartingCheck();
                // StartingCheck calls Close on failure, which disposes the form, so nothing after
                // this may touch controls.
                if (IsDisposed) return;

                System.Threading.Thread.Sleep(500);
                //アクセスチェック
                if (CheckAccessInternet())
                {
                    // Reached only when this second ping succeeds; StartingCheck pinged
                    // separately, so UseOffline and this branch can disagree if the host stops
                    // answering in between.
                    Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_UPDATECHECK;

                    CenteringControl(this, Lbl_Status_Top);

                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);


                    // UpdateCheck itself opens the port, closes the form for an update, or opens
                    // the port after an error, so this branch never calls feliCaInit directly.
                    UpdateCheck();

                    // A non-empty result shows the advertisement panel over the first tab page; an
                    // empty string leaves it hidden.
                    string rs = CheckInformation();
                    if (rs != "")
                    {
                        // The panel is sized to 90 percent of the tab page and truncated to int,
                        // e.g. an 800 by 600 tab gives 720 by 540, which CenteringControl then
                        // places at (40, 30).
                        Pnl_Advertisement.Width = (int)(tabPage1.Width * 0.9);
                        Pnl_Advertisement.Height = (int)(tabPage1.Height * 0.9);

                        // Reparenting must come before centering because CenteringControl measures
                        // against the new parent's size.
                        Pnl_Advertisement.Parent = tabPage1;

                        CenteringControl(tabPage1, Pnl_Advertisement);

                        Pnl_Advertisement.BringToFront();

                        Btn_WebClose.BackgroundImage = Properties.Resources.Btn_Close_1;
                        // The close button is brought to front after the panel so it stays
                        // clickable above it.
                        Btn_WebClose.BringToFront();
                        Btn_WebClose.Enabled = true;
                        Web_Data.Source = new Uri(ADV_URL);
                        Pnl_Advertisement.Visible = true;
                    }

                }
                else
                {
                    // Offline start: Updating is cleared so the exit handler will not launch the
                    // updater, and the port is opened straight away.
                    Updating = false;
                    Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_DOSTART;

                    CenteringControl(this, Lbl_Status_Top);

                    Application.DoEvents();
                    System.Threading.Thread.Sleep(500);


                    feliCaInit();
                }

            }
            catch (Exception ez1)
            {
                MessageBox.Show(ez1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Places Chiled in the middle of Parent using Parent's full Width and Height with integer
        /// division, e.g. a parent 600 wide and a child 160 wide give X = 220; a child larger than
        /// the parent gets a negative coordinate. DoEvents repaints at once because callers often
        /// block right after.
        /// </summary>
        public void CenteringControl(Control Parent, Control Chiled)
        {
            Chiled.Location = new Point((Parent.Width - Chiled.Width) / 2, (Parent.Height - Chiled.Height) / 2);
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the communication status label directly, so it must run on the UI thread; callers
        /// such as SendData wrap it in Invoke.
        /// </summary>
        public void ChangeComMessage(string msg, Color Fontcolor)
        {

            Lbl_Com_Status.ForeColor = Fontcolor;
            Lbl_Com_Status.Text = msg;
        }

        /// <summary>
        /// Updates the update message label through Invoke and hides f3 in both cases. On error the
        /// given colour is ignored in favour of red, the start-update button is re-enabled for
        /// another try, and communication is suspended after the UI change has completed.
        /// </summary>
        private void ChangeSelfMessage(string msg, bool error, System.Drawing.Color c)
        {
            if (!(error))
            {

                this.Invoke(new MethodInvoker(
                    () =>
                    {
                        Lbl_UpdateMsg.ForeColor = c;
                        Lbl_UpdateMsg.Text = msg;

                        f3.Visible = false;
                    }
                ));

            }
            else
            {
                this.Invoke(new MethodInvoker(
                    () =>
                    {
                        Btn_StartUpdate.Enabled = true;

                        Lbl_UpdateMsg.ForeColor = Color.Red;

                        Lbl_UpdateMsg.Text = msg;
                        f3.Visible = false;
                    }
                ));
                ResumeSuspend(false);
            }
        }


        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // Port cleanup runs first; if it throws, the catch skips the updater launch and
                // only disposes.
                eClib_Finish();

                // Unsubscribing keeps this handler from running a second time.
                Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);

                if (Updating)
                {
                    //更新ソフト起動。
                    string tStr = Application.ExecutablePath;
                    // Strips the file name from the executable path to leave its folder with the
                    // trailing separator, e.g. C:\App\NORVAZA.exe becomes C:\App\.
                    string FileName = Path.GetFileName(tStr);
                    tStr = tStr.Substring(0, tStr.Length - FileName.Length);
                    CurrentPath = tStr;

                    string cStr = CurrentPath + "/NORVAZA_updater.exe";

                    // WaitForInputIdle blocks until the updater is ready for input before this
                    // process goes on to dispose.
                    Process pc = Process.Start(cStr);
                    pc.WaitForInputIdle();
                }
                Dispose();
            }
            catch
            {
                Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
                Dispose();
            }
        }
        #endregion


        /// <summary>
        /// true resumes eClib communication and false suspends it; Form2 and ChangeSelfMessage use
        /// it to pause and restart reading.
        /// </summary>
        public void ResumeSuspend(bool b)
        {
            if (b)
            {
                eClib_exec_Resume();
            }
            else
            {
                eClib_exec_Suspend();
            }
        }


        /// <summary>
        /// Verifies the FeliCa library plugins folder for the OS bitness, records the executable
        /// folder in CurrentPath, sets offline mode when the ping fails, and loads saved settings.
        /// On any failure it shows the message and closes the form, which the caller detects
        /// through IsDisposed.
        /// </summary>
        private void StartingCheck()
        {
            try
            {
                #region 依存ライブラリの確認
                string filepath = "";
                // A 64-bit OS is checked under Program Files (x86) and a 32-bit one under Program
                // Files; feliCaInit checks the same paths again.
                if (Environment.Is64BitOperatingSystem)
                {
                    filepath = "C:\\Program Files (x86)\\Common Files\\Sony Shared\\FeliCaLibrary\\plugins";
                    if (!Directory.Exists(filepath))
                    {
                        throw new Exception("NFC(FeliCa)ポートドライバがインストールされていません。\r\nインストール後に起動してください。");
                    }
                }
                else
                {
                    filepath = "C:\\Program Files\\Common Files\\Sony Shared\\FeliCaLibrary\\plugins";
                    if (!Directory.Exists(filepath))
                    {
                        throw new Exception("NFC(FeliCa)ポートドライバがインストールされていません。\r\nインストール後に起動してください。");
                    }
                }
                #endregion

                //起動フォルダ確認
                string tStr = Application.ExecutablePath;
                string FileName = Path.GetFileName(tStr);
                tStr = tStr.Substring(0, tStr.Length - FileName.Length);
                // CurrentPath is later used by UpdateCheck, doDownloading and the exit handler, so
                // it must be set before them.
                CurrentPath = tStr;

                if (CheckAccessInternet())
                {
                    Wb_Wait.Visible = false;
                    Pb_Wait.Visible = true;
                }
                else
                {
                    // Offline mode also hides tab page 5; both branches swap the same wait
                    // indicators.
                    UseOffline = true;
                    Wb_Wait.Visible = false;
                    Pb_Wait.Visible = true;
                    TPM.ChangeTabPageVisible(5, false);
                }

                //前回値の取得(最大値表示位置を記憶)
                loadSetting();

            }
            catch (Exception ez)
            {
                MessageBox.Show(ez.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Copies the saved MaxValIndex user setting into MaxValue_Index.
        /// </summary>
        private void loadSetting()
        {
            MaxValue_Index = NORVAZA.Properties.Settings.Default.MaxValIndex;
        }


        #region 通信条件チェック
        /// <summary>
        /// Sends one 32-byte ping to the PingHost setting with a 2000 ms timeout and returns true
        /// only on IPStatus.Success. A timeout, an unreachable host or any exception, such as a
        /// name that cannot be resolved, gives false. It blocks the calling thread for up to the
        /// timeout and runs several times during startup and before every send.
        /// </summary>
        private bool CheckAccessInternet()
        {
            //インターネット接続できるかどうか
            try
            {
                Ping p = new Ping();
                string s = Properties.Settings.Default.PingHost;
                byte[] buf = new byte[32];
                int tmout = 2000;
                PingOptions o = new PingOptions();
                PingReply r = p.Send(s, tmout, buf, o);
                p.Dispose();
                return (r.Status == IPStatus.Success);

            }
            catch (Exception Ep)
            {
                return false;
            }
        }



        private void POPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            

        }

        /// <summary>
        /// Scales the size and location of every child of hParent, by xw horizontally and xh
        /// vertically, truncating to int. For example, with xw 1.25 a 160-wide button at X 40
        /// becomes 200 wide at X 50. Fonts of labels, text boxes, buttons, date pickers and group
        /// boxes scale by xh only and are reset to regular style. Calling it twice on the same
        /// controls compounds the scale.
        /// </summary>
        public void ControlAdjust(Control hParent)
        {
            Point pt = new Point();
            foreach (Control c in hParent.Controls)
            {
                //コントロールのサイズ調整
                Control_Width = (float)(c.Width * xw);
                Control_Height = (float)(c.Height * xh);

                Control_XRation = (float)(c.Location.X * xw);
                Control_YRation = (float)(c.Location.Y * xh);

                c.Width = (int)Control_Width;
                c.Height = (int)Control_Height;


                pt.X = (int)Control_XRation;
                pt.Y = (int)Control_YRation;

                c.Location = pt;

                #region 特殊コントロール
                if (c is Label)
                {
                    c.Font = new Font(c.Font.Name, (float)(c.Font.Size * xh), FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                }
                if (c is TextBox)
                {
                    c.Font = new Font(c.Font.Name, (float)(c.Font.Size * xh), FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                }
                if (c is Button)
                {
                    c.Font = new Font(c.Font.Name, (float)(c.Font.Size * xh), FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                }
                if (c is DateTimePicker)
                {
                    c.Font = new Font(c.Font.Name, (float)(c.Font.Size * xh), FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                }
                if (c is GroupBox)
                {
                    c.Font = new Font(c.Font.Name, (float)(c.Font.Size * xh), FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                }
                #endregion

                // Nested controls are adjusted by recursion; their locations are relative to their
                // own parent, so each level is scaled once.
                if (c.HasChildren)
                {
                    ControlAdjust(c);
                }
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Downloads NORVAZA_update.xml from BASE_URL and reads the root's first child, which must
        /// be named update and hold an integer. Value 0 opens the port. Value 1 downloads a flagged
        /// updater, then compares the date attribute of the site manifest with the local copy in
        /// CurrentPath and offers the update only when the site date is newer. Any other value, or
        /// a local manifest whose first child is not update, returns without opening the port. On
        /// any exception the error is shown and the port is opened anyway.
        /// </summary>
        private void UpdateCheck()
        {
            try
            {
                string theURl = BASE_URL;
                // UpSiteURL keeps the base without the file name so doDownloading can append other
                // file names.
                UpSiteURL = theURl;
                theURl += "NORVAZA_update.xml";

                //通信設定
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                Encoding enc = Encoding.GetEncoding("UTF-8");
                WebRequest request = WebRequest.Create(theURl);
                request.Proxy = System.Net.WebRequest.GetSystemWebProxy();

                // NoCacheNoStore forces a fresh manifest on each launch.
                request.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                WebResponse resp = request.GetResponse();
                Stream st = resp.GetResponseStream();
                StreamReader sr = new StreamReader(st, enc);
                string TheXMLresult = sr.ReadToEnd();
                sr.Close();
                st.Close();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(TheXMLresult);

                XmlElement root = doc.DocumentElement;

                string elementname = root.ChildNodes[0].Name;
                DateTime SiteFileDateTime = new DateTime();
                DateTime SiteFileDateTime2 = new DateTime();
                if (elementname == "update")
                {
                    int update = Convert.ToInt32(root.ChildNodes[0].InnerText);
                    switch (update)
                    {
                        case 0:// アップデートなし
                            Updating = false;

                            Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_DOSTART;

                            CenteringControl(this, Lbl_Status_Top);

                            Application.DoEvents();
                            System.Threading.Thread.Sleep(500);

                            feliCaInit();

                            break;

                        case 1:// アップデートあり
                            // The root's second child lists files; only an entry whose text is
                            // NORVAZA_updater.exe and whose up attribute equals 1 is downloaded,
                            // and a missing up attribute throws into the catch.
                            int filecount = root.ChildNodes[1].ChildNodes.Count;
                            for (int i = 0; i < filecount; i++)
                            {
                                string s = root.ChildNodes[1].ChildNodes[i].InnerText;

                                if (s == "NORVAZA_updater.exe")
                                {
                                    int up = Convert.ToInt32(root.ChildNodes[1].ChildNodes[i].Attributes["up"].Value);
                                    if (up == 1)
                                    {
                                        string down = s;

                                        // The download runs on its own thread, but Join blocks
                                        // here until it ends; doDownloading catches its own
                                        // errors, so Join always returns.
                                        Thread DownThread = new Thread(new ParameterizedThreadStart(doDownloading));
                                        DownThread.Start(down);
                                        DownThread.Join();
                                    }
                                }
                            }

                            // The local manifest must exist next to the executable; if Load fails,
                            // the catch opens the port without asking.
                            string thefilename = CurrentPath + "/NORVAZA_update.xml";
                            SiteFileDateTime = Convert.ToDateTime(root.ChildNodes[0].Attributes["date"].Value);
                            //XMLの読み込み
                            XmlDocument xml_readonly = new XmlDocument();
                            xml_readonly.Load(thefilename);

                            XmlElement root2 = xml_readonly.DocumentElement;
                            elementname = root2.ChildNodes[0].Name;
                            if (elementname == "update")
                            {
                                SiteFileDateTime2 = Convert.ToDateTime(root2.ChildNodes[0].Attributes["date"].Value);
                                // Only a strictly older local date prompts; equal dates count as
                                // up to date and open the port normally.
                                if (SiteFileDateTime2 < SiteFileDateTime)
                                {
                                    ButtonTextCustomizableMessageBox tm = new ButtonTextCustomizableMessageBox();



                                    tm.ButtonText.Yes = "はい";
                                    tm.ButtonText.No = "いいえ";
                                    DialogResult res = tm.Show("NORVAZAのアップデートが見つかりました。\r\nアップデートを行いますか？" ,"FENMEVIK_PDSENDアップデート確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (res == DialogResult.Yes)
                                    {
                                        // Updating tells the exit handler to launch the updater
                                        // once Close shuts the app.
                                        Updating = true;
                                        this.Invoke((MethodInvoker)(() =>
                                        {
                                            Close();
                                        }));
                                    }
                                    else
                                    {
                                        Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_DOSTART;

                                        CenteringControl(this, Lbl_Status_Top);


                                      
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(500);

                                        feliCaInit();
                                    }
                                }
                                else
                                {
                                    Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_DOSTART;

                                    CenteringControl(this, Lbl_Status_Top);

                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(500);

                                    feliCaInit();
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ez)
            {
                // BeginInvoke queues the message, so feliCaInit runs without waiting for the user
                // to dismiss it.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    MessageBox.Show("エラー\r\n\r\n" + ez.Message);
                }));
                feliCaInit();
            }
        }

        /// <summary>
        /// Saves UpSiteURL plus the file name into CurrentPath under the same name. The first try
        /// uses default proxy settings, and a second try uses the system proxy if the first one
        /// throws. A second failure is posted to the UI with the target path and never rethrown.
        /// </summary>
        private void doDownloading(object o)
        {
            string fname = (string)o;
            string CopyTo = CurrentPath + "\\" + fname;
            Uri theURl = new Uri(UpSiteURL + fname);

            //通信設定
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                WebClient client = new WebClient();
                client.Encoding = Encoding.GetEncoding("UTF-8");


                client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                client.DownloadFile(theURl, CopyTo);

                client.Dispose();
            }
            catch
            {
                try
                {
                    WebClient client = new WebClient();
                    client.Encoding = Encoding.GetEncoding("UTF-8");
                    client.Proxy = System.Net.WebRequest.GetSystemWebProxy();

                    client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    client.DownloadFile(theURl, CopyTo);
                    client.Dispose();
                }
                catch (Exception e1)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        MessageBox.Show("エラー\r\n\r\n" + e1.Message + "\r\n" + CopyTo);
                    }));
                }
            }
        }

        private void SendData(int sel)
        {
            try
            {
                if (CheckAccessInternet())
                {
                    // SERVER response message.
                    string rslt = "";
                    switch (sel)
                    {
                        case 0:
                            //通常データ
                            byte[] ResDat = new byte[RespData.Count];
                            // RespData is copied at its current count, so bytes added during the
                            // send are not included.
                            RespData.CopyTo(ResDat);
                            rslt = PD.fenmevik_dup_day(ResDat);

                            break;

                        case 1:
                            rslt = PD.fenmevik_dup_hist();
                            break;

                        case 2:
                            rslt = PD.fenmevik_dup_1min();
                            break;
                    }

                    // Any response containing OK counts as success; only a success with sel 2 goes
                    // on to the login page, and success with sel 0 or 1 shows nothing here.
                    if ((rslt.Contains("result=OK")) || (rslt.Contains("data OK")) || (rslt.Contains("OK")))
                    {

                        if (sel == 2)
                        {

                            //1分データが成功
                            this.Invoke((MethodInvoker)(() =>
                            {
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                                // The handler removes itself after one navigation, so it is added
                                // once per successful upload and reports completion only after the
                                // login page loads.
                                Web_Data.NavigationCompleted += Web_Data_NavigationCompleted;

                                StringBuilder sb = new StringBuilder();
                                // Builds 30 digits from a cryptographic generator, each byte taken
                                // modulo 10, e.g. byte 237 gives 7.
                                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                                {
                                    byte[] rb = new byte[30];
                                    rng.GetBytes(rb);
                                    for (int i = 0; i < 30; i++)
                                    {
                                        sb.Append((rb[i] % 10).ToString());
                                    }
                                }

                                string mojiretsu;
                                mojiretsu = "";
                                // The ten characters of Str_UserID overwrite positions 14, 6, 3,
                                // 16, 22, 9, 25, 28, 11 and 19 in that order, and the rest stay
                                // random; an ID shorter than ten characters makes Substring throw.
                                mojiretsu = Str_UserID.Substring(0, 1);
                                sb[14] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(1, 1);
                                sb[6] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(2, 1);
                                sb[3] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(3, 1);
                                sb[16] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(4, 1);
                                sb[22] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(5, 1);
                                sb[9] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(6, 1);
                                sb[25] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(7, 1);
                                sb[28] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(8, 1);
                                sb[11] = char.Parse(mojiretsu);
                                mojiretsu = Str_UserID.Substring(9, 1);
                                sb[19] = char.Parse(mojiretsu);

                                string cd = sb.ToString();

                                Web_Data.Visible = true;
                                // The 30-character code is appended to the LoginUrl setting and
                                // loaded into Web_Data.
                                Web_Data.Source = new Uri(Properties.Settings.Default.LoginUrl + cd, UriKind.Absolute);
                            }));
                        }


                    }
                    else if (rslt.Contains("NG!"))
                    {

                        // A response containing NG! but not OK is reported as a failed send;
                        // anything else, including the empty result left by an unknown sel, is
                        // shown in full as an unknown error.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            ChangeComMessage("データの送信に失敗しました!！", Color.Red);
                        }));

                    }
                    else
                    {

                        this.Invoke((MethodInvoker)(() =>
                        {
                            MessageBox.Show("不明なエラー : \r\n" + rslt, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }

                }
                else
                {
                    // No network throws into the catch, which sets a red status and shows the
                    // message.
                    throw new Exception("データが送信できませんでした。\r\nネットワーク接続を確認してください。");
                }

            }
            catch (Exception ez)
            {

                this.Invoke((MethodInvoker)(() =>
                {
                    ChangeComMessage("データの送信に失敗しました！", Color.Red);
                }));
                MessageBox.Show(ez.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs once after the login page loads: it removes itself, shows a completion message with
        /// DeviceVer to two decimals (e.g. 1.5 as 1.50) and the user ID, and hides the wait
        /// indicator.
        /// </summary>
        private void Web_Data_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            Web_Data.NavigationCompleted -= Web_Data_NavigationCompleted;

            ChangeComMessage("データの送信が完了しました。WALKXを通信ポートからはずしてください。\r\n( ファームウェアVer： " + DeviceVer.ToString("f2") + "  ID： " + Str_UserID + " )", Color.Lime);
            Pb_Wait.Visible = false;
        }


        #endregion

        #region フェリカ通信制御
        /// <summary>
        /// Opens the FeliCa port in a fixed order: plugin folder check, eClib_Initialize with that
        /// folder, eClib_Run, an exclusive-access check, callback registration and the packet
        /// delay. Each step must succeed before the next, and any failure shows its message and
        /// closes the form. Success shows the main tabs and asks the user to place the device on
        /// the port.
        /// </summary>
        private void feliCaInit()
        {
            try
            {
                #region 依存ライブラリの確認
                string filepath = "";
                if (Environment.Is64BitOperatingSystem)
                {
                    filepath = "C:\\Program Files (x86)\\Common Files\\Sony Shared\\FeliCaLibrary\\plugins";
                    if (!Directory.Exists(filepath))
                    {
                        throw new Exception("NFC(FeliCa)ポートドライバがインストールされていません。\r\nインストール後に再度起動してください。");
                    }
                }
                else
                {
                    filepath = "C:\\Program Files\\Common Files\\Sony Shared\\FeliCaLibrary\\plugins";
                    if (!Directory.Exists(filepath))
                    {
                        throw new Exception("NFC(FeliCa)ポートドライバがインストールされていません。\r\nインストール後に再度起動してください。");
                    }
                }
                #endregion

                //ライブラリ取得lパス
                if (eClib_Initialize(filepath.ToCharArray()) == false)
                {
                    throw new Exception("Initializeに失敗しました。運営会社へ問い合わせを行ってください。");
                }
                //ポートを開始する
                byte r = eClib_Run();
                // eClib_Run and eClib_is_rwopen both report success as 1; any other value aborts.
                if (r != 1)
                {
                    throw new Exception("NFC(Felica)ポートへアクセスできませんでした。\r\nリーダ/ライタの接続を確認し、アプリを起動してください。");
                }

                //アクセス確認
                if (eClib_is_rwopen() != 1)
                {
                    throw new Exception("NFC(FeliCa)ポートを他のアプリが使用しています。\r\n他のアプリを閉じてから本アプリを起動してください。");
                }


                //受信デリゲート
                myCallBack = new eClibCallBack(feliCaCallBack);

                //受信callback
                if (eClib_set_callback(1, myCallBack) == false)
                {
                    // eClib_set_callback with argument 1 registers feliCaCallBack; myCallBack is a
                    // field so the delegate outlives this method.
                    throw new Exception("CallBackの登録に失敗しました。運営会社へ問い合わせを行ってください。");
                }

                GCHandle.Alloc(GCHandleType.Normal);
                GCHandle gch = GCHandle.Alloc(myCallBack); //__delegateのGCを止める


                //通信パケット受信ディレイ時間
                byte DoneFlg = eClib_set_w2r_dely(DEF_DELEY);
                // Only a return of 1 counts as success.
                if (DoneFlg != 1) throw new Exception("ディレイ値の設定に失敗しました。");


                //通信開始
                this.Invoke((MethodInvoker)(() =>
                {
                    // Invoke marshals the visibility change to the UI thread; when called from
                    // startup this is already the UI thread, and the delegate runs directly.
                    Tab_Main.Visible = true;
                    Pnl_Top.Visible = false;
                    ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);


                }));



            }
            catch (Exception ez)
            {
                MessageBox.Show(ez.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        /// <summary>
        /// Called by eClib with the card IDm; only nInfo 1 is handled and any other value is
        /// ignored. It resets every shared response buffer so data from a previous read cannot mix
        /// in, hides the advertisement and selects model settings. It then starts
        /// FeliCa_Communication_Thread with a copy of the first eight IDm bytes. It always returns
        /// true.
        /// </summary>
        private bool feliCaCallBack(byte[] pIDm, int nInfo)
        {
            if (nInfo == 1)
            {
                // DeviceIDm keeps the caller's array itself, not a copy.
                DeviceIDm = pIDm;

                RespData = new List<byte>();
                RespData_C1 = new List<byte>();
                RespData_C2 = new List<byte>();
                RespData_C3 = new List<byte>();
                Resp_B710 = new List<byte>();

                RespData_1hour = new List<byte>();
                RespData_1min = new List<byte>();

                RespData_HistSpeed = new List<byte>();
                RespData_HistStride = new List<byte>();
                RespData_HistPitch = new List<byte>();
                RespData_HistMets = new List<byte>();

                DispOrder = new byte[16];
                befDay = 0;


                this.Invoke((MethodInvoker)(() =>
                {
                    Pnl_Advertisement.Visible = false;

                }));
                Application.DoEvents();

                // When byte 3 is 0x10, byte 7 selects the model. Values 18 and 41 both set
                // KatsuFlg 8, cntDay 91, cntMin 8640 and ModelType 1, with DeviceName wx200 or
                // wx100. Any other byte 7 sets KatsuFlg 1 and ModelType 0 and leaves DeviceName
                // unchanged. Other byte 3 values leave all these fields as the last device set
                // them.
                byte cc = pIDm[3];
                switch (cc)
                {
                    case 0x10:// WX200以降の製品群
                        {
                            switch (pIDm[7])
                            {

                                case 18:
                                    PD.KatsuFlg = 8;
                                    cntDay = 91;
                                    cntMin = 8640;
                                    ModelType = 1;

                                    DeviceName = "wx200";
                                    break;

                                case 41:
                                    PD.KatsuFlg = 8;
                                    cntDay = 91;
                                    cntMin = 8640;
                                    ModelType = 1;
                                    DeviceName = "wx100";
                                    break;

                                default:
                                    PD.KatsuFlg = 1;
                                    ModelType = 0;
                                    break;
                            }
                        }
                        break;
                }

                //レスポンスOK
                Thread FeliCaThread = new Thread(new ParameterizedThreadStart(FeliCa_Communication_Thread));

                // The thread gets its own 8-byte copy, so later callbacks cannot change what it
                // reads; an IDm shorter than 8 bytes throws here.
                byte[] b = new byte[8];
                for (int i = 0; i < 8; i++)
                {
                    b[i] = pIDm[i];
                }

                FeliCaThread.Start(b);
            }
            return true;
        }
        #endregion
    }
}
