/*
 * Checks that the log button on the TalnoVik form enlarges the window and swaps its caption, and
 * that a second click restores both.
 */
using System.Windows.Forms;
using Xunit;

namespace NORVAZA.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void LogButtonShowsAndHidesTheLog()
        {
            using (var f = new TalnoVik.TalnoVik())
            {
                // not shown: showing starts the update, which the tests of updates drive
                var log = Ui.Get<TextBox>(f, "Tbx_Log");
                var btn = Ui.Get<Button>(f, "Btn_Shyousai");
                // Collapsing first fixes a known starting height, so the comparisons don't depend
                // on how the form opened.
                Ui.Call(f, "hideLogWindow");
                int closed = f.Height;
                Ui.Click(f, "Btn_Shyousai_Click");
                Assert.Equal("詳細非表示", btn.Text);
                Assert.True(f.Height > closed);
                Ui.Click(f, "Btn_Shyousai_Click");
                Assert.Equal("詳細を表示", btn.Text);
                Assert.Equal(closed, f.Height);
            }
        }
    }
}
