// Stand-in for Microsoft.Web.WebView2: the served package loads under Mono but has no browser
// runtime here. The environment calls complete at once; setting Source fetches the page over HTTP,
// shows its text and raises NavigationCompleted on the UI thread with whether the fetch succeeded.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions { }

    public class CoreWebView2Environment
    {
        public string UserDataFolder { get; private set; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            // This always succeeds at once in this stub, while the library throws when no WebView2
            // runtime is installed.
            return Task.FromResult(new CoreWebView2Environment { UserDataFolder = userDataFolder });
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public CoreWebView2NavigationCompletedEventArgs(bool isSuccess, int status) { IsSuccess = isSuccess; HttpStatusCode = status; }
        public bool IsSuccess { get; }
        public int HttpStatusCode { get; }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties { }

    public class WebView2 : Control, ISupportInitialize
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };
        private Uri source;

        public WebView2() { Controls.Add(page); }

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get => page.BackColor; set => page.BackColor = value; }
        /// <summary>
        /// This is only stored in this stub; WebView2 scales the shown page by it.
        /// </summary>
        public double ZoomFactor { get; set; } = 1;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// This completes at once without starting any browser process; in WebView2 it creates the
        /// browser that later navigation uses.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null) => Task.FromResult(0);

        public void BeginInit() { }
        public void EndInit() { }

        public Uri Source
        {
            get => source;
            set { source = value; Navigate(value); }
        }

        private void Navigate(Uri url)
        {
            new Thread(() =>
            {
                string text;
                bool ok;
                int status = 0;
                try
                {
                    var req = (HttpWebRequest)WebRequest.Create(url);
                    using (var res = (HttpWebResponse)req.GetResponse())
                    using (var sr = new StreamReader(res.GetResponseStream(), string.IsNullOrEmpty(res.CharacterSet) ? Encoding.UTF8 : Encoding.GetEncoding(res.CharacterSet)))
                    {
                        status = (int)res.StatusCode;
                        text = sr.ReadToEnd();
                    }
                    ok = true;
                }
                catch (WebException ex)
                {
                    ok = false;
                    status = ex.Response is HttpWebResponse r ? (int)r.StatusCode : 0;
                    text = ex.Message;
                }
                text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/h\d)[^>]*>", "\r\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
                try
                {
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        page.Text = text.Trim();
                        NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(ok, status));
                    }));
                }
                catch (InvalidOperationException)
                {
                    // the window was closed during the fetch
                }
            }) { IsBackground = true }.Start();
        }
    }
}
