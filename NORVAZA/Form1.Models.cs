/*
 * Holds the WALKX IDm byte patterns, the per-model display-order item lists, and ChangeDateText.
 * ChangeDateText resets the CSV buffer and both charts, draws the top graph for the read period,
 * then draws the METs histogram from the list data.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        #region WALKX の IDm
        //IDm[3] が 0x10、IDm[7] が機種（18：wx200、41：wx100）
        public static readonly byte[] IDm_DORLAZA = new byte[] { 0x02, 0xFE, 0x00, 0x10, 0x00, 0x00, 0x00, 18 };
        public static readonly byte[] IDm_DORLAZA2 = new byte[] { 0x02, 0xFE, 0x00, 0x10, 0x00, 0x00, 0x00, 41 };
        #endregion

        #region 表示順の項目（機種ごと）
        //最後の項目が「表示しない」。Cmb_Model_SelectedIndexChanged は最後を除いた数の欄を表示する
        private static readonly string[] Disp_AM500N = new string[] { "歩数", "アクティブ歩数,アクティブ時間", "総消費カロリー", "活動消費カロリー", "歩行距離", "身体活動量(METs・h)/エクササイズ", "脂肪燃焼量", "表示しない" };
        /// <summary>
        /// AM510N and AM600N point to the same array instance as AM500N, so changing an element
        /// changes all three lists.
        /// </summary>
        private static readonly string[] Disp_AM510N = Disp_AM500N;
        /// <summary>
        /// AM550N differs only by the time item placed before the final hide item, so one more
        /// field is shown.
        /// </summary>
        private static readonly string[] Disp_AM550N = new string[] { "歩数", "アクティブ歩数,アクティブ時間", "総消費カロリー", "活動消費カロリー", "歩行距離", "身体活動量(METs・h)/エクササイズ", "脂肪燃焼量", "時刻", "表示しない" };
        private static readonly string[] Disp_AM600N = Disp_AM500N;
        #endregion

        //読み出した期間を表示し、TOPのグラフとMETsヒストグラムを描く
        private void ChangeDateText(DateTime[] dt)
        {
            // A new builder and cleared series ensure that CSV text and charts from an earlier
            // read do not carry over.
            toCSVData = new StringBuilder();
            chart1.Series.Clear();
            chart2.Series.Clear();
            CreateChart_DORLAZA(dt[0], dt[1]);
            //METs一覧（8バイトのヘッダと1日38バイト）を CreateChart3 が読む位置（7バイト目から）に合わせる
            RespData_C3 = RespData_HistMets.Skip(1).ToList();
            //一覧データは未送信の cntDay 日分だけ読んでいるので、その日数を描く
            CreateChart3(dt[1].AddDays(1 - cntDay), dt[1], DEVICE_TODAY, true);
            chart1.Visible = true;
            chart2.Visible = true;
            Pnl_Wait.Visible = false;
        }
    }
}
