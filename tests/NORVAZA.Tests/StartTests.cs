/*
 * Checks start-up. Offline, the program waits for the meter and reads it as soon as it is placed.
 * Online, it shows an announcement from the data folder only when one exists. A missing update
 * list still leads to the meter prompt, since Start waits for that prompt, with an error dialog
 * seen along the way.
 */
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace NORVAZA.Tests
{
    public class StartTests
    {
        [Fact]
        public void OfflineStartWaitsForTheWalkxAndReadsItAtOnce()
        {
            using (var env = new Env(online: false).Start())
            {
                Assert.True(Ui.Get<TabControl>(env.F, "Tab_Main").Visible);
                env.Place();
                Env.Until(() => Ui.Get<Chart>(env.F, "chart1").Series.Count == 2 && !Ui.Get<Panel>(env.F, "Pnl_Wait").Visible, what: env.State);
                var steps = Ui.Get<Chart>(env.F, "chart1").Series[1].Points;
                Assert.Equal(91, steps.Count);
                // the newest day of the sample: 0x2071 steps, with no 17th bit
                Assert.Equal(0x2071, steps[0].YValues[0]);
            }
        }

        [Fact]
        public void OnlineStartShowsTheAnnouncementUntilClosed()
        {
            // Not started yet: the announcement file must exist before Form1 opens.
            using (var env = new Env())
            {
                File.WriteAllText(Path.Combine(Env.Data, "announcement.txt"), "メンテナンスのお知らせ");
                env.Start();
                var panel = Ui.Get<Panel>(env.F, "Pnl_Advertisement");
                Assert.True(panel.Visible);
                // The announcement's text arrives in Web_Data's first child control, so the wait
                // is on that control's text.
                Env.Until(() => Ui.Get<Control>(env.F, "Web_Data").Controls[0].Text.Contains("メンテナンスのお知らせ"));
                Ui.Click(env.F, "Btn_WebClose_Click");
                Assert.False(panel.Visible);
            }
        }

        [Fact]
        public void OnlineStartWithoutAnnouncementKeepsThePanelHidden()
        {
            using (var env = new Env().Start())
            {
                Assert.False(Ui.Get<Panel>(env.F, "Pnl_Advertisement").Visible);
            }
        }

        [Fact]
        public void OnlineStartWhoseUpdateCheckFailsStillStartsTheReader()
        {
            using (var env = new Env())
            {
                // Without the site's update list the update check fails; Start still returns only
                // once the meter prompt shows.
                File.Delete(Path.Combine(Env.Site, "NORVAZA_update.xml"));
                env.Start();
                Env.Until(() => env.Dialogs.Saw("エラー"));
            }
        }
    }
}
