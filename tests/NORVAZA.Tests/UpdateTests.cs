/*
 * Runs NORVAZA and NORVAZA_updater as separate Mono processes installed under the data folder,
 * with their config addresses pointed at the local server, and checks the update flows end to end.
 * NewerList writes the site's update list naming the files to fetch. AnswerPrompt answers a
 * process's window with xdotool key presses. Running finds the copies by their command lines under
 * /proc, so each test can wait for them and finally kill them. The firmware tests instead run
 * Form1 in this process and compare the image written beside the device file with the zip on the
 * site.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NORVAZA.Tests
{
    public class UpdateTests
    {
        static void NewerList(string files) => File.WriteAllText(Path.Combine(Env.Site, "NORVAZA_update.xml"),
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><NORVAZA><update date=\"2026/12/01\">1</update><files>" + files + "</files></NORVAZA>");

        // The programs in a folder of their own, their addresses pointed at the stand-in server.
        static string Install()
        {
            string dir = Path.Combine(Env.Data, "app");
            Directory.CreateDirectory(dir);
            // Precedence groups this as (NORVAZA prefix and not a test file) or any .dll or .so,
            // so every library in the test folder is copied too.
            foreach (var f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => Path.GetFileName(f).StartsWith("NORVAZA") && !f.Contains("Tests.") || f.EndsWith(".dll") || f.EndsWith(".so")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // the driver's folder under the name Mono looks for from the program's folder (a drive letter is not mapped)
            string cwd = Environment.CurrentDirectory;
            // Created with the program's folder as the current directory, so a relative folder of
            // that name lands inside it.
            Environment.CurrentDirectory = dir;
            Directory.CreateDirectory(@"C:\Program Files (x86)\Common Files\Sony Shared\FeliCaLibrary\plugins");
            Environment.CurrentDirectory = cwd;
            foreach (var config in Directory.GetFiles(dir, "*.exe.config"))
                File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "https?://[^/<]+", Env.Url).Replace("dorlaza.jp", "127.0.0.1"));
            return dir;
        }

        static Process Mono(string dir, string exe) =>
            Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, exe)) { WorkingDirectory = dir, UseShellExecute = false });

        static Process[] Running(string dir, string exe) => Process.GetProcesses().Where(x =>
        {
            // cmdline holds the process's arguments, so matching the program's full path finds it
            // whatever started it. Doubled slashes are collapsed first, and a process that has
            // ended or can't be read is skipped.
            try { return File.ReadAllText("/proc/" + x.Id + "/cmdline").Replace("//", "/").Contains(Path.Combine(dir, exe)); }
            catch { return false; }
        }).ToArray();

        // Answers the update prompt of a NORVAZA started as a process (or the window found), with a key as a user would.
        static void AnswerPrompt(string key, string search = "--name FENMEVIK")
        {
            string window = "";
            // xdotool prints window ids one per line; the search is retried until the window
            // exists, for up to 60 seconds.
            Env.Until(() => (window = Ui.Run("xdotool", "search " + search)) != "", 60);
            Ui.Run("xdotool", "windowfocus " + window.Split('\n')[0]);
            Ui.Run("xdotool", "key " + key);
        }

        [Fact]
        public void AppUpdateAcceptedEndsInNorvazaStartedAgainByTheUpdater()
        {
            using (var env = new Env())
            {
                string dir = Install();
                File.WriteAllText(Path.Combine(Env.Site, "extra.txt"), "listed file");
                // One listed file, so accepting the update has something to download.
                NewerList("<file up=\"1\">extra.txt</file>");
                // Started as its own process; the finally below kills every process whose command
                // line holds the folder's NORVAZA path, which matches both NORVAZA.exe and
                // NORVAZA_updater.exe.
                var first = Mono(dir, "NORVAZA.exe");
                try
                {
                    AnswerPrompt("Return");
                    // The first process exits to let the updater run, and the updater then fetches
                    // extra.txt, copies the list and starts NORVAZA again.
                    Assert.True(first.WaitForExit(30000));
                    Env.Until(() => File.Exists(Path.Combine(dir, "extra.txt")) && Running(dir, "NORVAZA.exe").Length > 0, 60);
                    Assert.Equal(File.ReadAllText(Path.Combine(Env.Site, "NORVAZA_update.xml")), File.ReadAllText(Path.Combine(dir, "NORVAZA_update.xml")));
                }
                finally { foreach (var x in Running(dir, "NORVAZA")) x.Kill(); }
            }
        }

        [Fact]
        public void AppUpdateDeclinedFetchesTheUpdaterAndStartsTheReader()
        {
            using (var env = new Env())
            {
                string dir = Install();
                File.WriteAllText(Path.Combine(Env.Site, "NORVAZA_updater.exe"), "updater from the site");
                NewerList("<file up=\"1\">NORVAZA_updater.exe</file>");
                var p = Mono(dir, "NORVAZA.exe");
                try
                {
                    // Escape declines the update; the program then reads the meter and sets its
                    // clock near zero, while the updater named in the list is still fetched.
                    AnswerPrompt("Escape");
                    env.Place("clock -7200");
                    Env.Until(() => Math.Abs(int.Parse(env.Meter("clock"))) < 60, 60);
                    Assert.False(p.HasExited);
                    Assert.Equal("updater from the site", File.ReadAllText(Path.Combine(dir, "NORVAZA_updater.exe")));
                }
                finally { foreach (var x in Running(dir, "NORVAZA")) x.Kill(); }
            }
        }

        [Fact]
        public void UpdaterDownloadsTheListedFilesIntoItsFolderAndStartsNorvaza()
        {
            using (var env = new Env())
            {
                string dir = Install();
                File.WriteAllText(Path.Combine(Env.Site, "extra.txt"), "listed file");
                File.WriteAllText(Path.Combine(Env.Site, "NORVAZA_updater.exe"), "not the running updater");
                File.WriteAllText(Path.Combine(Env.Data, "outside.txt"), "outside");
                // The list names a plain file, the updater itself, and a path climbing out of the
                // program's folder.
                NewerList("<file up=\"1\">extra.txt</file><file up=\"1\">NORVAZA_updater.exe</file><file up=\"1\">../outside.txt</file>");
                byte[] updater = File.ReadAllBytes(Path.Combine(dir, "NORVAZA_updater.exe"));
                var p = Mono(dir, "NORVAZA_updater.exe");
                try
                {
                    Env.Until(() => Running(dir, "NORVAZA.exe").Length > 0, 90);
                    Assert.True(p.WaitForExit(30000));
                    Assert.Equal("listed file", File.ReadAllText(Path.Combine(dir, "extra.txt")));
                    Assert.Equal(File.ReadAllText(Path.Combine(Env.Site, "NORVAZA_update.xml")), File.ReadAllText(Path.Combine(dir, "NORVAZA_update.xml")));
                    // The running updater keeps its own bytes, and the file outside the folder
                    // stays untouched.
                    Assert.Equal(updater, File.ReadAllBytes(Path.Combine(dir, "NORVAZA_updater.exe")));
                    Assert.Equal("outside", File.ReadAllText(Path.Combine(Env.Data, "outside.txt")));
                }
                finally { foreach (var x in Running(dir, "NORVAZA")) x.Kill(); }
            }
        }

        [Fact]
        public void UpdaterStopsAtAFailedDownloadAndStartsNorvaza()
        {
            using (var env = new Env())
            {
                string dir = Install();
                File.WriteAllText(Path.Combine(Env.Site, "extra.txt"), "listed file");
                NewerList("<file up=\"1\">missing.txt</file><file up=\"1\">extra.txt</file>");
                var p = Mono(dir, "NORVAZA_updater.exe");
                try
                {
                    // the download's error message, answered on its OK button
                    AnswerPrompt("Return", "--onlyvisible --name ^OK$");
                    // The updater exits with code 0 after the failure and starts NORVAZA;
                    // extra.txt, listed after the missing file, is never fetched.
                    Assert.True(p.WaitForExit(30000));
                    Assert.Equal(0, p.ExitCode);
                    Env.Until(() => Running(dir, "NORVAZA.exe").Length > 0, 60);
                    Assert.False(File.Exists(Path.Combine(dir, "extra.txt")));
                }
                finally { foreach (var x in Running(dir, "NORVAZA")) x.Kill(); }
            }
        }

        [Fact]
        public void FirmwareUpdateWritesTheImageSetsTheClockAndGivesTheFormBack()
        {
            using (var env = new Env().Start())
            {
                // はい answers the firmware prompt, queued before the meter is placed.
                env.Dialogs.Answers.Enqueue("はい");
                env.Place();
                var tab = Ui.Get<TabControl>(env.F, "Tab_Main");
                Env.Until(() => tab.SelectedTab.Name == "tabPage4", what: env.State);
                Assert.True(env.Dialogs.Saw("WALKXのアップデートが見つかりました。"));
                Ui.Click(env.F, "Btn_StartUpdate_Click");
                Env.Until(() => env.F.f2.Visible && env.F.f2.Btn_f2_1.Visible && env.F.f2.Btn_f2_1.Text == "次へ", what: env.State);
                // Form1 stays disabled while Form2 walks through the firmware steps.
                Assert.False(env.F.Enabled);
                byte[] bin;
                using (var zip = ZipFile.OpenRead(Path.Combine(Env.Site, "wx200", "wx200_106.zip")))
                using (var s = new MemoryStream())
                {
                    zip.GetEntry("wx200_106.bin").Open().CopyTo(s);
                    bin = s.ToArray();
                }
                // The image is written beside the device file, under its name with .image added,
                // and must equal the .bin inside the site's zip.
                Assert.Equal(bin, File.ReadAllBytes(env.Device + ".image"));
                Assert.Equal("1", env.Meter("fresh"));

                // The first click on 次へ clears fresh and sets the meter's clock to within a
                // minute; the second closes Form2 and enables Form1 again.
                env.F.f2.Btn_f2_1.PerformClick();
                Env.Until(() => env.Meter("fresh") == "0", what: env.State);
                Assert.InRange(int.Parse(env.Meter("clock")), -60, 60);
                env.F.f2.Btn_f2_1.PerformClick();
                Assert.False(env.F.f2.Visible);
                Assert.True(env.F.Enabled);
            }
        }

        [Fact]
        public void FirmwareZipWithoutItsDatIsRefused()
        {
            using (var env = new Env())
            {
                string zipPath = Path.Combine(Env.Site, "wx200", "wx200_106.zip");
                File.Delete(zipPath);
                // A zip holding only the .bin replaces the site's own before the program starts.
                using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                using (var w = new StreamWriter(zip.CreateEntry("wx200_106.bin").Open()))
                    w.Write("firmware");
                env.Start();
                env.Dialogs.Answers.Enqueue("はい");
                env.Place();
                Env.Until(() => env.Dialogs.Saw("サーバーからダウンロードしたアップデートファイルが不正です。"), what: env.State);
                // With the zip refused, the program stays on tabPage1.
                Assert.Equal("tabPage1", Ui.Get<TabControl>(env.F, "Tab_Main").SelectedTab.Name);
            }
        }
    }
}
