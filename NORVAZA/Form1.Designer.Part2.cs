/*
 * Lays out the device-settings and new-registration tab controls and attaches their event
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each value panel starts disabled, next to a checkbox with a CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // Pnl_0_Sokuho
            //
            this.Pnl_0_Sokuho.Size = new System.Drawing.Size(519, 59);
            this.Pnl_0_Sokuho.TabIndex = 17;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 19);
            this.label2.TabIndex = 19;
            this.label2.Text = "(-1.0km/h～+1.0km/h 0.1km/h単位)";
            //
            // Tbx_0_Sokuho
            //
            this.Tbx_0_Sokuho.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_0_Sokuho.Location = new System.Drawing.Point(17, 14);
            this.Tbx_0_Sokuho.MaxLength = 5;
            this.Tbx_0_Sokuho.Name = "Tbx_0_Sokuho";
            this.Tbx_0_Sokuho.Size = new System.Drawing.Size(100, 29);
            this.Tbx_0_Sokuho.TabIndex = 17;
            this.Tbx_0_Sokuho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 19);
            this.label3.TabIndex = 18;
            this.label3.Text = "km/h";
            //
            // Chk_ChangeSokuho
            //
            this.Chk_ChangeSokuho.AutoSize = true;
            this.Chk_ChangeSokuho.Location = new System.Drawing.Point(18, 26);
            this.Chk_ChangeSokuho.Name = "Chk_ChangeSokuho";
            this.Chk_ChangeSokuho.Size = new System.Drawing.Size(96, 23);
            this.Chk_ChangeSokuho.TabIndex = 16;
            this.Chk_ChangeSokuho.Text = "変更する";
            this.Chk_ChangeSokuho.UseVisualStyleBackColor = true;
            this.Chk_ChangeSokuho.CheckedChanged += new System.EventHandler(this.Cb_ChangeSokuho_CheckedChanged);
            //
            // Btn_ChangeUser
            //
            this.Btn_ChangeUser.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_ChangeUser.Location = new System.Drawing.Point(941, 5);
            this.Btn_ChangeUser.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_ChangeUser.Name = "Btn_ChangeUser";
            this.Btn_ChangeUser.Size = new System.Drawing.Size(290, 45);
            this.Btn_ChangeUser.TabIndex = 14;
            this.Btn_ChangeUser.Text = "ユーザー変更を行う";
            this.Btn_ChangeUser.UseVisualStyleBackColor = true;
            this.Btn_ChangeUser.Visible = false;
            this.Btn_ChangeUser.Click += new System.EventHandler(this.Btn_ChangeUser_Click);
            //
            // Chk_Time
            //
            this.Chk_Time.AutoSize = true;
            this.Chk_Time.Checked = true;
            this.Chk_Time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Time.Location = new System.Drawing.Point(644, 647);
            this.Chk_Time.Name = "Chk_Time";
            this.Chk_Time.Size = new System.Drawing.Size(148, 23);
            this.Chk_Time.TabIndex = 13;
            this.Chk_Time.Text = "日時を設定する";
            this.Chk_Time.UseVisualStyleBackColor = true;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(10, 88);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(10);
            this.label23.Size = new System.Drawing.Size(534, 176);
            this.label23.TabIndex = 12;
            this.label23.Text = "WALK Xの身体情報等の設定を行います。\r\n\r\n１、「すべてを変更する」または「変更する」チェックを入れる\r\n２、各設定値を入力する\r\n３、WALK Xを通信ポートに乗せ、「設定する」をクリックする\r\n\r\n※通信中は、WALK Xを動かさないでください。";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(10, 3);
            this.label33.Name = "label33";
            this.label33.Padding = new System.Windows.Forms.Padding(10);
            this.label33.Size = new System.Drawing.Size(342, 70);
            this.label33.TabIndex = 11;
            this.label33.Text = "WALK Xの設定";
            this.label33.Click += new EventHandler(this.label33_Click);
            //
            // Btn_0_Com
            //
            this.Btn_0_Com.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_0_Com.Location = new System.Drawing.Point(10, 789);
            this.Btn_0_Com.Name = "Btn_0_Com";
            this.Btn_0_Com.Size = new System.Drawing.Size(380, 80);
            this.Btn_0_Com.TabIndex = 10;
            this.Btn_0_Com.Text = "設定する";
            this.Btn_0_Com.UseVisualStyleBackColor = true;
            this.Btn_0_Com.Click += new EventHandler(this.Btn_0_Com_Click);
            //
            // Grp_User
            //
            this.Grp_User.Controls.Add(this.Chk_All);
            this.Grp_User.Controls.Add(this.Grp_Height);
            this.Grp_User.Controls.Add(this.Grp_Age);
            this.Grp_User.Controls.Add(this.Grp_Weight);
            this.Grp_User.Controls.Add(this.Grp_Gender);
            this.Grp_User.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_User.Location = new System.Drawing.Point(10, 306);
            this.Grp_User.Name = "Grp_User";
            this.Grp_User.Size = new System.Drawing.Size(894, DEF_DELEY);
            this.Grp_User.TabIndex = 6;
            this.Grp_User.TabStop = false;
            this.Grp_User.Text = "身体情報";
            //
            // Chk_All
            //
            this.Chk_All.AutoSize = true;
            this.Chk_All.Location = new System.Drawing.Point(110, 0);
            this.Chk_All.Name = "Chk_All";
            this.Chk_All.Size = new System.Drawing.Size(143, 23);
            this.Chk_All.TabIndex = 6;
            this.Chk_All.Text = "すべて変更する";
            this.Chk_All.UseVisualStyleBackColor = true;
            this.Chk_All.CheckedChanged += new System.EventHandler(this.Chk_All_CheckedChanged);
            //
            // Grp_Height
            //
            this.Grp_Height.Controls.Add(this.tableLayoutPanel8);
            this.Grp_Height.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Height.Location = new System.Drawing.Point(15, 22);
            this.Grp_Height.Name = "Grp_Height";
            this.Grp_Height.Size = new System.Drawing.Size(429, 128);
            this.Grp_Height.TabIndex = 0;
            this.Grp_Height.TabStop = false;
            this.Grp_Height.Text = "身長";
            //
            // tableLayoutPanel8
            //
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.Pnl_0_Height, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(423, 103);
            this.tableLayoutPanel8.TabIndex = 0;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.Chk_Height);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(423, 41);
            this.panel3.TabIndex = 0;
            //
            // Chk_Height
            //
            this.Chk_Height.AutoSize = true;
            this.Chk_Height.Location = new System.Drawing.Point(18, 5);
            this.Chk_Height.Name = "Chk_Height";
            this.Chk_Height.Size = new System.Drawing.Size(108, 23);
            this.Chk_Height.TabIndex = 10;
            this.Chk_Height.Text = "変更する  ";
            this.Chk_Height.UseVisualStyleBackColor = true;
            this.Chk_Height.CheckedChanged += new System.EventHandler(this.Chk_Height_CheckedChanged);
            //
            // Pnl_0_Height
            //
            this.Pnl_0_Height.Controls.Add(this.label29);
            this.Pnl_0_Height.Controls.Add(this.label25);
            this.Pnl_0_Height.Controls.Add(this.Tbx_0_Height);
            this.Pnl_0_Height.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_0_Height.Enabled = false;
            this.Pnl_0_Height.Location = new System.Drawing.Point(0, 41);
            this.Pnl_0_Height.Margin = new System.Windows.Forms.Padding(0);
            this.Pnl_0_Height.Name = "Pnl_0_Height";
            this.Pnl_0_Height.Size = new System.Drawing.Size(423, 62);
            this.Pnl_0_Height.TabIndex = 1;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(155, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(226, 19);
            this.label29.TabIndex = 2;
            this.label29.Text = "(100cm～200cm 1cm単位)";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(123, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 19);
            this.label25.TabIndex = 1;
            this.label25.Text = "cm";
            //
            // Tbx_0_Height
            //
            this.Tbx_0_Height.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_0_Height.Location = new System.Drawing.Point(17, 16);
            this.Tbx_0_Height.MaxLength = 3;
            this.Tbx_0_Height.Name = "Tbx_0_Height";
            this.Tbx_0_Height.Size = new System.Drawing.Size(100, 29);
            this.Tbx_0_Height.TabIndex = 0;
            this.Tbx_0_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_0_Height.KeyPress += new KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            //
            // Grp_Age
            //
            this.Grp_Age.Controls.Add(this.tableLayoutPanel11);
            this.Grp_Age.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Age.Location = new System.Drawing.Point(446, 156);
            this.Grp_Age.Name = "Grp_Age";
            this.Grp_Age.Size = new System.Drawing.Size(429, 128);
            this.Grp_Age.TabIndex = 5;
            this.Grp_Age.TabStop = false;
            this.Grp_Age.Text = "年齢";
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.Pnl_0_Age, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(423, 103);
            this.tableLayoutPanel11.TabIndex = 0;
            //
            // Pnl_0_Age
            //
            this.Pnl_0_Age.Controls.Add(this.label31);
            this.Pnl_0_Age.Controls.Add(this.label27);
            this.Pnl_0_Age.Controls.Add(this.Tbx_0_Age);
            this.Pnl_0_Age.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_0_Age.Enabled = false;
            this.Pnl_0_Age.Location = new System.Drawing.Point(0, 41);
            this.Pnl_0_Age.Margin = new System.Windows.Forms.Padding(0);
            this.Pnl_0_Age.Name = "Pnl_0_Age";
            this.Pnl_0_Age.Size = new System.Drawing.Size(423, 62);
            this.Pnl_0_Age.TabIndex = 2;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(181, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 19);
            this.label31.TabIndex = 4;
            this.label31.Text = "(5歳～120歳)";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(134, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 19);
            this.label27.TabIndex = 3;
            this.label27.Text = "歳";
            //
            // Tbx_0_Age
            //
            this.Tbx_0_Age.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_0_Age.Location = new System.Drawing.Point(17, 13);
            this.Tbx_0_Age.MaxLength = 3;
            this.Tbx_0_Age.Name = "Tbx_0_Age";
            this.Tbx_0_Age.Size = new System.Drawing.Size(100, 29);
            this.Tbx_0_Age.TabIndex = 2;
            this.Tbx_0_Age.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_0_Age.KeyPress += new KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            //
            // panel6
            //
            this.panel6.Controls.Add(this.Chk_Age);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(423, 41);
            this.panel6.TabIndex = 0;
            //
            // Chk_Age
            //
            this.Chk_Age.AutoSize = true;
            this.Chk_Age.Location = new System.Drawing.Point(17, 3);
            this.Chk_Age.Name = "Chk_Age";
            this.Chk_Age.Size = new System.Drawing.Size(108, 23);
            this.Chk_Age.TabIndex = 10;
            this.Chk_Age.Text = "変更する  ";
            this.Chk_Age.UseVisualStyleBackColor = true;
            this.Chk_Age.CheckedChanged += new System.EventHandler(this.Chk_Age_CheckedChanged);
            //
            // Grp_Weight
            //
            this.Grp_Weight.Controls.Add(this.tableLayoutPanel9);
            this.Grp_Weight.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Weight.Location = new System.Drawing.Point(444, 22);
            this.Grp_Weight.Name = "Grp_Weight";
            this.Grp_Weight.Size = new System.Drawing.Size(429, 128);
            this.Grp_Weight.TabIndex = 1;
            this.Grp_Weight.TabStop = false;
            this.Grp_Weight.Text = "体重";
            //
            // tableLayoutPanel9
            //
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.Pnl_0_Weight, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(423, 103);
            this.tableLayoutPanel9.TabIndex = 0;
            //
            // Pnl_0_Weight
            //
            this.Pnl_0_Weight.Controls.Add(this.label30);
            this.Pnl_0_Weight.Controls.Add(this.label26);
            this.Pnl_0_Weight.Controls.Add(this.Tbx_0_Weight);
            this.Pnl_0_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_0_Weight.Enabled = false;
            this.Pnl_0_Weight.Location = new System.Drawing.Point(0, 41);
            this.Pnl_0_Weight.Margin = new System.Windows.Forms.Padding(0);
            this.Pnl_0_Weight.Name = "Pnl_0_Weight";
            this.Pnl_0_Weight.Size = new System.Drawing.Size(423, 62);
            this.Pnl_0_Weight.TabIndex = 2;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(159, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(240, 19);
            this.label30.TabIndex = 4;
            this.label30.Text = "(20.0kg～155.0kg 0.1kg単位)";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(123, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 19);
            this.label26.TabIndex = 3;
            this.label26.Text = "kg";
            //
            // Tbx_0_Weight
            //
            this.Tbx_0_Weight.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_0_Weight.Location = new System.Drawing.Point(17, 11);
            this.Tbx_0_Weight.MaxLength = 5;
            this.Tbx_0_Weight.Name = "Tbx_0_Weight";
            this.Tbx_0_Weight.Size = new System.Drawing.Size(100, 29);
            this.Tbx_0_Weight.TabIndex = 2;
            this.Tbx_0_Weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_0_Weight.KeyPress += new KeyPressEventHandler(this.Tbx_0_Weight_KeyPress);
            //
            // panel4
            //
            this.panel4.Controls.Add(this.Chk_Weight);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(423, 41);
            this.panel4.TabIndex = 0;
            //
            // Chk_Weight
            //
            this.Chk_Weight.AutoSize = true;
            this.Chk_Weight.Location = new System.Drawing.Point(17, 8);
            this.Chk_Weight.Name = "Chk_Weight";
            this.Chk_Weight.Size = new System.Drawing.Size(108, 23);
            this.Chk_Weight.TabIndex = 10;
            this.Chk_Weight.Text = "変更する  ";
            this.Chk_Weight.UseVisualStyleBackColor = true;
            this.Chk_Weight.CheckedChanged += new System.EventHandler(this.Chk_Weight_CheckedChanged);
            //
            // Grp_Gender
            //
            this.Grp_Gender.Controls.Add(this.tableLayoutPanel10);
            this.Grp_Gender.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Gender.Location = new System.Drawing.Point(15, 156);
            this.Grp_Gender.Name = "Grp_Gender";
            this.Grp_Gender.Size = new System.Drawing.Size(429, 128);
            this.Grp_Gender.TabIndex = 1;
            this.Grp_Gender.TabStop = false;
            this.Grp_Gender.Text = "性別";
            //
            // tableLayoutPanel10
            //
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.Pnl_0_Gender, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(423, 103);
            this.tableLayoutPanel10.TabIndex = 0;
            //
            // Pnl_0_Gender
            //
            this.Pnl_0_Gender.Controls.Add(this.Rb_0_Male);
            this.Pnl_0_Gender.Controls.Add(this.Rb_0_Female);
            this.Pnl_0_Gender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_0_Gender.Enabled = false;
            this.Pnl_0_Gender.Location = new System.Drawing.Point(0, 41);
            this.Pnl_0_Gender.Margin = new System.Windows.Forms.Padding(0);
            this.Pnl_0_Gender.Name = "Pnl_0_Gender";
            this.Pnl_0_Gender.Size = new System.Drawing.Size(423, 62);
            this.Pnl_0_Gender.TabIndex = 2;
            //
            // Rb_0_Male
            //
            this.Rb_0_Male.AutoSize = true;
            this.Rb_0_Male.Location = new System.Drawing.Point(137, 21);
            this.Rb_0_Male.Name = "Rb_0_Male";
            this.Rb_0_Male.Size = new System.Drawing.Size(65, 23);
            this.Rb_0_Male.TabIndex = 1;
            this.Rb_0_Male.Text = "男性";
            this.Rb_0_Male.UseVisualStyleBackColor = true;
            //
            // Rb_0_Female
            //
            this.Rb_0_Female.AutoSize = true;
            this.Rb_0_Female.Checked = true;
            this.Rb_0_Female.Location = new System.Drawing.Point(17, 21);
            this.Rb_0_Female.Name = "Rb_0_Female";
            this.Rb_0_Female.Size = new System.Drawing.Size(65, 23);
            this.Rb_0_Female.TabIndex = 0;
            this.Rb_0_Female.TabStop = true;
            this.Rb_0_Female.Text = "女性";
            this.Rb_0_Female.UseVisualStyleBackColor = true;
            //
            // panel5
            //
            this.panel5.Controls.Add(this.Chk_Gender);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(423, 41);
            this.panel5.TabIndex = 0;
            //
            // Chk_Gender
            //
            this.Chk_Gender.AutoSize = true;
            this.Chk_Gender.Location = new System.Drawing.Point(18, 3);
            this.Chk_Gender.Name = "Chk_Gender";
            this.Chk_Gender.Size = new System.Drawing.Size(108, 23);
            this.Chk_Gender.TabIndex = 10;
            this.Chk_Gender.Text = "変更する  ";
            this.Chk_Gender.UseVisualStyleBackColor = true;
            this.Chk_Gender.CheckedChanged += new System.EventHandler(this.Chk_Gender_CheckedChanged);
            //
            // Grp_Mets
            //
            this.Grp_Mets.Controls.Add(this.tableLayoutPanel12);
            this.Grp_Mets.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Mets.Location = new System.Drawing.Point(938, 302);
            this.Grp_Mets.Name = "Grp_Mets";
            this.Grp_Mets.Size = new System.Drawing.Size(633, 214);
            this.Grp_Mets.TabIndex = 4;
            this.Grp_Mets.TabStop = false;
            this.Grp_Mets.Text = "アクティブ閾値 (METs)";
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.Pnl_0_METs, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(627, 189);
            this.tableLayoutPanel12.TabIndex = 2;
            //
            // Pnl_0_METs
            //
            this.Pnl_0_METs.Controls.Add(this.label32);
            this.Pnl_0_METs.Controls.Add(this.label28);
            this.Pnl_0_METs.Controls.Add(this.Tbx_0_Mets);
            this.Pnl_0_METs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_0_METs.Enabled = false;
            this.Pnl_0_METs.Location = new System.Drawing.Point(0, 132);
            this.Pnl_0_METs.Margin = new System.Windows.Forms.Padding(0);
            this.Pnl_0_METs.Name = "Pnl_0_METs";
            this.Pnl_0_METs.Size = new System.Drawing.Size(627, 57);
            this.Pnl_0_METs.TabIndex = 2;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(213, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(313, 19);
            this.label32.TabIndex = 6;
            this.label32.Text = "(1.1METs～20.0 METs  0.1METs単位)";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(132, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 19);
            this.label28.TabIndex = 5;
            this.label28.Text = "METs";
            //
            // Tbx_0_Mets
            //
            this.Tbx_0_Mets.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_0_Mets.Location = new System.Drawing.Point(15, 9);
            this.Tbx_0_Mets.MaxLength = 4;
            this.Tbx_0_Mets.Name = "Tbx_0_Mets";
            this.Tbx_0_Mets.Size = new System.Drawing.Size(100, 29);
            this.Tbx_0_Mets.TabIndex = 4;
            this.Tbx_0_Mets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_0_Mets.KeyPress += new KeyPressEventHandler(this.Tbx_0_Weight_KeyPress);
            //
            // panel7
            //
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.Chk_METs);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(627, 132);
            this.panel7.TabIndex = 1;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(12, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(557, 57);
            this.label9.TabIndex = 13;
            this.label9.Text = "アクティブ歩数、アクティブ活動時間の閾値となるMETs値が設定できます。\r\n初期値は 4METs に設定されています。\r\n(65歳以上の方は3METsを目安にしてください。)";
            //
            // Chk_METs
            //
            this.Chk_METs.AutoSize = true;
            this.Chk_METs.Location = new System.Drawing.Point(15, 92);
            this.Chk_METs.Name = "Chk_METs";
            this.Chk_METs.Size = new System.Drawing.Size(108, 23);
            this.Chk_METs.TabIndex = 12;
            this.Chk_METs.Text = "変更する  ";
            this.Chk_METs.UseVisualStyleBackColor = true;
            this.Chk_METs.CheckedChanged += new System.EventHandler(this.Chk_METs_CheckedChanged);
            //
            // Grp_Disp
            //
            this.Grp_Disp.Controls.Add(this.tableLayoutPanel2);
            this.Grp_Disp.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Grp_Disp.Location = new System.Drawing.Point(938, 67);
            this.Grp_Disp.Name = "Grp_Disp";
            this.Grp_Disp.Size = new System.Drawing.Size(633, 53);
            this.Grp_Disp.TabIndex = 1;
            this.Grp_Disp.TabStop = false;
            this.Grp_Disp.Text = "表示項目選択・順序変更 (対応機種：AM510N、AM500N、AM550N、AM600N）";
            this.Grp_Disp.Visible = false;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.Tbl_View, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(627, 28);
            this.tableLayoutPanel2.TabIndex = 10;
            //
            // Tbl_View
            //
            this.Tbl_View.ColumnCount = 2;
            this.Tbl_View.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Tbl_View.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_7, 0, 7);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_1, 1, 1);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_0, 0, 0);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_0, 1, 0);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_1, 0, 1);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_2, 0, 2);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_2, 1, 2);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_3, 0, 3);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_3, 1, 3);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_4, 0, 4);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_4, 1, 4);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_5, 0, 5);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_5, 1, 5);
            this.Tbl_View.Controls.Add(this.Lbl_0xD4_6, 0, 6);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_6, 1, 6);
            this.Tbl_View.Controls.Add(this.Cmb_0xD4_N_7, 1, 7);
            this.Tbl_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tbl_View.Enabled = false;
            this.Tbl_View.Location = new System.Drawing.Point(3, 14);
            this.Tbl_View.Name = "Tbl_View";
            this.Tbl_View.RowCount = 8;
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tbl_View.Size = new System.Drawing.Size(621, 11);
            this.Tbl_View.TabIndex = 0;
            //
            // Lbl_0xD4_7
            //
            this.Lbl_0xD4_7.AutoSize = true;
            this.Lbl_0xD4_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_7.Location = new System.Drawing.Point(3, 7);
            this.Lbl_0xD4_7.Name = "Lbl_0xD4_7";
            this.Lbl_0xD4_7.Size = new System.Drawing.Size(118, 4);
            this.Lbl_0xD4_7.TabIndex = 25;
            this.Lbl_0xD4_7.Text = "8つ目";
            this.Lbl_0xD4_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Lbl_0xD4_7.Visible = false;
            //
            // Cmb_0xD4_N_1
            //
            this.Cmb_0xD4_N_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_1.FormattingEnabled = true;
            this.Cmb_0xD4_N_1.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_1.Location = new System.Drawing.Point(127, 4);
            this.Cmb_0xD4_N_1.Name = "Cmb_0xD4_N_1";
            this.Cmb_0xD4_N_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_1.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_1.TabIndex = 11;
            this.Cmb_0xD4_N_1.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_1_SelectedIndexChanged);
            //
            // Lbl_0xD4_0
            //
            this.Lbl_0xD4_0.AutoSize = true;
            this.Lbl_0xD4_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_0.Location = new System.Drawing.Point(3, 0);
            this.Lbl_0xD4_0.Name = "Lbl_0xD4_0";
            this.Lbl_0xD4_0.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_0.TabIndex = 18;
            this.Lbl_0xD4_0.Text = "1つ目";
            this.Lbl_0xD4_0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_0
            //
            this.Cmb_0xD4_N_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_0.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_0.FormattingEnabled = true;
            this.Cmb_0xD4_N_0.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_0.Location = new System.Drawing.Point(127, 3);
            this.Cmb_0xD4_N_0.Name = "Cmb_0xD4_N_0";
            this.Cmb_0xD4_N_0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_0.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_0.TabIndex = 10;
            this.Cmb_0xD4_N_0.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_0_SelectedIndexChanged);
            //
            // Lbl_0xD4_1
            //
            this.Lbl_0xD4_1.AutoSize = true;
            this.Lbl_0xD4_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_1.Location = new System.Drawing.Point(3, 1);
            this.Lbl_0xD4_1.Name = "Lbl_0xD4_1";
            this.Lbl_0xD4_1.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_1.TabIndex = 19;
            this.Lbl_0xD4_1.Text = "2つ目";
            this.Lbl_0xD4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Lbl_0xD4_2
            //
            this.Lbl_0xD4_2.AutoSize = true;
            this.Lbl_0xD4_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_2.Location = new System.Drawing.Point(3, 2);
            this.Lbl_0xD4_2.Name = "Lbl_0xD4_2";
            this.Lbl_0xD4_2.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_2.TabIndex = 20;
            this.Lbl_0xD4_2.Text = "3つ目";
            this.Lbl_0xD4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_2
            //
            this.Cmb_0xD4_N_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_2.FormattingEnabled = true;
            this.Cmb_0xD4_N_2.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_2.Location = new System.Drawing.Point(127, 5);
            this.Cmb_0xD4_N_2.Name = "Cmb_0xD4_N_2";
            this.Cmb_0xD4_N_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_2.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_2.TabIndex = 12;
            this.Cmb_0xD4_N_2.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_2_SelectedIndexChanged);
            //
            // Lbl_0xD4_3
            //
            this.Lbl_0xD4_3.AutoSize = true;
            this.Lbl_0xD4_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_3.Location = new System.Drawing.Point(3, 3);
            this.Lbl_0xD4_3.Name = "Lbl_0xD4_3";
            this.Lbl_0xD4_3.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_3.TabIndex = 21;
            this.Lbl_0xD4_3.Text = "4つ目";
            this.Lbl_0xD4_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_3
            //
            this.Cmb_0xD4_N_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_3.FormattingEnabled = true;
            this.Cmb_0xD4_N_3.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_3.Location = new System.Drawing.Point(127, 6);
            this.Cmb_0xD4_N_3.Name = "Cmb_0xD4_N_3";
            this.Cmb_0xD4_N_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_3.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_3.TabIndex = 13;
            this.Cmb_0xD4_N_3.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_3_SelectedIndexChanged);
            //
            // Lbl_0xD4_4
            //
            this.Lbl_0xD4_4.AutoSize = true;
            this.Lbl_0xD4_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_4.Location = new System.Drawing.Point(3, 4);
            this.Lbl_0xD4_4.Name = "Lbl_0xD4_4";
            this.Lbl_0xD4_4.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_4.TabIndex = 22;
            this.Lbl_0xD4_4.Text = "5つ目";
            this.Lbl_0xD4_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_4
            //
            this.Cmb_0xD4_N_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_4.FormattingEnabled = true;
            this.Cmb_0xD4_N_4.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_4.Location = new System.Drawing.Point(127, 7);
            this.Cmb_0xD4_N_4.Name = "Cmb_0xD4_N_4";
            this.Cmb_0xD4_N_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_4.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_4.TabIndex = 14;
            this.Cmb_0xD4_N_4.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_4_SelectedIndexChanged);
            //
            // Lbl_0xD4_5
            //
            this.Lbl_0xD4_5.AutoSize = true;
            this.Lbl_0xD4_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_5.Location = new System.Drawing.Point(3, 5);
            this.Lbl_0xD4_5.Name = "Lbl_0xD4_5";
            this.Lbl_0xD4_5.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_5.TabIndex = 23;
            this.Lbl_0xD4_5.Text = "6つ目";
            this.Lbl_0xD4_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_5
            //
            this.Cmb_0xD4_N_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_5.FormattingEnabled = true;
            this.Cmb_0xD4_N_5.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_5.Location = new System.Drawing.Point(127, 8);
            this.Cmb_0xD4_N_5.Name = "Cmb_0xD4_N_5";
            this.Cmb_0xD4_N_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_5.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_5.TabIndex = 15;
            this.Cmb_0xD4_N_5.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_5_SelectedIndexChanged);
            //
            // Lbl_0xD4_6
            //
            this.Lbl_0xD4_6.AutoSize = true;
            this.Lbl_0xD4_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_0xD4_6.Location = new System.Drawing.Point(3, 6);
            this.Lbl_0xD4_6.Name = "Lbl_0xD4_6";
            this.Lbl_0xD4_6.Size = new System.Drawing.Size(118, 1);
            this.Lbl_0xD4_6.TabIndex = 24;
            this.Lbl_0xD4_6.Text = "7つ目";
            this.Lbl_0xD4_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Cmb_0xD4_N_6
            //
            this.Cmb_0xD4_N_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_6.FormattingEnabled = true;
            this.Cmb_0xD4_N_6.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_6.Location = new System.Drawing.Point(127, 9);
            this.Cmb_0xD4_N_6.Name = "Cmb_0xD4_N_6";
            this.Cmb_0xD4_N_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_6.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_6.TabIndex = 16;
            this.Cmb_0xD4_N_6.SelectedIndexChanged += new System.EventHandler(this.Cmb_0xD4_N_6_SelectedIndexChanged);
            //
            // Cmb_0xD4_N_7
            //
            this.Cmb_0xD4_N_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cmb_0xD4_N_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_0xD4_N_7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_0xD4_N_7.FormattingEnabled = true;
            this.Cmb_0xD4_N_7.Items.AddRange(new object[] {
            "歩数",
            "アクティブ歩数,アクティブ時間",
            "総消費カロリー",
            "活動消費カロリー",
            "歩行距離",
            "身体活動量(METs・h)/エクササイズ",
            "脂肪燃焼量",
            "表示しない"});
            this.Cmb_0xD4_N_7.Location = new System.Drawing.Point(127, 10);
            this.Cmb_0xD4_N_7.Name = "Cmb_0xD4_N_7";
            this.Cmb_0xD4_N_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_0xD4_N_7.Size = new System.Drawing.Size(491, 24);
            this.Cmb_0xD4_N_7.TabIndex = 26;
            this.Cmb_0xD4_N_7.Visible = false;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.Cmb_Model);
            this.panel2.Controls.Add(this.label67);
            this.panel2.Controls.Add(this.Btn_Default);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.Chk_0xD4_N);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(627, 11);
            this.panel2.TabIndex = 1;
            //
            // Cmb_Model
            //
            this.Cmb_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Model.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cmb_Model.FormattingEnabled = true;
            this.Cmb_Model.Items.AddRange(new object[] {
            "AM500N",
            "AM510N",
            "AM550N",
            "AM600N"});
            this.Cmb_Model.Location = new System.Drawing.Point(256, 170);
            this.Cmb_Model.Name = "Cmb_Model";
            this.Cmb_Model.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cmb_Model.Size = new System.Drawing.Size(138, 27);
            this.Cmb_Model.TabIndex = 13;
            this.Cmb_Model.SelectedIndexChanged += new System.EventHandler(this.Cmb_Model_SelectedIndexChanged);
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label67.Location = new System.Drawing.Point(127, 175);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(105, 19);
            this.label67.TabIndex = 12;
            this.label67.Text = "WALKX機種";
            //
            // Btn_Default
            //
            this.Btn_Default.Location = new System.Drawing.Point(418, 160);
            this.Btn_Default.Name = "Btn_Default";
            this.Btn_Default.Size = new System.Drawing.Size(206, 37);
            this.Btn_Default.TabIndex = 11;
            this.Btn_Default.Text = "デフォルト項目指定";
            this.Btn_Default.UseVisualStyleBackColor = true;
            this.Btn_Default.Click += new System.EventHandler(this.Btn_Default_Click);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(6, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(578, 114);
            this.label8.TabIndex = 10;
            this.label8.Text = "WALKXに表示する項目の設定、表示順序の設定を行います。\r\nWALKXの機種を選択してください。\r\n「変更する」にチェックを入れ、表示したい項目を順番に選択して下さい。\r\n「表示しない」を選択すると、その項目以降は表示無しに設定されます。\r\n\r\n※ 現在、「ポイント」は表示のみの設定となり、自動加算等は行われません。";
            //
            // Chk_0xD4_N
            //
            this.Chk_0xD4_N.AutoSize = true;
            this.Chk_0xD4_N.Location = new System.Drawing.Point(10, 174);
            this.Chk_0xD4_N.Name = "Chk_0xD4_N";
            this.Chk_0xD4_N.Size = new System.Drawing.Size(108, 23);
            this.Chk_0xD4_N.TabIndex = 9;
            this.Chk_0xD4_N.Text = "変更する  ";
            this.Chk_0xD4_N.UseVisualStyleBackColor = true;
            this.Chk_0xD4_N.CheckedChanged += new System.EventHandler(this.Chk_0xD4_N_CheckedChanged);

            //
            // tabPage6
            //
            this.tabPage6.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPage6.Controls.Add(this.Wb_Entry);

            this.tabPage6.Controls.Add(this.label34);
            this.tabPage6.Controls.Add(this.Btn_1_Com);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Controls.Add(this.groupBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1625, 887);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "新規登録";
            // Wb_Entry
            //
            this.Wb_Entry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wb_Entry.Location = new System.Drawing.Point(3, 3);
            this.Wb_Entry.MinimumSize = new System.Drawing.Size(20, 20);
            this.Wb_Entry.Name = "Wb_Entry";
            this.Wb_Entry.Size = new System.Drawing.Size(1619, 881);
            this.Wb_Entry.TabIndex = 13;
            this.Wb_Entry.Url = new System.Uri("https://www.stepportal.example/in/add_user.php", System.UriKind.Absolute);

            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.Location = new System.Drawing.Point(10, 3);
            this.label34.Name = "label34";
            this.label34.Padding = new System.Windows.Forms.Padding(10);
            this.label34.Size = new System.Drawing.Size(234, 70);
            this.label34.TabIndex = 12;
            this.label34.Text = "新規登録";
            //
            // Btn_1_Com
            //
            this.Btn_1_Com.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_1_Com.Location = new System.Drawing.Point(10, 665);
            this.Btn_1_Com.Name = "Btn_1_Com";
            this.Btn_1_Com.Size = new System.Drawing.Size(370, 118);
            this.Btn_1_Com.TabIndex = 9;
            this.Btn_1_Com.Text = "登録する";
            this.Btn_1_Com.UseVisualStyleBackColor = true;
            this.Btn_1_Com.Click += new System.EventHandler(this.Btn_1_Com_Click);
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.groupBox22);
            this.groupBox6.Controls.Add(this.groupBox25);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox6.Location = new System.Drawing.Point(586, 257);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(806, 581);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "登録情報";
            //
            // groupBox22
            //
            this.groupBox22.Controls.Add(this.tableLayoutPanel41);
            this.groupBox22.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox22.Location = new System.Drawing.Point(18, 453);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(401, 112);
            this.groupBox22.TabIndex = 3;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "ニックネーム";
            this.groupBox22.Visible = false;
            //
            // tableLayoutPanel41
            //
            this.tableLayoutPanel41.ColumnCount = 1;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Controls.Add(this.panel34, 0, 0);
            this.tableLayoutPanel41.Controls.Add(this.Tbx_1_NickName, 0, 1);
            this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel41.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 2;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(395, 87);
            this.tableLayoutPanel41.TabIndex = 0;
            //
            // panel34
            //
            this.panel34.Controls.Add(this.label55);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Margin = new System.Windows.Forms.Padding(0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(395, 52);
            this.panel34.TabIndex = 0;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(4, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(237, 19);
            this.label55.TabIndex = 11;
            this.label55.Text = "ニックネームを入力して下さい。";
            //
            // Tbx_1_NickName
            //
            this.Tbx_1_NickName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_NickName.Location = new System.Drawing.Point(3, 55);
            this.Tbx_1_NickName.MaxLength = 20;
            this.Tbx_1_NickName.Name = "Tbx_1_NickName";
            this.Tbx_1_NickName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tbx_1_NickName.Size = new System.Drawing.Size(340, 31);
            this.Tbx_1_NickName.TabIndex = 1;
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.tableLayoutPanel31);
            this.groupBox25.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox25.Location = new System.Drawing.Point(543, 463);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(263, 112);
            this.groupBox25.TabIndex = 2;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "目標歩数";
            this.groupBox25.Visible = false;
            //
            // tableLayoutPanel31
            //
            this.tableLayoutPanel31.ColumnCount = 1;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Controls.Add(this.panel13, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.Tbx_1_TargetStep, 0, 1);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 2;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(257, 87);
            this.tableLayoutPanel31.TabIndex = 0;
            //
            // panel13
            //
            this.panel13.Controls.Add(this.label24);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(257, 52);
            this.panel13.TabIndex = 0;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(227, 19);
            this.label24.TabIndex = 11;
            this.label24.Text = "目標歩数を入力して下さい。";
            //
            // Tbx_1_TargetStep
            //
            this.Tbx_1_TargetStep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_TargetStep.Location = new System.Drawing.Point(3, 55);
            this.Tbx_1_TargetStep.MaxLength = 6;
            this.Tbx_1_TargetStep.Name = "Tbx_1_TargetStep";
            this.Tbx_1_TargetStep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tbx_1_TargetStep.Size = new System.Drawing.Size(188, 31);
            this.Tbx_1_TargetStep.TabIndex = 1;
            this.Tbx_1_TargetStep.KeyPress += new KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.tableLayoutPanel17);
            this.groupBox7.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox7.Location = new System.Drawing.Point(15, 22);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(785, 239);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "メールアドレス";
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.Tbx_1_MailAddress, 0, 1);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(779, 214);
            this.tableLayoutPanel17.TabIndex = 0;
            //
            // panel12
            //
            this.panel12.Controls.Add(this.label19);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(779, 128);
            this.panel12.TabIndex = 0;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(14, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(633, 96);
            this.label19.TabIndex = 11;
            this.label19.Text = "メールアドレスを入力してください。\r\n\r\n※入力したメールアドレスに登録用のURLが送信されます。届いたメールから本登録を行ってください。\r\n(アドレスの打ち間違えにご注意ください)\r\n(メールが届かない場合、迷惑メールに分類されている可能性が有りますのでそちらもご確認ください。\r\n また携帯メールをご利用の場合、「stepportal.example」を指定ドメイン許可して再度お試しください。)";
            //
            // Tbx_1_MailAddress
            //
            this.Tbx_1_MailAddress.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_MailAddress.Location = new System.Drawing.Point(3, 131);
            this.Tbx_1_MailAddress.Name = "Tbx_1_MailAddress";
            this.Tbx_1_MailAddress.Size = new System.Drawing.Size(423, 31);
            this.Tbx_1_MailAddress.TabIndex = 1;
            this.Tbx_1_MailAddress.KeyPress += new KeyPressEventHandler(this.Tbx_1_MailAddress_KeyPress);
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.tableLayoutPanel19);
            this.groupBox9.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox9.Location = new System.Drawing.Point(15, 280);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(631, 167);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "生年月日";
            //
            // tableLayoutPanel19
            //
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Controls.Add(this.panel14, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.Dtp_1_Birthday, 0, 1);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 2;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(625, 142);
            this.tableLayoutPanel19.TabIndex = 0;
            //
            // panel14
            //
            this.panel14.Controls.Add(this.label21);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(625, 85);
            this.panel14.TabIndex = 0;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(448, 57);
            this.label21.TabIndex = 11;
            this.label21.Text = "生年月日を入力してください。\r\n\r\n※入力した生年月日はユーザー認証のみに使用されます。";
            //
            // Dtp_1_Birthday
            //
            this.Dtp_1_Birthday.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dtp_1_Birthday.Location = new System.Drawing.Point(3, 88);
        }
    }
}
