/*
 * Opens external web pages and manuals, writes the METs and hourly CSV exports to the desktop, and
 * prints a snapshot of the form. The METs and hourly exports write text that other code has
 * already built up in StringBuilder-like fields, so these handlers only choose the file names and
 * the Shift_JIS encoding. The day buttons move the befDay offset, which wraps between 0 and 30.
 * Printing hides the print, CSV and span buttons before Print is called. The PrintPage handler
 * then captures the whole form as a bitmap and shows those buttons again.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Net.Mime.MediaTypeNames;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        #region 外部ページを開く

        private void Btn_toContact_Click(object sender, EventArgs e)
        {

            // This affects only web requests made by this process. The page itself opens through
            // the shell, so the default handler for the link does the fetching.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // Process.Start with a URL uses shell execution, which is the default in .NET
            // Framework, so the link opens in the user's default browser.
            Process.Start("https://www.maker.example/info");

        }

        private void Btn_toManual_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://product.example/data/app/NORVAZA/help/DORLAZA_manual_221209 .pdf");
        }

        private void Btn_toManual_MTN240_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/model/mtn240/mtn240_manual.pdf");
        }

        private void Btn_toManual_AM600N_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/model/am600n/am600n_manual.pdf");
        }

        private void Btn_toManual_AM550N_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/model/am550n/am550n_manual.pdf");
        }

        private void Btn_toManual_AM510N_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/model/am510n/am510n_manual.pdf");
        }

        private void Btn_toAM500N_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/model/am510n/am510n_info.html");
        }

        private void Btn_toPDVManual_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://product.example/data/app/NORVAZA/info/howtouse.html");
        }

        private void LinkLbl_Update_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://product.example/data/app/NORVAZA/info/updateinfo.html");
        }

        #endregion

        #region ボタン動作のイベント
        #region METs関連の動作イベント
        private void Btn_CSV_METs_Click(object sender, EventArgs e)
        {
            // Uses the custom message box so the Yes and No buttons show Japanese labels no matter
            // what the system language is.
            var msgBox = new ButtonTextCustomizableMessageBox();
            msgBox.ButtonText.Yes = "はい";
            msgBox.ButtonText.No = "いいえ";
            DialogResult result = msgBox.Show("デスクトップに表示期間のMETsヒストグラムCSVファイルを作成します。\r\nCSVファイルを作成してよろしいですか？", "CSVファイル出力確認", MessageBoxButtons.YesNo
                 , MessageBoxIcon.Question);

            // Only an explicit Yes writes the file; No or closing the dialog leaves the desktop
            // untouched.
            if (result == DialogResult.Yes)
            {
                string path;
                DateTime dt = DateTime.Now;

                // The timestamp has second resolution, so two exports within the same second get
                // the same path. The second export then overwrites the first, because the writer
                // below opens with append set to false.
                path = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                        + "\\data_METs_" + dt.ToString("yyyyMMdd_HHmmss") + ".csv";
                StreamWriter sw;

                // Shift_JIS is used instead of UTF-8, so characters that Shift_JIS cannot encode
                // are replaced in the output.
                sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));

                // The whole accumulated METs text is written in one call. If nothing has been
                // built yet, the file is still created, but it is empty.
                sw.Write(toCSVData_METs.ToString());
                sw.Flush();  // ストリームをクリア
                sw.Close();  // ストリームを閉じる
                // The message shows the full path so the user can find the file on the desktop.
                System.Windows.Forms.MessageBox.Show("CSVファイルを作成しました！\r\n\r\n" + path);
            }

            else
            {
                //何もしない
            }

        }

        private void Btn_Before_Click(object sender, EventArgs e)
        {
            // befDay counts days back from today and stays within 0..30. Each press of Before
            // steps one day further back, and from 30 it wraps to 0. For example, 29 goes to 30,
            // and a further press goes to 0.
            if (befDay == 30)
            {
                befDay = 0;
            }
            else
            {
                befDay++;
            }

            #region WALKX専用の計測データ読み込み
            if (DeviceIDm.SequenceEqual(IDm_DORLAZA) || DeviceIDm.SequenceEqual(IDm_DORLAZA2))
            {
            }

            #endregion
        }
        private void Btn_Next_Click(object sender, EventArgs e)
        {
            // The mirror of Before: Next moves one day toward today, and from 0 it wraps to 30.
            // For example, 1 goes to 0, and a further press goes to 30.
            if (befDay == 0)
            {
                befDay = 30;
            }
            else
            {
                befDay--;
            }

            #region WALKX専用の計測データ読み込み
            if (DeviceIDm.SequenceEqual(IDm_DORLAZA) || DeviceIDm.SequenceEqual(IDm_DORLAZA2))
            {
            }
            #endregion
        }
        private void Btn_Today_Click(object sender, EventArgs e)
        {
            // Resets the offset so the view refers to the current day.
            befDay = 0;

            #region WALKX専用の計測データ読み込み
            if (DeviceIDm.SequenceEqual(IDm_DORLAZA) || DeviceIDm.SequenceEqual(IDm_DORLAZA2))
            {
            }
            #endregion
        }
        #endregion

        #region アドバタイズを閉じる（X）
        private void Btn_WebClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel; it is not disposed, so code elsewhere can show it again.
            Pnl_Advertisement.Visible = false;
        }
        #endregion

        #region 入力するデバイスの機種が変更した場合（コンボボックスが変更された場合）

        private void Cmb_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This seven-slot array is kept only when the selected index is not 0 through 3, which
            // includes -1 when nothing is selected.
            string[] Disp_Model = new string[7];

            switch (Cmb_Model.SelectedIndex)
            {
                case 0:
                    Disp_Model = Disp_AM500N;
                    break;

                case 1:
                    Disp_Model = Disp_AM510N;
                    break;

                case 2:
                    Disp_Model = Disp_AM550N;
                    break;

                case 3:
                    Disp_Model = Disp_AM600N;
                    break;
            }

            // Eight label and combo rows are handled. Each row whose index is below one less than
            // the array length is shown and refilled with every entry. For example, a
            // seven-element array shows rows 0 through 5 and hides rows 6 and 7.
            for (int i = 0; i < 8; i++)
            {
                // Controls.Find searches child containers too. Every Lbl_0xD4_0..7 and
                // Cmb_0xD4_N_0..7 must exist, because element [0] is read without checking.
                Control[] Lbl_Name = Controls.Find("Lbl_0xD4_" + i.ToString(), true);
                Control[] Cmb_Name = Controls.Find("Cmb_0xD4_N_" + i.ToString(), true);
                if (i < Disp_Model.Length - 1)
                {
                    ((Label)Lbl_Name[0]).Visible = true;
                    ((ComboBox)Cmb_Name[0]).Visible = true;
                    ((ComboBox)Cmb_Name[0]).Items.Clear();
                    ((ComboBox)Cmb_Name[0]).Items.AddRange(Disp_Model);
                }

                else
                {
                    ((Label)Lbl_Name[0]).Visible = false;
                    ((ComboBox)Cmb_Name[0]).Visible = false;
                }
            }
        }

        #endregion

        #region 1時間毎や1分毎のCSVを作成することができます

        private void Btn_CSV_Hourly_Click(object sender, EventArgs e)
        {
            var msgBox = new ButtonTextCustomizableMessageBox();
            msgBox.ButtonText.Yes = "はい";
            msgBox.ButtonText.No = "いいえ";
            // The prompt names both files, even though the per-minute file is written only for the
            // IDm values checked below.
            string Hour_Minuteの言葉 = "デスクトップに1時間毎と1分毎METs.hのCSVファイルを作成します。";

            DialogResult result = msgBox.Show(Hour_Minuteの言葉 + "\r\nCSVファイルを作成してよろしいですか？", "1時間毎 CSVファイル出力確認", MessageBoxButtons.YesNo
                 , MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Collects the confirmation text so one message box can report either one or two
                // paths.
                string msg = "";

                string path;
                DateTime dt = DateTime.Now;

                // 1時間毎
                path = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                        + "\\" + Str_UserID + "_Hourly_" + dt.ToString("yyyyMMdd_HHmmss") + ".csv";
                StreamWriter sw;

                // Both files use the same dt, so the hourly and per-minute files written together
                // share the same timestamp suffix. Str_UserID becomes part of the file name, so it
                // must not contain characters that are invalid in a path.
                sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));

                sw.Write(toCSVData_Hourly.ToString());
                sw.Flush();  // ストリームをクリア
                sw.Close();  // ストリームを閉じる

                // The hourly file is always reported first.
                msg = "CSVファイルを作成しました！\r\n\r\n" + path;

                // The per-minute file is written only for the two DORLAZA IDm values. The message
                // lists each path that was written.
                if (DeviceIDm.SequenceEqual(IDm_DORLAZA) || DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                {
                    // 1分毎
                    path = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                          + "\\" + Str_UserID + "_METsh_" + dt.ToString("yyyyMMdd_HHmmss") + ".csv";

                    // Same encoding and overwrite behaviour as the hourly file, but with
                    // toCSVData_1min as the content.
                    sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));

                    sw.Write(toCSVData_1min.ToString());
                    sw.Flush();  // ストリームをクリア
                    sw.Close();  // ストリームを閉じる

                    msg = msg + "\r\n" + path;
                }

                // A single dialog lists every file written in this run.
                System.Windows.Forms.MessageBox.Show(msg);
            }

            else
            {
                //何もしない
            }
        }

        #endregion Btn_CSV_Hourly_Click
        #region

        private void Cb_ChangeSokuho_CheckedChanged(object sender, EventArgs e)
        {
            // The Pnl_0_Sokuho panel's Enabled state simply follows the checkbox, which enables or
            // disables every control inside it at once.
            bool ChangeSokuho = Chk_ChangeSokuho.Checked;

            if (ChangeSokuho == true)
            {
                Pnl_0_Sokuho.Enabled = true;
            }

            else
            {
                Pnl_0_Sokuho.Enabled = false;
            }
        }

        #endregion

        #region 計測装置がPVD, PDV-N, PDV-N2以外でWALKXに関するホームページへ移行する場合
        private void Btn_toDORLAZA_Click(object sender, EventArgs e)
        {
            // Same pattern as the other link buttons: it opens the page in the default browser.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://product.example");
        }
        private void Btn_toRCS3Manual_Click(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Process.Start("https://maker.example/setting_rcs380");
        }
        #endregion

        #region 印刷に関して
        #region 印刷ボタンを推奨した場合の印刷設定
        /// <summary>
        /// 印刷クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Print_METs_Click(object sender, EventArgs e)
        {
            /* 印刷ドキュメントのインスタンス化
             * 印刷ドキュメントの設定がなく、またダイアログ表示する場合、設定がないとダイアログに印刷のステータスが反映されないため
             * 設定をしてデータ化しておく
             */

            PrintDocument pd = new PrintDocument();

            // 印刷の処理を行うイベントのエントリ
            pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage_METs);

            // 印刷ダイアログのインスタンス化
            PrintDialog dialog = new PrintDialog();

            // 印刷ドキュメントの設定
            dialog.Document = pd;

            // ページ設定ダイアログのインスタンス化
            PageSetupDialog PSDialog = new PageSetupDialog();
            // ページ設定ダイアログのmm/inch表示を 許可
            PSDialog.EnableMetric = true;
            // ページ設定ダイアログの印刷ページの初期化
            PSDialog.Document = pd;
            // ページ設定ダイアログの余白の初期値
            PSDialog.PageSettings.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            // ページ設定ダイアログの印刷向きの初期化
            PSDialog.PageSettings.Landscape = true;

            //             印刷ダイアログの表示
            //             ShowDialog() -> OKボタンが選択されると ダイアログ結果を返すメソッド
            //             したがって、OKボタンが選択されると印刷ドキュメントの印刷メソッドを実行する
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The form is captured as an image during printing, so these controls are hidden
                // first to keep them off the page. The PrintPage handler shows them again after
                // the capture.
                Btn_Print_METs.Visible = false;
                Btn_CSV_METs.Visible = false;
                Btn_SpanChange_METs.Visible = false;
                Lbl_GraphSpan_METs.Text = "グラフ期間";

                DateTime dt = DateTime.Now;
                // Print raises PrintPage before returning. Because PSDialog was given pd as its
                // Document, its page settings are pd's default page settings. So the
                // 10-hundredths-of-an-inch margins and the landscape orientation set above apply,
                // even though that dialog is never shown.
                pd.Print();
            }
            else
            {
            }
        }
        /// <summary>
        /// 印刷の処理を行うイベントのエントリ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pd_PrintPage_METs(object sender, PrintPageEventArgs e)
        {
            // Prints exactly one page. The form is captured at its current Width and Height and
            // then stretched from the origin into a box whose width is the printable area's height
            // and whose height is its width, both in hundredths of an inch.
            try
            {
                // 画像の描く
                Bitmap myImage = new Bitmap(Width, Height);

                // グラフを画像に描く
                DrawToBitmap(myImage, new Rectangle(0, 0, Width, Height));

                // 画像の向きをページに合わせる
                e.PageSettings.Landscape = true;

                // 描画する
                e.Graphics.DrawImage(myImage, 0, 0, e.PageSettings.PrintableArea.Height, e.PageSettings.PrintableArea.Width);

                //印刷ページの終わり
                e.HasMorePages = false;

                // Bitmapのメモリを解放
                myImage.Dispose();
                // This runs after the capture, so restoring the controls here does not put them on
                // the printed image. The label goes back to the text it shows outside of printing.
                Btn_Print_METs.Visible = true;
                Btn_CSV_METs.Visible = true;
                Btn_SpanChange_METs.Visible = true;
                Lbl_GraphSpan_METs.Text = "グラフ期間変更";
            }
            // エラーの場合はエラーメッセージを表示する
            catch (Exception ex)
            {
                // Any failure while capturing or drawing is reported to the user as the exception
                // message, rather than ending the print job with an unhandled exception.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed components are not touched;
            // only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs last and in every case, so it releases the window handle
            // and child controls after the components container.
            base.Dispose(disposing);
        }
    }

    #endregion
}
