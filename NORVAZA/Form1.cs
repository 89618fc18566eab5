/*
 * Sets up the application's main window: it declares entry points into a native library, the
 * buffers and flags shared with other helper classes, and the form's control fields. The
 * constructor builds the controls and then starts WebView2 initialization without waiting for it
 * to finish. On load, the form links its child forms and helper objects back to itself and scales
 * controls to the primary screen's working area relative to 1920x1080. It also hides several tab
 * pages, switches Tab_Main to owner-drawn vertical headers, and loads a sound from resources.
 * Separately, CheckInformation fetches a text notice over HTTP only when an internet check passes.
 */
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace NORVAZA
{
    public partial class Form1 : Form
    {
        #region 定数宣言

        #region ボタン押し時 位置
        /// <summary>
        /// Delay values for button handling: a default and a final one, where the final one (800)
        /// is the longer.
        /// </summary>
        private const int DEF_DELEY = 300;
        private const int DEF_LAST_DELEY = 800;
        #endregion

        #region 作業時 参照データ
        /// <summary>
        /// These buffers have no initializer, so they stay null until some code assigns them;
        /// indexing them before that throws.
        /// </summary>
        private byte[] Read_Data;
        private byte[] Read_DatData;
        #endregion
        #endregion

        #region コントロール調整用
        /// <summary>
        /// Layout adjustment values; as floats without initializers they start at 0.
        /// </summary>
        private float Control_Width;
        private float Control_Height;
        private float Control_XRation;
        private float Control_YRation;
        #endregion

        #region ライブラリ関数
        /// <summary>
        /// A delegate handed to native code must stay referenced for as long as the native side may
        /// call it, or the garbage collector can reclaim it; a field like this one keeps it
        /// reachable.
        /// </summary>
        public eClibCallBack myCallBack;

        /// <summary>
        /// Each declaration binds to the native export with exactly the EntryPoint name. byte[]
        /// arguments are marshaled as pointers to the array's data, so any receive buffer (pRxData)
        /// must already be allocated and large enough for what the native side writes.
        /// </summary>
        [DllImport("eClib.dll", EntryPoint = "eClib_Finish")]
        public static extern bool eClib_Finish();
        [DllImport("eClib.dll", EntryPoint = "eClib_get_stepdata")]
        public static extern int eClib_get_stepdata(byte[] pCmd, byte[] pRxData);
        [DllImport("eClib.dll", EntryPoint = "eClib_get_stepdata2")]
        public static extern int eClib_get_stepdata2(byte[] pCmd, byte[] pRxData);
        [DllImport("eClib.dll", EntryPoint = "eClib_set_anydata")]
        public static extern int eClib_set_anydata(byte[] pCmd);
        [DllImport("eClib.dll", EntryPoint = "eClib_get_anydata")]
        public static extern int eClib_get_anydata(byte[] pCmd, byte[] pRxData);
        [DllImport("eClib.dll", EntryPoint = "eClib_Initialize")]
        public static extern bool eClib_Initialize(char[] pPath);
        [DllImport("eClib.dll", EntryPoint = "eClib_is_catch")]
        public static extern bool eClib_is_catch();
        [DllImport("eClib.dll", EntryPoint = "eClib_is_rwopen")]
        public static extern byte eClib_is_rwopen();
        [DllImport("eClib.dll", EntryPoint = "eClib_Run")]
        public static extern byte eClib_Run();
        /// <summary>
        /// Registers a callback delegate under the slot number nNo.
        /// </summary>
        [DllImport("eClib.dll", EntryPoint = "eClib_set_callback")]
        public static extern bool eClib_set_callback(int nNo, eClibCallBack pFunc);
        /// <summary>
        /// The parameter is named nMs, so callers pass the delay as a millisecond count.
        /// </summary>
        [DllImport("eClib.dll", EntryPoint = "eClib_set_w2r_dely")]
        private static extern byte eClib_set_w2r_dely(int nMs);
        /// <summary>
        /// Unlike the get_ functions, this exchange takes explicit transmit and receive lengths
        /// alongside the buffers.
        /// </summary>
        [DllImport("eClib.dll", EntryPoint = "eClib_txrx_data")]
        private static extern int eClib_txrx_data(byte[] pCmd, int nTxLen, byte[] pRxData, int nRxLen);
        [DllImport("eClib.dll", EntryPoint = "eClib_exec_Suspend")]
        private static extern bool eClib_exec_Suspend();
        [DllImport("eClib.dll", EntryPoint = "eClib_exec_Resume")]
        private static extern bool eClib_exec_Resume();
        /// <summary>
        /// The NDEF transfer calls address data by a starting block number and a block count.
        /// </summary>
        [DllImport("eClib.dll", EntryPoint = "eClib_txNDEF_data")]
        private static extern int eClib_txNDEF_data(int blkno, int blkcnt, byte[] pCmd, int nTxLen);
        [DllImport("eClib.dll", EntryPoint = "eClib_rxNDEF_data")]
        private static extern int eClib_rxNDEF_data(int blkno, int blkcnt, byte[] pRxData);
        #endregion

        #region クラスの外出し
        /// <summary>
        /// These helpers and the two child forms are built together with this form, before the
        /// constructor body runs. Form1_Load gives each of them a back-reference through its f1
        /// field.
        /// </summary>
        public GetSum GS = new GetSum();
        public PostData PD = new PostData();
        public Pdup2 PDUP2 = new Pdup2();
        public Form2 f2 = new Form2();
        public Form3 f3 = new Form3();
        /// <summary>
        /// Both tab managers stay null until Form1_Load creates them, so anything that runs earlier
        /// must not use them.
        /// </summary>
        public TabPageManager TPM = null;
        public TabPageManager TPM_2 = null;
        public HideID HID = new HideID();
        /// <summary>
        /// Private switch that starts off.
        /// </summary>
        private bool DEBUG = false;
        #endregion

        #region WALKASSIST
        public string SYSTEM_URL = "https://portal.example/";    //本番環境
        #endregion

        #region ライブラリ コールバック用変数
        //接続
        public double xw = 0;
        /// <summary>
        /// xh, like xw above it, stays 0 until Form1_Load sets both to the screen's working-area
        /// size divided by 1080 and 1920.
        /// </summary>
        public double xh = 0;
        /// <summary>
        /// A dedicated private lock object; because it is private, no outside code can take the
        /// same lock by accident.
        /// </summary>
        private object thislock = new object();
        /// <summary>
        /// These response lists hold raw bytes and grow as bytes are appended; they start empty
        /// rather than null.
        /// </summary>
        public List<byte> RespData = new List<byte>();
        public List<byte> RespData_C1 = new List<byte>();
        public List<byte> RespData_C2 = new List<byte>();
        public List<byte> RespData_C3 = new List<byte>();
        public List<byte> RespData_1hour = new List<byte>();
        public List<byte> RespData_1min = new List<byte>();
        /// <summary>
        /// A plain new DateTime() holds DateTime.MinValue until it is assigned a real device date.
        /// </summary>
        public DateTime DevToday1min=new DateTime();
        public List<byte> RespData_HistSpeed = new List<byte>();
        public List<byte> RespData_HistStride = new List<byte>();
        public List<byte> RespData_HistPitch = new List<byte>();
        public List<byte> RespData_HistMets = new List<byte>();
        #endregion


        //WALKASSIST unit Up2
        readonly string BASE_URL = Properties.Settings.Default.BaseUrl;
        /// <summary>
        /// Path and address strings start empty, not null, so string operations on them are valid
        /// before assignment.
        /// </summary>
        private string CurrentPath = "";
        private string UpSiteURL = "";
        /// <summary>
        /// Public flags and selectors that other classes can read and set; each starts at false or
        /// 0.
        /// </summary>
        public bool Updating = false;
        public byte ModelType = 0;
        public byte SectionNo = 0;
        public byte SelectTabPage = 0;

        /// <summary>
        /// The user ID is kept both as text and as a fixed 5-byte array.
        /// </summary>
        public string Str_UserID = "";
        public byte[] UserID = new byte[5];

        //歩数
        public int cntDay = 91;             //15分間隔×24時間×日
        /// <summary>
        /// 8640 one-minute slots is 1440 per day times 6 days.
        /// </summary>
        public int cntMin = 8640;           //1分間隔×24時間×日
        //日付
        public int h, w;

        //グラフ関連
        public byte[] DispOrder = new byte[16];

        //システムサウンド
        public System.Media.SoundPlayer SP_UP = new System.Media.SoundPlayer();

        /// <summary>
        /// Offline mode starts off.
        /// </summary>
        public bool UseOffline = false;

        /// <summary>
        /// Fixed 8-byte device identifier buffer, all zero until filled.
        /// </summary>
        public byte[] DeviceIDm = new byte[8];

        /// <summary>
        /// Device version and name stay at 0 and empty until a device is read.
        /// </summary>
        public double DeviceVer = 0;
        public string DeviceName = "";

        /// <summary>
        /// Software update request flag, together with a private address counter that starts at 0.
        /// </summary>
        public bool DoSoftUpdate = false;
        private int Address = 0;

        /// <summary>
        /// Header buffers of fixed sizes: 32, 16 and 32 bytes.
        /// </summary>
        private byte[] Headder1 = new byte[32];
        private byte[] Headder2 = new byte[16];
        private byte[] Headder3 = new byte[32];

        /// <summary>
        /// Length value that starts at 0.
        /// </summary>
        private int DataLength = 0;

        #region BOOTLOADERダウンロード_パラメータ
        /// <summary>
        /// State kept between bootloader download steps; every value starts at false, 0 or empty.
        /// </summary>
        private bool InBOOT_Flag = false;
        private StringBuilder sb = new StringBuilder();
        private StringBuilder txt = new StringBuilder();
        private byte SPV = 0;
        public bool ContinueFlag = false;
        private byte CPUtype = 0;
        private bool Exp_Pre = false;
        private byte Exp_0 = 0;
        private string BinURL = "";
        #endregion

        /// <summary>
        /// These builders accumulate CSV text. StringBuilder appends keep growing the text until
        /// Clear is called, so each export must reset them itself.
        /// </summary>
        public StringBuilder toCSVData = new StringBuilder();
        public StringBuilder toCSVData_METs = new StringBuilder();
        public StringBuilder toCSVData_Hourly = new StringBuilder();
        public StringBuilder toCSVData_1min = new StringBuilder();

        /// <summary>
        /// DEVICE_TODAY starts at DateTime.MinValue and DEVICE_NAME starts empty.
        /// </summary>
        private DateTime DEVICE_TODAY = new DateTime();
        private string DEVICE_NAME = "";
        private bool Flg_C17 = false;
        /// <summary>
        /// Public response list; the private counters and flag next to it start at 0 and false.
        /// </summary>
        public List<byte> Resp_B710 = new List<byte>();
        private int befDay = 0;
        private int SelfP_Max = 0;
        /// <summary>
        /// Static readonly, so it is read from settings once, when the class is first used, and is
        /// shared by every Form1 instance.
        /// </summary>
        public static readonly string ADV_URL = Properties.Settings.Default.AdvUrl;
        private string DFU_target = "";
        /// <summary>
        /// Message table indexed directly by status code: entry n matches code n for 0x00 through
        /// 0x13, which makes 20 entries. A code above 0x13 used as an index throws
        /// IndexOutOfRangeException. For example, code 0x07 gives "Invalid Parameter".
        /// </summary>
        public string[] DFU_STATUS1 = new string[] {
        //↓Nordic_DFU_Error_Codes        
        "正常",                                                                     //0x00
        "SVC handler is missing",                                                   //0x01
        "SoftDevice has not been enabled",                                          //0x02
        "Internal Error",                                                           //0x03
        "No Memory for operation",                                                  //0x04
        "Not found",                                                                //0x05
        "Not supported",                                                            //0x06
        "Invalid Parameter",                                                        //0x07
        "Invalid state,operation disallowed in this state",                         //0x08
        "Invalid Length",                                                           //0x09
        "Invalid Flags",                                                            //0x0A
        "Invalid Data",                                                             //0x0B
        "Invalid Data size",                                                        //0x0C
        "Operation timed out",                                                      //0x0D
        "Null Pointer",                                                             //0x0E
        "Forbidden Operation",                                                      //0x0F
        "Bad Memory Address",                                                       //0x10
        "Busy",                                                                     //0x11
        "Maximum connection count exceeded",                                        //0x12
        "Not enough resources for operation"                                        //0x13
        };
        //↑Nordic_DFU_Error_Codes

        #region PD10測定用詳細画面_METs_上限値セット
        private int MaxValue_Index = 1;    //初期値1000歩
        /// <summary>
        /// Selectable upper limits for the hourly step scale. The default MaxValue_Index of 1
        /// selects 1000; valid indexes are 0 to 5.
        /// </summary>
        private int[] MaxVal_1Hsteps = new int[]{ 500, 1000, 3000, 5000, 8000, 10000 };
        #endregion

        #region コントロール
        /// <summary>
        /// Container for components that need disposing, null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Form1_Load reads several of these control fields (Wb_Entry, Wb_Wait, Pnl_Wait, chart1,
        /// Tab_Main, Tab_Setting_Regist, Lbl_Status_Top), so they must exist before the form loads.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        public TabPage tabPage1;
        public TabPage tabPage2;
        public TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel Pnl_Top;
        public ComboBox Cmb_0xD4_N_6;
        private GroupBox Grp_Mets;
        public ComboBox Cmb_0xD4_N_5;
        private GroupBox Grp_Disp;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel Tbl_View;
        public CheckBox Chk_0xD4_N;
        public ComboBox Cmb_0xD4_N_4;
        public ComboBox Cmb_0xD4_N_3;
        public ComboBox Cmb_0xD4_N_2;
        public ComboBox Cmb_0xD4_N_1;
        private GroupBox Grp_Height;
        public ComboBox Cmb_0xD4_N_0;
        private Panel panel1;
        private Label Lbl_0xD4_6;
        private Label Lbl_0xD4_5;
        private Label Lbl_0xD4_4;
        private Label Lbl_0xD4_3;
        private Label Lbl_0xD4_2;
        private Label Lbl_0xD4_1;
        private Label Lbl_0xD4_0;
        private TableLayoutPanel tableLayoutPanel12;
        private Panel panel7;
        private Label label9;
        public CheckBox Chk_METs;
        private Panel panel2;
        private Label label8;
        private TableLayoutPanel tableLayoutPanel8;
        private Panel panel3;
        public CheckBox Chk_Height;
        private GroupBox Grp_Age;
        private TableLayoutPanel tableLayoutPanel11;
        private Panel panel6;
        public CheckBox Chk_Age;
        private GroupBox Grp_Gender;
        private TableLayoutPanel tableLayoutPanel10;
        private Panel panel5;
        public CheckBox Chk_Gender;
        private GroupBox Grp_Weight;
        private TableLayoutPanel tableLayoutPanel9;
        private Panel panel4;
        private GroupBox Grp_User;
        private Button Btn_0_Com;
        private Button Btn_1_Com;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel17;
        private Panel panel12;
        private Label label19;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanel19;
        private Panel panel14;
        private Label label21;
        private Label label18;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel13;
        private Panel panel8;
        private Label label14;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel14;
        private Panel panel9;
        private Label label15;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel15;
        private Panel panel10;
        private Label label16;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel16;
        private Panel panel11;
        private Label label17;
        private Label label20;
        private Label label22;
        private Panel Pnl_0_Height;
        private Label label25;
        private TextBox Tbx_0_Height;
        private Panel Pnl_0_Age;
        private Label label27;
        private TextBox Tbx_0_Age;
        private Panel Pnl_0_Weight;
        private Label label26;
        private TextBox Tbx_0_Weight;
        private Panel Pnl_0_Gender;
        private RadioButton Rb_0_Male;
        private RadioButton Rb_0_Female;
        private Panel Pnl_0_METs;
        private Label label33;
        private Label label29;
        private Label label31;
        private Label label30;
        private Label label32;
        private Label label28;
        private Label label34;
        private Label label35;
        private Label label36;
        public TextBox Tbx_1_MailAddress;
        public DateTimePicker Dtp_1_Birthday;
        private Panel panel22;
        private Label label40;
        private Panel panel19;
        private Label label38;
        private Panel panel21;
        private Label label39;
        private Panel panel20;
        private CheckBox Chk_All;
        public TabControl Tab_Setting_Regist;
        public TabControl Tab_Main;
        private Label label23;
        public TextBox Tbx_0_Mets;
        public TabPage tabPage5;
        public TabPage tabPage6;
        public TabPage tabPage7;
        public TabPage tabPage8;
        public Button Btn_Default;
        private GroupBox groupBox25;
        private TableLayoutPanel tableLayoutPanel31;
        private Panel panel13;
        private Label label24;
        public TextBox Tbx_1_TargetStep;
        private Button Btn_2_Com;
        private GroupBox groupBox8;
        private GroupBox groupBox10;
        private TableLayoutPanel tableLayoutPanel18;
        private Panel panel15;
        private Label label37;
        public TextBox Tbx_2_TargetStep;
        private GroupBox groupBox11;
        private TableLayoutPanel tableLayoutPanel20;
        private Panel panel16;
        private Label label41;
        public TextBox Tbx_2_MailAddress;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel21;
        private Panel panel17;
        private Label label42;
        public DateTimePicker Dtp_2_Birthday;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private TableLayoutPanel tableLayoutPanel22;
        private Panel panel18;
        private Label label43;
        private Panel panel23;
        private Label label44;
        private GroupBox groupBox15;
        private TableLayoutPanel tableLayoutPanel23;
        private Panel panel24;
        private Label label45;
        private Panel panel25;
        private Label label46;
        private GroupBox groupBox16;
        private TableLayoutPanel tableLayoutPanel24;
        private Panel panel26;
        private Label label47;
        private Panel panel27;
        private Label label48;
        private GroupBox groupBox26;
        private TableLayoutPanel tableLayoutPanel32;
        private Panel panel28;
        private Panel panel29;
        private Label label58;
        private Button Btn_3_Com;
        private GroupBox groupBox17;
        private GroupBox groupBox18;
        private TableLayoutPanel tableLayoutPanel25;
        private Panel panel30;
        private Label label49;
        public TextBox Tbx_3_TargetStep;
        private GroupBox groupBox19;
        private TableLayoutPanel tableLayoutPanel26;
        private Panel panel31;
        private Label label50;
        public TextBox Tbx_3_MailAddress;
        private GroupBox groupBox20;
        private TableLayoutPanel tableLayoutPanel27;
        private Panel panel32;
        private Label label51;
        public DateTimePicker Dtp_3_Birthday;
        public TextBox Tbx_2_Height;
        public TextBox Tbx_2_Age;
        public TextBox Tbx_2_Weight;
        public RadioButton Rb_2_Male;
        public RadioButton Rb_2_Female;
        public TabPage tabPage4;
        public CheckBox Chk_Time;
        public TextBox Tbx_1_Height;
        public TextBox Tbx_1_Age;
        public TextBox Tbx_1_Weight;
        public RadioButton Rb_1_Male;
        public RadioButton Rb_1_Female;
        private TableLayoutPanel tableLayoutPanel29;
        private Panel panel33;
        private Button Btn_StartUpdate;
        private Label Lbl_UpdateMsg;
        public ProgressBar progressBar1;
        public TextBox Tbx_Log;
        private CheckBox Chk_ShowLog;
        public Button Btn_ChangeUser;
        private TabPage tabPage9;
        public Label Lbl_Status_Top;
        private Panel Pnl_Wait;
        private PictureBox Pb_Wait;
        public CheckBox Chk_Weight;
        private TabPage tabPage10;
        public GroupBox Grp_Sokuho;
        public CheckBox Chk_ChangeSokuho;
        private TableLayoutPanel tableLayoutPanel34;
        private TableLayoutPanel tableLayoutPanel36;
        private Button Btn_toPDVManual;
        private Button Btn_toZALVARIO_SHOP;
        private Button Btn_toDORLAZA;
        private TableLayoutPanel tableLayoutPanel39;
        private Label label52;
        private TableLayoutPanel tableLayoutPanel38;
        private TableLayoutPanel tableLayoutPanel37;
        private Label label12;
        private TableLayoutPanel tableLayoutPanel40;
        private Label label13;
        private Button Btn_toContact;
        private Label label53;
        public GroupBox groupBox21;
        private Label label54;
        public CheckBox Chk_Setting;
        public RadioButton Rb_Cannot;
        public RadioButton Rb_Can;
        private GroupBox groupBox22;
        private TableLayoutPanel tableLayoutPanel41;
        private Panel panel34;
        private Label label55;
        public TextBox Tbx_1_NickName;
        private GroupBox groupBox23;
        private TableLayoutPanel tableLayoutPanel42;
        private Panel panel35;
        private Label label56;
        public TextBox Tbx_2_NickName;
        private GroupBox groupBox24;
        private TableLayoutPanel tableLayoutPanel43;
        private Panel panel36;
        private Label label57;
        public TextBox Tbx_3_NickName;
        private TableLayoutPanel tableLayoutPanel44;
        private Button Btn_toRCS3Manual;
        private TableLayoutPanel tableLayoutPanel35;
        private Label label11;
        private TableLayoutPanel tableLayoutPanel45;
        private Label label61;
        private LinkLabel LinkLbl_Update;
        /// <summary>
        /// Browser control whose script error dialogs are switched off on load.
        /// </summary>
        public WebBrowser Wb_Entry;
        private TableLayoutPanel tableLayoutPanel30;
        private TableLayoutPanel tableLayoutPanel46;
        private Label label60;
        public Panel panel37;
        private TableLayoutPanel tableLayoutPanel47;
        private DateTimePicker Dtp_4;
        private Label label62;
        private Label Lbl_GraphSpan_METs;
        private DateTimePicker Dtp_3;
        private WebBrowser Wb_Wait;
        private Label label65;
        private TableLayoutPanel tableLayoutPanel48;
        private Label Lbl_0xD4_7;
        public ComboBox Cmb_0xD4_N_7;
        public ComboBox Cmb_Model;
        private Label label67;
        public RadioButton Rb_TimeCannot;
        private PictureBox pictureBox5;
        private PictureBox Btn_SpanChange_METs;
        private PictureBox Btn_CSV_METs;
        private PictureBox Btn_Print_METs;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private Button Btn_toManual_MTN240;
        private Label label64;
        private Button Btn_toManual_AM600N;
        private Label label66;
        private Label label1;
        private Button Btn_toManual_AM550N;
        private Label label2;
        private Label label3;
        private TextBox Tbx_0_Sokuho;
        private Button Btn_toManual;
        private Label label63;
        private Label Lbl_Com_Status;
        private TableLayoutPanel tableLayoutPanel28;
        private PictureBox Pb_ZALVARIO;
        private Panel Pnl_Advertisement;
        private PictureBox Btn_WebClose;
        private Label Lbl_Graph_1;
        public Panel Pnl_SpanSlct;
        private TableLayoutPanel tableLayoutPanel33;
        private Label Lbl_kara;
        private Label Lbl_GraphSpan;
        private DateTimePicker Dtp_1;
        private PictureBox Btn_SpanChange;
        private PictureBox Btn_CSV;
        private PictureBox Btn_Print;
        private TableLayoutPanel tableLayoutPanel6;
        private Label Lbl_Graph_2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        public TextBox textBox1;
        private Label label4;
        #endregion

        #region Form1 コンストラクタ
        //コンストラクタ
        public Form1()
        {
            // Controls must be created first because InitializeAsync uses the Web_Data control.
            this.InitializeComponent();
            // Called without await. The constructor returns as soon as the method reaches its
            // first incomplete await, and the rest resumes later on the UI thread, so Web_Data may
            // not be ready when the form first shows.
            InitializeAsync();
        }

        /// <summary>
        /// Creates a per-user data folder under LocalApplicationData, builds a WebView2 environment
        /// that uses it, and attaches that environment to Web_Data.
        /// </summary>
        private async void InitializeAsync()
        {
            // ユーザーデータフォルダのパスを設定（例：ローカルアプリケーションデータ内）
            string localAppFolder =
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DORLAZA\\";
            // Directory.CreateDirectory succeeds without change when the folder already exists, so
            // reaching this call is harmless either way.
            if (!(File.Exists(localAppFolder) ))
            {
                Directory.CreateDirectory(localAppFolder);
            }
            // A null browser folder means the installed WebView2 runtime is used, and null options
            // means default settings; browser state such as cookies and cache goes into
            // localAppFolder.
            Microsoft.Web.WebView2.Core.CoreWebView2Environment webView2Environment =
                await CoreWebView2Environment.CreateAsync(null, localAppFolder, null);

            // Web_Data's CoreWebView2 becomes usable only after this completes.
            await Web_Data.EnsureCoreWebView2Async(webView2Environment);
            
        }

        #endregion

        #region Form1 ロード
        //フォームロード
        private void Form1_Load(object sender, EventArgs e)
        {
            //WebBrowser Entry;
            Wb_Entry.ScriptErrorsSuppressed = true;
            // Suppresses script error dialogs in both WebBrowser controls, so page script errors
            // do not interrupt the user.
            Wb_Wait.ScriptErrorsSuppressed = true;

            //より道画面を親フォームに設定
            f2.f1 = this;
            //より道画面Ver.2を親フォームに設定
            f3.f1 = this;
            // Shows the start message and centers it before any resizing happens.
            Lbl_Status_Top.Text = MessageClass.DispMessage_Ph_Start.MES_START;      //11.出荷時初期動作のメッセージ
            CenteringControl(this, Lbl_Status_Top);

            //コントロールのサイズ調整

            h = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            // WorkingArea leaves out the taskbar, so h and w can be smaller than the full screen
            // resolution.
            w = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;

            //ﾓﾆﾀｰ解像度情報(コントロール調整用)
            xw = w / 1920.0;
            // The factors are ratios to a 1920x1080 layout; for example, a 1366x728 working area
            // gives xw of about 0.711 and xh of about 0.674.
            xh = h / 1080.0;

            // Both scale factors are set before these calls. Only this form and f2 are passed
            // here; f3 is not.
            ControlAdjust(this);
            ControlAdjust(f2);


            // The wait panel spans from chart1's left edge to the form's right edge. Its height is
            // tableLayoutPanel1 minus the caption height and tableLayoutPanel7. For example, a
            // form 1200 wide with chart1.Left at 200 gives a panel 1000 wide.
            Pnl_Wait.Size = new Size(this.Width - chart1.Left, tableLayoutPanel1.Height - (SystemInformation.CaptionHeight + tableLayoutPanel7.Height));
            // The wait panel is anchored at Tab_Main's top-left corner.
            Pnl_Wait.Location = new Point(Tab_Main.Left, Tab_Main.Top);
            // Pnl_Wait is brought forward last, so when both panels share a parent it ends up
            // above Pnl_Top.
            Pnl_Top.BringToFront();
            Pnl_Wait.BringToFront();

            //Application_ApplicationExit
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            //バージョンを表記する
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Appends the assembly version as four dotted parts, for example " Ver.1.0.0.0".
            System.Version ver = myAssembly.GetName().Version;
            this.Text = this.Text + " Ver." + ver.ToString();

            //データ送信クラスに親フォームを設定
            PD.f1 = this;
            // The data sending helpers get a back-reference to this form as well.
            PDUP2.f1 = this;

            //タブページを親フォームに設定
            TPM = new TabPageManager(Tab_Main);
            // TPM works on Tab_Main and TPM_2 works on Tab_Setting_Regist; ChangeTabPageVisible is
            // called on them by page index.
            TPM_2 = new TabPageManager(Tab_Setting_Regist);

            // With OwnerDrawFixed, every tab has the same size and its header is painted only by
            // TabControl1_DrawItem.
            Tab_Main.DrawMode = TabDrawMode.OwnerDrawFixed;
            Tab_Main.DrawItem += TabControl1_DrawItem;

            //最初に操作説明を出す（ログイン画面）
            Tab_Main.SelectedTab = Tab_Main.TabPages[0];
            // Tab_Main's first page is selected before the other pages are hidden.
            TPM.ChangeTabPageVisible(1, false);
            TPM.ChangeTabPageVisible(3, false);
            TPM.ChangeTabPageVisible(4, false);
            TPM_2.ChangeTabPageVisible(1, false);
            TPM_2.ChangeTabPageVisible(2, false);
            TPM_2.ChangeTabPageVisible(3, false);

            //システムサウンドをリソースから読み込む
            System.IO.Stream stm;
            // Replaces the empty SoundPlayer from field initialization with one that reads the
            // UpUp resource stream.
            stm = Properties.Resources.UpUp;

            SP_UP = new System.Media.SoundPlayer(stm);
        }


        #endregion

        #region お知らせ

        //インターネットへの接続の有無をチェック
        //インフォメーションを確認する
        private string CheckInformation()
        {
            // Returns an empty string when the internet check fails, so callers get "" rather than
            // null.
            string strSB = "";
            if (CheckAccessInternet() == true)
            {
                //レスポンスを取得
                var enc = Encoding.GetEncoding("Shift-JIS");
                //セキュリティプロトコルにTls/Tls11/Tls12を設定
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Sends a POST with no body to the configured information URL and decodes the
                // reply as Shift-JIS.
                HttpWebRequest pst = (HttpWebRequest)
                    WebRequest.Create(Properties.Settings.Default.InformationUrl);
                // Nothing in this method catches exceptions, so a timeout after 5000 ms or an HTTP
                // error raises WebException from GetResponse and passes it up to the caller.
                pst.Timeout = 5000;
                pst.Method = "POST";
                // NoCacheNoStore makes each call fetch fresh content and keeps the reply out of
                // the cache.
                pst.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                WebResponse result = pst.GetResponse();
                Stream s = result.GetResponseStream();
                StreamReader sr = new StreamReader(s, enc);
                // Reads the whole response body as one string.
                strSB = sr.ReadToEnd();
                sr.Close();
                s.Close();
            }
            return strSB;
        }

        #endregion

        #region タブ ヘッダー表示
        /// <summary>
        /// Paints each tab header itself: it fills the tab's bounds with the page's background
        /// color, then draws the page text vertically, centered, in the page's fore color and font,
        /// and disposes each brush and the format once drawn.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // TabControlオブジェクトの取得
            TabControl tc = (TabControl)sender;
            // TabPageオブジェクトの取得
            TabPage tp = tc.TabPages[e.Index];
            // タブに表示する文字列の取得
            string txt = tp.Text;
            // 文字列を描画するときに使用するクラスの作成
            StringFormat sf = new StringFormat();
            // 文字列を縦書きにする
            sf.FormatFlags = StringFormatFlags.DirectionVertical;
            // 文字列の中央に合わせる
            sf.LineAlignment = StringAlignment.Center;
            // Centering on both axes keeps vertical text in the middle of each tab's bounds.
            sf.Alignment = StringAlignment.Center;
            // 文字列の省略記号を有効にする
            sf.FormatFlags |= StringFormatFlags.LineLimit;

            // 背景色での描画に使用するブラシの作成
            Brush bgBrush = new SolidBrush(tp.BackColor);
            // TabPageの境界線内を背景色で描画する
            e.Graphics.FillRectangle(bgBrush, e.Bounds);
            // Each brush is disposed as soon as it has been used, because this handler runs on
            // every repaint of every tab.
            bgBrush.Dispose();

            // 文字色での描画に使用するブラシの作成
            Brush fgBrush = new SolidBrush(tp.ForeColor);
            // TabPageの文字を描画する
            e.Graphics.DrawString(txt, tp.Font, fgBrush, e.Bounds, sf);
            fgBrush.Dispose();
            // The StringFormat also holds a GDI+ resource and is released once drawing is done.
            sf.Dispose();
        }

        #endregion
    }


}
