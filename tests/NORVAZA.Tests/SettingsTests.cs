/*
 * Drives the 設定 pages: meter settings written to the device file, new registration, moving a
 * registered user to another meter, and the display-order boxes. Users are kept in the data folder
 * as one file per meter ID, holding a mail line and a birthday line, and the tests write or check
 * these files directly. OnSettingsPage brings up a page, showing it first if hidden, before
 * placing the meter. Each action's outcome is then read from Form2's status label and its button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NORVAZA.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// One file per meter ID: Users("0000012345") is the sample meter's.
        /// </summary>
        static string Users(string id) => Path.Combine(Env.Data, "users", id);

        // Opens 設定 and the page given (hidden pages shown first), with the meter on the reader.
        static Env OnSettingsPage(string page, int index)
        {
            var env = new Env().Start();
            Ui.Get<TabControl>(env.F, "Tab_Main").SelectedTab = Ui.Get<TabPage>(env.F, "tabPage3");
            // The index and the page name must name the same page: 0 with tabPage5, 1 with
            // tabPage6, 2 with tabPage7.
            env.F.TPM_2.ChangeTabPageVisible(index, true);
            env.F.Tab_Setting_Regist.SelectedTab = Ui.Get<TabPage>(env.F, page);
            // Pumped before the meter is placed, so the page change has been handled when the read
            // begins.
            Ui.Pump();
            env.Place();
            return env;
        }

        static void Set(Env env, string name, string text) => Ui.Get<TextBox>(env.F, name).Text = text;

        static void Check(Env env, params string[] names) { foreach (var n in names) Ui.Get<CheckBox>(env.F, n).Checked = true; }

        /// <summary>
        /// Uses StartsWith, since the status label may carry more text after the awaited message.
        /// </summary>
        static void UntilForm2Says(Env env, string text) => Env.Until(() => env.F.f2.Lbl_f2_Status.Text.StartsWith(text), what: () => env.F.f2.Lbl_f2_Status.Text + "; " + env.State());

        [Fact]
        public void MeterSettingsAreWrittenToTheMeterAndShownFromItsReply()
        {
            using (var env = OnSettingsPage("tabPage5", 0))
            {
                Check(env, "Chk_Height", "Chk_Weight", "Chk_Age", "Chk_Gender", "Chk_METs", "Chk_Time", "Chk_ChangeSokuho");
                Set(env, "Tbx_0_Height", "180");
                Set(env, "Tbx_0_Weight", "70.5");
                Set(env, "Tbx_0_Age", "50");
                Ui.Get<RadioButton>(env.F, "Rb_0_Female").Checked = true;
                Set(env, "Tbx_0_Mets", "3.5");
                Set(env, "Tbx_0_Sokuho", "-0.5");
                // Values reach the meter as whole numbers: weight 70.5 as 705, METs 3.5 as 35,
                // stride -0.5 as -5; female is written as gender 0.
                Ui.Click(env.F, "Btn_0_Com_Click");
                Assert.True(env.F.f2.Visible);
                UntilForm2Says(env, "設定が完了しました！");
                // The device file is polled until stride reads -5 before the other lines are
                // compared.
                Env.Until(() => env.Meter("stride") == "-5");
                Assert.Equal(new[] { "180", "705", "50", "0", "35" }, new[] { env.Meter("height"), env.Meter("weight"), env.Meter("age"), env.Meter("gender"), env.Meter("mets") });
                // The form still shows the value as typed, 70.5, not the meter's 705.
                Assert.Equal("70.5", Ui.Get<TextBox>(env.F, "Tbx_0_Weight").Text);
                // With the job done Form2's button reads OK, and clicking it closes Form2 and
                // gives the main form back.
                Assert.Equal("OK", env.F.f2.Btn_f2_1.Text);
                env.F.f2.Btn_f2_1.PerformClick();
                Assert.False(env.F.f2.Visible);
                Assert.True(env.F.Enabled);
            }
        }

        [Fact]
        public void MeterSettingsWithNothingTickedOrAStrideOutOfRangeOrEmptyAreRefused()
        {
            using (var env = OnSettingsPage("tabPage5", 0))
            {
                // Snapshot of the device file, which none of the refused attempts may change.
                string before = File.ReadAllText(env.Device);
                // With Chk_Time cleared, the test expects the nothing-selected message.
                Ui.Get<CheckBox>(env.F, "Chk_Time").Checked = false;
                Ui.Click(env.F, "Btn_0_Com_Click");
                Env.Until(() => env.Dialogs.Saw("設定する項目が選択されていません。"));
                Check(env, "Chk_ChangeSokuho");
                Set(env, "Tbx_0_Sokuho", "1.2");
                Ui.Click(env.F, "Btn_0_Com_Click");
                Env.Until(() => env.Dialogs.Saw("速歩補正値が正しくありません"));
                Set(env, "Tbx_0_Sokuho", "");
                Ui.Click(env.F, "Btn_0_Com_Click");
                // Saw already matched after the first refusal, so here the count of that message
                // must reach two.
                Env.Until(() => { lock (env.Dialogs.Seen) return env.Dialogs.Seen.Count(s => s.Contains("速歩補正値が正しくありません")) == 2; });
                System.Threading.Thread.Sleep(500);
                Assert.False(env.F.f2.Visible);
                Assert.Equal(before, File.ReadAllText(env.Device));
            }
        }

        [Fact]
        public void NewRegistrationRegistersTheMetersIdWithMailAndBirthday()
        {
            using (var env = OnSettingsPage("tabPage6", 1))
            {
                // With the fields empty the click is refused before Form2 appears.
                Ui.Click(env.F, "Btn_1_Com_Click");
                Env.Until(() => env.Dialogs.Saw("入力されていない情報があります。"));
                Assert.False(env.F.f2.Visible);
                Set(env, "Tbx_1_Height", "171");
                Set(env, "Tbx_1_Weight", "65.2");
                Set(env, "Tbx_1_Age", "45");
                Ui.Get<RadioButton>(env.F, "Rb_1_Male").Checked = true;
                Set(env, "Tbx_1_MailAddress", "new@example.com");
                env.F.Dtp_1_Birthday.Value = new DateTime(1981, 2, 3);
                Ui.Click(env.F, "Btn_1_Com_Click");
                UntilForm2Says(env, "仮登録と身体情報の設定が完了しました！");
                // The user file is named by the meter's ID and holds the mail and the birthday as
                // yyyyMMdd, each on its own line: 1981-02-03 becomes 19810203.
                Assert.Equal("new@example.com\n19810203\n", File.ReadAllText(Users("0000012345")));
            }
        }

        [Fact]
        public void RegisteredWalkxChangeMovesTheUserOrRetries()
        {
            using (var env = OnSettingsPage("tabPage7", 2))
            {
                Set(env, "Tbx_2_Height", "172");
                Set(env, "Tbx_2_Weight", "60.0");
                Set(env, "Tbx_2_Age", "30");
                Set(env, "Tbx_2_MailAddress", "old@example.com");
                env.F.Dtp_2_Birthday.Value = new DateTime(1990, 4, 5);
                Ui.Click(env.F, "Btn_2_Com_Click");
                // No user file matches that mail and birthday yet, so Form2 offers a retry; the
                // meter's height has already been written by then.
                UntilForm2Says(env, "ユーザーが見つかりませんでした。");
                Assert.Equal("再試行", env.F.f2.Btn_f2_1.Text);
                Assert.Equal("172", env.Meter("height"));

                // The user under ID 0000054321 now matches; the retry moves the file to the
                // meter's ID.
                File.WriteAllText(Users("0000054321"), "old@example.com\n19900405\n");
                env.F.f2.Btn_f2_1.PerformClick();
                UntilForm2Says(env, "WALKXの入れ替えが完了しました！");
                Assert.True(File.Exists(Users("0000012345")));
                Assert.False(File.Exists(Users("0000054321")));
            }
        }

        [Fact]
        public void UserChangeMovesTheUserFoundByMailAndBirthday()
        {
            using (var env = new Env().Start())
            {
                // A user under another ID, to be found by mail and birthday.
                File.WriteAllText(Users("0000054321"), "other@example.com\n19700101\n");
                Ui.Get<TabControl>(env.F, "Tab_Main").SelectedTab = Ui.Get<TabPage>(env.F, "tabPage3");
                Ui.Click(env.F, "Btn_ChangeUser_Click");
                // The click selects tabPage8 itself, with no help from the test.
                Assert.Equal("tabPage8", env.F.Tab_Setting_Regist.SelectedTab.Name);
                env.Place();
                Set(env, "Tbx_3_MailAddress", "other@example.com");
                env.F.Dtp_3_Birthday.Value = new DateTime(1970, 1, 1);
                Ui.Click(env.F, "Btn_3_Com_Click");
                UntilForm2Says(env, "ユーザーの入れ替えが完了しました！");
                Assert.True(File.Exists(Users("0000012345")));
            }
        }
    
        [Fact]
        public void DisplayOrderBoxesFollowTheModelAndItsDefaults()
        {
            using (var env = new Env().Start())
            {
                ComboBox box(int i) => Ui.Get<ComboBox>(env.F, "Cmb_0xD4_N_" + i);
                // the group holding the boxes is hidden on the page, so each box's own visibility is read
                bool shown(int i) => (bool)typeof(Control).GetField("is_visible", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box(i));
                // Model 2 shows box 7 with nine entries; model 0 below hides box 7 and keeps box
                // 6.
                env.F.Cmb_Model.SelectedIndex = 2;
                Assert.True(shown(7));
                Assert.Equal(9, box(7).Items.Count);
                // The defaults fill the first four boxes, set the rest to 表示しない and tick
                // Chk_0xD4_N.
                Ui.Click(env.F, "Btn_Default_Click");
                Assert.Equal(new[] { "歩数", "アクティブ歩数,アクティブ時間", "総消費カロリー", "活動消費カロリー", "表示しない", "表示しない", "表示しない", "表示しない" },
                    Enumerable.Range(0, 8).Select(i => box(i).Text));
                Assert.True(env.F.Chk_0xD4_N.Checked);

                env.F.Cmb_Model.SelectedIndex = 0;
                Assert.False(shown(7));
                Assert.True(shown(6));
                Ui.Click(env.F, "Btn_Default_Click");
                Assert.Equal("表示しない", box(6).Text);
            }
        }
    }
}
