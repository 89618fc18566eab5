/*
 * Builds the daily step and walking-speed bar charts for the DORLAZA device and fills the CSV
 * export buffers from two byte buffers the form already holds. CreateChart_DORLAZA copies RespData
 * (daily records) and Resp_B710 (user profile and device clock). It writes the profile rows into
 * both toCSVData and toCSVData_Hourly, then walks 91 daily records backwards from the device's
 * current date. Days inside the picker span become chart points and, for the two DORLAZA IDm
 * values, CSV rows. It finally stores the user ID and device date on the form and switches the
 * visible controls to the chart view.
 */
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
        /// <summary>
        /// sp1 and sp2 bound the days plotted and are also written into the date pickers. Series
        /// and CSV text are appended, not replaced, so whatever the charts and buffers already hold
        /// stays alongside the new data.
        /// </summary>
        private void CreateChart_DORLAZA(DateTime sp1, DateTime sp2)
        {
            //Dateピッカー1
            Dtp_1.Value = sp1;

            //Dateピッカー2
            Dtp_2.Value = sp2;

            // Every later offset reads these copies. When the IDm matches a DORLAZA value,
            // RespData must hold at least 1913 bytes for the 91 records, and Resp_B710 always
            // needs at least 33.
            byte[] dayData = new byte[this.RespData.Count];
            this.RespData.CopyTo(dayData);

            byte[] deviceInfo = new byte[this.Resp_B710.Count];
            this.Resp_B710.CopyTo(deviceInfo);

            //chart1
            this.chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;      // X軸メモリの開始位置
            this.chart1.ChartAreas[0].AxisX.IsLabelAutoFit = true;
            this.chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
            this.chart1.ChartAreas[0].AxisX.Interval = 1;

            // The series below use AxisType.Secondary, so this Y2 axis is the one that carries the
            // step values.
            this.chart1.ChartAreas[0].AxisY2.Title = "歩";
            this.chart1.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Rotated270;
            this.chart1.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Far;            
            this.chart1.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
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
            this.chart2.ChartAreas[0].AxisY2.Interval = 5;

            // グラフにデータを代入する（Add)を使って新しい系列を追加する
            Series stepSeries = new Series();
            stepSeries.ChartType = SeriesChartType.StackedColumn;
            stepSeries.BorderColor = Color.Black;
            stepSeries.YAxisType = AxisType.Secondary;
            // Indexed X places points in the order they are added, not by X value; since the loop
            // runs backwards from the device date, the newest day is drawn first.
            stepSeries.IsXValueIndexed = true;
            stepSeries.LegendText = "歩数";
            stepSeries.Color = Color.LightSkyBlue;
            stepSeries.SetCustomProperty("PointWidth", "1");

            Series speedSeries = new Series();
            speedSeries.ChartType = SeriesChartType.StackedColumn;
            speedSeries.BorderColor = Color.Black;
            speedSeries.YAxisType = AxisType.Secondary;
            speedSeries.IsXValueIndexed = true;
            speedSeries.LegendText = "歩行速度";
            speedSeries.Color = Color.LightGreen;
            speedSeries.SetCustomProperty("PointWidth", "1");
            speedSeries.LabelForeColor = Color.Black;

            // Added to chart1 ahead of stepSeries but given no points in this method.
            Series hiddenSeries = new Series();
            hiddenSeries.IsVisibleInLegend = false; //凡例に表示するかどうか

            // Drawn transparent on chart2's primary Y axis and given no points here, so it adds
            // nothing visible.
            Series hiddenLineSeries = new Series();
            hiddenLineSeries.IsVisibleInLegend = false; //凡例に表示するかどうか
            hiddenLineSeries.YAxisType = AxisType.Primary;
            hiddenLineSeries.Color = Color.Transparent;
            hiddenLineSeries.ChartType = SeriesChartType.Line;

            this.chart1.Series.Add(hiddenSeries);
            this.chart1.Series.Add(stepSeries);

            this.chart2.Series.Add(speedSeries);
            this.chart2.Series.Add(hiddenLineSeries);            

            this.chart1.Legends[0].Enabled = true;
            this.chart2.Legends[0].Enabled = true;

            byte[] userId = new byte[5];

            for(int k = 0; k < userId.Length; k++)
            {
                // Bytes 10 down to 6 of Resp_B710 are copied in reverse, so userId[0] is
                // byte 10.
                userId[k] = deviceInfo[10 - k];
            }//***IDVal書き込む　表示させるとき逆に直して表示するので注意

            // The same hex string of the reversed bytes becomes the ID row in both CSV buffers.
            this.Str_UserID = ToHexString(userId);
            this.toCSVData.Append("\"ID\",\"" + ToHexString(userId) + "\",\r\n");

            this.toCSVData_Hourly.Append("\"ID\",\"" + ToHexString(userId) + "\",\r\n");

            int age = 0;
            int height = 0;
            double mets = 0;
            int gender = 0;
            double weight = 0;

            height = deviceInfo[15];//身長
            // Weight is a little-endian 16-bit value in tenths: byte 13 = 0x9A and byte 14 = 0x02
            // give 0x029A = 666, written as 66.6.
            weight = Convert.ToDouble((deviceInfo[14] << 8) | (deviceInfo[13])) / 10;//体重
            age = deviceInfo[12];//年齢
            gender = deviceInfo[11];//性別
            // The METs threshold is also in tenths, so a byte of 35 becomes 3.5.
            mets = Convert.ToDouble(deviceInfo[32]) / 10;//アクティブ閾値METs

            this.toCSVData.Append("\"身長(cm)\"," + height.ToString() + ",\r\n");
            this.toCSVData_Hourly.Append("\"身長(cm)\"," + height.ToString() + ",\r\n");

            this.toCSVData.Append("\"体重(kg)\"," + weight.ToString("f1") + ",\r\n");
            this.toCSVData_Hourly.Append("\"体重(kg)\"," + weight.ToString("f1") + ",\r\n");

            // Only 0 and 1 are mapped; any other byte writes 不正値 rather than throwing.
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

            this.toCSVData.Append("\"年齢\"," + age.ToString() + ",\r\n");
            this.toCSVData.Append("\"アクティブ閾値(METs)\"," + mets.ToString("f1") + ",\r\n");

            this.toCSVData_Hourly.Append("\"年齢\"," + age.ToString() + ",\r\n");
            this.toCSVData_Hourly.Append("\"アクティブ閾値(METs)\"," + mets.ToString("f1") + ",\r\n");

            DateTime deviceToday = new DateTime();
            // The clock bytes at offsets 21 down to 16 are year (two digits, zero-padded and
            // prefixed with 20), month, day, hour, minute and second. Convert.ToDateTime throws
            // FormatException if they do not form a valid date.
            deviceToday = Convert.ToDateTime("20" + deviceInfo[21].ToString("d2") + "/" + deviceInfo[20].ToString() + "/" + deviceInfo[19].ToString()
                + " " + deviceInfo[18].ToString() + ":" + deviceInfo[17].ToString() + ":" + deviceInfo[16].ToString());

            // The loop below also uses this value as the date of record 0.
            this.DEVICE_TODAY = deviceToday;

            int steps = 0;
            int fastSteps = 0;
            int totalCalories = 0;
            int activityCalories = 0;
            double walkingSpeed = 0;

            //活動量・速歩用
            int fastWalkMinutes = 0;
            int activeMinutes = 0;
            double metsHours = 0;


            /**************CSVヘッダ書込**************/
            if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
            {
                this.toCSVData.Append("\"年月日\",\"歩数(歩)\",\"速歩数(歩)\",\"総消費カロリー(Kcal)\",\"活動消費カロリー(Kcal)\",\"速歩時間(分)\",\"活動時間(分)\",\"身体活動量(METs.h）\",\r\n");
            }

            /**************CSVデータ書込**************/
            int recordSize = 21;

            DateTime date = default(DateTime);
            // Record n is n days before the device date; each record is 21 bytes from offset 7, so
            // day 2 starts at byte 49.
            for (int day = 0; day < 91; day++)
            {
                int i = 7 + day * recordSize;

                // For any other IDm nothing is decoded, so every plotted value stays 0.
                if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                {
                    // 歩数&速歩数
                    steps = (((dayData[i + 13] & 0x20) << 11) | (dayData[i + 1] << 8) | (dayData[i]));
                    // Each count has 17 bits: bit 5 (0x20) of byte 13 or 14, shifted left 11,
                    // becomes bit 16 above the little-endian pair. For example, 0x20 with bytes
                    // 0x10, 0x27 gives 65536 + 10000 = 75536.
                    fastSteps = (((dayData[i + 14] & 0x20) << 11) | (dayData[i + 3] << 8) | (dayData[i + 2]));
                    // Calories take bits 6-7 (0xC0) of bytes 13/14 as bits 16-17, then
                    // integer-divide by 10 and double. A raw 1234 gives 123 * 2 = 246, so the last
                    // digit is dropped before doubling.
                    totalCalories = (((dayData[i + 13] & 0xC0) << 10) | (dayData[i + 5] << 8) | (dayData[i + 4])) / 10 * 2; //総消費カロリー
                    activityCalories = (((dayData[i + 14] & 0xC0) << 10) | (dayData[i + 7] << 8) | (dayData[i + 6])) / 10 * 2; //活動消費カロリー

                    //速歩時間＆身体活動量
                    fastWalkMinutes = ((dayData[i + 14] & 0x1F) << 8 | (dayData[i + 10])) * 20 / 60;
                    // Both minute counts use the low 5 bits of byte 13 or 14 as the top of a
                    // 13-bit value, multiplied by 20 and integer-divided by 60. A raw 90 gives
                    // 1800 / 60 = 30.
                    activeMinutes = ((dayData[i + 13] & 0x1F) << 8 | (dayData[i + 9])) * 20 / 60;
                    // A 10-bit value built from the low 2 bits of byte 12 and all of byte 11, in
                    // tenths: 345 becomes 34.5.
                    metsHours = ((dayData[i + 12] & 0x03) << 8 | (dayData[i + 11])) * 0.1;

                    // Byte 15 is in tenths, so 42 plots as 4.2 on chart2's km/h axis.
                    walkingSpeed = Convert.ToDouble((dayData[i + 15])) / 10;  //歩行速度
                }

                date = deviceToday.AddDays(day * (-1));

                // date keeps the device clock's time of day, as the pickers do, so both bounds
                // compare full timestamps and take the days from sp1 to sp2.
                if ((sp1 <= date) && (date <= sp2))
                {
                    // Both charts get one point per in-range day, labelled MM/dd.
                    stepSeries.Points.AddXY(date.ToString("MM/dd"), steps);
                    speedSeries.Points.AddXY(date.ToString("MM/dd"), walkingSpeed); // 歩行速度を追加

                    if (this.DeviceIDm.SequenceEqual(IDm_DORLAZA) || this.DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                    {
                        // Integer calories are formatted with "f1", so 246 appears as 246.0.
                        this.toCSVData.Append(date.ToString("yyyy/MM/dd") + "," + steps.ToString()
                            + "," + fastSteps.ToString()
                            + "," + totalCalories.ToString("f1")
                            + "," + activityCalories.ToString("f1")
                            + "," + fastWalkMinutes.ToString()
                            + "," + activeMinutes.ToString()
                            + "," + metsHours.ToString("f1") + ",\r\n");
                    }
                }
            }

            // Recalculated after the points exist so the axes fit the new data.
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
            // Web_Data is moved onto tabPage1 at full tab width and raised to the front, then
            // hidden, so the charts remain what is seen.
            this.Web_Data.Parent = tabPage1;
            this.Web_Data.Left = tabPage1.Left;
            this.Web_Data.Top = tabPage1.Top;
            this.Web_Data.BringToFront();
            //ポータルのページはデータ送信後に開く。それまではグラフを見せる
            this.Web_Data.Visible = false;
        }
    }
}
