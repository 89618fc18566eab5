/*
 * Runs on a worker thread each time a device is handed over as an IDm byte array, and chooses what
 * to do from the tab the user has selected. On the main tab, the SectionNo field acts as a small
 * state machine. State 0 reads the device ID and status, and sets SectionNo to 1 or 3 from a web
 * lookup. States 1 and 3 read the data and, for state 1 with internet access, upload it. The
 * settings tab writes personal, measurement, member, device-change or user-change data to the
 * device, and another tab sets the device clock or runs a firmware update. UI controls are only
 * touched through Invoke or BeginInvoke, and every pass runs under thislock.
 */
using System;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Web.WebView2.WinForms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Web.WebView2.Core;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace NORVAZA
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The object argument must be the IDm byte array. A failure anywhere in the chosen branch
		/// ends in the catch below, which reports it and resets the UI instead of letting it escape
		/// the thread.
		/// </summary>
		private void FeliCa_Communication_Thread(object o)
		{
			byte[] IDm = (byte[])o;
			// Holding thislock means passes do not overlap, so shared fields such as SectionNo,
			// cntDay, cntMin and UserID are changed by one pass at a time.
			lock (thislock)
			{
				string tpName = "";
				// Invoke is synchronous, so tpName already holds the selected tab's name when the
				// switch below reads it.
				this.Invoke((MethodInvoker)delegate { tpName = this.Tab_Main.SelectedTab.Name; });
				try
				{

					switch (tpName)
					{
						case "tabPage1":
						{
							this.Invoke((MethodInvoker)delegate {
								Btn_Print.Visible = false;Btn_CSV.Visible = false;
								TPM.ChangeTabPageVisible(1,false);TPM.ChangeTabPageVisible(4,false);
								// This setting is process-wide, so later web calls in this pass
								// can negotiate TLS 1.0, 1.1 or 1.2.
								System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
								chart1.Series.Clear();
								chart2.Series.Clear();
								Pnl_SpanSlct.Visible = false; Web_Data.Visible = false;
								ChangeComMessage("通信中です。WALKXを動かさないでください。", Color.Yellow);
								Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top2;
								Pb_Wait.Visible = true;
								Pnl_Wait.Visible = true;
							});
							Application.DoEvents();
							// All four CSV buffers are replaced before each read, so a new read
							// never appends to data from the previous device.
							toCSVData = new StringBuilder();
							toCSVData_METs = new StringBuilder();
							toCSVData_Hourly = new StringBuilder();
							toCSVData_1min = new StringBuilder();
							// Case 0 identifies the device, and cases 1 and 3 read it. ReadID
							// moves SectionNo from 0 to 1 or 3, and the catch block moves it back
							// to 0 on a non-debug error.
							switch (SectionNo)
							{
								case 0:
								{
									DateTime[] dt = new DateTime[2];
									switch (ModelType)
									{
										case 1:
											// When InBOOT_Flag is set, the device is not read, and
											// only the software version check runs.
											if (InBOOT_Flag == false)
											{
												if (CheckAccessInternet() == true)
												{
													ReadID(IDm);
												}
												else
												{
													// Without internet access, cntDay and cntMin are set
													// to the same caps ReadRegistDay clamps to (91 and
													// 8640), and the data is read straight away instead
													// of going through ReadID.
													cntDay = 91;//90日
													cntMin = 8640;
													dt = ReadData(IDm);
													this.Invoke((MethodInvoker)(()=>ChangeDateText(dt)));
													if (CheckAccessInternet() == true)
													{
														CheckSoftwearVer(false);
													}
												}
											}
											else
											{
												CheckSoftwearVer(false);
											}
											break;
										default:
											this.Invoke((MethodInvoker)delegate {
												ChangeComMessage("対応機種ではありません", Color.Red);
												SP_UP.Play();
											});
											MessageBox.Show("対応機種ではありません");
											this.Invoke((MethodInvoker)delegate {
												ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);
												Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top;
											});
											
											break;
									}
									break;
								}
								case 1:
								{
									// Asks the web service for the last registered day and minute,
									// which sets cntDay and cntMin. If that answer is unusable,
									// the 91 and 8640 maximums are used instead.
									bool dbck_rc = ReadRegistDay(UserID);
									if (!dbck_rc)
									{
										//通信障害用　いったん90日取得
										cntDay = 91;//90日
										cntMin = 8640;
									}
									DateTime[] dt = new DateTime[2];
									dt = ReadData(IDm);
									this.Invoke((MethodInvoker)delegate { ChangeDateText(dt);});
									switch (ModelType)
									{
										case 1:
											if (CheckAccessInternet() == true)
											{
												// 送信中表示
												this.Invoke((MethodInvoker)delegate {
													SP_UP.Play();
													Pnl_Wait.Visible = false;
													ChangeComMessage("データを送信しています。しばらくお待ちください。", Color.HotPink);
													
												});
												
												// Only the two listed IDm values trigger the three
												// uploads. For any other device, the block below
												// re-enables the close button instead.
												if (System.Linq.Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA) || System.Linq.Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA2)) //胸/腰タイプ
												{
													SendData(0);
													SendData(1);
													SendData(2);
												}
												
												this.Invoke((MethodInvoker)delegate { 
													if (!(System.Linq.Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA) || System.Linq.Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA2)))
													{
														Btn_WebClose.BackgroundImage = global::NORVAZA.Properties.Resources.Btn_Close_1;
														Btn_WebClose.Enabled = true;
													}
												});

												CheckSoftwearVer(false);
											}
											break;
										default:
											this.Invoke((MethodInvoker)delegate {
												Btn_WebClose.BackgroundImage = global::NORVAZA.Properties.Resources.Btn_Close_1;
												Btn_WebClose.Enabled = true;
												Pnl_Wait.Visible = false;
												if (ModelType == 2) Pnl_Advertisement.Visible = false;
												// The firmware version is shown with two decimals,
												// for example 1.5 becomes "1.50".
												ChangeComMessage("データの読み出しが完了しました。WALKXを通信ポートからはずしてください。 (ファームウェアVer " + DeviceVer.ToString("f2") + " ID=" + Str_UserID + ")", Color.Lime);
												SP_UP.Play();
											});
											break;
									}
									break;
								}
								case 2:
								{
									// SectionNo 2 does nothing on this tab.
									break;
								}
								case 3:
									{
									// State 3 is chosen by ReadID when the web service answers
									// "0". The data is read and displayed but not uploaded.
									DateTime[] dt = new DateTime[2];
									dt = ReadData(IDm);
									this.Invoke((MethodInvoker)delegate { ChangeDateText(dt);});
									CheckSoftwearVer(false);
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "tabPage3":
						{
							string tpName_2 = "";
							// The sub-tab name is read on the UI thread in the same way as the
							// main tab name.
							this.Invoke((MethodInvoker)delegate { tpName_2 = this.Tab_Setting_Regist.SelectedTab.Name; });
							switch (tpName_2)
							{
								case "tabPage5"://身体情報
								{
									// Personal data is written only if at least one of the six
									// checkboxes is ticked. Measurement settings are always
									// written on this sub-tab.
									if (Chk_Height.Checked == true || Chk_Weight.Checked == true || Chk_Age.Checked == true || Chk_Gender.Checked == true || Chk_METs.Checked == true || Chk_Time.Checked == true)
									{
										SettingPersonalData(IDm); //身体情報
									}
									SettingSokuhoData(IDm);//測定データ
									break;
								}
								case "tabPage6"://会員情報
								{
									
									switch (ModelType)
									{
										case 1:
											if (Chk_Height.Checked == true || Chk_Weight.Checked == true || Chk_Age.Checked == true || Chk_Gender.Checked == true || Chk_METs.Checked == true || Chk_Time.Checked == true)
											{
												SettingPersonalData(IDm); //身体情報
											}
											// Member registration, device change and user change
											// are allowed only for ModelType 1. Any other model
											// gets the error text on form f2, and nothing is
											// written.
											RegistUser(IDm);//会員情報
											break;
										default:
											this.Invoke((MethodInvoker)delegate {
												f2.Lbl_f2_Status.Text = "※ 機種エラー ※\r\n対応機種ではない為登録できません。";
												CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status); 
												CenteringControl(this, f2);
												f2.Btn_f2_1.Text = "OK";
												f2.Btn_f2_1.Visible = true;
															});
											break;
									}
									break;
								}
								case "tabPage7"://機種変更
								{
									switch (ModelType)
									{
										case 1:
											if (Chk_Height.Checked == true || Chk_Weight.Checked == true || Chk_Age.Checked == true || Chk_Gender.Checked == true || Chk_METs.Checked == true || Chk_Time.Checked == true)
											{
												SettingPersonalData(IDm); //身体情報
											}
											ChangeDevice(IDm);//機種変更
											break;
										default:
											this.Invoke((MethodInvoker)delegate {
												f2.Lbl_f2_Status.Text = "※ 機種エラー ※\r\n対応機種ではない為登録できません。";
												CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
												CenteringControl(this, f2);
												f2.Btn_f2_1.Text = "OK";
												f2.Btn_f2_1.Visible = true;
											});
											
											break;
									}
									break;
								}
								case "tabPage8":
								{
									switch (ModelType)
									{
										case 1:
											ChangeUser(IDm);
											break;
										default:
											this.Invoke((MethodInvoker)delegate {
												f2.Lbl_f2_Status.Text = "※ 機種エラー ※\r\n対応機種ではない為登録できません。";
												CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
												CenteringControl(this, f2);
												f2.Btn_f2_1.Text = "OK";
												f2.Btn_f2_1.Visible = true;
											});
											break;
									}
									break;
								}

							}
							break;
						}
						case "tabPage4":
						{
							// While f2 is visible, this tab only sets the device clock. Otherwise
							// it runs the firmware update.
							if (f2.Visible)
							{
								TimeSet();
								break;
							}
							this.Invoke((MethodInvoker)delegate {
								progressBar1.Style = ProgressBarStyle.Marquee;
								progressBar1.MarqueeAnimationSpeed = 10;
								if (CheckAccessInternet() == true)
								{
									CenteringControl(this, f3);
									f3.Show();
									f3.BringToFront();//wait画面
								}
							});
							if (InBOOT_Flag == false)
							{
								// If the device is not yet in boot mode, goNFCDFU is sent first. A
								// three-second spin on a Stopwatch then runs before DFU_Proccess
								// is called.
								goNFCDFU();
								Stopwatch stopWatch0 = new Stopwatch();
								stopWatch0.Start();
								while (stopWatch0.ElapsedMilliseconds < 3000) { }
								stopWatch0.Stop();
								DFU_Proccess();
							}
							else
							{
								DFU_Proccess();
							}
							break;
						}
						case "tabPage9":
						{
							break;
						}
						default:
						{
							break;
						}

					}

				}
				catch (Exception ex)
				{
					// An exception whose message is exactly "Retry" shows no error. The library is
					// suspended for DEF_DELEY and then resumed.
					if (ex.Message == "Retry")
					{
						eClib_exec_Suspend();
						Thread.Sleep(DEF_DELEY);
						eClib_exec_Resume();
					}
					else
					{
						if (DEBUG == true)
						{
							StackTrace fs = new StackTrace(ex, true);
							MessageBox.Show(ex.Message + "\r\n\r\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							// Outside debug mode, firmware-tab errors go to ChangeSelfMessage. On
							// other tabs, SectionNo is reset to 0, so the next pass starts again
							// with the ID read.
							if (tpName == "tabPage4")
							{
							 ChangeSelfMessage(ex.Message, true, Color.Red);
							}
							else
							{
								SectionNo = 0;
								MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}

						}
						// BeginInvoke queues the UI reset without waiting for the UI thread, then
						// the waiting prompt is restored.
						this.BeginInvoke((MethodInvoker)delegate {
							Pnl_Advertisement.Visible = false;
							Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top;
							ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);
						});
					}

				}
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Returns false and leaves cntDay and cntMin unchanged unless the reply is exactly 35
		/// characters long and contains both "day:" and "min:". The 35 characters are "day:" (4), a
		/// 10-character date, "|" (1), "min:" (4) and a 16-character date-time.
		/// </summary>
		private bool ReadRegistDay(byte[] id)
		{
			bool bRet = false;
			string res = "";
			string dayFlg = "NG";
			string minFlg = "NG";
			res = PD.kks_pdup_dateck(id);
			int WebAns = res.Length;
			if (WebAns != 35) { return bRet; }
			//通信成功
			if (res.Contains("day:")) { dayFlg = "OK"; }
			if (res.Contains("min:")) { minFlg = "OK"; }
			if (dayFlg != "OK" || minFlg != "OK") { return bRet; }
			//dayFlg&minFlgともにOKだったら
			int num1 = res.IndexOf("day:");
			int num2 = res.IndexOf("|");
			int num3 = res.IndexOf("min:");
			// The day text runs from after "day:" up to the first "|". The minute text runs from
			// after "min:" to the end of the reply.
			int lenght = num2 - (num1 + 4);
			// دیتای روز واضح ی استخراج می کنم
			dayFlg = res.Substring(num1 + 4, lenght);
			lenght = WebAns - (num3 + 4);
			// دیتای دقیقه ی استخراج می کنم
			minFlg = res.Substring(num3 + 4, lenght);
			// Only the digits at fixed offsets are read, so the separator characters between them
			// can be anything. The day reference is taken at midnight.
			DateTime refDay = Convert.ToDateTime($"{dayFlg.Substring(0, 4)}/{dayFlg.Substring(5, 2)}/{dayFlg.Substring(8, 2)}" + " 00:00:00");
			DateTime refMin = Convert.ToDateTime($"{minFlg.Substring(0, 4)}/{minFlg.Substring(5, 2)}/{minFlg.Substring(8, 2)}" + $" {minFlg.Substring(11, 2)}:{minFlg.Substring(14, 2)}:00");
			DateTime todayday = DateTime.Now;//오늘
			TimeSpan dtddDay = todayday - refDay;
			TimeSpan dtddMin = todayday - refMin;
			// The day count is the whole days since that midnight, plus one for today, capped at
			// 91. For example, 3.6 elapsed days gives 3, then 4. A negative span first becomes 0.
			int cnt1 = (int)dtddDay.TotalDays;
			if (cnt1 < 0) { cnt1 = 0; }
			cnt1++;//今日も取得する
			if (cnt1 > 91) { cnt1 = 91; }//90日+1日
			cntDay = cnt1;
			// The minute count is the whole minutes since the last stored minute, plus one, capped
			// at 8640. For example, 125.5 minutes gives 126.
			int cnt2 = (int)dtddMin.TotalMinutes;
			if (cnt2 < 0) { cnt2 = 0; }
			cnt2++;//前回取得分最終分から、現在時間までを取得
			if (cnt2 > 8640) { cnt2 = 8640; }
			cntMin = cnt2;
			bRet = true;
			return bRet;
		}


		/// <summary>
		/// Sends a status request, shows the ID, version, error bits and battery state, and stops
		/// unless byte 22 of the reply is 1. It then sends a second request carrying the PC clock,
		/// and from its reply either starts the BLE version check or asks the web service which
		/// SectionNo to use next.
		/// </summary>
		private void ReadID(byte[] IDm)
		{

			byte[] Cmd = new byte[16];
			byte[] Resp = new byte[16];
			byte[] rxData = new byte[64 * 3];
			Int32 BytesRead = 0;
			DateTime now = System.DateTime.Now;
			StringBuilder sb = new StringBuilder();
			StringBuilder dspData = new StringBuilder();
			string CRLF = "\r\n";
			Cmd = new byte[24];
			Cmd[0] = 0xB7;
			Cmd[1] = 0x10;
			// Byte 2 holds the command length (24).
			Cmd[2] = (byte)Cmd.Length;
			// Byte 5 is set to minus GS.returnSum of the whole command, computed while byte 5 is
			// still zero. It therefore has to be set after every other byte.
			Cmd[5] -= (byte)GS.returnSum(Cmd, 0);
			Resp = new byte[70];
			BytesRead = eClib_txrx_data(Cmd, Cmd.Length, Resp, Resp.Length);
			// eClib_txrx_data returning anything other than 0, or a reply status byte 3 other than
			// 0x00, ends the method silently.
			if (BytesRead != 0) return;
			if (Resp[3] != 0x00) return;
			byte[] ba = new byte[5];
			// The five ID bytes at offsets 6 to 10 are reversed before hex conversion. For
			// example, 01 02 03 04 05 becomes "0504030201".
			for (int i = 0; i < ba.Length; i++) { ba[4 - i] = Resp[6 + i]; }
			Str_UserID = ToHexString(ba);



			dspData.Append("ID : " + Str_UserID + "    ");
			// The version is the high byte in hex, a dot, then the low byte as two hex digits. For
			// example, 0x01 and 0x05 give "1.05".
			dspData.Append("Ver. : " + Resp[28].ToString("X") + "." + Resp[27].ToString("X2") + CRLF);
			if (Resp[23] == 0)
			{
				sb.Append("状態 : 正常" + CRLF);
				dspData.Append("状態 : 正常" + CRLF);
			}
			else
			{
				string ErrorStatus = "";
				// Byte 23 is a set of bit flags, and each set bit adds its own label. Bit 0x40
				// adds nothing.
				if ((Resp[23] & 1) == 1) { ErrorStatus += "E2異常 "; }
				if ((Resp[23] & 2) == 2) { ErrorStatus += "E2データ形式異常 "; }
				if ((Resp[23] & 4) == 4) { ErrorStatus += "3Dセンサ異常 "; }
				if ((Resp[23] & 8) == 8) { ErrorStatus += "電池残量無し異常 "; }
				if ((Resp[23] & 16) == 16) { ErrorStatus += "ソフト内部異常 "; }
				if ((Resp[23] & 32) == 32) { ErrorStatus += "ID番号異常 "; }
				if ((Resp[23] & 128) == 128) { ErrorStatus += "気圧センサ異常 "; }
				sb.Append("状態 : " + ErrorStatus.ToString() + CRLF);
				dspData.Append("状態 : " + ErrorStatus.ToString() + CRLF);
			}
			string strBatteryStatus = "";
			// Byte 31 values 0 to 4 have labels. Any other value is shown as undefined.
			switch (Resp[31])
			{
				case 0:
					strBatteryStatus = "正常";
					break;
				case 1:
					strBatteryStatus = "電池低下警告";
					break;
				case 2:
					strBatteryStatus = "電池交換警告";
					break;
				case 3:
					strBatteryStatus = "電池残量無し";
					break;
				case 4:
					strBatteryStatus = "不明";
					break;
				default:
					strBatteryStatus = "未定義";
					break;
			}
			sb.Append("電池電圧情報 : " + strBatteryStatus + CRLF);
			dspData.Append("電池電圧情報 : " + strBatteryStatus + CRLF);
			this.BeginInvoke((MethodInvoker)delegate { textBox1.Text = dspData.ToString(); });
			// Byte 22 equal to 0 means the device has not been set up, so the values it holds are
			// copied into the setup fields. Any other value other than 1 is treated as a device
			// fault.
			if (Resp[22] != 0x01)
			{
				if (Resp[22] == 0x00)
				{
					this.BeginInvoke((MethodInvoker)delegate { ChangeComMessage("日時・身体情報等の設定がされていません。" + CRLF + "設定タブより設定してください。", Color.Red); });
					MessageBox.Show("日時・身体情報等の設定がされていません。" + CRLF + "設定タブより設定してください。");
					this.BeginInvoke((MethodInvoker)delegate {
						Tbx_0_Height.Text = Resp[15].ToString();
						// Weight is a little-endian 16-bit value in tenths. For example, bytes
						// 13=0x9E and 14=0x02 give 670, which is shown as "67.0".
						Tbx_0_Weight.Text = ((Convert.ToDouble((Resp[14] << 8) | Resp[13])) / 10d).ToString("f1");
						Tbx_0_Age.Text = Resp[12].ToString();
						Tbx_0_Mets.Text = ((Convert.ToDouble(Resp[32])) / 10d).ToString("f1");
						// Only 0 and 1 select a gender button. Any other value leaves both buttons
						// as they were.
						switch (Resp[11])
						{
							case 0:
								Rb_0_Female.Checked = true;
								break;
							case 1:
								Rb_0_Male.Checked = true;
								break;
						}
					});
				}
				else
				{
					this.BeginInvoke((MethodInvoker)delegate { ChangeComMessage("WALKXが異常状態です。" + CRLF + "電池残量なし異常の場合は、電池を交換してください。" + CRLF + "その他エラーの場合は、管理者までお問合せください。", Color.Red); });
					MessageBox.Show("WALKXが異常状態です。" + CRLF + "電池残量なし異常の場合は、電池を交換してください。" + CRLF + "その他エラーの場合は、管理者までお問合せください。" + CRLF + CRLF + sb.ToString());
				}
				this.BeginInvoke((MethodInvoker)delegate {
					ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);
					Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top; });
				return;
			}
			Cmd = new byte[24];
			Cmd[0] = 0xB7;
			Cmd[1] = 0x10;
			Cmd[2] = (byte)Cmd.Length;
			// The 0x10 bit in byte 6 and the time in bytes 13 to 18 (second to year minus 2000,
			// plain binary) are set before the checksum, so the checksum covers them.
			Cmd[6] |= 0x10;
			Cmd[13] = (byte)now.Second;
			Cmd[14] = (byte)now.Minute;
			Cmd[15] = (byte)now.Hour;
			Cmd[16] = (byte)now.Day;
			Cmd[17] = (byte)now.Month;
			Cmd[18] = (byte)(now.Year - 2000);
			Cmd[5] -= (byte)GS.returnSum(Cmd, 0);
			Resp = new byte[70];
			BytesRead = eClib_txrx_data(Cmd, Cmd.Length, Resp, Resp.Length);
			
			switch (BytesRead)
			{
				case 0:
					break;
				default:
					return;
			}
			// 0xE1 marks the BLE model. Any status other than 0xE1 or 0x00 ends the method without
			// action.
			switch (Resp[3])
			{
				case 0xE1:
					DEVICE_NAME = "WALK X (BLE)";
					CheckSoftwearVer(true);
					break;
				case 0x00:
					byte[] btUserID = new byte[5];
					// Unlike the first read, these ID bytes keep their received order. They are
					// also copied into the UserID field that ReadRegistDay later sends.
					for (int i = 0; i < btUserID.Length; i++)
					{
						btUserID[i] = Resp[6 + i];
						UserID[i] = Resp[6 + i];
					}
					Str_UserID = ToHexString(btUserID);
					bool chk_id = false;
					// Any hex letter A to F gives a value of 10 or more after subtracting '0'. So
					// chk_id is true unless the ID is all decimal digits.
					for (int i = 0; i < (Str_UserID.Length); i++)
					{
						int rc = Str_UserID[i] - '0';
						if (rc >= 10)
						{
							chk_id = true;
							break;
						}
					}
					// This one ID only resets the image. It skips both the digit check and the web
					// lookup.
					if (Str_UserID == "FFFFFFFF80")
					{
						this.BeginInvoke((MethodInvoker)delegate { Pb_Wait.Image = global::NORVAZA.Properties.Resources.norvaza_top; });
					}
					else
					{
						if (chk_id == true) { throw new Exception("WALKXのIDに不正な値を検知しました。\r\nメーカーにお問い合わせください。\r\nID = " + Str_UserID); }
						string webResult = "";
						webResult = PDUP2.kks_pdup2(btUserID,1);
						while (webResult == "") {; }
						// The first character of the web reply chooses the next SectionNo. "1"
						// gives 1 (read and upload), "0" gives 3 (read only), and anything else
						// throws with the full reply.
						string strAssistCode = webResult.Substring(0, 1);
						string tabName = "";
						this.Invoke((MethodInvoker)delegate {tabName = this.Tab_Main.SelectedTab.Name;});
						switch (tabName)
						{
							case "tabPage1":
								switch (strAssistCode) 
								{ 
									case "1":
										// SectionNo is changed between ResumeSuspend(false) and
										// ResumeSuspend(true), with a 1.3-second pause before
										// resuming.
										ResumeSuspend(false);
										SectionNo = 1;
										Thread.Sleep(1300);
										ResumeSuspend(true);
										break;

									case "0":
										ResumeSuspend(false);
										SectionNo = 3;
										Thread.Sleep(1300);
										ResumeSuspend(true);
										break;

									default:
										throw new Exception("通信に失敗しました\r\n\r\n" + webResult);
								}
								break;
							default:
								
								
								break;
						}
					}

					break;
			}
		}

		/// <summary>
		/// Sends the same clock-setting command as ReadID. If the reply has status 0 and starts
		/// with 0xFF 0xFF, it also sends a 0xA1 command that carries the time in BCD.
		/// </summary>
		private void TimeSet()
		{
			Int32 BytesRead = 0;
			byte[] Cmd = new byte[24];
			Cmd[0] = 0xB7;
			Cmd[1] = 0x10;
			Cmd[2] = (byte)Cmd.Length;
			Cmd[6] |= 0x10;
			DateTime now = System.DateTime.Now;
			Cmd[13] = (byte)now.Second;
			Cmd[14] = (byte)now.Minute;
			Cmd[15] = (byte)now.Hour;
			Cmd[16] = (byte)now.Day;
			Cmd[17] = (byte)now.Month;
			Cmd[18] = (byte)(now.Year - 2000);
			Cmd[5] -= (byte)GS.returnSum(Cmd, 0);
			byte[] Resp = new byte[70];
			BytesRead = eClib_txrx_data(Cmd, Cmd.Length, Resp, Resp.Length);
			switch (BytesRead)
			{
				case 0:
					break;
				default:
					return;
			}
			switch (Resp[3])
			{
				case 0x00:
					if ((Resp[0] == 0xFF) && (Resp[1] == 0xFF) )
					{
						Cmd = new byte[16];
						Resp = new byte[64 * 3];
						Cmd[0] = 0xA1;
						// The time is rounded to the nearest minute, because the 0xA1 command
						// carries no seconds. For example, 10:59:45 becomes 11:00.
						if (now.Second >= 30) { now = now.AddMinutes(1); }
						// Each decimal value is printed and then parsed as hex, which gives BCD.
						// For example, minute 45 becomes "45", which becomes 0x45.
						Cmd[10] = Convert.ToByte(now.Minute.ToString(), 16);
						Cmd[11] = Convert.ToByte(now.Hour.ToString(), 16);
						Cmd[12] = Convert.ToByte(now.Day.ToString(), 16);
						Cmd[13] = Convert.ToByte(now.Month.ToString(), 16);
						Cmd[14] = Convert.ToByte((now.Year - 2000).ToString(), 16);
						// The checksum is computed with the last byte still zero, then stored in
						// that last byte (index 15).
						int iSum = GS.returnSum(Cmd, 1);
						Cmd[Cmd.Length - 1] = (byte)iSum;
						BytesRead = eClib_get_stepdata(Cmd, Resp);
					}
					break;
			}
		}

		/// <summary>
		/// Two uppercase hex digits per byte, with no separators. For example, {0x0A, 0xFF} gives
		/// "0AFF", and an empty array gives "".
		/// </summary>
		public string ToHexString(byte[] bytes)
		{
			StringBuilder sb = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
			{
				// Convert.ToString(b, 16) drops the leading zero, so values below 0x10 get one
				// added here to keep every byte two characters long.
				if (b < 0x10)
					sb.Append('0');
				sb.Append(Convert.ToString(b, 16).ToUpper());
			}
			return sb.ToString();
		}
	}


}
