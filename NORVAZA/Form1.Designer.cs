namespace NORVAZA
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is a field, while chart2's chartArea3 and both legends are locals of
        /// InitializeComponent. It is chart1's only series, a stacked column bound by name to
        /// "ChartArea1" and "Legend1", so renaming that area or legend breaks the binding.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series series8;
        /// <summary>
        /// This is chart2's only series. It is also named "Series1"; series names are unique only
        /// within their own chart, so a lookup by that name depends on which chart it is made on.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series series9;
        /// <summary>
        /// This is chart1's area. Its X axis runs reversed and its labels are turned 270 degrees.
        /// chart2's area also reverses X, so both charts read in the same direction.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2;
        /// <summary>
        /// Every control is created first. Each container then gets SuspendLayout or BeginInit
        /// before any property is set, so docking and sizes are not recomputed after every
        /// assignment. The Part2 to Part5 calls continue the setup from Pnl_0_Sokuho onward and
        /// configure the instances created here, so they must run after these constructors.
        /// Tab_Main, both charts, both graph titles and the span picker start hidden.
        /// Pnl_Advertisement also starts hidden; it is added to tabPage1 first, so when shown it
        /// sits in front of Pnl_Wait and the graph table. Inside Pnl_Wait both children fill the
        /// panel, and Pb_Wait, added first, covers Wb_Wait. Wb_Wait starts navigating as soon as
        /// its Url is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            Tab_Main = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            Pnl_Advertisement = new System.Windows.Forms.Panel();
            Web_Data = new Microsoft.Web.WebView2.WinForms.WebView2();
            Btn_WebClose = new System.Windows.Forms.PictureBox();
            Pnl_Wait = new System.Windows.Forms.Panel();
            Pb_Wait = new System.Windows.Forms.PictureBox();
            Wb_Wait = new System.Windows.Forms.WebBrowser();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            Table_Tab1_Graph = new System.Windows.Forms.TableLayoutPanel();
            Lbl_Graph_1 = new System.Windows.Forms.Label();
            Pnl_SpanSlct = new System.Windows.Forms.Panel();
            tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            Dtp_2 = new System.Windows.Forms.DateTimePicker();
            Lbl_kara = new System.Windows.Forms.Label();
            Lbl_GraphSpan = new System.Windows.Forms.Label();
            Dtp_1 = new System.Windows.Forms.DateTimePicker();
            Btn_SpanChange = new System.Windows.Forms.PictureBox();
            Btn_CSV = new System.Windows.Forms.PictureBox();
            Btn_Print = new System.Windows.Forms.PictureBox();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            Lbl_Graph_2 = new System.Windows.Forms.Label();
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            Lbl_Com_Status = new System.Windows.Forms.Label();
            tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            Pb_ZALVARIO = new System.Windows.Forms.PictureBox();
            textBox1 = new System.Windows.Forms.TextBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            tabPage3 = new System.Windows.Forms.TabPage();
            Tab_Setting_Regist = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            groupBox21 = new System.Windows.Forms.GroupBox();
            Rb_TimeCannot = new System.Windows.Forms.RadioButton();
            label54 = new System.Windows.Forms.Label();
            Chk_Setting = new System.Windows.Forms.CheckBox();
            Rb_Cannot = new System.Windows.Forms.RadioButton();
            Rb_Can = new System.Windows.Forms.RadioButton();
            Grp_Sokuho = new System.Windows.Forms.GroupBox();
            Pnl_0_Sokuho = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            Tbx_0_Sokuho = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            Chk_ChangeSokuho = new System.Windows.Forms.CheckBox();
            Btn_ChangeUser = new System.Windows.Forms.Button();
            Chk_Time = new System.Windows.Forms.CheckBox();
            label23 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            Btn_0_Com = new System.Windows.Forms.Button();
            Grp_User = new System.Windows.Forms.GroupBox();
            Chk_All = new System.Windows.Forms.CheckBox();
            Grp_Height = new System.Windows.Forms.GroupBox();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            Chk_Height = new System.Windows.Forms.CheckBox();
            Pnl_0_Height = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            Tbx_0_Height = new System.Windows.Forms.TextBox();
            Grp_Age = new System.Windows.Forms.GroupBox();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            Pnl_0_Age = new System.Windows.Forms.Panel();
            label31 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            Tbx_0_Age = new System.Windows.Forms.TextBox();
            panel6 = new System.Windows.Forms.Panel();
            Chk_Age = new System.Windows.Forms.CheckBox();
            Grp_Weight = new System.Windows.Forms.GroupBox();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            Pnl_0_Weight = new System.Windows.Forms.Panel();
            label30 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            Tbx_0_Weight = new System.Windows.Forms.TextBox();
            panel4 = new System.Windows.Forms.Panel();
            Chk_Weight = new System.Windows.Forms.CheckBox();
            Grp_Gender = new System.Windows.Forms.GroupBox();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            Pnl_0_Gender = new System.Windows.Forms.Panel();
            Rb_0_Male = new System.Windows.Forms.RadioButton();
            Rb_0_Female = new System.Windows.Forms.RadioButton();
            panel5 = new System.Windows.Forms.Panel();
            Chk_Gender = new System.Windows.Forms.CheckBox();
            Grp_Mets = new System.Windows.Forms.GroupBox();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            Pnl_0_METs = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            Tbx_0_Mets = new System.Windows.Forms.TextBox();
            panel7 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            Chk_METs = new System.Windows.Forms.CheckBox();
            Grp_Disp = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            Tbl_View = new System.Windows.Forms.TableLayoutPanel();
            Lbl_0xD4_7 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_1 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_0 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_0 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_1 = new System.Windows.Forms.Label();
            Lbl_0xD4_2 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_2 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_3 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_3 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_4 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_4 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_5 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_5 = new System.Windows.Forms.ComboBox();
            Lbl_0xD4_6 = new System.Windows.Forms.Label();
            Cmb_0xD4_N_6 = new System.Windows.Forms.ComboBox();
            Cmb_0xD4_N_7 = new System.Windows.Forms.ComboBox();
            panel2 = new System.Windows.Forms.Panel();
            Cmb_Model = new System.Windows.Forms.ComboBox();
            label67 = new System.Windows.Forms.Label();
            Btn_Default = new System.Windows.Forms.Button();
            label8 = new System.Windows.Forms.Label();
            Chk_0xD4_N = new System.Windows.Forms.CheckBox();
            tabPage6 = new System.Windows.Forms.TabPage();
            Wb_Entry = new System.Windows.Forms.WebBrowser();
            label34 = new System.Windows.Forms.Label();
            Btn_1_Com = new System.Windows.Forms.Button();
            groupBox6 = new System.Windows.Forms.GroupBox();
            groupBox22 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            panel34 = new System.Windows.Forms.Panel();
            label55 = new System.Windows.Forms.Label();
            Tbx_1_NickName = new System.Windows.Forms.TextBox();
            groupBox25 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            panel13 = new System.Windows.Forms.Panel();
            label24 = new System.Windows.Forms.Label();
            Tbx_1_TargetStep = new System.Windows.Forms.TextBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            panel12 = new System.Windows.Forms.Panel();
            label19 = new System.Windows.Forms.Label();
            Tbx_1_MailAddress = new System.Windows.Forms.TextBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            panel14 = new System.Windows.Forms.Panel();
            label21 = new System.Windows.Forms.Label();
            Dtp_1_Birthday = new System.Windows.Forms.DateTimePicker();
            label18 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            panel22 = new System.Windows.Forms.Panel();
            label40 = new System.Windows.Forms.Label();
            Tbx_1_Height = new System.Windows.Forms.TextBox();
            panel8 = new System.Windows.Forms.Panel();
            label14 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            panel19 = new System.Windows.Forms.Panel();
            label38 = new System.Windows.Forms.Label();
            Tbx_1_Age = new System.Windows.Forms.TextBox();
            panel9 = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            panel21 = new System.Windows.Forms.Panel();
            label39 = new System.Windows.Forms.Label();
            Tbx_1_Weight = new System.Windows.Forms.TextBox();
            panel10 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            panel20 = new System.Windows.Forms.Panel();
            Rb_1_Male = new System.Windows.Forms.RadioButton();
            Rb_1_Female = new System.Windows.Forms.RadioButton();
            panel11 = new System.Windows.Forms.Panel();
            label17 = new System.Windows.Forms.Label();
            tabPage7 = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            Btn_2_Com = new System.Windows.Forms.Button();
            groupBox8 = new System.Windows.Forms.GroupBox();
            groupBox23 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            panel35 = new System.Windows.Forms.Panel();
            label56 = new System.Windows.Forms.Label();
            Tbx_2_NickName = new System.Windows.Forms.TextBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            panel15 = new System.Windows.Forms.Panel();
            label37 = new System.Windows.Forms.Label();
            Tbx_2_TargetStep = new System.Windows.Forms.TextBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            panel16 = new System.Windows.Forms.Panel();
            label41 = new System.Windows.Forms.Label();
            Tbx_2_MailAddress = new System.Windows.Forms.TextBox();
            groupBox12 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            panel17 = new System.Windows.Forms.Panel();
            label42 = new System.Windows.Forms.Label();
            Dtp_2_Birthday = new System.Windows.Forms.DateTimePicker();
            groupBox13 = new System.Windows.Forms.GroupBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            panel18 = new System.Windows.Forms.Panel();
            label43 = new System.Windows.Forms.Label();
            Tbx_2_Height = new System.Windows.Forms.TextBox();
            panel23 = new System.Windows.Forms.Panel();
            label44 = new System.Windows.Forms.Label();
            groupBox15 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            panel24 = new System.Windows.Forms.Panel();
            label45 = new System.Windows.Forms.Label();
            Tbx_2_Age = new System.Windows.Forms.TextBox();
            panel25 = new System.Windows.Forms.Panel();
            label46 = new System.Windows.Forms.Label();
            groupBox16 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            panel26 = new System.Windows.Forms.Panel();
            label47 = new System.Windows.Forms.Label();
            Tbx_2_Weight = new System.Windows.Forms.TextBox();
            panel27 = new System.Windows.Forms.Panel();
            label48 = new System.Windows.Forms.Label();
            groupBox26 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            panel28 = new System.Windows.Forms.Panel();
            Rb_2_Male = new System.Windows.Forms.RadioButton();
            Rb_2_Female = new System.Windows.Forms.RadioButton();
            panel29 = new System.Windows.Forms.Panel();
            label58 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            tabPage8 = new System.Windows.Forms.TabPage();
            Btn_3_Com = new System.Windows.Forms.Button();
            groupBox17 = new System.Windows.Forms.GroupBox();
            groupBox24 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            panel36 = new System.Windows.Forms.Panel();
            label57 = new System.Windows.Forms.Label();
            Tbx_3_NickName = new System.Windows.Forms.TextBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            panel30 = new System.Windows.Forms.Panel();
            label49 = new System.Windows.Forms.Label();
            Tbx_3_TargetStep = new System.Windows.Forms.TextBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            panel31 = new System.Windows.Forms.Panel();
            label50 = new System.Windows.Forms.Label();
            Tbx_3_MailAddress = new System.Windows.Forms.TextBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            panel32 = new System.Windows.Forms.Panel();
            label51 = new System.Windows.Forms.Label();
            Dtp_3_Birthday = new System.Windows.Forms.DateTimePicker();
            label36 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            Tbx_Log = new System.Windows.Forms.TextBox();
            Chk_ShowLog = new System.Windows.Forms.CheckBox();
            tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            panel33 = new System.Windows.Forms.Panel();
            tableLayoutPanel48 = new System.Windows.Forms.TableLayoutPanel();
            label65 = new System.Windows.Forms.Label();
            Btn_StartUpdate = new System.Windows.Forms.Button();
            Lbl_UpdateMsg = new System.Windows.Forms.Label();
            tabPage9 = new System.Windows.Forms.TabPage();
            tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel46 = new System.Windows.Forms.TableLayoutPanel();
            label60 = new System.Windows.Forms.Label();
            panel37 = new System.Windows.Forms.Panel();
            tableLayoutPanel47 = new System.Windows.Forms.TableLayoutPanel();
            Dtp_4 = new System.Windows.Forms.DateTimePicker();
            label62 = new System.Windows.Forms.Label();
            Lbl_GraphSpan_METs = new System.Windows.Forms.Label();
            Dtp_3 = new System.Windows.Forms.DateTimePicker();
            Btn_SpanChange_METs = new System.Windows.Forms.PictureBox();
            Btn_CSV_METs = new System.Windows.Forms.PictureBox();
            Btn_Print_METs = new System.Windows.Forms.PictureBox();
            chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tabPage10 = new System.Windows.Forms.TabPage();
            tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            label11 = new System.Windows.Forms.Label();
            tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel45 = new System.Windows.Forms.TableLayoutPanel();
            label61 = new System.Windows.Forms.Label();
            LinkLbl_Update = new System.Windows.Forms.LinkLabel();
            tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            Btn_toRCS3Manual = new System.Windows.Forms.Button();
            tableLayoutPanel40 = new System.Windows.Forms.TableLayoutPanel();
            label13 = new System.Windows.Forms.Label();
            Btn_toContact = new System.Windows.Forms.Button();
            tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            Btn_toPDVManual = new System.Windows.Forms.Button();
            label53 = new System.Windows.Forms.Label();
            Btn_toManual = new System.Windows.Forms.Button();
            label63 = new System.Windows.Forms.Label();
            Btn_toManual_MTN240 = new System.Windows.Forms.Button();
            label64 = new System.Windows.Forms.Label();
            Btn_toManual_AM600N = new System.Windows.Forms.Button();
            label66 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Btn_toManual_AM550N = new System.Windows.Forms.Button();
            tableLayoutPanel38 = new System.Windows.Forms.TableLayoutPanel();
            label52 = new System.Windows.Forms.Label();
            Btn_toZALVARIO_SHOP = new System.Windows.Forms.Button();
            tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            Btn_toDORLAZA = new System.Windows.Forms.Button();
            label12 = new System.Windows.Forms.Label();
            Pnl_Top = new System.Windows.Forms.Panel();
            Lbl_Status_Top = new System.Windows.Forms.Label();
            ///////////////////////
            series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();



            tableLayoutPanel1.SuspendLayout();
            Tab_Main.SuspendLayout();
            tabPage1.SuspendLayout();
            Pnl_Advertisement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Web_Data).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Btn_WebClose).BeginInit();
            Pnl_Wait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Pb_Wait).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            Table_Tab1_Graph.SuspendLayout();
            Pnl_SpanSlct.SuspendLayout();
            tableLayoutPanel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Btn_SpanChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Btn_CSV).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Btn_Print).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chart2).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Pb_ZALVARIO).BeginInit();
            tabPage3.SuspendLayout();
            Tab_Setting_Regist.SuspendLayout();
            tabPage5.SuspendLayout();
            groupBox21.SuspendLayout();
            Grp_Sokuho.SuspendLayout();
            Pnl_0_Sokuho.SuspendLayout();
            Grp_User.SuspendLayout();
            Grp_Height.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            panel3.SuspendLayout();
            Pnl_0_Height.SuspendLayout();
            Grp_Age.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            Pnl_0_Age.SuspendLayout();
            panel6.SuspendLayout();
            Grp_Weight.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            Pnl_0_Weight.SuspendLayout();
            panel4.SuspendLayout();
            Grp_Gender.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            Pnl_0_Gender.SuspendLayout();
            panel5.SuspendLayout();
            Grp_Mets.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            Pnl_0_METs.SuspendLayout();
            panel7.SuspendLayout();
            Grp_Disp.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            Tbl_View.SuspendLayout();
            panel2.SuspendLayout();
            tabPage6.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox22.SuspendLayout();
            tableLayoutPanel41.SuspendLayout();
            panel34.SuspendLayout();
            groupBox25.SuspendLayout();
            tableLayoutPanel31.SuspendLayout();
            panel13.SuspendLayout();
            groupBox7.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            panel12.SuspendLayout();
            groupBox9.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            panel14.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            panel22.SuspendLayout();
            panel8.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            panel19.SuspendLayout();
            panel9.SuspendLayout();
            groupBox4.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            panel21.SuspendLayout();
            panel10.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            panel20.SuspendLayout();
            panel11.SuspendLayout();
            tabPage7.SuspendLayout();
            panel1.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox23.SuspendLayout();
            tableLayoutPanel42.SuspendLayout();
            panel35.SuspendLayout();
            groupBox10.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            panel15.SuspendLayout();
            groupBox11.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            panel16.SuspendLayout();
            groupBox12.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            panel17.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox14.SuspendLayout();
            tableLayoutPanel22.SuspendLayout();
            panel18.SuspendLayout();
            panel23.SuspendLayout();
            groupBox15.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            panel24.SuspendLayout();
            panel25.SuspendLayout();
            groupBox16.SuspendLayout();
            tableLayoutPanel24.SuspendLayout();
            panel26.SuspendLayout();
            panel27.SuspendLayout();
            groupBox26.SuspendLayout();
            tableLayoutPanel32.SuspendLayout();
            panel28.SuspendLayout();
            panel29.SuspendLayout();
            tabPage8.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox24.SuspendLayout();
            tableLayoutPanel43.SuspendLayout();
            panel36.SuspendLayout();
            groupBox18.SuspendLayout();
            tableLayoutPanel25.SuspendLayout();
            panel30.SuspendLayout();
            groupBox19.SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            panel31.SuspendLayout();
            groupBox20.SuspendLayout();
            tableLayoutPanel27.SuspendLayout();
            panel32.SuspendLayout();
            tabPage4.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel29.SuspendLayout();
            panel33.SuspendLayout();
            tableLayoutPanel48.SuspendLayout();
            tabPage9.SuspendLayout();
            tableLayoutPanel30.SuspendLayout();
            tableLayoutPanel46.SuspendLayout();
            panel37.SuspendLayout();
            tableLayoutPanel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Btn_SpanChange_METs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Btn_CSV_METs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Btn_Print_METs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chart3).BeginInit();
            tabPage10.SuspendLayout();
            tableLayoutPanel34.SuspendLayout();
            tableLayoutPanel35.SuspendLayout();
            tableLayoutPanel36.SuspendLayout();
            tableLayoutPanel45.SuspendLayout();
            tableLayoutPanel44.SuspendLayout();
            tableLayoutPanel40.SuspendLayout();
            tableLayoutPanel39.SuspendLayout();
            tableLayoutPanel38.SuspendLayout();
            tableLayoutPanel37.SuspendLayout();
            Pnl_Top.SuspendLayout();
            SuspendLayout();
            // /////////////////////////////
            // tableLayoutPanel1
            // /////////////////////////////
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(Tab_Main, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1681, 953);
            tableLayoutPanel1.TabIndex = 0;
            // /////////////////////////////
            // Tab_Main
            // /////////////////////////////
            Tab_Main.Alignment = System.Windows.Forms.TabAlignment.Left;
            Tab_Main.Controls.Add(tabPage1);
            Tab_Main.Controls.Add(tabPage2);
            Tab_Main.Controls.Add(tabPage3);
            Tab_Main.Controls.Add(tabPage4);
            Tab_Main.Controls.Add(tabPage9);
            Tab_Main.Controls.Add(tabPage10);
            Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            Tab_Main.ItemSize = new System.Drawing.Size(130, 40);
            Tab_Main.Location = new System.Drawing.Point(0, 0);
            Tab_Main.Margin = new System.Windows.Forms.Padding(0);
            Tab_Main.Multiline = true;
            Tab_Main.Name = "Tab_Main";
            Tab_Main.SelectedIndex = 0;
            Tab_Main.Size = new System.Drawing.Size(1681, 953);
            Tab_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            Tab_Main.TabIndex = 0;
            Tab_Main.Visible = false;
            Tab_Main.SelectedIndexChanged += Tab_Main_SelectedIndexChanged;
            // /////////////////////////////
            // tabPage1
            // /////////////////////////////
            tabPage1.BackColor = System.Drawing.Color.GhostWhite;
            tabPage1.Controls.Add(Pnl_Advertisement);
            tabPage1.Controls.Add(Pnl_Wait);
            tabPage1.Controls.Add(tableLayoutPanel3);
            tabPage1.Location = new System.Drawing.Point(44, 4);
            tabPage1.Margin = new System.Windows.Forms.Padding(0);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1633, 945);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "TOP";
            // /////////////////////////////
            // Pnl_Advertisement
            // /////////////////////////////
            Pnl_Advertisement.BackColor = System.Drawing.Color.Transparent;
            Pnl_Advertisement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Pnl_Advertisement.Controls.Add(Web_Data);
            Pnl_Advertisement.Controls.Add(Btn_WebClose);
            Pnl_Advertisement.Location = new System.Drawing.Point(917, 0);
            Pnl_Advertisement.Name = "Pnl_Advertisement";
            Pnl_Advertisement.Size = new System.Drawing.Size(673, 842);
            Pnl_Advertisement.TabIndex = 2;
            Pnl_Advertisement.Visible = false;
            // /////////////////////////////
            // Web_Data
            // /////////////////////////////
            Web_Data.AllowExternalDrop = true;
            Web_Data.CreationProperties = null;
            Web_Data.DefaultBackgroundColor = System.Drawing.Color.White;
            Web_Data.Dock = System.Windows.Forms.DockStyle.Top;
            Web_Data.Location = new System.Drawing.Point(0, 0);
            Web_Data.Name = "Web_Data";
            Web_Data.Size = new System.Drawing.Size(669, 870);
            Web_Data.TabIndex = 5;
            Web_Data.ZoomFactor = 1D;
            // /////////////////////////////
            // Btn_WebClose
            // /////////////////////////////
            Btn_WebClose.BackColor = System.Drawing.Color.FromArgb(189, 175, 231);
            Btn_WebClose.BackgroundImage = Properties.Resources.Btn_Close_0;
            Btn_WebClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            Btn_WebClose.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_WebClose.Location = new System.Drawing.Point(593, 22);
            Btn_WebClose.Name = "Btn_WebClose";
            Btn_WebClose.Size = new System.Drawing.Size(055, 052);
            Btn_WebClose.TabIndex = 4;
            Btn_WebClose.TabStop = false;
            Btn_WebClose.Click += Btn_WebClose_Click;
            // /////////////////////////////
            // Pnl_Wait
            // /////////////////////////////
            Pnl_Wait.Controls.Add(Pb_Wait);
            Pnl_Wait.Controls.Add(Wb_Wait);
            Pnl_Wait.Location = new System.Drawing.Point(2, 0);
            Pnl_Wait.Name = "Pnl_Wait";
            Pnl_Wait.Size = new System.Drawing.Size(342, 842);
            Pnl_Wait.TabIndex = 1;
            // /////////////////////////////
            // Pb_Wait
            // /////////////////////////////
            Pb_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
            Pb_Wait.Image = Properties.Resources.norvaza_top;
            Pb_Wait.Location = new System.Drawing.Point(0, 0);
            Pb_Wait.Name = "Pb_Wait";
            Pb_Wait.Size = new System.Drawing.Size(342, 842);
            Pb_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            Pb_Wait.TabIndex = 0;
            Pb_Wait.TabStop = false;
            // /////////////////////////////
            // Wb_Wait
            // /////////////////////////////
            Wb_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
            Wb_Wait.Location = new System.Drawing.Point(0, 0);
            Wb_Wait.MinimumSize = new System.Drawing.Size(20, 20);
            Wb_Wait.Name = "Wb_Wait";
            Wb_Wait.Size = new System.Drawing.Size(342, 842);
            Wb_Wait.TabIndex = 1;
            Wb_Wait.Url = new System.Uri("http://www.maker.example", System.UriKind.Absolute);
            // /////////////////////////////
            // tableLayoutPanel3
            // /////////////////////////////
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(Table_Tab1_Graph, 0, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel6, 0, 2);
            tableLayoutPanel3.Controls.Add(chart1, 0, 1);
            tableLayoutPanel3.Controls.Add(chart2, 0, 3);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel7, 0, 4);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1627, 939);
            tableLayoutPanel3.TabIndex = 0;
            // /////////////////////////////
            // Table_Tab1_Graph
            // /////////////////////////////
            Table_Tab1_Graph.ColumnCount = 5;
            Table_Tab1_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            Table_Tab1_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            Table_Tab1_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            Table_Tab1_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 05F));
            Table_Tab1_Graph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            Table_Tab1_Graph.Controls.Add(Lbl_Graph_1, 0, 0);
            Table_Tab1_Graph.Controls.Add(Pnl_SpanSlct, 4, 0);
            Table_Tab1_Graph.Controls.Add(Btn_CSV, 2, 0);
            Table_Tab1_Graph.Controls.Add(Btn_Print, 1, 0);
            Table_Tab1_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            Table_Tab1_Graph.Location = new System.Drawing.Point(0, 0);
            Table_Tab1_Graph.Margin = new System.Windows.Forms.Padding(0);
            Table_Tab1_Graph.Name = "Table_Tab1_Graph";
            Table_Tab1_Graph.RowCount = 1;
            Table_Tab1_Graph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Table_Tab1_Graph.Size = new System.Drawing.Size(1627, 46);
            Table_Tab1_Graph.TabIndex = 0;
            // /////////////////////////////
            // Lbl_Graph_1
            // /////////////////////////////
            Lbl_Graph_1.AutoSize = true;
            Lbl_Graph_1.Dock = System.Windows.Forms.DockStyle.Fill;
            Lbl_Graph_1.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Lbl_Graph_1.Location = new System.Drawing.Point(3, 0);
            Lbl_Graph_1.Name = "Lbl_Graph_1";
            Lbl_Graph_1.Size = new System.Drawing.Size(563, 46);
            Lbl_Graph_1.TabIndex = 1;
            Lbl_Graph_1.Text = "歩数";
            Lbl_Graph_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Graph_1.Visible = false;
            // /////////////////////////////
            // Pnl_SpanSlct
            // /////////////////////////////
            Pnl_SpanSlct.Controls.Add(tableLayoutPanel33);
            Pnl_SpanSlct.Dock = System.Windows.Forms.DockStyle.Fill;
            Pnl_SpanSlct.Location = new System.Drawing.Point(977, 3);
            Pnl_SpanSlct.Name = "Pnl_SpanSlct";
            Pnl_SpanSlct.Size = new System.Drawing.Size(647, 40);
            Pnl_SpanSlct.TabIndex = 4;
            Pnl_SpanSlct.Visible = false;
            // /////////////////////////////
            // tableLayoutPanel33
            // /////////////////////////////
            tableLayoutPanel33.ColumnCount = 5;
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel33.Controls.Add(Dtp_2, 3, 0);
            tableLayoutPanel33.Controls.Add(Lbl_kara, 2, 0);
            tableLayoutPanel33.Controls.Add(Lbl_GraphSpan, 0, 0);
            tableLayoutPanel33.Controls.Add(Dtp_1, 1, 0);
            tableLayoutPanel33.Controls.Add(Btn_SpanChange, 4, 0);
            tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel33.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel33.Name = "tableLayoutPanel33";
            tableLayoutPanel33.RowCount = 1;
            tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel33.Size = new System.Drawing.Size(647, 40);
            tableLayoutPanel33.TabIndex = 0;
            // /////////////////////////////
            // Dtp_2
            // /////////////////////////////
            Dtp_2.Dock = System.Windows.Forms.DockStyle.Fill;
            Dtp_2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Dtp_2.Location = new System.Drawing.Point(390, 3);
            Dtp_2.MaxDate = new System.DateTime(2040, 12, 31, 0, 0, 0, 0);
            Dtp_2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            Dtp_2.Name = "Dtp_2";
            Dtp_2.Size = new System.Drawing.Size(188, 28);
            Dtp_2.TabIndex = 4;
            Dtp_2.TabStop = false;
            // /////////////////////////////
            // Lbl_kara
            // /////////////////////////////
            Lbl_kara.Dock = System.Windows.Forms.DockStyle.Fill;
            Lbl_kara.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Lbl_kara.Location = new System.Drawing.Point(326, 0);
            Lbl_kara.Name = "Lbl_kara";
            Lbl_kara.Size = new System.Drawing.Size(58, 40);
            Lbl_kara.TabIndex = 3;
            Lbl_kara.Text = "～";
            Lbl_kara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // /////////////////////////////
            // Lbl_GraphSpan
            // /////////////////////////////
            Lbl_GraphSpan.Dock = System.Windows.Forms.DockStyle.Fill;
            Lbl_GraphSpan.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Lbl_GraphSpan.Location = new System.Drawing.Point(3, 0);
            Lbl_GraphSpan.Name = "Lbl_GraphSpan";
            Lbl_GraphSpan.Size = new System.Drawing.Size(123, 40);
            Lbl_GraphSpan.TabIndex = 1;
            Lbl_GraphSpan.Text = "グラフ期間変更";
            Lbl_GraphSpan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // /////////////////////////////
            // Dtp_1
            // /////////////////////////////
            Dtp_1.Dock = System.Windows.Forms.DockStyle.Fill;
            Dtp_1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Dtp_1.Location = new System.Drawing.Point(132, 3);
            Dtp_1.MaxDate = new System.DateTime(2040, 12, 31, 0, 0, 0, 0);
            Dtp_1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            Dtp_1.Name = "Dtp_1";
            Dtp_1.Size = new System.Drawing.Size(188, 28);
            Dtp_1.TabIndex = 2;
            Dtp_1.TabStop = false;
            // /////////////////////////////
            // Btn_SpanChange
            // /////////////////////////////
            Btn_SpanChange.BackgroundImage = Properties.Resources.Change;
            Btn_SpanChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            Btn_SpanChange.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_SpanChange.Dock = System.Windows.Forms.DockStyle.Fill;
            Btn_SpanChange.Location = new System.Drawing.Point(581, 0);
            Btn_SpanChange.Margin = new System.Windows.Forms.Padding(0);
            Btn_SpanChange.Name = "Btn_SpanChange";
            Btn_SpanChange.Size = new System.Drawing.Size(66, 40);
            Btn_SpanChange.TabIndex = 5;
            Btn_SpanChange.TabStop = false;
            Btn_SpanChange.Click += Btn_SpanChange_Click;
            // /////////////////////////////
            // Btn_CSV
            // /////////////////////////////
            Btn_CSV.BackgroundImage = Properties.Resources.CSV;
            Btn_CSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            Btn_CSV.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_CSV.Dock = System.Windows.Forms.DockStyle.Fill;
            Btn_CSV.Location = new System.Drawing.Point(731, 0);
            Btn_CSV.Margin = new System.Windows.Forms.Padding(0);
            Btn_CSV.Name = "Btn_CSV";
            Btn_CSV.Size = new System.Drawing.Size(162, 46);
            Btn_CSV.TabIndex = 5;
            Btn_CSV.TabStop = false;
            Btn_CSV.Click += Btn_CSV_Click;
            // /////////////////////////////
            // Btn_Print
            // /////////////////////////////
            Btn_Print.BackgroundImage = Properties.Resources.Print;
            Btn_Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Print.Dock = System.Windows.Forms.DockStyle.Fill;
            Btn_Print.Location = new System.Drawing.Point(569, 0);
            Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            Btn_Print.Name = "Btn_Print";
            Btn_Print.Size = new System.Drawing.Size(162, 46);
            Btn_Print.TabIndex = 6;
            Btn_Print.TabStop = false;
            Btn_Print.Click += Btn_Print_Click;
            // /////////////////////////////
            // tableLayoutPanel6
            // /////////////////////////////
            tableLayoutPanel6.ColumnCount = 4;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel6.Controls.Add(Lbl_Graph_2, 0, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 496);
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new System.Drawing.Size(1627, 046);
            tableLayoutPanel6.TabIndex = 1;
            // /////////////////////////////
            // Lbl_Graph_2
            // /////////////////////////////
            Lbl_Graph_2.AutoSize = true;
            Lbl_Graph_2.Dock = System.Windows.Forms.DockStyle.Fill;
            Lbl_Graph_2.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Lbl_Graph_2.Location = new System.Drawing.Point(3, 0);
            Lbl_Graph_2.Name = "Lbl_Graph_2";
            Lbl_Graph_2.Size = new System.Drawing.Size(807, 46);
            Lbl_Graph_2.TabIndex = 0;
            Lbl_Graph_2.Text = "平均歩行速度";
            Lbl_Graph_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Graph_2.Visible = false;
            // /////////////////////////////
            // chart1
            // /////////////////////////////
            chart1.BackColor = System.Drawing.Color.Transparent;
            chart1.BorderlineColor = System.Drawing.Color.Black;
            chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;

            chartArea2.Area3DStyle.Rotation = 20;
            chartArea2.AxisX.IsReversed = true;
            chartArea2.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;

            chartArea2.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea2);
            chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Enabled = false;

            legend2.Name = "Legend1";
            chart1.Legends.Add(legend2);
            chart1.Location = new System.Drawing.Point(0, 46);
            chart1.Margin = new System.Windows.Forms.Padding(0);
            chart1.Name = "chart1";
            chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series8.Color = System.Drawing.Color.FromArgb(205, 39, 159);
            series8.Legend = "Legend1";
            series8.Name = "Series1";
            chart1.Series.Add(series8);
            chart1.Size = new System.Drawing.Size(1627, 450);
            chart1.TabIndex = 2;
            chart1.Text = "chart1";
            chart1.Visible = false;
            // /////////////////////////////
            // chart2
            // /////////////////////////////
            chart2.BackColor = System.Drawing.Color.Transparent;
            chart2.BorderlineColor = System.Drawing.Color.Black;
            chart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            chartArea3.AxisX.IsReversed = true;
            chartArea3.Name = "ChartArea1";
            chart2.ChartAreas.Add(chartArea3);
            chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend3.Enabled = false;

            legend3.Name = "Legend1";
            chart2.Legends.Add(legend3);
            chart2.Location = new System.Drawing.Point(0, 542);
            chart2.Margin = new System.Windows.Forms.Padding(0);
            chart2.Name = "chart2";
            chart2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series9.Legend = "Legend1";
            series9.Name = "Series1";
            chart2.Series.Add(series9);
            chart2.Size = new System.Drawing.Size(1627, 300);
            chart2.TabIndex = 3;
            chart2.Text = "chart2";
            chart2.Visible = false;
            // /////////////////////////////
            // tableLayoutPanel7
            // /////////////////////////////
            tableLayoutPanel7.ColumnCount = 3;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.50835F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.60426F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.8874F));
            tableLayoutPanel7.Controls.Add(Lbl_Com_Status, 0, 0);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel28, 2, 0);
            tableLayoutPanel7.Controls.Add(textBox1, 1, 0);
            tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(0, 842);
            tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new System.Drawing.Size(1627, 97);
            tableLayoutPanel7.TabIndex = 4;
            // /////////////////////////////
            // Lbl_Com_Status
            // /////////////////////////////
            Lbl_Com_Status.AutoSize = true;
            Lbl_Com_Status.BackColor = System.Drawing.Color.Black;
            Lbl_Com_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            Lbl_Com_Status.Font = new System.Drawing.Font("MS UI Gothic", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Lbl_Com_Status.Location = new System.Drawing.Point(0, 0);
            Lbl_Com_Status.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Com_Status.Name = "Lbl_Com_Status";
            Lbl_Com_Status.Size = new System.Drawing.Size(984, 97);
            Lbl_Com_Status.TabIndex = 0;
            Lbl_Com_Status.Text = "label23";
            Lbl_Com_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // /////////////////////////////
            // tableLayoutPanel28
            // /////////////////////////////
            tableLayoutPanel28.ColumnCount = 1;
            tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel28.Controls.Add(Pb_ZALVARIO, 0, 1);
            tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel28.Location = new System.Drawing.Point(1319, 0);
            tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel28.Name = "tableLayoutPanel28";
            tableLayoutPanel28.RowCount = 2;
            tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            tableLayoutPanel28.Size = new System.Drawing.Size(308, 97);
            tableLayoutPanel28.TabIndex = 2;
            // /////////////////////////////
            // Pb_ZALVARIO
            // /////////////////////////////
            Pb_ZALVARIO.Dock = System.Windows.Forms.DockStyle.Fill;
            Pb_ZALVARIO.Image = Properties.Resources.ACOS;
            Pb_ZALVARIO.Location = new System.Drawing.Point(0, 19);
            Pb_ZALVARIO.Margin = new System.Windows.Forms.Padding(0);
            Pb_ZALVARIO.Name = "Pb_ZALVARIO";
            Pb_ZALVARIO.Size = new System.Drawing.Size(308, 78);
            Pb_ZALVARIO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            Pb_ZALVARIO.TabIndex = 1;
            Pb_ZALVARIO.TabStop = false;
            Pb_ZALVARIO.Click += Pb_ZALVARIO_Click;
            // /////////////////////////////
            // textBox1
            // /////////////////////////////
            textBox1.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            textBox1.Location = new System.Drawing.Point(987, 3);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(329, 91);
            textBox1.TabIndex = 3;
            // /////////////////////////////
            // tabPage2
            // /////////////////////////////
            tabPage2.BackColor = System.Drawing.Color.GhostWhite;
            tabPage2.Location = new System.Drawing.Point(44, 4);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1633, 945);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "過去のデータ";
            // /////////////////////////////
            // tabPage3
            // /////////////////////////////
            tabPage3.BackColor = System.Drawing.Color.GhostWhite;
            tabPage3.Controls.Add(Tab_Setting_Regist);
            tabPage3.Location = new System.Drawing.Point(44, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(1633, 945);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "設定";
            // /////////////////////////////
            // Tab_Setting_Regist
            // /////////////////////////////
            Tab_Setting_Regist.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            Tab_Setting_Regist.Controls.Add(tabPage5);
            Tab_Setting_Regist.Controls.Add(tabPage6);
            Tab_Setting_Regist.Controls.Add(tabPage7);
            Tab_Setting_Regist.Controls.Add(tabPage8);
            Tab_Setting_Regist.Dock = System.Windows.Forms.DockStyle.Fill;
            Tab_Setting_Regist.ItemSize = new System.Drawing.Size(200, 50);
            Tab_Setting_Regist.Location = new System.Drawing.Point(0, 0);
            Tab_Setting_Regist.Margin = new System.Windows.Forms.Padding(0);
            Tab_Setting_Regist.Multiline = true;
            Tab_Setting_Regist.Name = "Tab_Setting_Regist";
            Tab_Setting_Regist.SelectedIndex = 0;
            Tab_Setting_Regist.Size = new System.Drawing.Size(1633, 945);
            Tab_Setting_Regist.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            Tab_Setting_Regist.TabIndex = 0;
            // /////////////////////////////
            // tabPage5
            // /////////////////////////////
            tabPage5.BackColor = System.Drawing.Color.GhostWhite;
            tabPage5.Controls.Add(groupBox21);
            tabPage5.Controls.Add(Grp_Sokuho);
            tabPage5.Controls.Add(Btn_ChangeUser);
            tabPage5.Controls.Add(Chk_Time);
            tabPage5.Controls.Add(label23);
            tabPage5.Controls.Add(label33);
            tabPage5.Controls.Add(Btn_0_Com);
            tabPage5.Controls.Add(Grp_User);
            tabPage5.Controls.Add(Grp_Mets);
            tabPage5.Controls.Add(Grp_Disp);
            tabPage5.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tabPage5.Location = new System.Drawing.Point(4, 4);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(1625, 887);
            tabPage5.TabIndex = 0;
            tabPage5.Text = "WALK X の設定";
            // /////////////////////////////
            // groupBox21
            // /////////////////////////////
            groupBox21.Controls.Add(Rb_TimeCannot);
            groupBox21.Controls.Add(label54);
            groupBox21.Controls.Add(Chk_Setting);
            groupBox21.Controls.Add(Rb_Cannot);
            groupBox21.Controls.Add(Rb_Can);
            groupBox21.Location = new System.Drawing.Point(1519, 827);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(100, 45);
            groupBox21.TabIndex = 16;
            groupBox21.TabStop = false;
            groupBox21.Text = "本体での設定変更 （対応機種：AM510N、AM500N、AM550N、AM600N）";
            groupBox21.Visible = false;
            // /////////////////////////////
            // Rb_TimeCannot
            // /////////////////////////////
            Rb_TimeCannot.AutoSize = true;
            Rb_TimeCannot.Enabled = false;
            Rb_TimeCannot.Location = new System.Drawing.Point(149, 111);
            Rb_TimeCannot.Name = "Rb_TimeCannot";
            Rb_TimeCannot.Size = new System.Drawing.Size(267, 23);
            Rb_TimeCannot.TabIndex = 18;
            Rb_TimeCannot.Text = "体重等のみ可能（日時は不可）";
            Rb_TimeCannot.UseVisualStyleBackColor = true;
            // /////////////////////////////
            // label54
            // /////////////////////////////
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label54.Location = new System.Drawing.Point(14, 26);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(377, 16);
            label54.TabIndex = 17;
            label54.Text = "WALKX本体を操作した体重等の変更可否を設定します。";
            // /////////////////////////////
            // Chk_Setting
            // /////////////////////////////
            Chk_Setting.AutoSize = true;
            Chk_Setting.Location = new System.Drawing.Point(18, 76);
            Chk_Setting.Name = "Chk_Setting";
            Chk_Setting.Size = new System.Drawing.Size(096, 023);
            Chk_Setting.TabIndex = 16;
            Chk_Setting.Text = "変更する";
            Chk_Setting.UseVisualStyleBackColor = true;
            Chk_Setting.CheckedChanged += Chk_Setting_CheckedChanged;
            // /////////////////////////////
            // Rb_Cannot
            // /////////////////////////////
            Rb_Cannot.AutoSize = true;
            Rb_Cannot.Enabled = false;
            Rb_Cannot.Location = new System.Drawing.Point(444, 111);
            Rb_Cannot.Name = "Rb_Cannot";
            Rb_Cannot.Size = new System.Drawing.Size(137, 23);
            Rb_Cannot.TabIndex = 1;
            Rb_Cannot.Text = "全て変更不可";
            Rb_Cannot.UseVisualStyleBackColor = true;
            // /////////////////////////////
            // Rb_Can
            // /////////////////////////////
            Rb_Can.AutoSize = true;
            Rb_Can.Checked = true;
            Rb_Can.Enabled = false;
            Rb_Can.Location = new System.Drawing.Point(18, 111);
            Rb_Can.Name = "Rb_Can";
            Rb_Can.Size = new System.Drawing.Size(103, 23);
            Rb_Can.TabIndex = 0;
            Rb_Can.TabStop = true;
            Rb_Can.Text = "変更可能";
            Rb_Can.UseVisualStyleBackColor = true;
            // /////////////////////////////
            // Grp_Sokuho
            // /////////////////////////////
            Grp_Sokuho.Controls.Add(Pnl_0_Sokuho);
            Grp_Sokuho.Controls.Add(Chk_ChangeSokuho);
            Grp_Sokuho.Location = new System.Drawing.Point(10, 621);
            Grp_Sokuho.Name = "Grp_Sokuho";
            Grp_Sokuho.Size = new System.Drawing.Size(543, 120);
            Grp_Sokuho.TabIndex = 15;
            Grp_Sokuho.TabStop = false;
            Grp_Sokuho.Text = "速度補正";
            // /////////////////////////////
            // Pnl_0_Sokuho
            // /////////////////////////////
            Pnl_0_Sokuho.Controls.Add(label2);
            Pnl_0_Sokuho.Controls.Add(Tbx_0_Sokuho);
            Pnl_0_Sokuho.Controls.Add(label3);
            Pnl_0_Sokuho.Enabled = false;
            Pnl_0_Sokuho.Location = new System.Drawing.Point(18, 55);
            Pnl_0_Sokuho.Name = "Pnl_0_Sokuho";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }



        /// <summary>
        /// There are five rows at 5, 48, 5, 32 and 10 percent, which sum to 100. Of the 939-pixel
        /// height, chart1 gets 48% ≈ 450 px and chart2 gets 32% ≈ 300 px, matching their designed
        /// sizes. Percent rows share the height in proportion, so changing one row shifts all the
        /// others.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Columns are 35, 10, 10, 5 and 40 percent. The title goes in column 0, print in 1 and CSV
        /// in 2. Column 3 is left empty as a gap, and the span picker is in 4.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Table_Tab1_Graph;
        /// <summary>
        /// This is the end of the chart span; Dtp_1 is the start, on the other side of the "～"
        /// label. Both pickers accept only 2015-01-01 through 2040-12-31, and assigning a Value
        /// outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Dtp_2;
        /// <summary>
        /// The three columns at 60.50835, 20.60426 and 18.8874 percent sum to 100. For example,
        /// 60.50835% of 1627 px ≈ 984 px, which is Lbl_Com_Status's width.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// This is the only public member here, so other classes can reach this WebView2 directly.
        /// CreationProperties is null, so the default WebView2 environment is used when its core is
        /// created.
        /// </summary>
        public Microsoft.Web.WebView2.WinForms.WebView2 Web_Data;
        /// <summary>
        /// This panel starts disabled; Chk_ChangeSokuho sits beside it in Grp_Sokuho.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_0_Sokuho;

    }
}
