/*
 * Reads the sample meter into the TOP and METs charts and checks the result against the sample's
 * own records. Sample decodes one record line of sample.walkx into bytes, and the assertions
 * rebuild each chart value from those bytes. Read places the meter and pumps until both charts are
 * drawn. Each test then changes a period, writes a CSV, or, with an unconfigured meter or a server
 * clock an hour off, checks that nothing is charted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NORVAZA.Tests
{
    public class ReadTests
    {
        static Chart Chart(Env env, string name) => Ui.Get<Chart>(env.F, name);

        // Record i (0: the meter's today) of a kind in the sample meter.
        static byte[] Sample(string kind, int i)
        {
            // Lines of one kind are counted in file order, so i picks the i-th such line; the text
            // after the kind's name and a space is hex.
            string hex = File.ReadLines(Path.Combine(Env.Repo, "stubs", "walkx", "sample.walkx")).Where(l => l.StartsWith(kind + " ")).ElementAt(i).Substring(kind.Length + 1);
            // Two hex digits make one byte: "7120" gives {0x71, 0x20}.
            return Enumerable.Range(0, hex.Length / 2).Select(k => Convert.ToByte(hex.Substring(k * 2, 2), 16)).ToArray();
        }

        // Places the meter on TOP and waits until both charts are drawn and in view.
        static void Read(Env env, params string[] changes)
        {
            env.Place(changes);
            // chart1 carries two series once drawn, chart3 at least one.
            Env.Until(() => Chart(env, "chart1").Series.Count == 2 && Chart(env, "chart3").Series.Count > 0 && !Ui.Get<Panel>(env.F, "Pnl_Wait").Visible, what: env.State);
        }

        [Fact]
        public void UnregisteredMeterShowsItsStateSetsItsClockAndChartsItsDays()
        {
            using (var env = new Env().Start())
            {
                Read(env, "clock -7200");
                string info = Ui.Get<TextBox>(env.F, "textBox1").Text;
                Assert.Contains("ID : 0000012345", info);
                Assert.Contains("Ver. : 1.05", info);
                Assert.Contains("状態 : 正常", info);
                Assert.Contains("電池電圧情報 : 正常", info);
                // The meter's clock line starts at -7200 and must be back within -5..5 once the
                // program has set the clock.
                Assert.InRange(int.Parse(env.Meter("clock")), -5, 5);
                var steps = Chart(env, "chart1").Series[1].Points;
                var speed = Chart(env, "chart2").Series[0].Points;
                // 91 points, one per day, today first: steps[1] carries yesterday's date.
                Assert.Equal(91, steps.Count);
                // The step count is bytes 0 and 1 read little-endian: bytes 0x71, 0x20 give
                // 0x2071.
                Assert.Equal(Sample("day", 0)[1] << 8 | Sample("day", 0)[0], steps[0].YValues[0]);
                // Speed is byte 15 divided by ten, so 45 is shown as 4.5.
                Assert.Equal(Sample("day", 1)[15] / 10.0, speed[1].YValues[0]);
                Assert.Equal(DateTime.Now.AddDays(-1).ToString("MM/dd"), steps[1].AxisLabel);
            }
        }

        [Fact]
        public void PeriodChangeRedrawsTheChosenDaysInViewAndRefusesAReversedPeriod()
        {
            using (var env = new Env().Start())
            {
                Read(env);
                var dtp1 = Ui.Get<DateTimePicker>(env.F, "Dtp_1");
                var dtp2 = Ui.Get<DateTimePicker>(env.F, "Dtp_2");
                DateTime today = dtp2.Value;
                dtp2.Value = today.AddDays(-3);
                dtp1.Value = today.AddDays(-5);
                Ui.Click(env.F, "Btn_SpanChange_Click");
                var steps = Chart(env, "chart1").Series[1].Points;
                // The chosen days come newest first: with the end set 3 days back and the start 5
                // days back, the labels are those of days 3, 4 and 5 ago.
                Assert.Equal(new[] { 3, 4, 5 }.Select(d => today.AddDays(-d).ToString("MM/dd")), steps.Select(p => p.AxisLabel));
                // Bit 0x20 of byte 13, shifted left by 11, becomes bit 16 of the count: bytes 0x71
                // and 0x20 with 0x20 in byte 13 give 0x12071, that is 73841.
                Assert.Equal(new[] { 3, 4, 5 }.Select(d => Sample("day", d)).Select(b => (double)((b[13] & 0x20) << 11 | b[1] << 8 | b[0])), steps.Select(p => p.YValues[0]));
                Assert.False(Ui.Get<Control>(env.F, "Web_Data").Visible);
                Assert.True(Chart(env, "chart1").Visible && Ui.Get<Panel>(env.F, "Pnl_SpanSlct").Visible);

                // A start equal to the end is refused too, and the chart keeps the three points
                // drawn before.
                dtp1.Value = dtp2.Value;
                Ui.Click(env.F, "Btn_SpanChange_Click");
                Env.Until(() => env.Dialogs.Saw("グラフ期間を正しく設定して下さい。"));
                Assert.Equal(3, Chart(env, "chart1").Series[1].Points.Count);
            }
        }

        [Fact]
        public void MetsTabShowsTheHistogramChangesItsPeriodAndWritesItsCsv()
        {
            using (var env = new Env(online: false).Start())
            {
                Read(env);
                var chart3 = Chart(env, "chart3");
                // One series per day, oldest first, so series 90 is today.
                Assert.Equal(91, chart3.Series.Count);
                // bands 0 and 1 of day i (0: today) of the sample meter, added together at x = 2
                int band(int i, int j) => Sample("metsband", i)[j * 2 + 1] << 8 | Sample("metsband", i)[j * 2];
                Assert.Equal(band(0, 0) + band(0, 1), chart3.Series[90].Points[0].YValues[0]);

                var dtp4 = Ui.Get<DateTimePicker>(env.F, "Dtp_4");
                DateTime today = dtp4.Value;
                dtp4.Value = today.AddDays(-10);
                Ui.Get<DateTimePicker>(env.F, "Dtp_3").Value = today.AddDays(-12);
                Ui.Click(env.F, "Btn_SpanChange_METs_Click");
                // Here the legends run oldest first: days 12, 11 and 10 ago.
                Assert.Equal(new[] { 12, 11, 10 }.Select(i => today.AddDays(-i).ToString("MM/dd")), chart3.Series.Select(s => s.LegendText));
                Assert.Equal(new[] { 12, 11, 10 }.Select(i => (double)(band(i, 0) + band(i, 1))), chart3.Series.Select(s => s.Points[0].YValues[0]));

                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                var before = Directory.GetFiles(desktop, "*data_METs_*.csv");
                // はい answers the confirmation before the file is written; Single below requires
                // exactly one new file.
                env.Dialogs.Answers.Enqueue("はい");
                Ui.Click(env.F, "Btn_CSV_METs_Click");
                var csv = Directory.GetFiles(desktop, "*data_METs_*.csv").Except(before).Single();
                var rows = File.ReadAllLines(csv, System.Text.Encoding.GetEncoding("shift_jis"));
                // Four rows for three days, and the last row is the period's newest day, ten days
                // ago, starting with its date and its two bands.
                Assert.Equal(4, rows.Length);
                Assert.StartsWith(today.AddDays(-10).ToString("yyyy/MM/dd") + "," + band(10, 0) + "," + band(10, 1) + ",", rows[3]);
            }
        }

        [Fact]
        public void UnconfiguredMeterGetsItsMessageAndNothingIsRead()
        {
            using (var env = new Env().Start())
            {
                env.Place("configured 0");
                // After the message the program goes back to waiting for the meter, and chart1
                // gets no series.
                Env.Until(() => env.Dialogs.Saw("日時・身体情報等の設定がされていません。"), what: env.State);
                Env.Until(() => env.Status == "WALKXを通信ポートへのせてください。", what: env.State);
                Assert.Empty(Chart(env, "chart1").Series);
            }
        }
    
        [Fact]
        public void IdCheckWithThePcClockOffIsRefused()
        {
            using (var env = new Env().Start())
            {
                // The server's clock one hour ahead of the PC's makes the ID check refuse.
                Env.Server.ClockOffset = TimeSpan.FromHours(1);
                env.Place();
                Env.Until(() => env.Dialogs.Saw("PCの時刻が正しいか確認してください。"), what: env.State);
                Assert.Empty(Chart(env, "chart1").Series);
            }
        }
    }
}
