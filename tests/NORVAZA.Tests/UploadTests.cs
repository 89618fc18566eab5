/*
 * Runs full uploads from the sample meter through the TalnoVik form and checks the upload logs
 * kept under Env.Data for the meter's ID. The first test registers the ID, waits for the
 * completion status, and compares the day, list and minute records with the sample file. It then
 * takes the meter off and places it again to confirm only new data is read. The second test
 * deletes the registration after a read and calls SendData directly to see the failure status.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NORVAZA.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Waits compare the whole status text, so this must match the reported firmware version
        /// and ID exactly, or Until never succeeds.
        /// </summary>
        const string Done = "データの送信が完了しました。WALKXを通信ポートからはずしてください。\r\n( ファームウェアVer： 1.05  ID： 0000012345 )";

        /// <summary>
        /// For example, Uploads("day") is Env.Data/uploads/0000012345/day.log, which gets one line
        /// per upload of that kind.
        /// </summary>
        static string Uploads(string kind) => Path.Combine(Env.Data, "uploads", "0000012345", kind + ".log");

        [Fact]
        public void RegisteredMeterUploadsWhatTheServiceLacksAndShowsThePortal()
        {
            using (var env = new Env())
            {
                // The users file named by the ID registers the meter; the second test deletes it
                // to make the same ID unknown.
                File.WriteAllText(Path.Combine(Env.Data, "users", "0000012345"), "user@example.com\n19800101\n");
                env.Start().Place();
                Env.Until(() => env.Status == Done, what: env.State);
                // the days, the four lists and the minutes, as the meter holds them
                var day = File.ReadAllLines(Uploads("day")).Single().Split(' ');
                var sample = File.ReadLines(Path.Combine(Env.Repo, "stubs", "walkx", "sample.walkx")).ToList();
                // Half the field's length must be 175 + 11 * 168 = 2023.
                Assert.Equal(175 + 11 * 168, day[2].Length / 2);
                Assert.Equal(sample.First(l => l.StartsWith("day ")).Substring(4), day[2].Substring(14, 42));
                var hist = File.ReadAllLines(Uploads("hist")).Single().Split(' ');
                Assert.Equal(sample.First(l => l.StartsWith("metsband ")).Substring(9), hist[5].Substring(16, 76));
                var min = File.ReadAllLines(Uploads("1min")).Single().Split(' ');
                Assert.Equal(sample.First(l => l.StartsWith("minute ")).Substring(7), min[2].Substring(14, 10));
                Assert.Contains("ID 0000012345", Ui.Get<Control>(env.F, "Web_Data").Controls[0].Text);
                Assert.Contains(DateTime.Now.ToString("yyyy/MM/dd"), Ui.Get<Control>(env.F, "Web_Data").Controls[0].Text);

                // taken off and placed again: only the days and minutes since the upload are read
                env.Remove();
                Env.Until(() => !File.Exists(env.Device));
                System.Threading.Thread.Sleep(500);
                // Clearing the label keeps the next wait from matching the completion text left
                // from the first upload.
                Ui.Get<Label>(env.F, "Lbl_Com_Status").Text = "";
                env.Place();
                Env.Until(() => env.Status == Done, what: env.State);
                Assert.Equal(1, Ui.Get<int>(env.F, "cntDay"));
                // the METs tab offers only the day read
                Assert.Single(Ui.Get<Chart>(env.F, "chart3").Series);
                Assert.Equal(DateTime.Today, Ui.Get<DateTimePicker>(env.F, "Dtp_3").MinDate.Date);
                Assert.InRange(Ui.Get<int>(env.F, "cntMin"), 1, 3);
                // The second upload adds exactly one line to the minute log.
                Assert.Equal(2, File.ReadAllLines(Uploads("1min")).Length);
            }
        }

        [Fact]
        public void UploadOfAnIdTheServiceDoesNotKnowShowsTheFailure()
        {
            using (var env = new Env())
            {
                string user = Path.Combine(Env.Data, "users", "0000012345");
                File.WriteAllText(user, "user@example.com\n19800101\n");
                env.Start().Place();
                Env.Until(() => env.Status == Done, what: env.State);
                // the read ends with the firmware prompt, shown from the reader's thread: answered and closed first
                Env.Until(() => env.Dialogs.Saw("WALKXのアップデートが見つかりました") && !Application.OpenForms.Cast<Form>().Any(f => f.Modal), what: env.State);
                File.Delete(user);
                Ui.Call(env.F, "SendData", 0);
                Assert.Equal("データの送信に失敗しました!！", env.Status);
            }
        }
    }
}
