/*
 * Decodes the byte buffers read from the activity meter and turns them into charts and CSV text,
 * and also handles the tab and settings controls of the main form. CreateChart copies RespData,
 * RespData_C1 and RespData_C3 into arrays. It reads the profile fields and 91 daily records, plots
 * steps and minutes on chart1 and calories on chart2, and appends matching rows to toCSVData and
 * toCSVData_Hourly. When RespData_C3 holds any bytes, CreateChart then calls CreateChart3, which
 * builds a METs histogram per day on chart3 and rebuilds toCSVData_METs. The settings handlers
 * enable panels from their checkboxes, check that inputs are filled, show f2 as a status window,
 * and then start communication with SectionNo set to 0 or 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace NORVAZA
{
    public partial class Form1 : Form
    {                                                                       
        /// <summary>
        /// 活動量計データグラフ表示
        /// </summary>
        /// <param name="sp1">表示開始日付</param>
        /// <param name="sp2">表示終了日付</param>
        private void CreateChart(DateTime sp1, DateTime sp2)
        {
            // The method reads fixed offsets in the profile buffer and draws only the days between
            // sp1 and sp2. It does not clear chart1, chart2, toCSVData or toCSVData_Hourly, so
            // each call adds to whatever they already hold.
            Byte tmpbyte;              //バイト値一時格納変数
            Double tmpdouble;          //小数値一時格納変数
            DateTime tmpdt, tmpdt1;            //日付一時格納変数

            Btn_CSV.BringToFront();
            Btn_CSV.Dock = DockStyle.Fill;
            Btn_CSV.Visible = true;

            DateTime dt1 = sp1;      //指定開始日を格納
            DateTime dt2 = sp2;      //指定終了日を格納

            // A DateTimePicker throws ArgumentOutOfRangeException when Value falls outside its
            // MinDate..MaxDate. So sp1 and sp2 must fit the ranges already set on Dtp_1 and Dtp_2.
            this.Dtp_1.Value = dt1;
            this.Dtp_2.Value = dt2;

            int intstcnt = 0;          //歩数カウント格納変数
            int intcalcnt = 0;         //カロリーカウント格納変数


            bool dataflag = false;     //0xD3が存在したかを判定するフラグ


            //データ取得しby格納
            byte[] data = new byte[RespData.Count];
            // The offsets read below reach data[1487] for record 90, so RespData must hold at
            // least 1488 bytes. A shorter buffer throws IndexOutOfRangeException.
            for (int i = 0; i < RespData.Count; i++)
            {
                data[i] = RespData[i];
            }

            //データ取得しbyData_C1格納
            //アクティブ歩数(1分)
            byte[] bydata1 = new byte[RespData_C1.Count];
            // This buffer holds 12 bytes per day. It is read only when ModelType is 1, and only
            // for days inside the range, so day i needs index 11 + 12*i.
            for (int i = 0; i < RespData_C1.Count; i++)
            {
                bydata1[i] = RespData_C1[i];
            }

            //データ取得しby格納
            byte[] bydata3 = new byte[RespData_C3.Count];
            RespData_C3.CopyTo(bydata3);

            //0xD3が存在した場合、フラグを立てる
            if (bydata3.Length != 0)
                dataflag = true;

            #region ************ グラフ描画処理 ************

            //アクティブ歩数(1時間)
            this.chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;
            this.chart1.ChartAreas[0].AxisX.IsLabelAutoFit = true;
            this.chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
            // An interval of 1 on an indexed X axis asks for a label at every day's column.
            this.chart1.ChartAreas[0].AxisX.Interval = 1;

            this.chart1.ChartAreas[0].AxisY2.Title = "歩";
            this.chart1.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Rotated270;
            this.chart1.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Far;
            this.chart1.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].AxisY2.Interval = 1000;

            this.chart1.ChartAreas[0].RecalculateAxesScale();

            //アクティブ活動時間
            this.chart1.ChartAreas[0].AxisY.Title = "分";
            this.chart1.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Rotated90;
            this.chart1.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Near;
            this.chart1.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].AxisY.Interval = 5;
            this.chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            this.chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Blue;

            //消費カロリー
            this.chart2.ChartAreas[0].AxisX.IsStartedFromZero = false;
            this.chart2.ChartAreas[0].AxisX.IsLabelAutoFit = true;
            this.chart2.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
            this.chart2.ChartAreas[0].AxisX.Interval = 1;
            this.chart2.ChartAreas[0].AxisY2.Title = "Kcal";
            this.chart2.ChartAreas[0].AxisY2.TextOrientation = TextOrientation.Rotated270;
            this.chart2.ChartAreas[0].AxisY2.TitleAlignment = StringAlignment.Far;
            this.chart2.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart2.ChartAreas[0].AxisY2.Interval = 500;
            // The primary Y axis copies the secondary axis's 500 Kcal step, so both sides of
            // chart2 use the same spacing.
            this.chart2.ChartAreas[0].AxisY.IntervalAutoMode = this.chart2.ChartAreas[0].AxisY2.IntervalAutoMode;
            this.chart2.ChartAreas[0].AxisY.Interval = this.chart2.ChartAreas[0].AxisY2.Interval;
            this.chart2.ChartAreas[0].AxisY.Title = "Kcal";
            this.chart2.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Rotated90;
            this.chart2.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Near;

            // s0 and s1 stack in the same column, and s1 holds total steps minus active steps.
            // Each column therefore reaches the day's total step count.
            Series s0 = new Series();               //アクティブ歩数
            s0.ChartType = SeriesChartType.StackedColumn;
            s0.BorderColor = Color.Black;
            s0.IsXValueIndexed = true;
            s0.YAxisType = AxisType.Secondary;
            s0.LegendText = "アクティブ歩数";
            s0.Color = Color.FromArgb(248, 92, 213);
            s0.SetCustomProperty("PointWidth", "1");

            Series s1 = new Series();               //歩数
            s1.ChartType = SeriesChartType.StackedColumn;
            s1.BorderColor = Color.Black;
            s1.YAxisType = AxisType.Secondary;
            s1.IsXValueIndexed = true;
            s1.LegendText = "歩数";
            s1.Color = Color.LightSkyBlue;
            s1.SetCustomProperty("PointWidth", "1");

            Series s2 = new Series();               //活動消費カロリー
            s2.ChartType = SeriesChartType.StackedColumn;
            s2.BorderColor = Color.Black;
            s2.IsXValueIndexed = true;
            s2.YAxisType = AxisType.Secondary;
            s2.LegendText = "活動消費カロリー";
            s2.Color = Color.LightCoral;
            s2.SetCustomProperty("PointWidth", "1");

            Series s4 = new Series();               //基礎代謝量
            s4.ChartType = SeriesChartType.StackedColumn;
            s4.BorderColor = Color.Black;
            s4.YAxisType = AxisType.Secondary;
            s4.IsXValueIndexed = true;
            s4.LegendText = "基礎代謝量";
            s4.Color = Color.LightGreen;
            s4.SetCustomProperty("PointWidth", "1");

            s4.LabelForeColor = Color.Black;

            Series s5 = new Series();               //アクティブ活動時間
            s5.ChartType = SeriesChartType.Line;
            s5.BorderColor = Color.Black;
            s5.YAxisType = AxisType.Primary;
            s5.IsXValueIndexed = true;
            s5.LegendText = "アクティブ活動時間";
            s5.BorderWidth = 4;
            s5.Color = System.Drawing.Color.Orange;
            s5.ShadowOffset = 2;
            s5.SetCustomProperty("PointWidth", "1");

            // This series gets no points and stays out of the legend. It only sits between s0 and
            // s1 in chart1's series order.
            Series _s5 = new Series();               //凡例の余白用不可視系列
            _s5.IsVisibleInLegend = false;


            // s6 gets each day's total calories, drawn as a transparent line on the primary axis.
            // The stacked s2 and s4 columns on the secondary axis add up to about the same total.
            // That gives both autoscaled axes of chart2 a similar maximum.
            Series s6 = new Series();               //Exカーブ用系列
            s6.IsVisibleInLegend = false;
            s6.YAxisType = AxisType.Primary;
            s6.Color = System.Drawing.Color.Transparent;
            s6.ChartType = SeriesChartType.Line;

            chart1.Series.Add(s0);
            chart1.Series.Add(_s5);
            chart1.Series.Add(s1);
            chart1.Series.Add(s5);

            chart2.Series.Add(s2);
            chart2.Series.Add(s4);
            chart2.Series.Add(s6);

            ((Chart)chart1).Legends[0].Enabled = true;
            ((Chart)chart2).Legends[0].Enabled = true;

            #endregion

            #region ************ 端末個別データ抽出処理 ************

            #region 個別情報

            // Bytes 0 to 4 are copied in reverse order, so data[4] comes first in the ID text. The
            // ID row goes only into toCSVData, not into toCSVData_Hourly.
            byte[] tmpby = new byte[5];
            tmpby[0] = data[4];
            tmpby[1] = data[3];
            tmpby[2] = data[2];
            tmpby[3] = data[1];
            tmpby[4] = data[0];
            

            this.toCSVData.Append("\"ID\",\"" + ToHexString(tmpby) + "\",\r\n");

            tmpbyte = 0;
            tmpdouble = 0;

            //身長
            tmpbyte = Convert.ToByte(Convert.ToInt16((data[22].ToString("X2") + data[21].ToString("X2"))));
            this.toCSVData.Append("\"身長(cm)\"," + tmpbyte.ToString() + ",\r\n");
            this.toCSVData_Hourly.Append("\"身長(cm)\"," + tmpbyte.ToString() + ",\r\n");

            //体重
            tmpdouble = Convert.ToDouble((data[20].ToString("X2") + data[19].ToString("X2"))) / 10.0;
            this.toCSVData.Append("\"体重(kg)\"," + tmpdouble.ToString("f1") + ",\r\n");
            this.toCSVData_Hourly.Append("\"体重(kg)\"," + tmpdouble.ToString("f1") + ",\r\n");

            //年齢
            tmpbyte = Convert.ToByte(Convert.ToInt16(data[18].ToString("X2") + data[17].ToString("X2")));

            //性別
            switch (data[16])
            {
                case 0:
                    this.toCSVData.Append("\"性別\",\"女性\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"女性\",\r\n");
                    break;
                case 1:
                    this.toCSVData.Append("\"性別\",\"男性\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"男性\",\r\n");
                    break;
                default:
                    this.toCSVData.Append("\"性別\",\"不正値\",\r\n");
                    this.toCSVData_Hourly.Append("\"性別\",\"不正値\",\r\n");
                    break;
            }
            this.toCSVData.Append("\"年齢\"," + tmpbyte + ",\r\n");

            //アクティブ閾値
            tmpdouble = Convert.ToDouble(data[7].ToString()) / 10.0;
            this.toCSVData.Append("\"アクティブ閾値(METs)\"," + tmpdouble.ToString("f1") + ",\r\n");

            // tmpbyte still holds the age here, because the threshold was stored in tmpdouble.
            this.toCSVData_Hourly.Append("\"年齢\"," + tmpbyte + ",\r\n");
            this.toCSVData_Hourly.Append("\"アクティブ閾値(METs)\"," + tmpdouble.ToString("f1") + ",\r\n");


            //今日の日付を格納
            tmpdt = Convert.ToDateTime("20" + data[27].ToString("X2") + "/" + data[26].ToString("X2") + "/" + data[25].ToString("X2"));
            // CreateChart3 later receives this device date and measures its day records back from
            // it.
            DEVICE_TODAY = tmpdt;

            int intAW = 0;
            int intAP = 0;
            double douACount = 0;
            double douBMRCount = 0;
            double doudAMET = 0;

            int intMinAWT = 0;
            int intMinBMRT = 0;
            double doudActMET = 0;

            #region 歩数テーブル

            // The three extra columns for ModelType 1 match the three extra values written in that
            // branch's rows.
            this.toCSVData.Append("\"年月日\",\"歩数(歩)\",\"アクティブ歩数(歩)\",\"総消費カロリー(Kcal)\",\"活動消費カロリー(Kcal)\",");

            if (ModelType == 1)
                this.toCSVData.Append("\"アクティブ活動時間(分)\",\"活動時間(分)\",\"距離(km)\",");

            this.toCSVData.Append("\"Ex(METs×時間）\",\r\n");


            // There are 91 records of 16 bytes each, starting at offset 34, and record i is the
            // day i days before the device's today. For example, record 1 uses bytes 50 to 63.
            // Bytes 48 and 49 of each stride are not read.
            for (int i = 0; i < 91; i++)
            {

                // Each 3-byte field is little-endian and its hex digits are read as decimal. For
                // example, bytes 0x56, 0x34 and 0x12 form 0x123456, which gives "123456" and then
                // 123456 steps.
                intAW = Convert.ToInt32((data[36 + i * 16] << 16 | data[35 + i * 16] << 8 | data[34 + i * 16]).ToString("X"));
                intAP = Convert.ToInt32((data[39 + i * 16] << 16 | data[38 + i * 16] << 8 | data[37 + i * 16]).ToString("X"));
                // Both calorie fields are stored in tenths of a Kcal. The CSV header names the
                // first as total calories and the second as activity calories.
                douACount = Convert.ToDouble((data[42 + i * 16] << 16 | data[41 + i * 16] << 8 | data[40 + i * 16]).ToString("X")) / 10.0;
                douBMRCount = Convert.ToDouble((data[45 + i * 16] << 16 | data[44 + i * 16] << 8 | data[43 + i * 16]).ToString("X")) / 10.0;
                // The Ex value is a 2-byte field in the same digit form, also in tenths.
                doudAMET = Convert.ToDouble((data[47 + i * 16] << 8 | data[46 + i * 16]).ToString("X")) / 10.0;

                intstcnt = intAW - intAP;
                // Each value is truncated before the subtraction, which gives basal calories as
                // total minus activity. For example, 2100.7 and 350.4 give 2100 - 350 = 1750.
                intcalcnt = (int)douACount - (int)douBMRCount;

                //日付格納
                tmpdt1 = tmpdt.AddDays(-i);

                // The lower bound is one day before dt1. With a midnight sp1, the day before sp1
                // is also drawn. If sp1 carries a later time of day, that extra day drops out.
                if ((dt1.AddDays(-1) <= tmpdt1 && tmpdt1 <= dt2))
                {
                    //グラフプロット
                    s0.Points.AddXY(tmpdt1.ToString("MM/dd"), intAP);
                    s1.Points.AddXY(tmpdt1.ToString("MM/dd"), intstcnt);
                    s2.Points.AddXY(tmpdt1.ToString("MM/dd"), (int)douBMRCount);
                    s4.Points.AddXY(tmpdt1.ToString("MM/dd"), intcalcnt);
                    s6.Points.AddXY(tmpdt1.ToString("MM/dd"), douACount);

                    if (ModelType == 1)
                    {
                        // These fields are plain binary, not digit-coded. Multiplying by 10 and
                        // dividing by 60 in integers converts them to minutes. For example, 90
                        // gives 900 / 60 = 15.
                        intMinAWT = (bydata1[5 + i * 12] << 16 | bydata1[4 + i * 12] << 8 | bydata1[3 + i * 12]) * 10 / 60;
                        intMinBMRT = (bydata1[11 + i * 12] << 16 | bydata1[10 + i * 12] << 8 | bydata1[9 + i * 12]) * 10 / 60;
                        // This plain binary value is in hundredths and is printed with two
                        // decimals under the distance column.
                        doudActMET = Convert.ToDouble((bydata1[2 + i * 12] << 16 | bydata1[1 + i * 12] << 8 | bydata1[0 + i * 12])) / 100.0;
                        // s5 gets points only for ModelType 1, so for other models the line series
                        // stays empty.
                        s5.Points.AddXY(tmpdt1.ToString("MM/dd"), intMinAWT);
                        //CSVデータ作成
                        this.toCSVData.Append(tmpdt1.ToString("yyyy/MM/dd") + "," + intAW + "," + intAP + "," + douACount.ToString("f1") + "," + douBMRCount.ToString("f1") + "," + intMinAWT + "," + intMinBMRT + "," + doudActMET.ToString("f2") + "," + doudAMET.ToString("f1") + ",\r\n");
                    }
                    else
                        this.toCSVData.Append(tmpdt1.ToString("yyyy/MM/dd") + "," + intAW + "," + intAP + "," + douACount.ToString("f1") + "," + douBMRCount.ToString("f1") + "," + doudAMET.ToString("f1") + ",\r\n");
                }
            }
            #endregion

            #endregion

            //0xD3が存在した場合、CreateChart3を実行する
            if (dataflag)
                CreateChart3(tmpdt.AddDays(-7), tmpdt, DEVICE_TODAY, false);

            #region************　グラフ変更　*****************

            // The scales are recalculated once all points exist, so the axes fit the plotted data.
            this.chart1.ChartAreas[0].RecalculateAxesScale();
            this.chart2.ChartAreas[0].RecalculateAxesScale();

            this.Lbl_Graph_1.Visible = true;
            this.Lbl_Graph_2.Visible = true;
            this.chart1.Visible = true;
            this.chart2.Visible = true;
            this.Btn_Print.Visible = true;
            this.Btn_CSV.Visible = true;

            SectionNo = 0;
            this.Pnl_SpanSlct.Visible = true;
            #endregion

            #endregion

        }

        /// <summary>
        /// METs閾値　グラフ表示
        /// </summary>
        /// <param name="sp1">比較対象日①</param>
        /// <param name="sp2">比較対象日②</param>
        /// <param name="devToday">端末の今日の日付</param>
        /// <param name="isAM600N">データ先頭のずれを補正するか</param>
        private void CreateChart3(DateTime sp1, DateTime sp2, DateTime devToday, bool isAM600N)
        {
            // A new builder on each call replaces the previous METs CSV text. The step and calorie
            // CSV texts are only appended to.
            this.toCSVData_METs = new StringBuilder();
            // DateTimePicker rejects a MinDate above the current MaxDate, and a MaxDate below the
            // current MinDate. These four lines first set a short window around now before the
            // device-based range below.
            this.Dtp_3.MaxDate = DateTime.Now.AddDays(1);
            this.Dtp_3.MinDate = DateTime.Now;
            this.Dtp_4.MaxDate = DateTime.Now.AddDays(1);
            this.Dtp_4.MinDate = DateTime.Now;

            // WALKX の一覧データは読んだ cntDay 日分だけなので、その範囲だけ選べる
            int days = isAM600N ? cntDay : 91;
            // The range covers days inclusive and ends on devToday. For example, with days = 91
            // the earliest choice is devToday minus 90 days.
            this.Dtp_3.MinDate = devToday.AddDays(1 - days);
            this.Dtp_3.MaxDate = devToday;
            this.Dtp_4.MinDate = devToday.AddDays(1 - days);
            this.Dtp_4.MaxDate = devToday;

            DateTime dt1 = sp1;     //指定比較対象日①を格納
            DateTime dt2 = sp2;     //指定比較対象日②を格納

            // These values must lie within the days read, up to devToday. Otherwise
            // DateTimePicker throws ArgumentOutOfRangeException.
            this.Dtp_3.Value = dt1;
            this.Dtp_4.Value = dt2;

            byte[] data = new byte[RespData_C3.Count];
            RespData_C3.CopyTo(data);

            try
            {
                // Removing the old day series keeps repeated calls from piling up columns. Any
                // exception from Clear is ignored.
                this.chart3.Series.Clear();
            }
            catch
            {

            }
            // The header has a date and 19 bins of 0.5 METs, from 1.1 up to 10.1 and above.
            this.toCSVData_METs.Append("年月日,1.1～1.5,1.6～2.0,2.1～2.5,2.6～3.0,3.1～3.5,3.6～4.0,4.1～4.5,4.6～5.0,5.1～5.5,5.6～6.0," +
                                       "6.1～6.5,6.6～7.0,7.1～7.5,7.6～8.0,8.1～8.5,8.6～9.0,9.1～9.5,9.6～10.0,10.1～,\r\n");

            // With isAM600N, every record is read 7 bytes further into the buffer.
            int modifier = 0;
            if (isAM600N) modifier = 7;

            // Record i is the day i days before the device's today. Counting i down makes series
            // and CSV rows run oldest first.
            for (int i = 90; i > -1; i--)
            {
                // tmpdt keeps devToday's time of day, and both range ends are included. Each
                // record is 38 bytes: 19 little-endian 16-bit counts, read as plain binary.
                DateTime tmpdt = devToday.AddDays(-i);
                if (dt1 <= tmpdt && tmpdt <= dt2)
                {
                    // Each selected day becomes one column series with its MM/dd as legend text,
                    // so the days stand side by side at each METs position.
                    Series s2 = new Series();
                    s2.ChartType = SeriesChartType.Column;
                    s2.LegendText = tmpdt.ToString("MM/dd");

                    int intmets = 0;
                    // The chart adds bins in pairs and puts each sum at X = 2 + j/2. For example,
                    // bins 0 and 1 (1.1 to 2.0) are summed at j = 1 and plotted at X = 2, and bins
                    // 16 and 17 are plotted at X = 10.
                    for (int j = 0; j < 19; j++)
                    {
                        if (j == 0) toCSVData_METs.Append(tmpdt.ToString("yyyy/MM/dd") + ",");
                        if (j % 2 == 1)
                        {
                            intmets = intmets + (data[modifier + 1 + i * 38 + j * 2] << 8 | data[modifier + i * 38 + j * 2]);
                            s2.Points.AddXY(2 + j / 2, intmets);
                            intmets = 0;
                        }
                        else
                        {
                            intmets = intmets + (data[modifier + 1 + i * 38 + j * 2] << 8 | data[modifier + i * 38 + j * 2]);
                            // Bin 18 (10.1 and above) has no partner, so it is plotted alone at X
                            // = 11.
                            if (j == 18) s2.Points.AddXY(2 + j / 2, intmets);
                        }

                        // The CSV row gets all 19 raw bin counts, not the paired sums drawn on the
                        // chart.
                        toCSVData_METs.Append((data[modifier + 1 + i * 38 + j * 2] << 8 | data[modifier + i * 38 + j * 2]) + ",");
                    }
                    this.toCSVData_METs.Append("\r\n");

                    this.chart3.Series.Add(s2);
                }

            }



            this.chart3.Visible = true;
            // TPM is given tab index 4 and true once chart3 has been filled.
            TPM.ChangeTabPageVisible(4, true);
        }

        /// <summary>
        /// 活動量計データ時間ごとCSV出力
        /// </summary>
        private void CreateCSVdata_Hourly()
        {
        }

        /// <summary>
        /// 活動量計データ1分ごとCSV出力
        /// </summary>
        private void CreateCSV_1min()
        {
        }
        #region************　他画面遷移でのBTN制御　*****************
        private void Tab_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SectionNo goes back to 0 on every tab change, even when the selected tab matches no
            // case below.
            SectionNo = 0;

            string tabname = "";

            // Any exception in the block below, such as SelectedTab being null, is swallowed by
            // the empty catch.
            if (this.Tab_Main.TabPages.Count != 0)
            {

                try
                {
                    tabname = this.Tab_Main.SelectedTab.Name;

                    //各TABはじめの位置
                    switch (tabname)
                    {
                        case "tabPage1":
                            // The tabPage1 work runs between ResumeSuspend(false) and
                            // ResumeSuspend(true). This case resets f2's buttons, hides several
                            // setting pages and sets the start message and image.
                            this.ResumeSuspend(false);
                            //表示系のfromのボタン初期化
                            f2.Btn_f2_0.Visible = true;
                            f2.Btn_f2_1.Visible = true;
                            f2.Btn_f2_2.Visible = true;
                            TPM.ChangeTabPageVisible(3, false);
                            TPM_2.ChangeTabPageVisible(1, false);//MA2や手帳を変更用
                            TPM_2.ChangeTabPageVisible(2, false);//METｓメモ削除
                            TPM_2.ChangeTabPageVisible(3, false);//ユーザーパスワード変更
                            ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);
                            Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top;

                            this.ResumeSuspend(true);

                            break;
                        case "tabPage2":
                            break;
                        case "tabPage3"://各種設定
                            // Unlike tabPage1, this case calls only ResumeSuspend(false), and
                            // nothing here calls ResumeSuspend(true) again.
                            this.ResumeSuspend(false);
                            this.label23.Focus();
                            break;

                        case "tabPage4":
                            break;
                    }
                }
                catch { }
            }
        
        }
        #endregion

        #region ************ 各設定画面Tab制御 ************


        /// <summary>
        /// Each assignment raises that checkbox's CheckedChanged when its value changes. That
        /// handler then enables or disables its panel. The 0xD4, METs, time and other checkboxes
        /// are left as they are.
        /// </summary>
        private void Chk_All_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_All.Checked)
            {
                this.Chk_Height.Checked = true;
                this.Chk_Weight.Checked = true;
                this.Chk_Gender.Checked = true;
                this.Chk_Age.Checked = true;
            }
            else
            {
                this.Chk_Height.Checked = false;
                this.Chk_Weight.Checked = false;
                this.Chk_Gender.Checked = false;
                this.Chk_Age.Checked = false;
            }
        }

        /// <summary>
        /// The panel's Enabled state always follows the checkbox. The weight, gender, age, 0xD4 and
        /// METs handlers below work the same way.
        /// </summary>
        private void Chk_Height_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_Height.Checked)
            {
                this.Pnl_0_Height.Enabled = true;
            }
            else
            {
                this.Pnl_0_Height.Enabled = false;
            }

        }

        private void Chk_Weight_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_Weight.Checked)
            {
                this.Pnl_0_Weight.Enabled = true;
            }
            else
            {
                this.Pnl_0_Weight.Enabled = false;
            }
        }

        private void Chk_Gender_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_Gender.Checked)
            {
                this.Pnl_0_Gender.Enabled = true;
            }
            else
            {
                this.Pnl_0_Gender.Enabled = false;
            }
        }

        private void Chk_Age_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_Age.Checked)
            {
                this.Pnl_0_Age.Enabled = true;
            }
            else
            {
                this.Pnl_0_Age.Enabled = false;
            }
        }

        private void Chk_0xD4_N_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_0xD4_N.Checked)
            {
                this.Tbl_View.Enabled = true;
            }
            else
            {
                this.Tbl_View.Enabled = false;
            }
        }

        private void Chk_METs_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_METs.Checked)
            {
                this.Pnl_0_METs.Enabled = true;
            }
            else
            {
                this.Pnl_0_METs.Enabled = false;
            }
        }


        /// <summary>
        /// 判定実行
        /// </summary>
        private void Btn_0_Com_Click(object sender, EventArgs e)
        {
            // At least one of the nine setting checkboxes must be checked. The values of the
            // checked items are not checked here, except the fast-walk value below.
            if (!this.Chk_Height.Checked
                && !this.Chk_Weight.Checked
                && !this.Chk_Age.Checked
                && !this.Chk_Gender.Checked
                && !this.Chk_0xD4_N.Checked
                && !this.Chk_METs.Checked
                && !this.Chk_Time.Checked
                && !this.Chk_ChangeSokuho.Checked
                && !this.Chk_Setting.Checked)
            {
                MessageBox.Show("設定する項目が選択されていません。\r\n設定項目にチェックを入れ、設定値を入力してから通信して下さい。");
            }
            else
            {
                if (this.Chk_ChangeSokuho.Checked)
                {
                    string str = this.Tbx_0_Sokuho.Text;
                    // Empty or non-numeric text gets the range message, and the parse follows the
                    // current culture. The value is compared in tenths with inclusive bounds.
                    // For example, "0.5" gives 5 and is accepted, while "1.2" gives 12 and is
                    // rejected.
                    double doubleValue;
                    bool isNumber = double.TryParse(str, out doubleValue);
                    doubleValue *= 10;

                    //チェック項目
                    if (!isNumber || doubleValue < -10 || doubleValue > 10)
                    {
                        MessageBox.Show("速歩補正値が正しくありません\r\n(-1.0 ～ +1.0 の範囲外)");
                        return;
                    }
                }

                // The status text is set before the label is centered, so centering works from the
                // new text.
                this.f2.Lbl_f2_Status.Text = "設定を行います。\r\n通信ポートへWALKXを載せ、動かさないで下さい。";
                CenteringControl(this.f2.Pnl_f2_Status, this.f2.Lbl_f2_Status);
                this.f2.Btn_f2_0.Visible = false;
                this.f2.Btn_f2_1.Visible = false;
                // Unlike the registration buttons below, this path leaves one button visible and
                // labels it as cancel.
                this.f2.Btn_f2_2.Visible = true;
                this.f2.Btn_f2_2.Text = "キャンセル";
                CenteringControl(this, this.f2);
                // Show returns at once, so the lines below run while f2 is on screen.
                this.f2.Show();

                SectionNo = 0;
                // Setting SectionNo to 0 comes before ResumeSuspend(true). The registration paths
                // set 1 and call eClib_exec_Resume instead.
                this.ResumeSuspend(true);
            }
        }

        /// <summary>
        /// ユーザー登録処理
        /// </summary>
        private void Btn_1_Com_Click(object sender, EventArgs e)
        {
            // Only empty text and an unchecked gender are caught. Non-numeric height, weight or
            // age text passes this check.
            if (this.Tbx_1_Height.Text != ""
                && this.Tbx_1_Weight.Text != ""
                && this.Tbx_1_Age.Text != ""
                && (this.Rb_1_Female.Checked || this.Rb_1_Male.Checked)
                && this.Tbx_1_MailAddress.Text != "")
            {
                this.f2.Lbl_f2_Status.Text = "設定を行います。\r\n通信ポートへWALKXを載せ、動かさないで下さい。";
                CenteringControl(this.f2.Pnl_f2_Status, this.f2.Lbl_f2_Status);
                this.f2.Btn_f2_0.Visible = false;
                this.f2.Btn_f2_1.Visible = false;
                // All three f2 buttons are hidden here, so f2 offers no button while the device
                // communication runs.
                this.f2.Btn_f2_2.Visible = false;
                CenteringControl(this, this.f2);
                this.f2.Show();

                SectionNo = 1;
                eClib_exec_Resume();
            }
            else
            {
                MessageBox.Show("入力されていない情報があります。\r\n身体情報およびメールアドレス、生年月日を正しく入力後に通信してください。");
            }


        }

        /// <summary>
        /// ユーザー内容変更処理
        /// </summary>
        private void Btn_2_Com_Click(object sender, EventArgs e)
        {
            // Same checks as registration, applied to the change form's controls.
            if (this.Tbx_2_Height.Text != ""
                && this.Tbx_2_Weight.Text != ""
                && this.Tbx_2_Age.Text != ""
                && (this.Rb_2_Female.Checked || this.Rb_2_Male.Checked)
                && this.Tbx_2_MailAddress.Text != "")
            {
                this.f2.Lbl_f2_Status.Text = "WALKXの変更を行います。\r\n通信ポートへWALKXを載せ、動かさないで下さい。";
                CenteringControl(this.f2.Pnl_f2_Status, this.f2.Lbl_f2_Status);
                this.f2.Btn_f2_0.Visible = false;
                this.f2.Btn_f2_1.Visible = false;
                this.f2.Btn_f2_2.Visible = false;
                CenteringControl(this, this.f2);
                this.f2.Show();

                SectionNo = 1;
                eClib_exec_Resume();
            }
            else
            {
                MessageBox.Show("入力されていない情報があります。\r\n身体情報およびメールアドレス、生年月日を正しく入力後に通信してください。");
            }
        }

        /// <summary>
        /// ユーザー変更
        /// </summary>
        private void Btn_3_Com_Click(object sender, EventArgs e)
        {
            // Only the mail address is required for switching users.
            if (this.Tbx_3_MailAddress.Text != "")
            {
                this.f2.Lbl_f2_Status.Text = "ユーザーの変更を行います。\r\n通信ポートへWALKXを載せ、動かさないで下さい。";
                CenteringControl(this.f2.Pnl_f2_Status, this.f2.Lbl_f2_Status);
                this.f2.Btn_f2_0.Visible = false;
                this.f2.Btn_f2_1.Visible = false;
                this.f2.Btn_f2_2.Visible = false;
                CenteringControl(this, this.f2);
                this.f2.Show();

                SectionNo = 1;
                eClib_exec_Resume();
            }
            else
            {
                MessageBox.Show("入力されていない情報があります。\r\nメールアドレス、生年月日を正しく入力後に通信してください。");
            }
        }

        private void Btn_ChangeUser_Click(object sender, EventArgs e)
        {
            // TPM_2 is given page 3 and true; the tabPage1 case of the tab handler passes false
            // for the same page. DoEvents processes pending window messages before the tab
            // selections.
            this.TPM_2.ChangeTabPageVisible(3, true);
            Application.DoEvents();
            // Selecting tabPage3 raises Tab_Main_SelectedIndexChanged, which runs the tabPage3
            // case before the inner tab is chosen.
            this.Tab_Main.SelectedIndex = this.Tab_Main.TabPages.IndexOf(this.tabPage3);
            this.Tab_Setting_Regist.SelectedIndex = this.Tab_Setting_Regist.TabPages.IndexOf(this.tabPage8);
        }

        #endregion
    }

}
