/*
 * Builds a fixed-size, always-on-top dialog in code, with a status panel and label above three
 * buttons, through which a Form1 instance drives communication. Every button shares one click
 * handler that acts on the button's current text, and a close by the user takes the same path as
 * cancel. f1 must be set before the dialog is shown or clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORVAZA
{
    /// <summary>
    /// より道画面：通信の状態を表示し、呼び出し側が付けた文字（キャンセル、OK、再試行、次へ）のとおりに進める。
    /// </summary>
    public class Form2 : Form
    {
        public Form1 f1;
        public Panel Pnl_f2_Status;
        public Label Lbl_f2_Status;
        public Button Btn_f2_0;
        public Button Btn_f2_1;
        public Button Btn_f2_2;

        public Form2()
        {
            Pnl_f2_Status = new Panel();
            Lbl_f2_Status = new Label();
            Btn_f2_0 = new Button();
            Btn_f2_1 = new Button();
            Btn_f2_2 = new Button();
            SuspendLayout();
            Pnl_f2_Status.Location = new Point(10, 10);
            Pnl_f2_Status.Size = new Size(580, 250);
            Pnl_f2_Status.Controls.Add(Lbl_f2_Status);
            Lbl_f2_Status.AutoSize = true;
            Lbl_f2_Status.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Lbl_f2_Status.TextAlign = ContentAlignment.MiddleCenter;
            Btn_f2_0.Text = "キャンセル";
            Btn_f2_1.Text = "OK";
            Btn_f2_2.Text = "キャンセル";
            Button[] btns = { Btn_f2_0, Btn_f2_1, Btn_f2_2 };
            for (int i = 0; i < btns.Length; i++)
            {
                // Buttons sit 180 pixels apart, at X 40, 220 and 400, all at Y 275 below the
                // panel.
                btns[i].Location = new Point(40 + i * 180, 275);
                btns[i].Size = new Size(160, 50);
                btns[i].Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
                btns[i].Click += Btn_f2_Click;
                Controls.Add(btns[i]);
            }
            Controls.Add(Pnl_f2_Status);
            ClientSize = new Size(600, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = "NORVAZA";
            ResumeLayout(false);
        }

        //閉じるボタンはキャンセルと同じ（f1 が持つ画面なので破棄せずに隠す）
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into Back; other close reasons, such as
            // application exit, close the dialog normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Back();
        }

        private void Btn_f2_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Behaviour follows the text the caller last set, so relabelling a button changes what
            // it does; Btn_f2_0 and Btn_f2_2 both start as cancel.
            switch (b.Text)
            {
                case "再試行":
                    // もう一度 WALKX を読む
                    b.Visible = false;
                    f1.ResumeSuspend(true);
                    break;
                case "次へ":
                    // 通信ポートの WALKX へ時刻設定を行い、終わったら OK で閉じる
                    b.Text = "OK";
                    f1.ResumeSuspend(true);
                    break;
                default:
                    // OK、キャンセル
                    Back();
                    break;
            }
        }

        //通信を止めて閉じ、メイン画面を戻す
        private void Back()
        {
            // Communication is suspended before hiding, the label colour is reset for the next
            // use, and f1 is re-enabled and focused.
            f1.ResumeSuspend(false);
            Lbl_f2_Status.ForeColor = SystemColors.ControlText;
            Hide();
            f1.Enabled = true;
            f1.Activate();
        }
    }
}
