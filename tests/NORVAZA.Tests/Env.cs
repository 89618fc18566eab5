/*
 * Sets up one run of NORVAZA per test in a temporary folder named after the process. That run has
 * the site files copied from stubs/site, a data folder, the device file the reader finds through
 * WALKX_DEVICE, and the application's settings pointed at a StandIn.Server on a loopback port. The
 * server and its port are static: the first Env starts them and every later one reuses them, which
 * is why test parallelization is switched off for the assembly. Start opens Form1 and pumps until
 * it asks for the meter; Place, Meter and Remove write, read and delete the device file; Until
 * pumps the UI while a test waits. Dialogs runs beside it on a timer, answering modal forms from a
 * queue and recording their texts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NORVAZA.Tests
{
    // One started NORVAZA, as stubs/start.sh starts it: the reader stand-in's device file, the driver's
    // plugins folder and the stand-in server (one for the whole run, its folders emptied for each test).
    sealed class Env : IDisposable
    {
        /// <summary>
        /// The process ID in the name keeps two test runs on one machine in separate folders; each
        /// constructor deletes and rebuilds everything below it.
        /// </summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "norvaza-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        public static readonly string Site = Path.Combine(Root, "site"), Data = Path.Combine(Root, "data");
        /// <summary>
        /// Found once, when the class is first used, by FindRepo.
        /// </summary>
        public static readonly string Repo = FindRepo();
        /// <summary>
        /// Static, so one server serves every test in the process; it is null until the first Env
        /// is built.
        /// </summary>
        static StandIn.Server server;
        static int port;

        /// <summary>
        /// The device file exists only between Place and Remove; the reader treats its presence as
        /// the meter being on the port.
        /// </summary>
        public readonly string Device = Path.Combine(Root, "walkx.dev");
        public readonly Dialogs Dialogs = new Dialogs();
        public Form1 F;

        public static StandIn.Server Server => server;
        public static string Url => "http://127.0.0.1:" + port;

        public Env(bool online = true)
        {
            // rm, since Mono's Directory.Delete maps the backslashes of the driver folder's name
            System.Diagnostics.Process.Start("rm", "-rf " + Root).WaitForExit();
            Directory.CreateDirectory(Site);
            // Copies the stubs/site tree, keeping each file's path relative to that folder: the
            // Substring drops the folder's own path and the separator after it, so
            // .../stubs/site/wx200/wx200_106.zip lands at Site/wx200/wx200_106.zip.
            foreach (var f in Directory.GetFiles(Path.Combine(Repo, "stubs", "site"), "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(Site, f.Substring(Path.Combine(Repo, "stubs", "site").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            Directory.CreateDirectory(Path.Combine(Data, "users"));
            // The Desktop folder may not exist on the test machine, and the METs CSV is written
            // there.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Directory.CreateDirectory(@"C:\Program Files (x86)\Common Files\Sony Shared\FeliCaLibrary\plugins");
            // Set for the whole process, so every Form1 opened later reads the same device path.
            Environment.SetEnvironmentVariable("WALKX_DEVICE", Device);
            if (server == null)
            {
                // Port 0 lets the system pick a free loopback port; the listener is stopped at
                // once and only its number is kept for the server.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                server = new StandIn.Server(port, Site, Data);
                server.Start();
            }
            // A test may move the server's clock; it is reset here so each Env starts with the
            // server's clock matching the PC's.
            server.ClockOffset = TimeSpan.Zero;
            // The settings object is reached by reflection and its addresses are overwritten in
            // memory, so Form1 talks only to the local server.
            var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("NORVAZA.Properties.Settings").GetProperty("Default").GetValue(null);
            string url = "http://127.0.0.1:" + port;
            settings["BaseUrl"] = url + "/data/app/NORVAZA/";
            settings["InformationUrl"] = url + "/tool/app/AWDS_PDV/infomation.php";
            settings["AdvUrl"] = url + "/announce";
            settings["IdServiceUrl"] = url + "/data/id_check?k=1&id=";
            settings["DataServiceUrl"] = url + "/data/upload";
            settings["LoginUrl"] = url + "/data/login?code=";
            // Offline Envs get a host name under .invalid, which never resolves, so the program's
            // ping fails.
            settings["PingHost"] = online ? "127.0.0.1" : "offline.invalid";
        }

        /// <summary>
        /// Walks up from the test binary's folder, one parent at a time, until it reaches the
        /// folder holding NORVAZA.slnx.
        /// </summary>
        static string FindRepo()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "NORVAZA.slnx"))) d = Path.GetDirectoryName(d);
            return d;
        }

        // Opens NORVAZA and waits until it asks for the WALKX.
        public Env Start()
        {
            F = new Form1();
            F.Show();
            // The what delegate runs only when the wait times out, to put the form's state in the
            // exception message.
            Until(() => Status == "WALKXを通信ポートへのせてください。", what: State);
            return this;
        }

        /// <summary>
        /// Builds the text that timeouts report: the status label, the update tab's label, Form2's
        /// status or "hidden", and every dialog text seen so far.
        /// </summary>
        public string State() => "status: " + Status + "; update tab: " + Ui.Get<Label>(F, "Lbl_UpdateMsg").Text + "; Form2: " + (F.f2.Visible ? F.f2.Lbl_f2_Status.Text : "hidden") + "; dialogs: " + string.Join(" | ", Dialogs.Seen);

        public string Status => Ui.Get<Label>(F, "Lbl_Com_Status").Text;

        // Places a meter: the sample, with the changes given ("name value" lines replace the sample's).
        public void Place(params string[] changes)
        {
            var lines = File.ReadAllLines(Path.Combine(Repo, "stubs", "walkx", "sample.walkx")).ToList();
            // Each change replaces the first line that starts with its first word and a space; for
            // example, "clock -7200" replaces the sample's clock line. A name with no such line
            // makes FindIndex return -1, and the list indexer throws.
            foreach (var c in changes) lines[lines.FindIndex(l => l.StartsWith(c.Split(' ')[0] + " "))] = c;
            File.WriteAllLines(Device, lines);
        }

        /// <summary>
        /// Returns the rest of the first line for that name: with a line "clock -3", Meter("clock")
        /// gives "-3".
        /// </summary>
        public string Meter(string name) => File.ReadLines(Device).First(l => l.StartsWith(name + " ")).Substring(name.Length + 1);

        public void Remove() { File.Delete(Device); }

        // Pumps the UI until the condition holds, at most the given seconds.
        public static void Until(Func<bool> condition, int seconds = 60, Func<string> what = null)
        {
            // The deadline is checked only after a failed condition, so a condition that is
            // already true returns at once without pumping.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met: " + what?.Invoke());
                // DoEvents runs the form's pending messages and timers on this thread; without it
                // the form would not move on while the test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The device file goes first, so the reader sees the meter gone before Form1's static
            // eClib_Finish is invoked. Then f2 is disposed before Form1, and the Dialogs timer
            // last; eClib_Finish runs even when Start was never called.
            Remove();
            typeof(Form1).GetMethod("eClib_Finish").Invoke(null, null);
            F?.f2.Dispose();
            F?.Dispose();
            Dialogs.Dispose();
        }
    }

    // Answers the program's dialogs as a user would, and keeps their texts.
    sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Texts of every dialog answered, in order; locked because the timer thread adds to it
        /// while the test thread reads it.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Button texts for the next dialogs, one taken per new dialog; a dialog with nothing
        /// queued gets its CancelButton or its first visible button.
        /// </summary>
        public readonly Queue<string> Answers = new Queue<string>();
        readonly System.Threading.Timer timer;

        /// <summary>
        /// The callback runs on a thread-pool thread every 200 ms, the first time after 200 ms;
        /// clicks reach the dialog's own thread only through BeginInvoke.
        /// </summary>
        public Dialogs() { timer = new System.Threading.Timer(_ => Answer(), null, 200, 200); }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // a dialog whose window is not made yet is answered on a later tick: BeginInvoke needs the window
                if (!f.Modal || !f.Visible || !f.IsHandleCreated) continue;
                // Mono now and then drops the click (the dialog stays open): it is made again on each later tick
                if (f.Tag is MethodInvoker again) { try { f.BeginInvoke(again); } catch (Exception) { /* closed meanwhile */ } continue; }
                // A message box keeps its text in a private msgbox_text field; other dialogs are
                // described by all their labels' texts joined with newlines.
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string
                    ?? string.Join("\n", All(f).OfType<Label>().Select(l => l.Text));
                lock (Seen) Seen.Add(text);
                string answer;
                lock (Answers) answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                var buttons = All(f).OfType<Button>().Where(b => b.Visible).ToList();
                // Choice order: the visible button whose text equals the queued answer, then the
                // form's CancelButton, then the first visible button; with none of these, the form
                // is closed.
                var button = buttons.FirstOrDefault(b => b.Text == answer) ?? f.CancelButton as Button ?? buttons.FirstOrDefault();
                MethodInvoker click = () => { if (button != null) button.PerformClick(); else f.Close(); };
                // Storing the click in Tag marks the dialog as answered: later ticks post it again
                // without recording the text a second time or taking another answer.
                f.Tag = click;
                f.BeginInvoke(click);
            }
        }

        /// <summary>
        /// Depth-first, each control before its children; c itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// True when any recorded text contains the given part anywhere in it.
        /// </summary>
        public bool Saw(string part) { lock (Seen) return Seen.Any(s => s.Contains(part)); }

        public void Dispose() { timer.Dispose(); }
    }
}
