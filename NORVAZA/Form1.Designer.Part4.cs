/*
 * Lays out the update, METs histogram and help tabs, and wires their button handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each histogram label spans one x-value: x=2 covers 1.5–2.5 and shows "1.1～2.0".
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            ChartArea chartArea3 = new ChartArea();
            CustomLabel customLabel1 = new CustomLabel();
            CustomLabel customLabel2 = new CustomLabel();
            CustomLabel customLabel3 = new CustomLabel();
            CustomLabel customLabel4 = new CustomLabel();
            CustomLabel customLabel5 = new CustomLabel();
            CustomLabel customLabel6 = new CustomLabel();
            CustomLabel customLabel7 = new CustomLabel();
            CustomLabel customLabel8 = new CustomLabel();
            CustomLabel customLabel9 = new CustomLabel();
            CustomLabel customLabel10 = new CustomLabel();
            Legend legend3 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();

            // label36
            this.label36.Font = new Font("MS UI Gothic", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label36.Location = new Point(10, 3);
            this.label36.Name = "label36";
            this.label36.Padding = new Padding(10);
            this.label36.Size = new Size(334, 70);
            this.label36.TabIndex = 12;
            this.label36.Text = "ユーザーの変更";

            // label22
            this.label22.AutoSize = true;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new Point(10, 88);
            this.label22.Name = "label22";
            this.label22.Padding = new Padding(10);
            this.label22.Size = new Size(765, 212);
            this.label22.TabIndex = 10;
            this.label22.Text = resources.GetString("label22.Text");

            // tabPage4
            this.tabPage4.BackColor = Color.GhostWhite;
            this.tabPage4.Controls.Add(this.tableLayoutPanel4);
            this.tabPage4.Location = new Point(44, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(1633, 945);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "WALKXアップデート";

            // tableLayoutPanel4
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel4.Controls.Add(this.Tbx_Log, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.Chk_ShowLog, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel29, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel33, 1, 1);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new Size(1633, 945);
            this.tableLayoutPanel4.TabIndex = 0;

            // Tbx_Log
            this.Tbx_Log.Font = new Font("ＭＳ 明朝", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_Log.Location = new Point(1472, 3);
            this.Tbx_Log.Multiline = true;
            this.Tbx_Log.Name = "Tbx_Log";
            this.Tbx_Log.ScrollBars = ScrollBars.Both;
            this.Tbx_Log.Size = new Size(158, 41);
            this.Tbx_Log.TabIndex = 2;
            this.Tbx_Log.Visible = false;

            // Chk_ShowLog
            this.Chk_ShowLog.AutoSize = true;
            this.Chk_ShowLog.Location = new Point(1472, 50);
            this.Chk_ShowLog.Name = "Chk_ShowLog";
            this.Chk_ShowLog.Size = new Size(75, 16);
            this.Chk_ShowLog.TabIndex = 3;
            this.Chk_ShowLog.Text = "ログを表示";
            this.Chk_ShowLog.UseVisualStyleBackColor = true;
            this.Chk_ShowLog.Visible = false;
            this.Chk_ShowLog.CheckedChanged += new EventHandler(this.Chk_ShowLog_CheckedChanged);

            // tableLayoutPanel29
            this.tableLayoutPanel29.ColumnCount = 1;
            this.tableLayoutPanel29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel29.Controls.Add(this.progressBar1, 0, 1);
            this.tableLayoutPanel29.Dock = DockStyle.Fill;
            this.tableLayoutPanel29.Location = new Point(163, 755);
            this.tableLayoutPanel29.Margin = new Padding(0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 3;
            this.tableLayoutPanel29.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel29.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel29.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel29.Size = new Size(1306, 190);
            this.tableLayoutPanel29.TabIndex = 0;

            // progressBar1
            this.progressBar1.Dock = DockStyle.Fill;
            this.progressBar1.Location = new Point(3, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(1300, 51);
            this.progressBar1.TabIndex = 0;

            // panel33
            this.panel33.Controls.Add(this.tableLayoutPanel48);
            this.panel33.Dock = DockStyle.Fill;
            this.panel33.Location = new Point(166, 50);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(1300, 702);
            this.panel33.TabIndex = 1;

            // tableLayoutPanel48
            this.tableLayoutPanel48.ColumnCount = 1;
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel48.Controls.Add(this.label65, 0, 2);
            this.tableLayoutPanel48.Controls.Add(this.Btn_StartUpdate, 0, 1);
            this.tableLayoutPanel48.Controls.Add(this.Lbl_UpdateMsg, 0, 0);
            this.tableLayoutPanel48.Dock = DockStyle.Fill;
            this.tableLayoutPanel48.Location = new Point(0, 0);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 3;
            this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel48.Size = new Size(1300, 702);
            this.tableLayoutPanel48.TabIndex = 0;

            // label65
            this.label65.AutoSize = true;
            this.label65.Dock = DockStyle.Fill;
            this.label65.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label65.Location = new Point(3, 380);
            this.label65.Margin = new Padding(3, 30, 3, 0);
            this.label65.Name = "label65";
            this.label65.Padding = new Padding(2);
            this.label65.Size = new Size(1294, 322);
            this.label65.TabIndex = 1;
            this.label65.Text = resources.GetString("label65.Text");

            // Btn_StartUpdate
            this.Btn_StartUpdate.Dock = DockStyle.Fill;
            this.Btn_StartUpdate.Font = new Font("MS UI Gothic", 62F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_StartUpdate.Location = new Point(100, 160);
            this.Btn_StartUpdate.Margin = new Padding(100, 20, 100, 20);
            this.Btn_StartUpdate.Name = "Btn_StartUpdate";
            this.Btn_StartUpdate.Size = new Size(1100, 170);
            this.Btn_StartUpdate.TabIndex = 1;
            this.Btn_StartUpdate.Text = "開始";
            this.Btn_StartUpdate.UseVisualStyleBackColor = true;
            this.Btn_StartUpdate.Click += new EventHandler(this.Btn_StartUpdate_Click);

            // Lbl_UpdateMsg
            this.Lbl_UpdateMsg.AutoSize = true;
            this.Lbl_UpdateMsg.Dock = DockStyle.Fill;
            this.Lbl_UpdateMsg.Font = new Font("MS UI Gothic", 30F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_UpdateMsg.Location = new Point(3, 10);
            this.Lbl_UpdateMsg.Margin = new Padding(3, 10, 3, 0);
            this.Lbl_UpdateMsg.Name = "Lbl_UpdateMsg";
            this.Lbl_UpdateMsg.Padding = new Padding(2);
            this.Lbl_UpdateMsg.Size = new Size(1294, 130);
            this.Lbl_UpdateMsg.TabIndex = 0;
            this.Lbl_UpdateMsg.Text = "WALKXを通信ポートへ載せ、\r\n「開始」ボタンを押してWALKXのアップデートを開始してください。";

            // tabPage9
            this.tabPage9.BackColor = Color.GhostWhite;
            this.tabPage9.Controls.Add(this.tableLayoutPanel30);
            this.tabPage9.Location = new Point(44, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new Size(1633, 945);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "METsヒストグラム";

            // tableLayoutPanel30
            this.tableLayoutPanel30.ColumnCount = 1;
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel30.Controls.Add(this.tableLayoutPanel46, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.chart3, 0, 1);
            this.tableLayoutPanel30.Dock = DockStyle.Fill;
            this.tableLayoutPanel30.Location = new Point(3, 3);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 2;
            this.tableLayoutPanel30.RowStyles.Add(new RowStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel30.RowStyles.Add(new RowStyle(SizeType.Percent, 95F));
            this.tableLayoutPanel30.Size = new Size(1627, 939);
            this.tableLayoutPanel30.TabIndex = 0;

            // tableLayoutPanel46
            this.tableLayoutPanel46.ColumnCount = 5;
            this.tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel46.Controls.Add(this.label60, 0, 0);
            this.tableLayoutPanel46.Controls.Add(this.panel37, 4, 0);
            this.tableLayoutPanel46.Controls.Add(this.Btn_CSV_METs, 2, 0);
            this.tableLayoutPanel46.Controls.Add(this.Btn_Print_METs, 1, 0);
            this.tableLayoutPanel46.Dock = DockStyle.Fill;
            this.tableLayoutPanel46.Location = new Point(0, 0);
            this.tableLayoutPanel46.Margin = new Padding(0);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 1;
            this.tableLayoutPanel46.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel46.Size = new Size(1627, 46);
            this.tableLayoutPanel46.TabIndex = 1;

            // label60
            this.label60.AutoSize = true;
            this.label60.Dock = DockStyle.Fill;
            this.label60.Font = new Font("MS UI Gothic", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label60.Location = new Point(3, 0);
            this.label60.Name = "label60";
            this.label60.Size = new Size(563, 46);
            this.label60.TabIndex = 1;
            this.label60.Text = "METsヒストグラムデータ(該当METsの観測数)";
            this.label60.TextAlign = ContentAlignment.MiddleLeft;

            // panel37
            this.panel37.Controls.Add(this.tableLayoutPanel47);
            this.panel37.Dock = DockStyle.Fill;
            this.panel37.Location = new Point(977, 3);
            this.panel37.Name = "panel37";
            this.panel37.Size = new Size(647, 40);
            this.panel37.TabIndex = 4;

            // tableLayoutPanel47
            this.tableLayoutPanel47.ColumnCount = 5;
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel47.Controls.Add(this.Dtp_4, 3, 0);
            this.tableLayoutPanel47.Controls.Add(this.label62, 2, 0);
            this.tableLayoutPanel47.Controls.Add(this.Lbl_GraphSpan_METs, 0, 0);
            this.tableLayoutPanel47.Controls.Add(this.Dtp_3, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.Btn_SpanChange_METs, 4, 0);
            this.tableLayoutPanel47.Dock = DockStyle.Fill;
            this.tableLayoutPanel47.Location = new Point(0, 0);
            this.tableLayoutPanel47.Margin = new Padding(0);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 1;
            this.tableLayoutPanel47.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel47.Size = new Size(647, 40);
            this.tableLayoutPanel47.TabIndex = 0;

            // Dtp_4
            this.Dtp_4.Dock = DockStyle.Fill;
            this.Dtp_4.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Dtp_4.Location = new Point(390, 3);
            this.Dtp_4.MaxDate = new DateTime(2040, 12, 31, 0, 0, 0, 0);
            this.Dtp_4.MinDate = new DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.Dtp_4.Name = "Dtp_4";
            this.Dtp_4.Size = new Size(188, 28);
            this.Dtp_4.TabIndex = 4;
            this.Dtp_4.TabStop = false;

            // label62
            this.label62.Dock = DockStyle.Fill;
            this.label62.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label62.Location = new Point(326, 0);
            this.label62.Name = "label62";
            this.label62.Size = new Size(58, 40);
            this.label62.TabIndex = 3;
            this.label62.Text = "～";
            this.label62.TextAlign = ContentAlignment.MiddleCenter;

            // Lbl_GraphSpan_METs
            this.Lbl_GraphSpan_METs.Dock = DockStyle.Fill;
            this.Lbl_GraphSpan_METs.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_GraphSpan_METs.Location = new Point(3, 0);
            this.Lbl_GraphSpan_METs.Name = "Lbl_GraphSpan_METs";
            this.Lbl_GraphSpan_METs.Size = new Size(123, 40);
            this.Lbl_GraphSpan_METs.TabIndex = 1;
            this.Lbl_GraphSpan_METs.Text = "グラフ期間変更";
            this.Lbl_GraphSpan_METs.TextAlign = ContentAlignment.MiddleRight;

            // Dtp_3
            this.Dtp_3.Dock = DockStyle.Fill;
            this.Dtp_3.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Dtp_3.Location = new Point(132, 3);
            this.Dtp_3.MaxDate = new DateTime(2040, 12, 31, 0, 0, 0, 0);
            this.Dtp_3.MinDate = new DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.Dtp_3.Name = "Dtp_3";
            this.Dtp_3.Size = new Size(188, 28);
            this.Dtp_3.TabIndex = 2;
            this.Dtp_3.TabStop = false;

            // Btn_SpanChange_METs
            this.Btn_SpanChange_METs.BackgroundImage = global::NORVAZA.Properties.Resources.Change;
            this.Btn_SpanChange_METs.BackgroundImageLayout = ImageLayout.Zoom;
            this.Btn_SpanChange_METs.Cursor = Cursors.Hand;
            this.Btn_SpanChange_METs.Dock = DockStyle.Fill;
            this.Btn_SpanChange_METs.Location = new Point(581, 0);
            this.Btn_SpanChange_METs.Margin = new Padding(0);
            this.Btn_SpanChange_METs.Name = "Btn_SpanChange_METs";
            this.Btn_SpanChange_METs.Size = new Size(66, 40);
            this.Btn_SpanChange_METs.TabIndex = 5;
            this.Btn_SpanChange_METs.TabStop = false;
            this.Btn_SpanChange_METs.Click += new EventHandler(this.Btn_SpanChange_METs_Click);

            // Btn_CSV_METs
            this.Btn_CSV_METs.BackgroundImage = global::NORVAZA.Properties.Resources.CSV;
            this.Btn_CSV_METs.BackgroundImageLayout = ImageLayout.Zoom;
            this.Btn_CSV_METs.Cursor = Cursors.Hand;
            this.Btn_CSV_METs.Dock = DockStyle.Fill;
            this.Btn_CSV_METs.Location = new Point(731, 0);
            this.Btn_CSV_METs.Margin = new Padding(0);
            this.Btn_CSV_METs.Name = "Btn_CSV_METs";
            this.Btn_CSV_METs.Size = new Size(162, 46);
            this.Btn_CSV_METs.TabIndex = 5;
            this.Btn_CSV_METs.TabStop = false;
            this.Btn_CSV_METs.Click += new EventHandler(this.Btn_CSV_METs_Click);

            // Btn_Print_METs
            this.Btn_Print_METs.BackgroundImage = global::NORVAZA.Properties.Resources.Print;
            this.Btn_Print_METs.BackgroundImageLayout = ImageLayout.Zoom;
            this.Btn_Print_METs.Cursor = Cursors.Hand;
            this.Btn_Print_METs.Dock = DockStyle.Fill;
            this.Btn_Print_METs.Location = new Point(569, 0);
            this.Btn_Print_METs.Margin = new Padding(0);
            this.Btn_Print_METs.Name = "Btn_Print_METs";
            this.Btn_Print_METs.Size = new Size(162, 46);
            this.Btn_Print_METs.TabIndex = 6;
            this.Btn_Print_METs.TabStop = false;
            this.Btn_Print_METs.Click += new EventHandler(this.Btn_Print_METs_Click);

            // chart3
            this.chart3.BackColor = Color.Transparent;
            chartArea3.Area3DStyle.Enable3D = true;
            chartArea3.Area3DStyle.Inclination = 10;
            chartArea3.Area3DStyle.LightStyle = LightStyle.None;
            chartArea3.Area3DStyle.Rotation = 10;
            chartArea3.Area3DStyle.WallWidth = 10;
            customLabel1.FromPosition = 1.5D;
            customLabel1.Text = "1.1～2.0";
            customLabel1.ToPosition = 2.5D;
            customLabel2.FromPosition = 2.5D;
            customLabel2.Text = "2.1～3.0";
            customLabel2.ToPosition = 3.5D;
            customLabel3.FromPosition = 3.5D;
            customLabel3.Text = "3.1～4.0";
            customLabel3.ToPosition = 4.5D;
            customLabel4.FromPosition = 4.5D;
            customLabel4.Text = "4.1～5.0";
            customLabel4.ToPosition = 5.5D;
            customLabel5.FromPosition = 5.5D;
            customLabel5.Text = "5.1～6.0";
            customLabel5.ToPosition = 6.5D;
            customLabel6.FromPosition = 6.5D;
            customLabel6.Text = "6.1～7.0";
            customLabel6.ToPosition = 7.5D;
            customLabel7.FromPosition = 7.5D;
            customLabel7.Text = "7.1～8.0";
            customLabel7.ToPosition = 8.5D;
            customLabel8.FromPosition = 8.5D;
            customLabel8.Text = "8.1～9.0";
            customLabel8.ToPosition = 9.5D;
            customLabel9.FromPosition = 9.5D;
            customLabel9.Text = "9.1～10.0";
            customLabel9.ToPosition = 10.5D;
            customLabel10.FromPosition = 10.5D;
            customLabel10.Text = "10.1以上";
            customLabel10.ToPosition = 11.5D;
            chartArea3.AxisX.CustomLabels.Add(customLabel1);
            chartArea3.AxisX.CustomLabels.Add(customLabel2);
            chartArea3.AxisX.CustomLabels.Add(customLabel3);
            chartArea3.AxisX.CustomLabels.Add(customLabel4);
            chartArea3.AxisX.CustomLabels.Add(customLabel5);
            chartArea3.AxisX.CustomLabels.Add(customLabel6);
            chartArea3.AxisX.CustomLabels.Add(customLabel7);
            chartArea3.AxisX.CustomLabels.Add(customLabel8);
            chartArea3.AxisX.CustomLabels.Add(customLabel9);
            chartArea3.AxisX.CustomLabels.Add(customLabel10);
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea3.AxisX.Maximum = 12D;
            chartArea3.AxisX.Minimum = 1D;
            chartArea3.AxisX.Title = "METs";
            chartArea3.AxisY.TextOrientation = TextOrientation.Stacked;
            chartArea3.AxisY.Title = "観測数";
            chartArea3.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea3.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea3);
            this.chart3.Dock = DockStyle.Fill;
            legend3.BackColor = Color.Transparent;
            legend3.Docking = Docking.Top;
            legend3.Name = "Legend1";
            this.chart3.Legends.Add(legend3);
            this.chart3.Location = new Point(3, 49);
            this.chart3.Name = "chart3";
            this.chart3.Palette = ChartColorPalette.SemiTransparent;
            series1.ChartArea = "ChartArea1";
            series1.CustomProperties = "EmptyPointValue=Zero, DrawingStyle=Emboss, PointWidth=1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.CustomProperties = "PointWidth=1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.CustomProperties = "PointWidth=1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.CustomProperties = "PointWidth=1";
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.CustomProperties = "PointWidth=1";
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.CustomProperties = "PointWidth=1";
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.CustomProperties = "PointWidth=1";
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            this.chart3.Series.Add(series1);
            this.chart3.Series.Add(series2);
            this.chart3.Series.Add(series3);
            this.chart3.Series.Add(series4);
            this.chart3.Series.Add(series5);
            this.chart3.Series.Add(series6);
            this.chart3.Series.Add(series7);
            this.chart3.Size = new Size(1621, 887);
            this.chart3.TabIndex = 0;
            this.chart3.Text = "chart3";

            // tabPage10
            this.tabPage10.BackColor = Color.GhostWhite;
            this.tabPage10.Controls.Add(this.tableLayoutPanel34);
            this.tabPage10.Location = new Point(44, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new Size(1633, 945);
            this.tabPage10.TabIndex = 5;
            this.tabPage10.Text = "ヘルプ";

            // tableLayoutPanel34
            this.tableLayoutPanel34.ColumnCount = 1;
            this.tableLayoutPanel34.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel34.Controls.Add(this.tableLayoutPanel35, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.tableLayoutPanel36, 0, 1);
            this.tableLayoutPanel34.Dock = DockStyle.Fill;
            this.tableLayoutPanel34.Location = new Point(0, 0);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 2;
            this.tableLayoutPanel34.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel34.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            this.tableLayoutPanel34.Size = new Size(1633, 945);
            this.tableLayoutPanel34.TabIndex = 0;

            // tableLayoutPanel35
            this.tableLayoutPanel35.ColumnCount = 2;
            this.tableLayoutPanel35.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel35.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel35.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel35.Dock = DockStyle.Fill;
            this.tableLayoutPanel35.Location = new Point(3, 3);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel35.RowStyles.Add(new RowStyle(SizeType.Absolute, 88F));
            this.tableLayoutPanel35.Size = new Size(1627, 88);
            this.tableLayoutPanel35.TabIndex = 0;

            // label11
            this.label11.AutoSize = true;
            this.label11.Dock = DockStyle.Fill;
            this.label11.Font = new Font("MS UI Gothic", 52F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(807, 88);
            this.label11.TabIndex = 0;
            this.label11.Text = "ヘルプ";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;

            // tableLayoutPanel36
            this.tableLayoutPanel36.ColumnCount = 4;
            this.tableLayoutPanel36.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel36.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44F));
            this.tableLayoutPanel36.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel36.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1F));
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel45, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel44, 0, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel40, 2, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel39, 1, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel38, 2, 0);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel37, 1, 0);
            this.tableLayoutPanel36.Dock = DockStyle.Fill;
            this.tableLayoutPanel36.Location = new Point(3, 97);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 2;
            this.tableLayoutPanel36.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel36.RowStyles.Add(new RowStyle(SizeType.Percent, 65F));
            this.tableLayoutPanel36.Size = new Size(1627, 845);
            this.tableLayoutPanel36.TabIndex = 1;

            // tableLayoutPanel45
            this.tableLayoutPanel45.ColumnCount = 1;
            this.tableLayoutPanel45.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel45.Controls.Add(this.label61, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.LinkLbl_Update, 0, 1);
            this.tableLayoutPanel45.Dock = DockStyle.Fill;
            this.tableLayoutPanel45.Location = new Point(0, 0);
            this.tableLayoutPanel45.Margin = new Padding(0);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 2;
            this.tableLayoutPanel45.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel45.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel45.Size = new Size(488, 295);
            this.tableLayoutPanel45.TabIndex = 9;

            // label61
            this.label61.Dock = DockStyle.Fill;
            this.label61.Font = new Font("MS UI Gothic", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label61.Location = new Point(20, 30);
            this.label61.Margin = new Padding(20, 30, 20, 30);
            this.label61.Name = "label61";
            this.label61.Size = new Size(448, 117);
            this.label61.TabIndex = 11;
            this.label61.Text = "本アプリケーションの使い方、お問い合わせ等はこちらのタブページよりご確認ください。\r\n\r\n※各ボタン、リンクをクリックすると外部ブラウザにてページが表示されます。\r\n※インターネットに繋がっていない場合ページが開けません。";

            // LinkLbl_Update
            this.LinkLbl_Update.Dock = DockStyle.Fill;
            this.LinkLbl_Update.Font = new Font("MS UI Gothic", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.LinkLbl_Update.LinkArea = new LinkArea(19, 22);
            this.LinkLbl_Update.Location = new Point(3, 177);
            this.LinkLbl_Update.Name = "LinkLbl_Update";
            this.LinkLbl_Update.Size = new Size(482, 118);
            this.LinkLbl_Update.TabIndex = 12;
            this.LinkLbl_Update.TabStop = true;
            this.LinkLbl_Update.Text = "本アプリ、WALKXのアップデート情報はコチラ";
            this.LinkLbl_Update.TextAlign = ContentAlignment.MiddleCenter;
            this.LinkLbl_Update.UseCompatibleTextRendering = true;
            this.LinkLbl_Update.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLbl_Update_LinkClicked);

            // tableLayoutPanel44
            this.tableLayoutPanel44.ColumnCount = 1;
            this.tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel44.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel44.Controls.Add(this.Btn_toRCS3Manual, 0, 0);
            this.tableLayoutPanel44.Dock = DockStyle.Fill;
            this.tableLayoutPanel44.Location = new Point(0, 295);
            this.tableLayoutPanel44.Margin = new Padding(0);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 2;
            this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel44.Size = new Size(488, 550);
            this.tableLayoutPanel44.TabIndex = 8;

            // label4
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new Point(90, 295);
            this.label4.Margin = new Padding(90, 20, 60, 200);
            this.label4.Name = "label4";
            this.label4.Size = new Size(338, 55);
            this.label4.TabIndex = 5;
            this.label4.Text = "RC-S300/S、RC-S380/Sの設定方法を\r\n表示します。";

            // Btn_toRCS3Manual
            this.Btn_toRCS3Manual.Dock = DockStyle.Fill;
            this.Btn_toRCS3Manual.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toRCS3Manual.Location = new Point(90, 30);
            this.Btn_toRCS3Manual.Margin = new Padding(90, 30, 90, 30);
            this.Btn_toRCS3Manual.Name = "Btn_toRCS3Manual";
            this.Btn_toRCS3Manual.Size = new Size(308, 215);
            this.Btn_toRCS3Manual.TabIndex = 0;
            this.Btn_toRCS3Manual.Text = "RC-S300/S\r\nRC-S380/S\r\nの設定方法";
            this.Btn_toRCS3Manual.UseVisualStyleBackColor = true;
            this.Btn_toRCS3Manual.Click += new EventHandler(this.Btn_toRCS3Manual_Click);

            // tableLayoutPanel40
            this.tableLayoutPanel40.ColumnCount = 1;
            this.tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel40.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel40.Controls.Add(this.Btn_toContact, 0, 0);
            this.tableLayoutPanel40.Dock = DockStyle.Fill;
            this.tableLayoutPanel40.Location = new Point(1203, 295);
            this.tableLayoutPanel40.Margin = new Padding(0);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 2;
            this.tableLayoutPanel40.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel40.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel40.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel40.Size = new Size(406, 550);
            this.tableLayoutPanel40.TabIndex = 7;

            // label13
            this.label13.Dock = DockStyle.Fill;
            this.label13.Font = new Font("MS UI Gothic", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new Point(20, 295);
            this.label13.Margin = new Padding(20, 20, 20, 40);
            this.label13.Name = "label13";
            this.label13.Size = new Size(366, 215);
            this.label13.TabIndex = 5;
            this.label13.Text = "アプリケーションや製品についてのお問い合わせは、弊社ホームページ「お問い合わせフォーム」よりお問い合わせください。";

            // Btn_toContact
            this.Btn_toContact.Dock = DockStyle.Fill;
            this.Btn_toContact.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toContact.Location = new Point(50, 30);
            this.Btn_toContact.Margin = new Padding(50, 30, 50, 30);
            this.Btn_toContact.Name = "Btn_toContact";
            this.Btn_toContact.Size = new Size(306, 215);
            this.Btn_toContact.TabIndex = 4;
            this.Btn_toContact.Text = "お問い合わせ";
            this.Btn_toContact.UseVisualStyleBackColor = true;
            this.Btn_toContact.Click += new EventHandler(this.Btn_toContact_Click);

            // tableLayoutPanel39
            this.tableLayoutPanel39.ColumnCount = 2;
            this.tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel39.Controls.Add(this.Btn_toPDVManual, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.label53, 0, 1);
            this.tableLayoutPanel39.Controls.Add(this.Btn_toManual, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.label63, 1, 1);
            this.tableLayoutPanel39.Controls.Add(this.Btn_toManual_MTN240, 0, 2);
            this.tableLayoutPanel39.Controls.Add(this.label64, 0, 3);
            this.tableLayoutPanel39.Controls.Add(this.Btn_toManual_AM600N, 1, 2);
            this.tableLayoutPanel39.Controls.Add(this.label66, 1, 3);
            this.tableLayoutPanel39.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel39.Controls.Add(this.Btn_toManual_AM550N, 0, 4);
            this.tableLayoutPanel39.Dock = DockStyle.Fill;
            this.tableLayoutPanel39.Location = new Point(488, 295);
            this.tableLayoutPanel39.Margin = new Padding(0);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 6;
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 16.36364F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 6.545455F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 6.909091F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel39.Size = new Size(715, 550);
            this.tableLayoutPanel39.TabIndex = 6;

            // Btn_toPDVManual
            this.Btn_toPDVManual.Dock = DockStyle.Fill;
            this.Btn_toPDVManual.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toPDVManual.Location = new Point(26, 30);
            this.Btn_toPDVManual.Margin = new Padding(26, 30, 26, 30);
            this.Btn_toPDVManual.Name = "Btn_toPDVManual";
            this.Btn_toPDVManual.Size = new Size(305, 215);
            this.Btn_toPDVManual.TabIndex = 3;
            this.Btn_toPDVManual.Text = "NORVAZA\r\nの使い方";
            this.Btn_toPDVManual.UseVisualStyleBackColor = true;
            this.Btn_toPDVManual.Click += new EventHandler(this.Btn_toPDVManual_Click);

            // label53
            this.label53.Dock = DockStyle.Fill;
            this.label53.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label53.Location = new Point(20, 295);
            this.label53.Margin = new Padding(20, 20, 10, 10);
            this.label53.Name = "label53";
            this.label53.Size = new Size(327, 60);
            this.label53.TabIndex = 4;
            this.label53.Text = "本アプリケーションの使い方を表示します。";

            // Btn_toManual
            this.Btn_toManual.Dock = DockStyle.Fill;
            this.Btn_toManual.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toManual.Location = new Point(383, 30);
            this.Btn_toManual.Margin = new Padding(26, 30, 26, 30);
            this.Btn_toManual.Name = "Btn_toManual";
            this.Btn_toManual.Size = new Size(306, 215);
            this.Btn_toManual.TabIndex = 5;
            this.Btn_toManual.Text = "DORLAZA\r\n取説表示";
            this.Btn_toManual.UseVisualStyleBackColor = true;
            this.Btn_toManual.Click += new EventHandler(this.Btn_toManual_Click);

            // label63
            this.label63.Dock = DockStyle.Fill;
            this.label63.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label63.Location = new Point(377, 295);
            this.label63.Margin = new Padding(20, 20, 10, 10);
            this.label63.Name = "label63";
            this.label63.Size = new Size(328, 60);
            this.label63.TabIndex = 6;
            this.label63.Text = "WALKXの取り扱い説明書を表示します。";

            // Btn_toManual_MTN240
            this.Btn_toManual_MTN240.Dock = DockStyle.Fill;
            this.Btn_toManual_MTN240.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toManual_MTN240.Location = new Point(20, 375);
            this.Btn_toManual_MTN240.Margin = new Padding(20, 10, 20, 10);
            this.Btn_toManual_MTN240.Name = "Btn_toManual_MTN240";
            this.Btn_toManual_MTN240.Size = new Size(317, 24);
            this.Btn_toManual_MTN240.TabIndex = 7;
            this.Btn_toManual_MTN240.Text = "MTN240\r\n取説表示";
            this.Btn_toManual_MTN240.UseVisualStyleBackColor = true;
            this.Btn_toManual_MTN240.Visible = false;
            this.Btn_toManual_MTN240.Click += new EventHandler(this.Btn_toManual_MTN240_Click);

            // label64
            this.label64.Dock = DockStyle.Fill;
            this.label64.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label64.Location = new Point(10, 419);
            this.label64.Margin = new Padding(10);
            this.label64.Name = "label64";
            this.label64.Size = new Size(337, 16);
            this.label64.TabIndex = 8;
            this.label64.Text = "MTN240の取り扱い説明書を表示します。";
            this.label64.Visible = false;

            // Btn_toManual_AM600N
            this.Btn_toManual_AM600N.Dock = DockStyle.Fill;
            this.Btn_toManual_AM600N.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toManual_AM600N.Location = new Point(377, 375);
            this.Btn_toManual_AM600N.Margin = new Padding(20, 10, 20, 10);
            this.Btn_toManual_AM600N.Name = "Btn_toManual_AM600N";
            this.Btn_toManual_AM600N.Size = new Size(318, 24);
            this.Btn_toManual_AM600N.TabIndex = 9;
            this.Btn_toManual_AM600N.Text = "AM600N\r\n取説表示";
            this.Btn_toManual_AM600N.UseVisualStyleBackColor = true;
            this.Btn_toManual_AM600N.Visible = false;
            this.Btn_toManual_AM600N.Click += new EventHandler(this.Btn_toManual_AM600N_Click);

            // label66
            this.label66.Dock = DockStyle.Fill;
            this.label66.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label66.Location = new Point(367, 419);
            this.label66.Margin = new Padding(10);
            this.label66.Name = "label66";
            this.label66.Size = new Size(338, 16);
            this.label66.TabIndex = 10;
            this.label66.Text = "AM600Nの取り扱い説明書を表示します。";
            this.label66.Visible = false;

            // label1
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("MS UI Gothic", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(10, 493);
            this.label1.Margin = new Padding(10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(337, 47);
            this.label1.TabIndex = 11;
            this.label1.Text = "AM550Nの取り扱い説明書を表示します。";
            this.label1.Visible = false;

            // Btn_toManual_AM550N
            this.Btn_toManual_AM550N.Dock = DockStyle.Fill;
            this.Btn_toManual_AM550N.Font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Btn_toManual_AM550N.Location = new Point(20, 455);
            this.Btn_toManual_AM550N.Margin = new Padding(20, 10, 20, 10);
            this.Btn_toManual_AM550N.Name = "Btn_toManual_AM550N";
            this.Btn_toManual_AM550N.Size = new Size(317, 18);
            this.Btn_toManual_AM550N.TabIndex = 12;
            this.Btn_toManual_AM550N.Text = "AM550N\r\n取説表示";
            this.Btn_toManual_AM550N.UseVisualStyleBackColor = true;
            this.Btn_toManual_AM550N.Visible = false;
            this.Btn_toManual_AM550N.Click += new EventHandler(this.Btn_toManual_AM550N_Click);

            // tableLayoutPanel38
            this.tableLayoutPanel38.ColumnCount = 1;
            this.tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel38.Controls.Add(this.label52, 0, 1);
            this.tableLayoutPanel38.Controls.Add(this.Btn_toZALVARIO_SHOP, 0, 0);
            this.tableLayoutPanel38.Dock = DockStyle.Fill;
            this.tableLayoutPanel38.Location = new Point(1203, 0);
            this.tableLayoutPanel38.Margin = new Padding(0);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 2;
            this.tableLayoutPanel38.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel38.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel38.Size = new Size(406, 295);
            this.tableLayoutPanel38.TabIndex = 5;

            // label52
            this.label52.Dock = DockStyle.Fill;
            this.label52.Font = new Font("MS UI Gothic", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label52.Location = new Point(50, 167);
            this.label52.Margin = new Padding(50, 20, 50, 40);
            this.label52.Name = "label52";
            this.label52.Size = new Size(306, 88);
            this.label52.TabIndex = 3;
            this.label52.Text = "付属品購入をご検討の方はコチラからサンプルネットSHOPをご利用ください。";

            // Btn_toZALVARIO_SHOP
            this.Btn_toZALVARIO_SHOP.Dock = DockStyle.Fill;
        }
    }
}
