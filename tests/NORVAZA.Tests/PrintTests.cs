/*
 * Checks that printing from the TOP and METs screens makes a one-page landscape PDF and leaves
 * each screen's buttons and period label as they were. Print records the PDFs already present,
 * queues OK for the print dialog, calls the button's handler, and waits for a new non-empty PDF in
 * the cups-pdf folders. AssertOneLandscapePage then reads that file's page count and page size
 * with pdfinfo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NORVAZA.Tests
{
    public class PrintTests
    {
        // cups-pdf writes the jobs of root to ~/PDF, others' anonymous jobs to its spool folder.
        static readonly string[] PdfFolders = { Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", "PDF"), "/var/spool/cups-pdf/ANONYMOUS" };

        /// <summary>
        /// Folders that don't exist are skipped, so a machine with only one of them still finds the
        /// PDFs.
        /// </summary>
        static string[] Pdfs() => PdfFolders.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")).ToArray();

        // Prints with the button's handler, OK in the dialog, and returns the PDF the printer wrote.
        static string Print(Env env, string handler)
        {
            var before = Pdfs();
            env.Dialogs.Answers.Enqueue("OK");
            Ui.Click(env.F, handler);
            string pdf = null;
            // The assignment inside the lambda keeps the file that was found, so it can be
            // returned after the wait.
            Env.Until(() => (pdf = Pdfs().Except(before).FirstOrDefault()) != null && new FileInfo(pdf).Length > 0, 60, env.State);
            // A non-empty file may still be growing; the pause gives the printer time to finish it
            // before pdfinfo reads it.
            System.Threading.Thread.Sleep(1000);
            return pdf;
        }

        static void AssertOneLandscapePage(string pdf)
        {
            string info = Ui.Run("pdfinfo", pdf);
            Assert.Contains("Pages:           1", info);
            // Keeps the numbers of the size line: "Page size:      842 x 595 pts" splits into
            // words and empty strings, of which only 842 and 595 parse. So size is {842, 595}, and
            // width greater than height means landscape.
            var size = info.Split('\n').First(l => l.StartsWith("Page size:")).Split(' ').Where(w => double.TryParse(w, out _)).Select(double.Parse).ToArray();
            Assert.True(size[0] > size[1], info);
        }

        [Fact]
        public void TopAndMetsScreensPrintOnOneLandscapePageAndTheirButtonsComeBack()
        {
            using (var env = new Env(online: false).Start())
            {
                env.Place();
                // Printing waits until the print button shows and the wait panel is gone, that is,
                // until the meter has been read.
                Env.Until(() => Ui.Get<PictureBox>(env.F, "Btn_Print").Visible && !Ui.Get<Panel>(env.F, "Pnl_Wait").Visible, what: env.State);
                AssertOneLandscapePage(Print(env, "Btn_Print_Click"));
                Assert.True(Ui.Get<PictureBox>(env.F, "Btn_Print").Visible);
                Assert.True(Ui.Get<PictureBox>(env.F, "Btn_SpanChange").Visible);
                Assert.Equal("グラフ期間変更", Ui.Get<Label>(env.F, "Lbl_GraphSpan").Text);

                Ui.Get<TabControl>(env.F, "Tab_Main").SelectedTab = Ui.Get<TabPage>(env.F, "tabPage9");
                AssertOneLandscapePage(Print(env, "Btn_Print_METs_Click"));
                Assert.True(Ui.Get<PictureBox>(env.F, "Btn_Print_METs").Visible);
                Assert.True(Ui.Get<PictureBox>(env.F, "Btn_CSV_METs").Visible);
                Assert.Equal("グラフ期間変更", Ui.Get<Label>(env.F, "Lbl_GraphSpan_METs").Text);
            }
        }
    }
}
