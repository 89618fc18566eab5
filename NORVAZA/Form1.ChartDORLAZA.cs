using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Windows.Forms.DataVisualization.Charting;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        private void CreateChart_DORLAZA(DateTime sp1, DateTime sp2)
        {
            // グラフ化したいデータ
            DateTime intNow = sp1;
            DateTime intNow2 = sp2;

            //Dateピッカー1
            Dtp_1.Value = intNow;

            //Dateピッカー2
            Dtp_2.Value = intNow2;

            byte[] sBzData = new byte[this.RespData.Count];
            this.RespData.CopyTo(sBzData);

            byte[] sBzData_B710 = new byte[this.Resp_B710.Count];
            this.Resp_B710.CopyTo(sBzData_B710);

            byte[] sBzData_C1 = new byte[this.RespData_C1.Count];
            this.RespData_C1.CopyTo(sBzData_C1);

            //chart1
            this.chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;      // X軸メモリの開始位置
            this.chart1.ChartAreas[0].AxisX.IsLabelAutoFit = true;
            this.chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
            // A fixed interval of 1 gives every daily point its own label.
            this.chart1.ChartAreas[0].AxisX.Interval = 1;

            this.chart1.ChartAreas[0].AxisY2.Title = "歩";
            this.chart1.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Rotated270;
            this.chart1.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Far;            
            this.chart1.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            // Gridlines fall every 1000 steps on the secondary axis, which is the one the step
            // series uses.
            this.chart1.ChartAreas[0].AxisY2.Interval = 1000;

            this.chart1.ChartAreas[0].RecalculateAxesScale();

            //chart2
            this.chart2.ChartAreas[0].AxisX.IsStartedFromZero = false;      // X軸メモリの開始位置
            this.chart2.ChartAreas[0].AxisX.IsLabelAutoFit = true;
            this.chart2.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
            this.chart2.ChartAreas[0].AxisX.Interval = 1;

            this.chart2.ChartAreas[0].AxisY2.Title = "km/h";
            this.chart2.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Rotated270;
            this.chart2.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Far;
            this.chart2.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            // Gridlines fall every 5 km/h on the secondary axis, which is the one the speed series
            // uses.
            this.chart2.ChartAreas[0].AxisY2.Interval = 5;

            // グラフにデータを代入する（Add)を使って新しい系列を追加する
            Series seriesizeG = new Series();
            seriesizeG.ChartType = SeriesChartType.StackedColumn;
            seriesizeG.BorderColor = Color.Black;
            seriesizeG.YAxisType = AxisType.Secondary;
            // With indexed X values the "MM/dd" labels are placed in insertion order, so the
            // newest day is drawn leftmost.
            seriesizeG.IsXValueIndexed = true;
            seriesizeG.LegendText = "歩数";
            seriesizeG.Color = Color.LightSkyBlue;
            seriesizeG.SetCustomProperty("PointWidth", "1");

            Series seriesizeG_C1_sp = new Series();
            seriesizeG_C1_sp.ChartType = SeriesChartType.StackedColumn;
            seriesizeG_C1_sp.BorderColor = Color.Black;
            seriesizeG_C1_sp.YAxisType = AxisType.Secondary;
            seriesizeG_C1_sp.IsXValueIndexed = true;
            seriesizeG_C1_sp.LegendText = "歩行速度";
            seriesizeG_C1_sp.Color = Color.LightGreen;
            seriesizeG_C1_sp.SetCustomProperty("PointWidth", "1");
            seriesizeG_C1_sp.LabelForeColor = Color.Black;

            Series seriesizeG_Data = new Series();
            seriesizeG_Data.IsVisibleInLegend = false; //凡例に表示するかどうか

            Series seriesizeG_Data2 = new Series();
            seriesizeG_Data2.IsVisibleInLegend = false; //凡例に表示するかどうか
            seriesizeG_Data2.YAxisType = AxisType.Primary;
            seriesizeG_Data2.Color = Color.Transparent;
            seriesizeG_Data2.ChartType = SeriesChartType.Line;

            this.chart1.Series.Add(seriesizeG_Data);
            this.chart1.Series.Add(seriesizeG);

            this.chart2.Series.Add(seriesizeG_C1_sp);
            this.chart2.Series.Add(seriesizeG_Data2);            

            this.chart1.Legends[0].Enabled = true;
            this.chart2.Legends[0].Enabled = true;

            byte[] sBzDataCSVId = new byte[5];

            for(int k = 0; k < sBzDataCSVId.Length; k++)
            {
                // Bytes 10 down to 6 of Resp_B710 are copied in reverse, so sBzDataCSVId[0] is
                // byte 10.
                sBzDataCSVId[k] = sBzData_B710[10 - k];
            }//***IDVal書き込む　表示させるとき逆に直して表示するので注意

            this.Str_UserID = ToHexString(sBzDataCSVId);
            this.toCSVData.Append("\"ID\",\"" + ToHexString(sBzDataCSVId) + "\",\r\n");

            this.toCSVData_Hourly.Append("\"ID\",\"" + ToHexString(sBzDataCSVId) + "\",\r\n");

            int iVal26 = 0;
            int iVal24 = 0;
            double Val41 = 0;
            int gender = 0;
            double iVal23_2 = 0;

            // Height comes from a single byte, so it is limited to 0-255 cm.
            iVal24 = Convert.ToInt32(sBzData_B710[15]);//身長
            // Weight is a little-endian 16-bit value in tenths of a kilogram. Byte 14 = 0x02 and
            // byte 13 = 0x9A give 666, which is 66.6.
            iVal23_2 = Convert.ToDouble((sBzData_B710[14] << 8) | (sBzData_B710[13])) / 10;//体重
            iVal26 = Convert.ToInt32(sBzData_B710[12]);//年齢
            gender = sBzData_B710[11];//性別
            // The threshold is in tenths, so 30 becomes 3.0.
            Val41 = Convert.ToDouble(sBzData_B710[32]) / 10;//アクティブ閾値METs

            this.toCSVData.Append("\"身長(cm)\"," + iVal24.ToString() + ",\r\n");
            this.toCSVData_Hourly.Append("\"身長(cm)\"," + iVal24.ToString() + ",\r\n");

            this.toCSVData.Append("\"体重(kg)\"," + iVal23_2.ToString("f1") + ",\r\n");
            this.toCSVData_Hourly.Append("\"体重(kg)\"," + iVal23_2.ToString("f1") + ",\r\n");

            switch (gender)
            {
                case 0:  //女性
                    this.toCSVData.Append("\"性別\",\"女性\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"女性\",\r\n");
                    break;
                case 1:  //男性
                    this.toCSVData.Append("\"性別\",\"男性\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"男性\",\r\n");
                    break;
                default:  //不正値
                    this.toCSVData.Append("\"性別\",\"不正値\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"不正値\",\r\n");
                    break;
            }

            this.toCSVData.Append("\"年齢\"," + iVal26.ToString() + ",\r\n");
            this.toCSVData.Append("\"アクティブ閾値(METs)\"," + Val41.ToString("f1") + ",\r\n");

            this.toCSVData_Hourly.Append("\"年齢\"," + iVal26.ToString() + ",\r\n");
            this.toCSVData_Hourly.Append("\"アクティブ閾値(METs)\"," + Val41.ToString("f1") + ",\r\n");

            DateTime date1 = new DateTime();
            // Bytes 21..16 hold year (last two digits), month, day, hour, minute and second. The
            // string is parsed with the current culture and throws FormatException on an
            // impossible date.
            date1 = Convert.ToDateTime("20" + sBzData_B710[21].ToString("d2") + "/" + sBzData_B710[20].ToString() + "/" + sBzData_B710[19].ToString()
                + " " + sBzData_B710[18].ToString() + ":" + sBzData_B710[17].ToString() + ":" + sBzData_B710[16].ToString());

            this.DEVICE_TODAY = date1;

            int iDt = 0;
            int iDt_ = 0;
            double iDt___ = 0;
            double iDt___33 = 0;
            int iDt___4 = 0;
            int iDt___5 = 0;
            double iDt___6 = 0;

            //活動量・速歩用
            int iVal00 = 0;
            int iVal01 = 0;
            double iVal02 = 0;


            /**************CSVヘッダ書込**************/
            if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
            {
                // The header is written only for the same devices that get data rows, so column
                // counts stay matched.
                this.toCSVData.Append("\"年月日\",\"歩数(歩)\",\"速歩数(歩)\",\"総消費カロリー(Kcal)\",\"活動消費カロリー(Kcal)\",\"速歩時間(分)\",\"活動時間(分)\",\"身体活動量(METs.h）\",\r\n");
            }

            /**************CSVデータ書込**************/
            int recordSize = 21;

            DateTime intDate = default(DateTime);
            // Each day is a 21-byte record starting at offset 7, and day 90 reads up to index 7 +
            // 90*21 + 15 = 1912, so RespData must hold at least 1913 bytes or the loop throws
            // IndexOutOfRangeException.
            for (int day = 0; day < 91; day++)
            {
                int i = 7 + day * recordSize;

                // For any other device none of these values are set, so they stay 0, the chart
                // gets zero-height points and no CSV rows are written.
                if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                {
                    // 歩数&速歩数
                    iDt = Convert.ToInt32(((sBzData[i + 13] & 0x20) << 11) | (sBzData[i + 1] << 8) | (sBzData[i]));
                    iDt_ = Convert.ToInt32(((sBzData[i + 14] & 0x20) << 11) | (sBzData[i + 3] << 8) | (sBzData[i + 2]));
                    // Bits 6-7 of the flag byte become bits 16-17. Integer division runs before
                    // doubling, so a raw 1234 gives 123 * 2 = 246 and the last digit is dropped.
                    iDt___4 = Convert.ToInt32(((sBzData[i + 13] & 0xC0) << 10) | (sBzData[i + 5] << 8) | (sBzData[i + 4])) / 10 * 2; //総消費カロリー
                    iDt___5 = Convert.ToInt32(((sBzData[i + 14] & 0xC0) << 10) | (sBzData[i + 7] << 8) | (sBzData[i + 6])) / 10 * 2; //活動消費カロリー

                    //速歩時間＆身体活動量
                    iVal00 = Convert.ToInt32((sBzData[i + 14] & 0x1F) << 8 | (sBzData[i + 10])) * 20 / 60;
                    iVal01 = Convert.ToInt32((sBzData[i + 13] & 0x1F) << 8 | (sBzData[i + 9])) * 20 / 60;
                    // A 10-bit raw value in tenths, so 345 becomes 34.5.
                    iVal02 = Convert.ToInt32((sBzData[i + 12] & 0x03) << 8 | (sBzData[i + 11])) * 0.1;

                    iDt___6 = Convert.ToDouble((sBzData[i + 15])) / 10;  //歩行速度
                }

                iDt___ = iDt - iDt_;

                // 消費カロリー 差分の値へ変更
                iDt___33 = iDt___4 - iDt___5;

                // Day 0 is the device's own current date. Later records step back one day each, so
                // points are added newest first.
                intDate = date1.AddDays(day * (-1));

                // intDate keeps the device clock's time of day, as the pickers do, so both bounds
                // compare full timestamps and take the days from sp1 to sp2.
                if ((intNow <= intDate) && (intDate <= intNow2))
                {
                    seriesizeG.Points.AddXY(intDate.ToString("MM/dd"), iDt);
                    seriesizeG_C1_sp.Points.AddXY(intDate.ToString("MM/dd"), iDt___6); // 歩行速度を追加

                    if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                    {
                        this.toCSVData.Append(intDate.ToString("yyyy/MM/dd") + "," + iDt.ToString()
                            + "," + iDt_.ToString()
                            + "," + iDt___4.ToString("f1")
                            + "," + iDt___5.ToString("f1")
                            + "," + iVal00.ToString()
                            + "," + iVal01.ToString()
                            + "," + iVal02.ToString("f1") + ",\r\n");
                    }
                }
            }

            this.chart1.ChartAreas[0].RecalculateAxesScale();
            this.chart2.ChartAreas[0].RecalculateAxesScale();

            Lbl_Graph_1.Visible = true;
            Lbl_Graph_2.Visible = true;
            this.Btn_Print.Visible = true;
            this.Btn_CSV.Visible = false;

            this.SectionNo = 0x00;

            this.Pnl_SpanSlct.Visible = true;

            //キャプチャ用webView地
            this.Web_Data.Width = (int)(tabPage1.Width * 1.0);
            this.Web_Data.Parent = tabPage1;
            this.Web_Data.Left = tabPage1.Left;
            this.Web_Data.Top = tabPage1.Top;
            this.Web_Data.BringToFront();
            //ポータルのページはデータ送信後に開く。それまではグラフを見せる
            this.Web_Data.Visible = false;
        }
    }
}
