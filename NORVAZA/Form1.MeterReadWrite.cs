/*
 * Reads stored settings and history from an attached device and writes user settings back to it,
 * by exchanging short byte frames through the eClib_ transmit and receive calls. Every request
 * frame built here starts with 0xB7, a command byte and the frame length, and byte 5 carries a
 * checksum taken from GS.returnSum. A reply's byte 3 is checked as a status code before any field
 * is used. ReadData does the first settings read, because the device clock it returns anchors
 * every later history request, and it appends the replies to the form's shared lists. The other
 * methods write settings or pass the device's user ID to PDUP2.kks_pdup2, then report the result
 * through the f2 status panel on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2;
using Microsoft.Win32;
using System.Threading;
using System.Text;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the settings read (command 0x10) and, only when the reply status byte is zero,
        /// goes on to fetch daily, walk/run list and per-minute history, then the device name. It
        /// returns a two-element range from 90 days before the device clock up to the device clock.
        /// If the status byte is nonzero, both entries stay default(DateTime) and nothing else is
        /// requested. The caller owns the clearing of Resp_B710, RespData, RespData_Hist*,
        /// RespData_1min and DEVICE_NAME: this method only appends to or overwrites them.
        /// </summary>
        private System.DateTime[] ReadData(byte[] IDm)
        {
            DateTime[] dt = new DateTime[2];
            byte[] b = new byte[16]; int ret = 0; 
            byte[] RespDEBUG = new byte[16];
            byte[] Resp = new byte[192]; int length = 0; // bはSendData, Respは受信例
            DateTime today = new DateTime();
            byte[] userid = new byte[5];

            int height = 0; double weight = 0d; int age = 0; int gender = 0; double mets = 0;

            // A 24-byte request whose payload bytes are all zero, so the device returns its
            // current settings without changing any of them. SettingPersonalData uses the same
            // command with flag bits in byte 6 to write values.
            b = new byte[24];
            b[0] = 0xB7;
            b[1] = 0x10;
            b[2] = (byte)b.Length; // Length;
            // Byte 5 is still zero at this point, so after the subtraction it holds the negated
            // low byte of returnSum's result for the whole frame. It must run after every other
            // byte is filled in.
            b[5] -= (byte)GS.returnSum(b, 0);
            
            RespDEBUG = new byte[70];
            ret = 0;
            // The reply buffer is sized at 70 bytes. The offsets read below all fall inside it,
            // and the highest one is byte 32.
            ret = eClib_txrx_data(b, b.Length, RespDEBUG, RespDEBUG.Length);
            // A nonzero transport result aborts the whole read before any shared list is touched.
            if (ret != 0) throw new Exception("通信エラー");
            if (RespDEBUG[3] != 0) { }
            else
            {
                // The complete raw settings reply is kept for later use, including the header
                // bytes.
                Resp_B710.AddRange(RespDEBUG);
                // Builds the text "20yy/M/d H:m:s" from bytes 21 down to 16 (year minus 2000,
                // month, day, hour, minute, second), all printed in decimal. Only the year gets
                // padding to two digits. Convert.ToDateTime parses it with the current culture.
                today = Convert.ToDateTime("20" + RespDEBUG[21].ToString("d2") + "/" + RespDEBUG[20].ToString() + "/" + RespDEBUG[19].ToString() + " " + RespDEBUG[18].ToString() + ":" + RespDEBUG[17].ToString() + ":" + RespDEBUG[16].ToString());

                // デバイスversion
                DeviceVer = Convert.ToDouble(RespDEBUG[28].ToString() + "." + RespDEBUG[27].ToString("X2"));

                // ユーザID
                for (int i = 0; i < userid.Length; i++) userid[i] = RespDEBUG[10 - i];
                // The five ID bytes are taken in reverse, from byte 10 down to byte 6. RegistUser
                // and the related methods copy the same bytes in forward order.
                Str_UserID = ToHexString(userid);

                height = RespDEBUG[15];
                // The weight is a little-endian 16-bit value in tenths: low byte 13, high byte 14.
                // For example, 0x02 and 0x9E give 0x029E = 670, which is 67.0.
                weight = Convert.ToDouble((RespDEBUG[14] << 8) | RespDEBUG[13]) / 10;
                age = RespDEBUG[12];
                gender = RespDEBUG[11];
                // METsはメモリ情報から取得します
                mets = Convert.ToDouble(RespDEBUG[32]) / 10;

                // This 90-day window sets the DateTimePicker limits. The daily request below asks
                // for 91 days, counting back from the same device date.
                dt[0] = today.AddDays(-90);
                dt[1] = today;

                // BeginInvoke queues the UI update and does not wait for it. The captured locals
                // are not changed after this point, so the queued delegate sees these values.
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    Tbx_0_Height.Text = height.ToString();
                    Tbx_0_Weight.Text = weight.ToString("f1");
                    Tbx_0_Age.Text = age.ToString();
                    Tbx_0_Mets.Text = mets.ToString("f1");
                    // Gender values other than 0 and 1 leave both radio buttons as they were.
                    switch (gender)
                    {
                        case 0: Rb_0_Female.Checked = true; break;
                        case 1: Rb_0_Male.Checked = true; break;
                    }
                    // Both pickers are first set to a window at the current time, MaxDate before
                    // MinDate. The assignments that follow are then checked against this known
                    // window and not against limits left by an earlier read. A DateTimePicker
                    // throws if MinDate is set above its current MaxDate.
                    Dtp_1.MaxDate = System.DateTime.Now.AddDays(1); // ver.1.0.0.9 修正:時間によってデータが取得できなくなる不具合を修正 
                    Dtp_1.MinDate = System.DateTime.Now;
                    Dtp_2.MaxDate = System.DateTime.Now.AddDays(1); // ver.1.0.0.9 修正:時間によってデータが取得できなくなる不具合を修正
                    Dtp_2.MinDate = System.DateTime.Now;

                    // MinDate is set before MaxDate, and this order only works while dt[0] is no
                    // later than now plus one day.
                    Dtp_1.MinDate = dt[0];
                    Dtp_1.MaxDate = dt[1];
                    Dtp_2.MinDate = dt[0];
                    Dtp_2.MaxDate = dt[1];
                }
                ));

                // 日付取得
                int blockcnt = 91;
                // Daily-history request (command 0x11). It gives the device date as day, month and
                // year minus 2000, then a 16-bit little-endian count of days in bytes 9 and 10.
                b = new byte[11];
                b[0] = 0xb7;
                b[1] = 0x11;
                b[2] = (byte)b.Length; // Length;
                b[6] = (byte)today.Day;
                b[7] = (byte)today.Month;
                b[8] = (byte)(today.Year - 2000);
                b[9] = (byte)(blockcnt);
                b[10] = (byte)((blockcnt & 0xFF00) >> 8);
                b[5] -= (byte)GS.returnSum(b, 0);
                // These block number and block count arguments are passed unchanged to every
                // eClib_txNDEF_data and eClib_rxNDEF_data call in this method.
                int DAY_blkno, DAY_RxblockCnt, ACT_blkno, ACT_RxblockCnt, blockSize; // block情報のために宣言
                DAY_blkno = 1;
                DAY_RxblockCnt = 12;
                ACT_blkno = 1;
                ACT_RxblockCnt = 12;
                // The result of the send is not checked here. A failed exchange shows up through
                // the receive result in the loop below.
                ret = eClib_txNDEF_data(DAY_blkno, DAY_RxblockCnt, b, b.Length);

                // 日毎データ
                blockSize = 0;
                int RechLoopMax = 0;
                // This is the ceiling of blockcnt / 8: (91 + 7) / 8 = 12 replies of 175 bytes
                // each.
                blockSize = 175; RechLoopMax = (blockcnt + 7) / 8;
                for (int i = 0; i < RechLoopMax; i++)
                {
                    Resp = new byte[blockSize];
                    // Each pass reads one reply block into a fresh buffer. Bytes left over from an
                    // earlier block therefore cannot leak into a shorter one.
                    ret = eClib_rxNDEF_data(ACT_blkno, ACT_RxblockCnt, Resp);
                    if (ret != 0) throw new Exception("通信エラーです！ ret : " + ret.ToString());
                    // The codes 0xE0 to 0xE3 are device error statuses, and each one aborts the
                    // whole read with its own message: checksum, request or notification ID, busy,
                    // or parameter. Any other value is taken as data.
                    switch (Resp[3])
                    {
                        case 0xE0: throw new Exception("チェックサムエラーです");
                        case 0xE1: throw new Exception("要求、通知IDエラーです");
                        case 0xE2: throw new Exception("装置ビジーエラーです");
                        case 0xE3: throw new Exception("項目値(パラメータ)エラーです");
                        // Byte 6 is a 1-based sequence number. A reply out of order or repeated
                        // aborts the read, so RespData cannot hold blocks in the wrong order.
                        default: if (Resp[6] == i + 1)
                            {
                                if (i == 0)
                                {
                                    // The first block is stored whole, 7-byte header included.
                                    // Code that parses RespData can therefore find the header at
                                    // offset 0 and then the data run of every block joined end to
                                    // end.
                                    RespData.AddRange(Resp);
                                }
                                else
                                {
                                    // Later blocks drop their 7-byte header, leaving 168 data
                                    // bytes. Twelve blocks add 175 + 11 × 168 = 2023 bytes to
                                    // RespData.
                                    byte[] TempByteData = new byte[blockSize - 7];
                                    for (int j = 0; j < TempByteData.Length; j++) TempByteData[j] = Resp[7 + j];
                                    RespData.AddRange(TempByteData);
                                }
                            }
                            else
                            {
                                throw new Exception("応答連番が不正です！ 0x" + Resp[6].ToString("X2"));
                            }
                            break;
                    }
                }

                // 歩行/ラン一覧データ
                for (int i = 0; i < 4; i++)
                {
                    // Walk/run list request (command 0x18), sent once for each of four list kinds.
                    // Byte 11 selects the kind through the loop index.
                    b = new byte[12];
                    b[0] = 0xb7;
                    b[1] = 0x18;
                    b[2] = (byte)b.Length; // Length;
                    b[6] = (byte)today.Day;
                    b[7] = (byte)today.Month;
                    b[8] = (byte)(today.Year - 2000);
                    // The day count comes from the cntDay field, not from the 91 used for the
                    // daily request, and is split little-endian over bytes 9 and 10.
                    b[9] = (byte)(cntDay);
                    b[10] = (byte)((cntDay & 0xFF00) >> 8);
                    b[11] = (byte)(i);
                    b[5] -= (byte)GS.returnSum(b, 0);
                    DAY_blkno = 1;
                    DAY_RxblockCnt = 12;
                    ACT_blkno = 1;
                    ACT_RxblockCnt = 12;
                    ret = eClib_txNDEF_data(DAY_blkno, DAY_RxblockCnt, b, b.Length);
                    blockSize = 0;
                    RechLoopMax = 0;
                    // Each kind has its own reply size and records per block, and the block count
                    // is the ceiling of cntDay divided by that. For example, cntDay = 7 gives 2
                    // speed blocks, 3 stride blocks, 2 pitch blocks and 2 METs blocks.
                    switch (i)
                    {
                        case 0: blockSize = 178; RechLoopMax = (cntDay + 4) / 5;
                            break;
                        case 1: blockSize = 158; RechLoopMax = (cntDay + 2) / 3;
                            break;
                        case 2: blockSize = 168; RechLoopMax = (cntDay + 4) / 5;
                            break;
                        case 3: blockSize = 160; RechLoopMax = (cntDay + 3) / 4;
                            break;
                    }
                    for (int j = 0; j < RechLoopMax; j++)
                    {
                        Resp = new byte[blockSize];
                        ret = eClib_rxNDEF_data(ACT_blkno, ACT_RxblockCnt, Resp);
                        if (ret != 0) throw new Exception("通信エラーです！ ret : " + ret.ToString());
                        switch (Resp[3])
                        {
                            case 0xE0: throw new Exception("チェックサムエラーです");
                            case 0xE1: throw new Exception("要求、通知IDエラーです");
                            case 0xE2: throw new Exception("装置ビジーエラーです");
                            case 0xE3: throw new Exception("項目値(パラメータ)エラーです");
                            // In these replies the sequence number sits at byte 7 and the header
                            // is 8 bytes, one byte later than in the daily and per-minute replies.
                            default: if (Resp[7] == j + 1)
                                {
                                    if (j == 0)
                                    {
                                        // List kind 0 goes to RespData_HistSpeed, 1 to
                                        // RespData_HistStride, 2 to RespData_HistPitch and 3 to
                                        // RespData_HistMets. The request's byte 11 used the same
                                        // index.
                                        switch (i)
                                        {
                                            case 0:
                                                RespData_HistSpeed.AddRange(Resp);
                                                break;
                                            case 1:
                                                RespData_HistStride.AddRange(Resp);
                                                break;
                                            case 2:
                                                RespData_HistPitch.AddRange(Resp);
                                                break;
                                            case 3:
                                                RespData_HistMets.AddRange(Resp);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // As with the daily data, only the first block keeps its
                                        // header, so each history list starts with one 8-byte
                                        // header followed by joined data.
                                        byte[] TempByteData = new byte[blockSize - 8];
                                        for (int k = 0; k < TempByteData.Length; k++) TempByteData[k] = Resp[8 + k];
                                        switch (i)
                                        {
                                            case 0:
                                                RespData_HistSpeed.AddRange(TempByteData);
                                                break;
                                            case 1:
                                                RespData_HistStride.AddRange(TempByteData);
                                                break;
                                            case 2:
                                                RespData_HistPitch.AddRange(TempByteData);
                                                break;
                                            case 3:
                                                RespData_HistMets.AddRange(TempByteData);
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    throw new Exception("応答連番が不正です！ 0x" + Resp[7].ToString("X2"));
                                }
                                break;
                        }
                    }
                }


                // 分毎データ
                int cntMinTemp = cntMin;
                // Per-minute request (command 0x14). It gives the device time as minute, hour,
                // day, month and year minus 2000, then the 16-bit count of minutes in bytes 11 and
                // 12, taken from cntMin.
                b = new byte[13];
                b[0] = 0xb7;
                b[1] = 0x14;
                b[2] = (byte)b.Length; // Length;
                b[6] = (byte)today.Minute;
                b[7] = (byte)today.Hour;
                b[8] = (byte)today.Day;
                b[9] = (byte)today.Month;
                b[10] = (byte)(today.Year - 2000);
                b[11] = (byte)(cntMinTemp);
                b[12] = (byte)((cntMinTemp & 0xFF00) >> 8);
                b[5] -= (byte)GS.returnSum(b, 0);
                // Each 192-byte reply is counted as holding up to 37 minutes, so the loop runs
                // ceil(cntMin / 37) times. For example, 100 minutes gives (100 + 36) / 37 = 3.
                // DevToday1min records the device time the per-minute series was requested
                // against.
                blockSize = 192; RechLoopMax = (cntMinTemp + 36) / 37; DevToday1min = today;
                // The block arguments still hold 1 and 12 from the last pass of the walk/run loop.
                ret = eClib_txNDEF_data(DAY_blkno, DAY_RxblockCnt, b, b.Length);
                // 分毎データ
                for (int i = 0; i < RechLoopMax; i++)
                {
                    Resp = new byte[blockSize];
                    ret = eClib_rxNDEF_data(ACT_blkno, ACT_RxblockCnt, Resp);
                    if (ret != 0) throw new Exception("通信エラーです！ ret : " + ret.ToString());
                    switch (Resp[3])
                    {
                        case 0xE0: throw new Exception("チェックサムエラーです");
                        case 0xE1: throw new Exception("要求、通知IDエラーです");
                        case 0xE2: throw new Exception("装置ビジーエラーです");
                        case 0xE3: throw new Exception("項目値(パラメータ)エラーです");
                        default: if (Resp[6] == i + 1)
                            {
                                if (i == 0)
                                {
                                    RespData_1min.AddRange(Resp);
                                }
                                else
                                {
                                    byte[] TempByteData = new byte[blockSize - 7];
                                    for (int j = 0; j < TempByteData.Length; j++) TempByteData[j] = Resp[7 + j];
                                    RespData_1min.AddRange(TempByteData);
                                }
                            }
                            else
                            {
                                throw new Exception("応答連番が不正です！ 0x" + Resp[6].ToString("X2"));
                            }
                            break;
                    }
                }

                // 設定値取得
                // 端末名称取得
                b = new byte[6];
                // Device-name request (command 0x23). The frame has no payload, only the 6-byte
                // header with its checksum.
                b[0] = 0xB7;
                b[1] = 0x23;
                b[2] = (byte)b.Length;
                Resp = new byte[110];
                ret = 0; length = 0;
                length = GS.returnSum(b, 0);
                b[5] -= (byte)length;
                ret = eClib_txrx_data(b, b.Length, Resp, Resp.Length);
                // A failed name exchange is not raised as an error. DEVICE_NAME then keeps
                // whatever value it had before.
                if (ret != 0) { }
                else
                {
                    // The reply is used only when it echoes 0xB7 and 0x23 and both bytes 3 and 4
                    // are zero.
                    if (Resp[0] == 0xB7 && Resp[1] == 0x23 && Resp[3] == 0x00 && Resp[4] == 0x00)
                    {
                        byte[] TempByteData = new byte[16];
                        // The name is a fixed 16-byte ASCII field at bytes 22 to 37. Trim('\0')
                        // then removes the padding NUL characters at both ends.
                        for (int j = 0; j < 16; j++) TempByteData[j] = Resp[22 + j];
                        this.DEVICE_NAME = Encoding.ASCII.GetString(TempByteData);
                        this.DEVICE_NAME = this.DEVICE_NAME.Trim('\0');
                    }
                }

                // Unlike the earlier BeginInvoke, Invoke blocks until the combo box is set, so the
                // model selection is in place when ReadData returns.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // サーバと通信し、データ送信
                    switch (PD.KatsuFlg)
                    {
                        // KatsuFlg values 1, 6 and 10 select model index 0, 5 selects 1, 8 selects
                        // 2 and 7 selects 3. Any other value leaves the current selection
                        // unchanged.
                        case 1:
                            Cmb_Model.SelectedIndex = 0;
                            break;
                        case 5:
                            Cmb_Model.SelectedIndex = 1;
                            break;
                        case 6:
                            Cmb_Model.SelectedIndex = 0;
                            break;
                        case 7:
                            Cmb_Model.SelectedIndex = 3;
                            break;
                        case 8:
                            Cmb_Model.SelectedIndex = 2;
                            break;
                        case 10:
                            Cmb_Model.SelectedIndex = 0;
                            break;
                    }
                }
                )
                );
            }

            return dt;
        }

        /// <summary>
        /// Sets seven combo boxes, named Cmb_0xD4_N_0 to Cmb_0xD4_N_6, from bytes 4 to 10 of order.
        /// The array must therefore hold at least 11 bytes. Controls.Find searches nested
        /// containers, and each control has to exist, because c[0] is used without a check.
        /// </summary>
        public void DispOrder_Set(byte[] order)
        {
            int maxCnt = 6;
            for (int i = 0; i < maxCnt + 1; i++)
            {
                Control[] c = Controls.Find("Cmb_0xD4_N_" + i.ToString(), true);
                int tempData = 0;
                // Values above 6 are clamped to index 7. For example, a byte 0x0A selects item 7,
                // so each combo box needs at least eight items.
                if (order[4 + i] > maxCnt) tempData = maxCnt + 1;
                else tempData = order[4 + i];

                ((ComboBox)c[0]).SelectedIndex = tempData;
            }
            // Focus goes to the label, so none of the combo boxes just changed is left focused.
            label23.Focus();
        }

        /// <summary>
        /// Writes personal settings to the device with the same 0x10 command that ReadData uses to
        /// read them. Bits in byte 6 mark which fields are valid: 0x01 gender, 0x02 age, 0x04
        /// weight, 0x08 height, 0x10 clock, 0x20 METs. What it sends depends on the selected
        /// settings tab. It only acts when the DeviceIDm field matches one of the two known IDs. It
        /// does not compare the IDm argument.
        /// </summary>
        private void SettingPersonalData(byte[] IDm)
        {
            byte[] SendData = new byte[16];
            byte[] Resp = new byte[192];
            int ret = 0;

            // 個人情報取得部分を表示が有効なもののみ有効にしたため、
            //　変数の他、SendDataの取得方法を変更 
            string height = "";
            string weight = "";
            string age = "";
            DateTime today = System.DateTime.Now;

            // 表示タブの名前を取得する
            string tabName = "";
            // The selected tab is read through Invoke so the control is accessed on the UI thread.
            // The rest of the method then works on the captured name.
            this.Invoke(new MethodInvoker(delegate ()
            {
                tabName = Tab_Setting_Regist.SelectedTab.Name;
            }
            ));
            if ((Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA)) || (Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA2)))
            {
                switch (tabName)
                {
                    case "tabPage5":
                        // The request offsets for height, weight, age, gender and clock sit three
                        // bytes below the reply offsets ReadData reads them from. For example,
                        // height is written to byte 12 and read back from byte 15.
                        SendData = new byte[24]; // EEPROM書き込み部分cmdサイズ初期値24byte
                        SendData[0] = 0xB7;
                        SendData[1] = 0x10;
                        SendData[2] = (byte)SendData.Length;// Length;

                        // A field whose checkbox is cleared keeps its byte at zero and its flag
                        // bit clear, so the device is told to ignore it.
                        if (Chk_Height.Checked == true)
                        {
                            SendData[6] |= 0x08;
                            height = Tbx_0_Height.Text;
                            // Convert.ToByte throws on text that is not a whole number from 0 to
                            // 255. Such an exception ends the method before anything is sent.
                            SendData[12] = Convert.ToByte(height);
                        }
                        
                        if (Chk_Weight.Checked == true)
                        {
                            SendData[6] |= 0x04;
                            weight = Tbx_0_Weight.Text;
                            // The weight is sent in tenths and little-endian, low byte in 10 and
                            // high byte in 11. For example, "67.0" becomes 670, which is 0x029E:
                            // 0x9E then 0x02.
                            double d_W = Convert.ToDouble(weight) * 10;
                            SendData[10] = (byte)(int)d_W;
                            SendData[11] = (byte)(((int)d_W & 0xFF00) >> 8);
                        }

                        if (Chk_Gender.Checked == true)
                        {
                            SendData[6] |= 0x01;
                            if (Rb_0_Male.Checked) SendData[8] = 0x01;
                            else SendData[8] = 0x00;
                        }

                        if (Chk_Age.Checked == true)
                        {
                            SendData[6] |= 0x02;
                            age = Tbx_0_Age.Text;
                            SendData[9] = Convert.ToByte(age);
                        }

                        // The PC's local clock is written as second, minute, hour, day, month and
                        // year minus 2000, the same order in which ReadData parses the device
                        // clock.
                        if (Chk_Time.Checked == true)
                        {
                            SendData[6] |= 0x10;
                            SendData[13] = (byte)today.Second;
                            SendData[14] = (byte)today.Minute;
                            SendData[15] = (byte)today.Hour;
                            SendData[16] = (byte)today.Day;
                            SendData[17] = (byte)today.Month;
                            SendData[18] = (byte)(today.Year - 2000);
                        }

                        // METs
                        if (Chk_METs.Checked == true)
                        {
                            SendData[6] |= 0x20;
                            double val = 0;
                            if (Tbx_0_Mets.Text != "") val = Convert.ToDouble(Tbx_0_Mets.Text);
                            else val = 4; // EEPROM書き込みのみの場合、METsの入力がないと4.0で歩数重量が設定されてしまうため。METs 0は書き込み不可
                            // METs are sent in tenths. For example, "3.5" becomes 35, and an empty
                            // box sends 40.
                            SendData[19] = (byte)(val * 10);
                        }

                        // チェックサムを入れます
                        SendData[5] -= (byte)GS.returnSum(SendData, 0);

                        // データを送信します
                        Resp = new byte[70];
                        // The 70-byte reply has the same layout as the one ReadData reads, so on
                        // success the form fields can be refreshed straight from it.
                        ret = eClib_txrx_data(SendData, SendData.Length, Resp, Resp.Length);
                        if (ret != 0)
                        {
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                f2.Lbl_f2_Status.Text = "ERROR！\r\nret : " + ret.ToString();
                                CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                                CenteringControl(this, f2);
                            }
                            ));
                        }
                        else
                        {
                            // A nonzero status byte is only reported through f2. Nothing is
                            // thrown, so the caller continues as if the call had returned
                            // normally.
                            if (Resp[3] != 0)
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    f2.Lbl_f2_Status.Text = "ERROR！\r\nResp[3] : 0x" + Resp[3].ToString("X2");
                                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                                    CenteringControl(this, f2);
                                }
                                ));
                            }
                            else
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    f2.Lbl_f2_Status.Text = "設定が完了しました！\r\nWALKXを通信ポートからはずしてください。\r\nデータUPはTOPのタブから行ってください。";
                                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                                    CenteringControl(this, f2);
                                    f2.Btn_f2_2.Visible = false;
                                    f2.Btn_f2_1.Text = "OK";
                                    f2.Btn_f2_1.Visible = true;
                                    // メモリマップを表示
                                    Tbx_0_Height.Text = Resp[15].ToString();
                                    Tbx_0_Weight.Text = (Convert.ToDouble((Resp[14] << 8) | Resp[13]) / 10).ToString("f1");
                                    Tbx_0_Age.Text = Resp[12].ToString();
                                    switch (Resp[11])
                                    {
                                        case 0: Rb_0_Female.Checked = true; break;
                                        case 1: Rb_0_Male.Checked = true; break;
                                    }
                                    Tbx_0_Mets.Text = (Convert.ToDouble(Resp[32]) / 10).ToString("f1");
                                }
                                ));

                            }
                        }
                        break;

                    // 自社の端末(修理)
                    case "tabPage7":
                        // On this tab height, weight and age are sent only when their text boxes
                        // are non-empty. Gender and the clock are always sent, and METs is never
                        // sent.
                        SendData = new byte[24]; // EEPROM書き込み部分cmdサイズ初期値24byte
                        SendData[0] = 0xB7;
                        SendData[1] = 0x10;
                        SendData[2] = (byte)SendData.Length;// Length;

                        height = Tbx_2_Height.Text;
                        if (height.Length != 0)
                        {
                            SendData[6] |= 0x08;
                            SendData[12] = Convert.ToByte(height);
                        }
                        weight = Tbx_2_Weight.Text;
                        if (weight.Length != 0)
                        {
                            SendData[6] |= 0x04;
                            double d_W = Convert.ToDouble(weight) * 10;
                            SendData[10] = (byte)(int)d_W;
                            SendData[11] = (byte)(((int)d_W & 0xFF00) >> 8);
                        }
                        // Gender is flagged every time. Male sends 1, and anything else, including
                        // no radio button checked, sends 0.
                        SendData[6] |= 0x01;
                        if (Rb_2_Male.Checked) SendData[8] = 0x01;
                        else SendData[8] = 0x00;

                        age = Tbx_2_Age.Text;
                        if (age.Length != 0)
                        {
                            SendData[6] |= 0x02;
                            SendData[9] = Convert.ToByte(age);
                        }

                        // ver.1.0.0.4 追加: 自社の端末(修理)では最後にシステム時間を書き込む
                        SendData[6] |= 0x10;
                        // The clock bytes use the same layout as in the tabPage5 branch.
                        SendData[13] = (byte)today.Second;
                        SendData[14] = (byte)today.Minute;
                        SendData[15] = (byte)today.Hour;
                        SendData[16] = (byte)today.Day;
                        SendData[17] = (byte)today.Month;
                        SendData[18] = (byte)(today.Year - 2000);

                        // チェックサムを入れます
                        SendData[5] -= (byte)GS.returnSum(SendData, 0);

                        // データを送信します
                        Resp = new byte[70];
                        ret = eClib_txrx_data(SendData, SendData.Length, Resp, Resp.Length);
                        if (ret != 0)
                        {
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                f2.Lbl_f2_Status.Text = "ERROR！\r\nret : " + ret.ToString();
                                CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                                CenteringControl(this, f2);
                            }
                            ));
                        }
                        else
                        {
                            // In this branch success changes no status text. Only the two failure
                            // paths update f2.
                            if (Resp[3] != 0)
                            {
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    f2.Lbl_f2_Status.Text = "ERROR！\r\nResp[3] : 0x" + Resp[3].ToString("X2");
                                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                                    CenteringControl(this, f2);
                                }
                                ));
                            }
                        }
                        break;
                    // On tabPage8 and on any other tab nothing is sent.
                    case "tabPage8":
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Writes a single relative stride value (command 0x26) when the stride checkbox is ticked,
        /// and reports the result on f2 the same way SettingPersonalData does. Like that method, it
        /// checks the DeviceIDm field and not the IDm argument.
        /// </summary>
        private void SettingSokuhoData(byte[] IDm)
        {
            if ((Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA)) || (Enumerable.SequenceEqual(DeviceIDm, IDm_DORLAZA2)))
            {

                // 「歩幅情報」チェックなしで処理不要
                if (!Chk_ChangeSokuho.Checked) return;

                byte[] b = new byte[16];
                byte[] Resp = new byte[192];
                int ret = 0;

                b = new byte[9];
                b[0] = 0xB7;
                b[1] = 0x26;
                b[2] = (byte)b.Length; // Length;
                // Bytes 6 and 7 are fixed parameters of this command. Only byte 8 carries the
                // value.
                b[6] = 0x0A;
                b[7] = 0x01;

                string Sokuho = Tbx_0_Sokuho.Text;
                // The stride is sent in tenths as a single byte. For example, "4.5" gives 45. The
                // (byte) cast keeps only the low 8 bits, so anything above 25.5 wraps.
                double d_S = Convert.ToDouble(Sokuho) * 10;
                b[8] = (byte)(int)d_S; // 相対歩幅の更新
                b[5] -= (byte)GS.returnSum(b, 0);
                Resp = new byte[6];
                // The expected reply is just the 6-byte header, and its byte 3 is the status.
                ret = eClib_txrx_data(b, b.Length, Resp, Resp.Length);
                if (ret != 0) this.Invoke(new MethodInvoker(delegate ()
                {
                    f2.Lbl_f2_Status.Text = "ERROR！\r\nret : " + ret.ToString();
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    CenteringControl(this, f2);
                }
                )); else
                {
                    if (Resp[3] != 0) this.Invoke(new MethodInvoker(delegate ()
                    {
                        f2.Lbl_f2_Status.Text = "ERROR！\r\nResp[3] : 0x" + Resp[3].ToString("X2");
                        CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                        CenteringControl(this, f2);
                    }
                    )); else this.Invoke(new MethodInvoker(delegate ()
                    {
                        f2.Lbl_f2_Status.Text = "設定が完了しました！\r\nWALKXを通信ポートからはずしてください。\r\nデータUPはTOPのタブから行ってください。";
                        CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                        CenteringControl(this, f2);
                        f2.Btn_f2_2.Visible = false;
                        f2.Btn_f2_1.Text = "OK";
                        f2.Btn_f2_1.Visible = true;
                    }
                    ));
                }
            }
        }

        /// <summary>
        /// Reads the five user-ID bytes with the settings command and passes them to
        /// PDUP2.kks_pdup2. A reply matching one of the accepted strings shows the
        /// registration-complete message on f2. Any other reply leaves f2 as it was.
        /// </summary>
        private void RegistUser(byte[] IDm)
        {
            byte[] b = new byte[16]; byte[] Resp = new byte[16];
            int ret = 0; byte[] UserIDm = new byte[5];

            string ReturnMsg; //サーバリターン用文字

            // This method checks the IDm argument, not the DeviceIDm field that the Setting
            // methods use.
            if ((Enumerable.SequenceEqual(IDm, IDm_DORLAZA)) || (Enumerable.SequenceEqual(IDm, IDm_DORLAZA2)))
            {
                // UserID 取得
                b = new byte[24];
                b[0] = 0xB7;
                b[1] = 0x10;
                b[2] = (byte)b.Length; // Length;
                b[5] -= (byte)GS.returnSum(b, 0);
                Resp = new byte[70];
                ret = eClib_txrx_data(b, b.Length, Resp, Resp.Length);
                // Both a transport failure and a nonzero status throw an Exception whose message
                // is "Retry", and this happens before any call to the service.
                if (ret != 0) { throw new Exception("Retry"); }
                else
                {
                    if (Resp[3] != 0) { throw new Exception("Retry"); }
                    else
                    {
                        // The ID is copied in forward order from bytes 6 to 10. ReadData stores
                        // the same bytes reversed before formatting them.
                        for (int i = 0; i < UserIDm.Length; i++) UserIDm[i] = Resp[6 + i];
                    }
                }
            }

            // If the IDm does not match, UserIDm stays five zero bytes and is still passed on; a
            // failed read is retried. This method passes mode 2; ChangeUser passes 3 and ChangeDevice 4.
            ReturnMsg = PDUP2.kks_pdup2(UserIDm, 2);


            // The whole reply is tested: the service puts a prefix before its result ("t=,result=OK").
            if (ReturnMsg.Contains("result=OK") || ReturnMsg.Contains("data OK") || ReturnMsg.Contains("OK"))
            {
                // Invoke waits until the message and the OK button are set before the method
                // returns.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    f2.Lbl_f2_Status.Text = "仮登録と身体情報の設定が完了しました！\r\n送信されるメールから本登録を行い、\r\nその後TOPページからデータをアップしてください。";
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    CenteringControl(this, f2);
                    f2.Btn_f2_1.Text = "OK";
                    f2.Btn_f2_1.Visible = true;
                }
                ));
            }
        }

        /// <summary>
        /// Performs the same user-ID read as RegistUser, then makes the service call with mode 4.
        /// On failure it also calls ResumeSuspend(false) and offers a retry button.
        /// </summary>
        private void ChangeDevice(byte[] IDm)
        {
            byte[] b = new byte[16]; byte[] Resp = new byte[16];
            int ret = 0; byte[] UserIDm = new byte[5];

            string ReturnMsg; //サーバリターン用文字


            if ((Enumerable.SequenceEqual(IDm, IDm_DORLAZA)) || (Enumerable.SequenceEqual(IDm, IDm_DORLAZA2)))
            {
                // UserID 取得
                b = new byte[24];
                b[0] = 0xB7;
                b[1] = 0x10;
                b[2] = (byte)b.Length; // Length;
                b[5] -= (byte)GS.returnSum(b, 0);
                Resp = new byte[70];
                ret = eClib_txrx_data(b, b.Length, Resp, Resp.Length);
                if (ret != 0) { throw new Exception("Retry"); }
                else
                {
                    if (Resp[3] != 0) { throw new Exception("Retry"); }
                    else
                    {
                        for (int i = 0; i < UserIDm.Length; i++) UserIDm[i] = Resp[6 + i];
                    }
                }
            }

            ReturnMsg = PDUP2.kks_pdup2(UserIDm, 4);

            // Same check of the whole reply as in RegistUser.
            if (ReturnMsg.Contains("result=OK") || ReturnMsg.Contains("data OK") || ReturnMsg.Contains("OK"))
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    f2.Lbl_f2_Status.Text = "WALKXの入れ替えが完了しました！\r\nWALKXを通信ポートからはずしてください。";
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    CenteringControl(this, f2);
                    f2.Btn_f2_1.Text = "OK";
                    f2.Btn_f2_1.Visible = true;
                }
                ));
            }
            else
            {
                // ResumeSuspend(false) runs on the calling thread before the failure message is
                // posted.
                ResumeSuspend(false);
                this.Invoke(new MethodInvoker(delegate ()
                {
                    f2.Lbl_f2_Status.Text = "ユーザーが見つかりませんでした。\r\n登録情報を確認し、もう一度通信してください。";
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    CenteringControl(this, f2);
                    f2.Btn_f2_1.Text = "再試行";
                    f2.Btn_f2_1.Visible = true;
                }
                ));
            }
        }

        /// <summary>
        /// Performs the same user-ID read as RegistUser, then makes the service call with mode 3
        /// and shows the user-change message when the reply matches.
        /// </summary>
        private void ChangeUser(byte[] IDm)
        {
            byte[] b = new byte[16]; byte[] Resp = new byte[16];
            int ret = 0; byte[] UserIDm = new byte[5];

            string ReturnMsg; //サーバリターン用文字


            if ((Enumerable.SequenceEqual(IDm, IDm_DORLAZA)) || (Enumerable.SequenceEqual(IDm, IDm_DORLAZA2)))
            {
                // UserID 取得
                b = new byte[24];
                b[0] = 0xB7;
                b[1] = 0x10;
                b[2] = (byte)b.Length; // Length;
                b[5] -= (byte)GS.returnSum(b, 0);
                Resp = new byte[70];
                ret = eClib_txrx_data(b, b.Length, Resp, Resp.Length);
                if (ret != 0) { throw new Exception("Retry"); }
                else
                {
                    if (Resp[3] != 0) { throw new Exception("Retry"); }
                    else
                    {
                        for (int i = 0; i < UserIDm.Length; i++) UserIDm[i] = Resp[6 + i];
                    }
                }
            }

            ReturnMsg = PDUP2.kks_pdup2(UserIDm, 3);

            if (ReturnMsg.Contains("result=OK") || ReturnMsg.Contains("data OK") || ReturnMsg.Contains("OK")) //メッセージが正常終了時の返答で"t=,r=OK"ではなく"t=,result=OK"
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    f2.Lbl_f2_Status.Text = "ユーザーの入れ替えが完了しました！\r\nメモリクリアを実施します。";
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    CenteringControl(this, f2);
                }
                ));  
                // Because Invoke has already returned, the message is on screen during this
                // one-second pause, which holds up the calling thread before the caller goes on.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Sends a 16-byte frame through eClib_get_stepdata and builds a measurement time from the
        /// reply. Unlike the other frames, this one has no 0xB7 header, and its checksum goes in
        /// the last byte instead of byte 5.
        /// </summary>
        private void ReadData_MetsHist()
        {
            byte[] SendData = new byte[16];
            // returnSum is called here with a second argument of 1. Every other frame in this file
            // uses 0.
            SendData[0] = 0xA0; int val = GS.returnSum(SendData, 1); SendData[15] = (byte)val;
            byte[] Response = new byte[192];

            int ret = eClib_get_stepdata(SendData, Response);


            // Each byte is printed as two hex digits, so 0x12 reads as "12". The fields are
            // therefore taken as packed decimal digits, unlike ReadData, which prints its clock
            // bytes in decimal. Seconds are fixed at 00.
            DateTime Measurement_Time = Convert.ToDateTime("20" + Response[13].ToString("X2") + "/" + Response[12].ToString("X2") + "/" + Response[11].ToString("X2") + " " + Response[10].ToString("X2") + ":" + Response[9].ToString("X2") + ":00");
        }
        //Cmd_Process2が以下3つの変数の処理をしている
        private void addRespData(byte[] b)
        {
            // Appends every byte of the block, header included, to the same RespData list that
            // ReadData fills.
            foreach (byte tmpB in b)
            {
                RespData.Add(tmpB);
            }
        }

        private void addRespData_C1(byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                // Skips the first 12 bytes (indices 0 to 11), so a 192-byte block adds 180 bytes
                // to RespData_C1. A block of 12 bytes or fewer adds nothing.
                if (i > 11)
                {
                    RespData_C1.Add(b[i]);
                }
            }
        }

        private void addRespData_C2(byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                // Uses the same 12-byte skip as addRespData_C1, but for RespData_C2.
                if (i > 11)
                {
                    RespData_C2.Add(b[i]);
                }
            }
        }

        private void addRespData_C3(byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                // Keeps only indices 12 to 163, so each block adds at most 152 bytes. For example,
                // a 192-byte block adds 152 and a 100-byte block adds 88.
                if (i > 11 && i < 12 + 152)
                {
                    RespData_C3.Add(b[i]);
                }
            }
        }
    }
}
