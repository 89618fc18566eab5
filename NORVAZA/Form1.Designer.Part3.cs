namespace NORVAZA
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {

            this.Dtp_1_Birthday.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Dtp_1_Birthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Dtp_1_Birthday.Name = "Dtp_1_Birthday";
            this.Dtp_1_Birthday.Size = new System.Drawing.Size(200, 26);
            this.Dtp_1_Birthday.TabIndex = 1;
            this.Dtp_1_Birthday.Value = new System.DateTime(1985, 1, 1, 0, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(10, 88);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(10);
            this.label18.Size = new System.Drawing.Size(790, 154);
            this.label18.TabIndex = 8;
            this.label18.Text = "ユーザーの仮登録とWALKXの初期設定（身体情報の設定）を行います。\r\n\r\n身体情報と" +
    "「メールアドレス」、「生年月日」を入力し、「登録する」ボタンを押してください。\r\n\r\n※WALK" +
    "Xが通信ポートに載っていない場合は、通信ポートへ載せてください。\r\n※通信中はWALKXを動かさないで" +
    "ください。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(561, 354);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "身体情報";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel13);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(15, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 153);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "身長";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.panel22, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(261, 128);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label40);
            this.panel22.Controls.Add(this.Tbx_1_Height);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(0, 76);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(261, 52);
            this.panel22.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(134, 17);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(33, 19);
            this.label40.TabIndex = 1;
            this.label40.Text = "cm";
            // 
            // Tbx_1_Height
            // 
            this.Tbx_1_Height.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_Height.Location = new System.Drawing.Point(17, 10);
            this.Tbx_1_Height.MaxLength = 3;
            this.Tbx_1_Height.Name = "Tbx_1_Height";
            this.Tbx_1_Height.Size = new System.Drawing.Size(100, 29);
            this.Tbx_1_Height.TabIndex = 0;
            this.Tbx_1_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_1_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label14);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(261, 76);
            this.panel8.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(226, 57);
            this.label14.TabIndex = 11;
            this.label14.Text = "身長を入力して下さい。\r\n\r\n(100cm～200cm 1cm単位)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel14);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(303, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 150);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "年齢";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.panel19, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.panel9, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(231, 125);
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label38);
            this.panel19.Controls.Add(this.Tbx_1_Age);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(0, 75);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(231, 50);
            this.panel19.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(130, 14);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(28, 19);
            this.label38.TabIndex = 3;
            this.label38.Text = "歳";
            // 
            // Tbx_1_Age
            // 
            this.Tbx_1_Age.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_Age.Location = new System.Drawing.Point(14, 7);
            this.Tbx_1_Age.MaxLength = 3;
            this.Tbx_1_Age.Name = "Tbx_1_Age";
            this.Tbx_1_Age.Size = new System.Drawing.Size(100, 29);
            this.Tbx_1_Age.TabIndex = 2;
            this.Tbx_1_Age.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_1_Age.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label15);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(231, 75);
            this.panel9.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 57);
            this.label15.TabIndex = 11;
            this.label15.Text = "年齢を入力して下さい。\r\n\r\n(5歳～120歳)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel15);
            this.groupBox4.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(15, 190);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(264, 150);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "体重";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.panel21, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(258, 125);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label39);
            this.panel21.Controls.Add(this.Tbx_1_Weight);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 75);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(258, 50);
            this.panel21.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(134, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(27, 19);
            this.label39.TabIndex = 3;
            this.label39.Text = "kg";
            // 
            // Tbx_1_Weight
            // 
            this.Tbx_1_Weight.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_1_Weight.Location = new System.Drawing.Point(17, 11);
            this.Tbx_1_Weight.MaxLength = 5;
            this.Tbx_1_Weight.Name = "Tbx_1_Weight";
            this.Tbx_1_Weight.Size = new System.Drawing.Size(100, 29);
            this.Tbx_1_Weight.TabIndex = 2;
            this.Tbx_1_Weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_1_Weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Weight_KeyPress);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label16);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(258, 75);
            this.panel10.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(240, 57);
            this.label16.TabIndex = 11;
            this.label16.Text = "体重を入力して下さい。\r\n\r\n(20.0kg～155.0kg 0.1kg単位)";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel16);
            this.groupBox5.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(303, 28);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(237, 147);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "性別";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.panel20, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.panel11, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(231, 122);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.Rb_1_Male);
            this.panel20.Controls.Add(this.Rb_1_Female);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 73);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(231, 49);
            this.panel20.TabIndex = 3;
            // 
            // Rb_1_Male
            // 
            this.Rb_1_Male.AutoSize = true;
            this.Rb_1_Male.Location = new System.Drawing.Point(99, 12);
            this.Rb_1_Male.Name = "Rb_1_Male";
            this.Rb_1_Male.Size = new System.Drawing.Size(65, 23);
            this.Rb_1_Male.TabIndex = 1;
            this.Rb_1_Male.Text = "男性";
            this.Rb_1_Male.UseVisualStyleBackColor = true;
            // 
            // Rb_1_Female
            // 
            this.Rb_1_Female.AutoSize = true;
            this.Rb_1_Female.Checked = true;
            this.Rb_1_Female.Location = new System.Drawing.Point(17, 12);
            this.Rb_1_Female.Name = "Rb_1_Female";
            this.Rb_1_Female.Size = new System.Drawing.Size(65, 23);
            this.Rb_1_Female.TabIndex = 0;
            this.Rb_1_Female.TabStop = true;
            this.Rb_1_Female.Text = "女性";
            this.Rb_1_Female.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label17);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(231, 73);
            this.panel11.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(189, 19);
            this.label17.TabIndex = 11;
            this.label17.Text = "性別を選択して下さい。";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPage7.Controls.Add(this.panel1);
            this.tabPage7.Location = new System.Drawing.Point(4, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1625, 887);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "登録WALKXの変更";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Btn_2_Com);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox13);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1625, 887);
            this.panel1.TabIndex = 0;
            // 
            // Btn_2_Com
            // 
            this.Btn_2_Com.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_2_Com.Location = new System.Drawing.Point(10, 695);
            this.Btn_2_Com.Name = "Btn_2_Com";
            this.Btn_2_Com.Size = new System.Drawing.Size(370, 118);
            this.Btn_2_Com.TabIndex = 15;
            this.Btn_2_Com.Text = "変更する";
            this.Btn_2_Com.UseVisualStyleBackColor = true;
            this.Btn_2_Com.Click += new System.EventHandler(this.Btn_2_Com_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox23);
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox11);
            this.groupBox8.Controls.Add(this.groupBox12);
            this.groupBox8.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox8.Location = new System.Drawing.Point(586, 279);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(656, 534);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "登録情報";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.tableLayoutPanel42);
            this.groupBox23.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox23.Location = new System.Drawing.Point(18, 406);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(401, 112);
            this.groupBox23.TabIndex = 4;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "ニックネーム";
            this.groupBox23.Visible = false;
            // 
            // tableLayoutPanel42
            // 
            this.tableLayoutPanel42.ColumnCount = 1;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel42.Controls.Add(this.panel35, 0, 0);
            this.tableLayoutPanel42.Controls.Add(this.Tbx_2_NickName, 0, 1);
            this.tableLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel42.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 2;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel42.Size = new System.Drawing.Size(395, 87);
            this.tableLayoutPanel42.TabIndex = 0;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label56);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel35.Location = new System.Drawing.Point(0, 0);
            this.panel35.Margin = new System.Windows.Forms.Padding(0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(395, 52);
            this.panel35.TabIndex = 0;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(4, 6);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(237, 19);
            this.label56.TabIndex = 11;
            this.label56.Text = "ニックネームを入力して下さい。";
            // 
            // Tbx_2_NickName
            // 
            this.Tbx_2_NickName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_NickName.Location = new System.Drawing.Point(3, 55);
            this.Tbx_2_NickName.MaxLength = 20;
            this.Tbx_2_NickName.Name = "Tbx_2_NickName";
            this.Tbx_2_NickName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tbx_2_NickName.Size = new System.Drawing.Size(340, 31);
            this.Tbx_2_NickName.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel18);
            this.groupBox10.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox10.Location = new System.Drawing.Point(346, 396);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(DEF_DELEY, 122);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "目標歩数";
            this.groupBox10.Visible = false;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.panel15, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.Tbx_2_TargetStep, 0, 1);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 2;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(294, 97);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label37);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(294, 58);
            this.panel15.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 5);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(227, 19);
            this.label37.TabIndex = 11;
            this.label37.Text = "目標歩数を入力して下さい。";
            // 
            // Tbx_2_TargetStep
            // 
            this.Tbx_2_TargetStep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_TargetStep.Location = new System.Drawing.Point(3, 61);
            this.Tbx_2_TargetStep.MaxLength = 6;
            this.Tbx_2_TargetStep.Name = "Tbx_2_TargetStep";
            this.Tbx_2_TargetStep.Size = new System.Drawing.Size(210, 31);
            this.Tbx_2_TargetStep.TabIndex = 1;
            this.Tbx_2_TargetStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_2_TargetStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.tableLayoutPanel20);
            this.groupBox11.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox11.Location = new System.Drawing.Point(15, 22);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(631, 187);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "メールアドレス";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.Tbx_2_MailAddress, 0, 1);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(625, 162);
            this.tableLayoutPanel20.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label41);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(625, 97);
            this.panel16.TabIndex = 0;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(14, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(441, 57);
            this.label41.TabIndex = 11;
            this.label41.Text = "メールアドレスを入力してください。\r\n\r\n※入力したメールアドレスはユーザー認証に使用されます。";
            // 
            // Tbx_2_MailAddress
            // 
            this.Tbx_2_MailAddress.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_MailAddress.Location = new System.Drawing.Point(3, 100);
            this.Tbx_2_MailAddress.Name = "Tbx_2_MailAddress";
            this.Tbx_2_MailAddress.Size = new System.Drawing.Size(423, 31);
            this.Tbx_2_MailAddress.TabIndex = 1;
            this.Tbx_2_MailAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_1_MailAddress_KeyPress);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.tableLayoutPanel21);
            this.groupBox12.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox12.Location = new System.Drawing.Point(15, 217);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(631, 167);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "生年月";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.panel17, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.Dtp_2_Birthday, 0, 1);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 2;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(625, 142);
            this.tableLayoutPanel21.TabIndex = 0;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label42);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(625, 85);
            this.panel17.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(14, 5);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(569, 57);
            this.label42.TabIndex = 11;
            this.label42.Text = "生年月を入力してください。\r\n\r\n※入力した生年月はメールアドレス同様ユーザー認証のみに使用されま" +
    "す。";
            // 
            // Dtp_2_Birthday
            // 
            this.Dtp_2_Birthday.CustomFormat = "yyyy 年 M 月";
            this.Dtp_2_Birthday.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dtp_2_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_2_Birthday.Location = new System.Drawing.Point(3, 88);
            this.Dtp_2_Birthday.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Dtp_2_Birthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Dtp_2_Birthday.Name = "Dtp_2_Birthday";
            this.Dtp_2_Birthday.Size = new System.Drawing.Size(200, 26);
            this.Dtp_2_Birthday.TabIndex = 1;
            this.Dtp_2_Birthday.Value = new System.DateTime(1985, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.groupBox15);
            this.groupBox13.Controls.Add(this.groupBox16);
            this.groupBox13.Controls.Add(this.groupBox26);
            this.groupBox13.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox13.Location = new System.Drawing.Point(10, 279);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(561, 354);
            this.groupBox13.TabIndex = 13;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "身体情報";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.tableLayoutPanel22);
            this.groupBox14.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox14.Location = new System.Drawing.Point(15, 22);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(267, 153);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "身長";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 1;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Controls.Add(this.panel18, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.panel23, 0, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 2;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(261, 128);
            this.tableLayoutPanel22.TabIndex = 0;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label43);
            this.panel18.Controls.Add(this.Tbx_2_Height);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 76);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(261, 52);
            this.panel18.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(134, 17);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(33, 19);
            this.label43.TabIndex = 1;
            this.label43.Text = "cm";
            // 
            // Tbx_2_Height
            // 
            this.Tbx_2_Height.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_Height.Location = new System.Drawing.Point(17, 10);
            this.Tbx_2_Height.MaxLength = 3;
            this.Tbx_2_Height.Name = "Tbx_2_Height";
            this.Tbx_2_Height.Size = new System.Drawing.Size(100, 29);
            this.Tbx_2_Height.TabIndex = 0;
            this.Tbx_2_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_2_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label44);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Margin = new System.Windows.Forms.Padding(0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(261, 76);
            this.panel23.TabIndex = 0;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(14, 5);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(226, 57);
            this.label44.TabIndex = 11;
            this.label44.Text = "身長を入力して下さい。\r\n\r\n(100cm～200cm 1cm単位)";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.tableLayoutPanel23);
            this.groupBox15.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox15.Location = new System.Drawing.Point(303, 190);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(237, 150);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "年齢";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.panel24, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.panel25, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 2;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(231, 125);
            this.tableLayoutPanel23.TabIndex = 0;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label45);
            this.panel24.Controls.Add(this.Tbx_2_Age);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(0, 75);
            this.panel24.Margin = new System.Windows.Forms.Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(231, 50);
            this.panel24.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(130, 14);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(28, 19);
            this.label45.TabIndex = 3;
            this.label45.Text = "歳";
            // 
            // Tbx_2_Age
            // 
            this.Tbx_2_Age.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_Age.Location = new System.Drawing.Point(14, 7);
            this.Tbx_2_Age.MaxLength = 3;
            this.Tbx_2_Age.Name = "Tbx_2_Age";
            this.Tbx_2_Age.Size = new System.Drawing.Size(100, 29);
            this.Tbx_2_Age.TabIndex = 2;
            this.Tbx_2_Age.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_2_Age.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label46);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(0, 0);
            this.panel25.Margin = new System.Windows.Forms.Padding(0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(231, 75);
            this.panel25.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(14, 5);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(189, 57);
            this.label46.TabIndex = 11;
            this.label46.Text = "年齢を入力して下さい。\r\n\r\n(5歳～120歳)";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tableLayoutPanel24);
            this.groupBox16.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox16.Location = new System.Drawing.Point(15, 190);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(264, 150);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "体重";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 1;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Controls.Add(this.panel26, 0, 1);
            this.tableLayoutPanel24.Controls.Add(this.panel27, 0, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 2;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(258, 125);
            this.tableLayoutPanel24.TabIndex = 0;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label47);
            this.panel26.Controls.Add(this.Tbx_2_Weight);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(0, 75);
            this.panel26.Margin = new System.Windows.Forms.Padding(0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(258, 50);
            this.panel26.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(134, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(27, 19);
            this.label47.TabIndex = 3;
            this.label47.Text = "kg";
            // 
            // Tbx_2_Weight
            // 
            this.Tbx_2_Weight.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_2_Weight.Location = new System.Drawing.Point(17, 11);
            this.Tbx_2_Weight.MaxLength = 5;
            this.Tbx_2_Weight.Name = "Tbx_2_Weight";
            this.Tbx_2_Weight.Size = new System.Drawing.Size(100, 29);
            this.Tbx_2_Weight.TabIndex = 2;
            this.Tbx_2_Weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_2_Weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Weight_KeyPress);
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label48);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Margin = new System.Windows.Forms.Padding(0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(258, 75);
            this.panel27.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(14, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(240, 57);
            this.label48.TabIndex = 11;
            this.label48.Text = "体重を入力して下さい。\r\n\r\n(20.0kg～155.0kg 0.1kg単位)";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.tableLayoutPanel32);
            this.groupBox26.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox26.Location = new System.Drawing.Point(303, 28);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(237, 147);
            this.groupBox26.TabIndex = 1;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "性別";
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 1;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Controls.Add(this.panel28, 0, 1);
            this.tableLayoutPanel32.Controls.Add(this.panel29, 0, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 2;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(231, 122);
            this.tableLayoutPanel32.TabIndex = 0;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.Rb_2_Male);
            this.panel28.Controls.Add(this.Rb_2_Female);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 73);
            this.panel28.Margin = new System.Windows.Forms.Padding(0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(231, 49);
            this.panel28.TabIndex = 3;
            // 
            // Rb_2_Male
            // 
            this.Rb_2_Male.AutoSize = true;
            this.Rb_2_Male.Location = new System.Drawing.Point(99, 12);
            this.Rb_2_Male.Name = "Rb_2_Male";
            this.Rb_2_Male.Size = new System.Drawing.Size(65, 23);
            this.Rb_2_Male.TabIndex = 1;
            this.Rb_2_Male.Text = "男性";
            this.Rb_2_Male.UseVisualStyleBackColor = true;
            // 
            // Rb_2_Female
            // 
            this.Rb_2_Female.AutoSize = true;
            this.Rb_2_Female.Checked = true;
            this.Rb_2_Female.Location = new System.Drawing.Point(17, 12);
            this.Rb_2_Female.Name = "Rb_2_Female";
            this.Rb_2_Female.Size = new System.Drawing.Size(65, 23);
            this.Rb_2_Female.TabIndex = 0;
            this.Rb_2_Female.TabStop = true;
            this.Rb_2_Female.Text = "女性";
            this.Rb_2_Female.UseVisualStyleBackColor = true;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label58);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Margin = new System.Windows.Forms.Padding(0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(231, 73);
            this.panel29.TabIndex = 0;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(14, 5);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(189, 19);
            this.label58.TabIndex = 11;
            this.label58.Text = "性別を選択して下さい。";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.Location = new System.Drawing.Point(10, 3);
            this.label35.Name = "label35";
            this.label35.Padding = new System.Windows.Forms.Padding(10);
            this.label35.Size = new System.Drawing.Size(423, 70);
            this.label35.TabIndex = 12;
            this.label35.Text = "登録WALKXの変更";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(10, 97);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(10);
            this.label20.Size = new System.Drawing.Size(601, 155);
            this.label20.TabIndex = 9;
            this.label20.Text = "登録されているWALKXの変更を行います。\r\n\r\n【こんな時に行ってください】\r\n・" +
    "登録していたWALKXを紛失し、新たなWALKXに変更する場合。\r\n\r\n「メールアドレス」、「生年月日」を入" +
    "力し、「変更する」ボタンを押してください。\r\nWALKXが通信ポートへ載っていない場合は、通信ポートへ載せ" +
    "てください。\r\n";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPage8.Controls.Add(this.Btn_3_Com);
            this.tabPage8.Controls.Add(this.groupBox17);
            this.tabPage8.Controls.Add(this.label36);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Location = new System.Drawing.Point(4, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1625, 887);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "ユーザーの変更";
            // 
            // Btn_3_Com
            // 
            this.Btn_3_Com.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_3_Com.Location = new System.Drawing.Point(10, 726);
            this.Btn_3_Com.Name = "Btn_3_Com";
            this.Btn_3_Com.Size = new System.Drawing.Size(370, 118);
            this.Btn_3_Com.TabIndex = 18;
            this.Btn_3_Com.Text = "変更する";
            this.Btn_3_Com.UseVisualStyleBackColor = true;
            this.Btn_3_Com.Click += new System.EventHandler(this.Btn_3_Com_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox24);
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Controls.Add(this.groupBox20);
            this.groupBox17.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox17.Location = new System.Drawing.Point(10, 312);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1291, 399);
            this.groupBox17.TabIndex = 17;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "登録情報";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.tableLayoutPanel43);
            this.groupBox24.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox24.Location = new System.Drawing.Point(652, 29);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(401, 112);
            this.groupBox24.TabIndex = 5;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "ニックネーム";
            this.groupBox24.Visible = false;
            // 
            // tableLayoutPanel43
            // 
            this.tableLayoutPanel43.ColumnCount = 1;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel43.Controls.Add(this.panel36, 0, 0);
            this.tableLayoutPanel43.Controls.Add(this.Tbx_3_NickName, 0, 1);
            this.tableLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel43.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 2;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel43.Size = new System.Drawing.Size(395, 87);
            this.tableLayoutPanel43.TabIndex = 0;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.label57);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Margin = new System.Windows.Forms.Padding(0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(395, 52);
            this.panel36.TabIndex = 0;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(4, 6);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(237, 19);
            this.label57.TabIndex = 11;
            this.label57.Text = "ニックネームを入力して下さい。";
            // 
            // Tbx_3_NickName
            // 
            this.Tbx_3_NickName.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_3_NickName.Location = new System.Drawing.Point(3, 55);
            this.Tbx_3_NickName.MaxLength = 20;
            this.Tbx_3_NickName.Name = "Tbx_3_NickName";
            this.Tbx_3_NickName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tbx_3_NickName.Size = new System.Drawing.Size(340, 31);
            this.Tbx_3_NickName.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.tableLayoutPanel25);
            this.groupBox18.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox18.Location = new System.Drawing.Point(652, 217);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(279, 121);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "目標歩数";
            this.groupBox18.Visible = false;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Controls.Add(this.panel30, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.Tbx_3_TargetStep, 0, 1);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 2;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(273, 96);
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label49);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Margin = new System.Windows.Forms.Padding(0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(273, 57);
            this.panel30.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(14, 5);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(227, 19);
            this.label49.TabIndex = 11;
            this.label49.Text = "目標歩数を入力して下さい。";
            // 
            // Tbx_3_TargetStep
            // 
            this.Tbx_3_TargetStep.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_3_TargetStep.Location = new System.Drawing.Point(3, 60);
            this.Tbx_3_TargetStep.MaxLength = 6;
            this.Tbx_3_TargetStep.Name = "Tbx_3_TargetStep";
            this.Tbx_3_TargetStep.Size = new System.Drawing.Size(180, 31);
            this.Tbx_3_TargetStep.TabIndex = 1;
            this.Tbx_3_TargetStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tbx_3_TargetStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_0_Height_KeyPress);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.tableLayoutPanel26);
            this.groupBox19.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox19.Location = new System.Drawing.Point(15, 22);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(631, 187);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "メールアドレス";
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Controls.Add(this.panel31, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.Tbx_3_MailAddress, 0, 1);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 2;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(625, 162);
            this.tableLayoutPanel26.TabIndex = 0;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label50);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(0, 0);
            this.panel31.Margin = new System.Windows.Forms.Padding(0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(625, 97);
            this.panel31.TabIndex = 0;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(14, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(605, 76);
            this.label50.TabIndex = 11;
            this.label50.Text = "メールアドレスを入力してください。\r\n\r\n※入力したメールアドレスはユーザー認証にのみ使" +
    "用されます。\r\n　　本アプリケーションおよび運営会社等からメールが送信されることはありません。";
            // 
            // Tbx_3_MailAddress
            // 
            this.Tbx_3_MailAddress.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tbx_3_MailAddress.Location = new System.Drawing.Point(3, 100);
            this.Tbx_3_MailAddress.Name = "Tbx_3_MailAddress";
            this.Tbx_3_MailAddress.Size = new System.Drawing.Size(423, 31);
            this.Tbx_3_MailAddress.TabIndex = 1;
            this.Tbx_3_MailAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_1_MailAddress_KeyPress);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.tableLayoutPanel27);
            this.groupBox20.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox20.Location = new System.Drawing.Point(15, 217);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(631, 167);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "生年月日";
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 1;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Controls.Add(this.panel32, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.Dtp_3_Birthday, 0, 1);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 2;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(625, 142);
            this.tableLayoutPanel27.TabIndex = 0;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label51);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(0, 0);
            this.panel32.Margin = new System.Windows.Forms.Padding(0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(625, 85);
            this.panel32.TabIndex = 0;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 5);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(588, 57);
            this.label51.TabIndex = 11;
            this.label51.Text = "生年月日を入力してください。\r\n\r\n※入力した生年月日はメールアドレス同様ユーザー認証のみに使用され" +
    "ます。";
            // 
            // Dtp_3_Birthday
            // 
            this.Dtp_3_Birthday.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dtp_3_Birthday.Location = new System.Drawing.Point(3, 88);
            this.Dtp_3_Birthday.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Dtp_3_Birthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Dtp_3_Birthday.Name = "Dtp_3_Birthday";
            this.Dtp_3_Birthday.Size = new System.Drawing.Size(200, 26);
            this.Dtp_3_Birthday.TabIndex = 1;
            this.Dtp_3_Birthday.Value = new System.DateTime(1985, 1, 1, 0, 0, 0, 0);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    };
}
