/*
 * Checks a server manifest for newer WALKX firmware, downloads and unpacks the update zip, and
 * sends it to the device through eClib. CheckSoftwearVer reads DevVer.xml and builds BinURL. With
 * user consent, or when forced, it suspends eClib, calls FileCheck_zip and opens the update tab.
 * FileCheck_zip fills Read_Data, Read_DatData and DFU_target from the archive. DFU_Proccess then
 * sends an init packet with image type and size, the .dat contents, the image in 180-byte chunks,
 * and an end packet. goNFCDFU sends the start command and sets InBOOT_Flag when the device
 * accepts; control updates go through Invoke or BeginInvoke.
 */
using System;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json.Linq;
using System.Net.Cache;

namespace NORVAZA
{
    public partial class Form1 : Form
    {
        /******************************************************
         * 
         * プログラム更新処理
         * 
         *****************************************************/

        #region ******* プログラム更新処理 *******

        //  ########## WALKXのプログラム更新をチェック ##########
        private void CheckSoftwearVer(bool Compulsion)
        {
            // Network, XML or missing-element failures are swallowed by the filtered catch at the
            // end; only the invalid-update exception thrown inside this method reaches the caller.
            try
            {
#pragma warning disable CS0618
                // Enables TLS 1.0 to 1.2 process-wide before the request, so later requests in the
                // process use the same setting.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
#pragma warning restore CS0618

                UpSiteURL = BASE_URL;
                string requestUri = UpSiteURL + "DevVer.xml";
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");

                // HTTPWebRequestの作成
                System.Net.WebRequest wreq =
                    System.Net.WebRequest.Create(requestUri);

                // The system proxy is used here and again for the zip download in FileCheck_zip.
                wreq.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                // NoCacheNoStore fetches a fresh manifest every time, so a newly published version
                // is seen at once.
                wreq.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                // レスポンスを取得
                System.Net.WebResponse wres = wreq.GetResponse();
                System.IO.Stream resStream =
                    wres.GetResponseStream();
                System.IO.StreamReader sr =
                    new System.IO.StreamReader(resStream, enc);
                string html2 = sr.ReadToEnd();
                sr.Close();
                resStream.Close();

                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.LoadXml(html2);

                System.Xml.XmlElement xmlRoot = xmldoc.DocumentElement;

                // The manifest has one element per device, named IDm_ plus the hex form of
                // DeviceIDm.
                string hexIDm = ToHexString(DeviceIDm);

                // If no element matches, xnl1[0] is null, the next lines throw, and the catch
                // ignores it.
                System.Xml.XmlNodeList xnl1 = xmlRoot.GetElementsByTagName("IDm_" + hexIDm);

                double WebVer = 0;
                String SubMsg = "";
                // The ver attribute is compared as a number with DeviceVer; the element text is
                // the zip file name, fetched from the DeviceName folder under the base URL.
                WebVer = Convert.ToDouble(xnl1[0].Attributes["ver"].Value);
                SubMsg = xnl1[0].InnerText;

                BinURL = UpSiteURL + DeviceName + "/" + SubMsg;

                // Compulsion == false は自動更新、true は強制更新
                if (Compulsion == false)
                {
                    // The automatic check prompts only when the server version is strictly higher;
                    // an equal or lower version does nothing.
                    if (DeviceVer < WebVer)
                    {
                        var BTCMB = new ButtonTextCustomizableMessageBox();
                        BTCMB.ButtonText.Yes = "はい";
                        BTCMB.ButtonText.No = "いいえ";
                        System.Windows.Forms.DialogResult result = BTCMB.Show("WALKXのアップデートが見つかりました。\r\nWALKXのアップデートを行いますか？",
                            "WALKXアップデート確認",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // eClib processing is suspended before the download; DFU_Proccess
                            // calls ResumeSuspend(false) when it finishes successfully.
                            eClib_exec_Suspend();

                            // DoSoftUpdate is set before the download, so it stays true even when
                            // the zip check fails and the exception below is thrown.
                            DoSoftUpdate = true;
                            if (FileCheck_zip())
                            {
                            }
                            else
                            {
                                // The catch filter compares against this exact text, so both
                                // strings must stay identical or this error will be swallowed too.
                                throw new Exception("サーバーからダウンロードしたアップデートファイルが不正です。");
                            }

                            //Invokeメソッドを使って呼び出す
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                Lbl_UpdateMsg.ForeColor = Color.Black;
                                Lbl_UpdateMsg.Text = "WALKXを通信ポートへ載せ、\r\n「開始」ボタンを押してWALKXのアップデートを開始してください。";
                                Btn_StartUpdate.Enabled = true;
                                progressBar1.Style = ProgressBarStyle.Blocks;
                                progressBar1.Value = 0;
                                // Makes the tab at index 3 visible and selects tabPage4; the user
                                // then starts the transfer with Btn_StartUpdate.
                                this.TPM.ChangeTabPageVisible(3, true);
                                Tab_Main.SelectedIndex = Tab_Main.TabPages.IndexOf(tabPage4);
                                eClib_exec_Suspend();
                            }));
                        }
                        else
                        {
                        }
                    }
                }
                else
                {
                    // Forced mode skips the version comparison and the prompt, then runs the same
                    // download, check and tab steps.
                    eClib_exec_Suspend();

                    DoSoftUpdate = true;
                    if (FileCheck_zip())
                    {
                    }
                    else
                    {
                        throw new Exception("サーバーからダウンロードしたアップデートファイルが不正です。");
                    }

                    //Invokeメソッドを使って呼び出す
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        Lbl_UpdateMsg.ForeColor = Color.Black;
                        Lbl_UpdateMsg.Text = "WALKXを通信ポートへ載せ、\r\n「開始」ボタンを押してWALKXのアップデートを開始してください。";
                        Btn_StartUpdate.Enabled = true;
                        progressBar1.Style = ProgressBarStyle.Blocks;
                        progressBar1.Value = 0;
                        this.TPM.ChangeTabPageVisible(3, true);
                        Tab_Main.SelectedIndex = Tab_Main.TabPages.IndexOf(tabPage4);
                    }));
                }
            }
            // 更新の確認ができないときは何もしない。不正なアップデートファイルは利用者へ知らせる
            catch (Exception ex) when (ex.Message != "サーバーからダウンロードしたアップデートファイルが不正です。") { }
        }


        //  ########## WALKXのプログラム更新ファイルをチェック（Web上にあるアップデート用ファイル（zip））##########
        private bool FileCheck_zip()
        {
            // Returns true only when both the .bin image and the .dat init data were read and are
            // non-empty; the json target is not part of this test.
            bool result = true;
            WebClient Wclient = new System.Net.WebClient();
            string tmpFname = System.IO.Path.GetTempFileName();
            Wclient.Proxy = WebRequest.GetSystemWebProxy();
            // Download errors are not caught in this method; they propagate to CheckSoftwearVer,
            // whose filter swallows them.
            Wclient.DownloadFile(new Uri(this.BinURL), tmpFname);
            Wclient.Dispose();
            // Short pause after the download before the archive is opened.
            Thread.Sleep(200);

            try
            {
                using (ZipArchive zip = System.IO.Compression.ZipFile.OpenRead(tmpFname))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        // Entries are matched by extension only; if an archive has several .bin
                        // files, the last one read is kept.
                        if (entry.FullName.EndsWith(".bin", StringComparison.OrdinalIgnoreCase))
                        {
                            using (System.IO.BinaryReader br = new System.IO.BinaryReader(entry.Open()))
                            {
                                // The entry length is cast to int, so the whole entry is read into
                                // one array.
                                Read_Data = br.ReadBytes((int)entry.Length);
                            }
                        }
                        else if (entry.FullName.EndsWith(".dat", StringComparison.OrdinalIgnoreCase))
                        {
                            using (System.IO.BinaryReader br = new System.IO.BinaryReader(entry.Open()))
                            {
                                // The .dat contents become the init data sent by DFU_Proccess in
                                // operation 0x01.
                                Read_DatData = br.ReadBytes((int)entry.Length);
                            }
                        }
                        else if (entry.FullName.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                        {
                            string str = "";

                            using (System.IO.StreamReader br = new System.IO.StreamReader(entry.Open()))
                            {
                                while (br.Peek() > -1)
                                {
                                    // Lines are joined without their line breaks, which JSON
                                    // parsing between tokens does not need.
                                    str += br.ReadLine();
                                }
                            }

                            JObject json = JObject.Parse(str);
                            // The manifest property is parsed again as its own object so its
                            // property names can be listed.
                            JObject json2 = JObject.Parse(json["manifest"].ToString());

                            JProperty[] props = new JProperty[json2.Count];
                            int j = 0;
                            foreach (JProperty obj in json2.Properties())
                            {
                                props[j] = obj;
                                j++;
                            }
                            // DFU_target is the name of the first manifest property. DFU_Proccess
                            // matches it against application, bootloader or softdevice. An empty
                            // manifest makes this index throw into the catch below.
                            DFU_target = props[0].Name;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Archive or JSON errors are shown in a box, but the result is still decided by
                // the check below.
                System.Windows.Forms.MessageBox.Show(e.Message + "\r\n\r\n" + e.StackTrace);
            }
            if ((this.Read_Data != null && this.Read_DatData != null && this.Read_Data.Length != 0 && this.Read_DatData.Length != 0))
            {
                //Invokeメソッドを使って呼び出す
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // One progress step per 180-byte chunk plus 13; a 400-byte image gives 400 /
                    // 180 + 13 = 15.
                    progressBar1.Maximum = Read_Data.Length / 180 + 13;
                }));
            }
            else
            {
                appendingLog("///// 不正なファイルです。 ERR： zip /////\r\n");
                result = false;
            }
            // The temp file is deleted on both outcomes, after the entries have been copied into
            // memory.
            DeleteFile(tmpFname);
            return result;
        }

        /// <summary>
        /// Clears a read-only flag first so that FileInfo.Delete can remove the file; a missing
        /// file is skipped.
        /// </summary>
        public static void DeleteFile(string stFilePath)
        {
            System.IO.FileInfo oFileInfo = new System.IO.FileInfo(stFilePath);
            // ファイルが存在しているか確認する
            if (oFileInfo.Exists)
            {
                // 読み取り専用属性がついていたら、読み取り専用属性を解除する
                if ((oFileInfo.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    oFileInfo.Attributes = System.IO.FileAttributes.Normal;
                }

                // ファイルを削除する
                oFileInfo.Delete();
            }
        }


        //  ########## WALKXへ「NFCスタート」認証コマンドを送る ##########
        private void goNFCDFU()
        {
            byte[] sCmd = new byte[32];
            byte[] rdat = new byte[55];
            int DefDelay = 0;
            int retErrCode;

            // The 32-byte array is replaced at once by a 19-byte one, so the length byte below is
            // 19; bytes not set stay zero.
            sCmd = new byte[19];
            DefDelay = 0;
            retErrCode = 0;

            sCmd[0] = 0xB7;             //Prefix
            sCmd[1] = 0xF8;             //Division Code
            sCmd[2] = (byte)sCmd.Length;//Length
            // Bytes 6 and 7 begin the 12-byte password field; the rest of that field stays zero.
            sCmd[6] = 0xBD;             //Pass word (12byte)
            sCmd[7] = 0x12;             //Pass word (12byte)


            // The checksum in byte 5 is derived from GS.returnSum over the whole command, so every
            // other byte must be filled before it.
            DefDelay = GS.returnSum(sCmd, 0);//データラインの合計
            sCmd[5] -= (byte)DefDelay;//Suffix(Check Sum)                

            rdat = new byte[6];

            // Sends the command and waits for a 6-byte reply; rdat[3] carries the device status.
            retErrCode = eClib_txrx_data(
                sCmd, sCmd.Length,
                rdat, rdat.Length
            );

            switch (retErrCode)
            {
                case 1: throw new Exception("通信エラー");
                case 2: throw new Exception("パラメータエラー(eClib)");
                case 3: throw new Exception("チェックサムエラー(eClib)");
            }
            // Other nonzero eClib codes return quietly, without reading the reply or setting
            // InBOOT_Flag.
            if (retErrCode != 0) return;

            switch (rdat[3])//データ有効バイト
            {
                case 0xE0: throw new Exception("0x" + rdat[3].ToString("X2") + " : チェックサム異常");
                // Both 0xE1 and 0x00 count as acceptance and mark the device as in boot mode.
                case 0xE1: InBOOT_Flag = true; break;
                case 0xE2: throw new Exception("0x" + rdat[3].ToString("X2") + " : 装置ビジー");
                case 0xE3: throw new Exception("0x" + rdat[3].ToString("X2") + " : パラメータ異常");
                case 0x00: InBOOT_Flag = true; break;
                default: throw new Exception("0x" + rdat[3].ToString("X2") + " : 未定義エラー");
            }
        }



        //  ########## プログラム更新処理（ファイル転送）##########
        private void DFU_Proccess()
        {
            // Sets the write-to-read delay to 200 for the update; DEF_DELEY is restored at the end
            // of a successful run.
            byte DefDelay = eClib_set_w2r_dely(200);


            // First packet (operation 0x03) tells the device the image type and size.
            byte[] sCmd = new byte[28];
            byte[] rdat = new byte[12];
            int DefDelay2 = 0;
            int retErrCode = 0;

            //Init Packet
            sCmd[0] = 0xB7;             //Prefix
            sCmd[1] = 0xF4;             //Division Code
            sCmd[2] = (byte)sCmd.Length;//Length
            sCmd[8] = 0x03;             //Operation

            // The size is written as 4 little-endian bytes in a field chosen by target: softdevice
            // 16-19, bootloader 20-23, application 24-27. A 70000-byte image (0x00011170) becomes
            // 0x70, 0x11, 0x01, 0x00. Any other target leaves type and size zero.
            switch (DFU_target)
            {
                case "application":
                    sCmd[12] = 0x04;            //Update Image Type
                    sCmd[24] = (byte)(Read_Data.Length);
                    sCmd[25] = (byte)(Read_Data.Length >> 8);
                    sCmd[26] = (byte)(Read_Data.Length >> 16);
                    sCmd[27] = (byte)(Read_Data.Length >> 24);
                    break;
                case "bootloader":
                    sCmd[12] = 0x02;            //Update Image Type
                    sCmd[20] = (byte)Read_Data.Length;
                    sCmd[21] = (byte)(Read_Data.Length >> 8);
                    sCmd[22] = (byte)(Read_Data.Length >> 16);
                    sCmd[23] = (byte)(Read_Data.Length >> 24);
                    break;
                case "softdevice":
                    sCmd[12] = 0x01;            //Update Image Type
                    sCmd[16] = (byte)Read_Data.Length;
                    sCmd[17] = (byte)(Read_Data.Length >> 8);
                    sCmd[18] = (byte)(Read_Data.Length >> 16);
                    sCmd[19] = (byte)(Read_Data.Length >> 24);
                    break;
            }
            DefDelay2 = GS.returnSum(sCmd, 0);          //データラインの合計
            sCmd[5] -= (byte)DefDelay2;                 //Suffix(Check Sum)  
            retErrCode = eClib_txrx_data(
                sCmd, sCmd.Length,
                rdat, rdat.Length
            );

            switch (retErrCode)
            {
                case 1: throw new Exception("通信エラー");
                case 2: throw new Exception("パラメータエラー(eClib)");
                case 3: throw new Exception("チェックサムエラー(eClib)");
            }
            // A nonzero code other than 1 to 3 ends the whole update here silently, before any
            // data is sent.
            if (retErrCode != 0) return;

            switch (rdat[3])//データ有効バイト
            {
                case 0xE0: throw new Exception("0x" + rdat[3].ToString("X2") + " : チェックサム異常");
                case 0xE1: throw new Exception("0x" + rdat[3].ToString("X2") + " : 要求、通知ID異常");
                case 0xE2: throw new Exception("0x" + rdat[3].ToString("X2") + " : 装置ビジー");
                case 0xE3: throw new Exception("0x" + rdat[3].ToString("X2") + " : パラメータ異常");
                default:
                    if (rdat[3] != 0x00)
                    {
                        // Other nonzero status bytes are looked up in DFU_STATUS1 by their value.
                        throw new Exception("0x" + rdat[3].ToString("X2") + " : " + DFU_STATUS1[rdat[3]]);
                    }
                    break;
            }


            //Init Packet Data
            sCmd = new byte[28];
            rdat = new byte[12];
            DefDelay2 = 0;
            retErrCode = 0;

            //Init Packet
            sCmd[0] = 0xB7;             //Prefix
            sCmd[1] = 0xF4;             //Division Code
            sCmd[2] = (byte)sCmd.Length;//Length
            sCmd[8] = 0x01;             //Operation
            // Second packet (operation 0x01) copies the .dat contents from byte 12. The 28-byte
            // buffer holds at most 16 of them, so a longer .dat makes this copy throw.
            for (int i = 0; i < Read_DatData.Length; i++)
            {
                sCmd[12 + i] = Read_DatData[i];
            }
            DefDelay2 = GS.returnSum(sCmd, 0);          //データラインの合計
            sCmd[5] -= (byte)DefDelay2;                 //Suffix(Check Sum)  
            retErrCode = eClib_txrx_data(
                sCmd, sCmd.Length,
                rdat, rdat.Length
            );
            switch (retErrCode)
            {
                case 1: throw new Exception("通信エラー");
                case 2: throw new Exception("パラメータエラー(eClib)");
                case 3: throw new Exception("チェックサムエラー(eClib)");
            }
            if (retErrCode != 0) return;

            switch (rdat[3])//データ有効バイト
            {
                case 0xE0: throw new Exception("0x" + rdat[3].ToString("X2") + " : チェックサム異常");
                case 0xE1: throw new Exception("0x" + rdat[3].ToString("X2") + " : 要求、通知ID異常");
                case 0xE2: throw new Exception("0x" + rdat[3].ToString("X2") + " : 装置ビジー");
                case 0xE3: throw new Exception("0x" + rdat[3].ToString("X2") + " : パラメータ異常");
                default:
                    if (rdat[3] != 0x00)
                    {
                        throw new Exception("0x" + rdat[3].ToString("X2") + " : " + DFU_STATUS1[rdat[3]]);
                    }
                    break;
            }


            // The delay is set to 200 again before the data phase.
            int nms = 200;
            DefDelay = eClib_set_w2r_dely(nms);

            //Invokeメソッドを使って呼び出す
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                // BeginInvoke resets the bar without waiting for the UI thread.
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = 0;
            }));




            //Start DFU
            sCmd = new byte[192];
            rdat = new byte[12];
            DefDelay2 = 0;
            retErrCode = 0;

            //Init Packet
            sCmd[0] = 0xB7;             //Prefix
            sCmd[1] = 0xF4;             //Division Code
            sCmd[2] = (byte)sCmd.Length;//Length
            sCmd[8] = 0x04;             //Operation


            //プログラムを送る
            int data_cnt = 0;
            // data_cnt is size divided by 180, rounded up: a 400-byte image gives 3 chunks, two of
            // 180 bytes and a last one of 40.
            if (Read_Data.Length % 180 == 0)
            {
                data_cnt = Read_Data.Length / 180;
            }
            else
            {
                data_cnt = (Read_Data.Length / 180) + 1;
            }
            int len = 180;
            int cou = 0;
            byte seq = 1;

            for (int i = 0; i < data_cnt; i++)
            {
                //余りのバイト数
                if (i == data_cnt - 1 && Read_Data.Length % 180 != 0)
                {
                    // The last partial chunk gets a buffer of 12 plus the remainder, 52 bytes in
                    // the 400-byte case, so the length byte matches the real payload.
                    sCmd = new byte[12 + Read_Data.Length % 180];
                    sCmd[0] = 0xB7;             //Prefix
                    sCmd[1] = 0xF4;             //Division Code
                    sCmd[2] = (byte)(sCmd.Length);//Length
                    sCmd[8] = 0x04;             //Operation

                    len = Read_Data.Length % 180;
                }
                for (int i2 = 0; i2 < len; i2++)
                {
                    // cou keeps the read position in Read_Data across all chunks.
                    sCmd[12 + i2] = Read_Data[cou];
                    cou++;
                }
                // The sequence number starts at 1 and rises after each accepted chunk; as a byte
                // it wraps from 255 to 0.
                sCmd[4] = seq;
                DefDelay2 = GS.returnSum(sCmd, 0);          //データラインの合計
                sCmd[5] -= (byte)DefDelay2;                 //Suffix(Check Sum)  
                retErrCode = eClib_txrx_data(
                    sCmd, sCmd.Length,
                    rdat, rdat.Length
                );
                switch (retErrCode)
                {
                    case 1: throw new Exception("通信エラー");
                    case 2: throw new Exception("パラメータエラー(eClib)");
                    case 3: throw new Exception("チェックサムエラー(eClib)");
                }
                // Other nonzero eClib codes skip this chunk's status check, sequence step and
                // progress step, and the loop moves on to the next chunk.
                if (retErrCode != 0) continue;

                switch (rdat[3])//データ有効バイト
                {
                    case 0xE0: throw new Exception("0x" + rdat[3].ToString("X2") + " : チェックサム異常");
                    case 0xE1: throw new Exception("0x" + rdat[3].ToString("X2") + " : 要求、通知ID異常");
                    case 0xE2: throw new Exception("0x" + rdat[3].ToString("X2") + " : 装置ビジー");
                    case 0xE3: throw new Exception("0x" + rdat[3].ToString("X2") + " : パラメータ異常");
                    default:
                        if (rdat[3] != 0x00)
                        {
                            throw new Exception("0x" + rdat[3].ToString("X2") + " : " + DFU_STATUS1[rdat[3]]);
                        }
                        break;
                }
                seq++;

                //Invokeメソッドを使って呼び出す
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // One progress step per chunk; FileCheck_zip sized the maximum with 13 extra
                    // steps.
                    progressBar1.Value += 1;
                }));
            }

            //End DFU
            sCmd = new byte[12];
            rdat = new byte[12];
            DefDelay2 = 0;
            retErrCode = 0;

            //Init Packet
            sCmd[0] = 0xB7;             //Prefix
            sCmd[1] = 0xF4;             //Division Code
            sCmd[2] = (byte)sCmd.Length;//Length
            // End packet (operation 0x05) closes the transfer; a failing reply throws before any
            // completion message appears.
            sCmd[8] = 0x05;             //Operation
            DefDelay2 = GS.returnSum(sCmd, 0);          //データラインの合計
            sCmd[5] -= (byte)DefDelay2;                 //Suffix(Check Sum)  
            retErrCode = eClib_txrx_data(
                sCmd, sCmd.Length,
                rdat, rdat.Length
            );

            switch (retErrCode)
            {
                case 1: throw new Exception("通信エラー");
                case 2: throw new Exception("パラメータエラー(eClib)");
                case 3: throw new Exception("チェックサムエラー(eClib)");
            }
            if (retErrCode != 0) return;

            switch (rdat[3])//データ有効バイト
            {
                case 0xE0: throw new Exception("0x" + rdat[3].ToString("X2") + " : チェックサム異常");
                case 0xE1: throw new Exception("0x" + rdat[3].ToString("X2") + " : 要求、通知ID異常");
                case 0xE2: throw new Exception("0x" + rdat[3].ToString("X2") + " : 装置ビジー");
                case 0xE3: throw new Exception("0x" + rdat[3].ToString("X2") + " : パラメータ異常");
                default:
                    if (rdat[3] != 0x00)
                    {
                        throw new Exception("0x" + rdat[3].ToString("X2") + " : " + DFU_STATUS1[rdat[3]]);
                    }
                    break;
            }

            appendingLog("##### OTA_DFU ALL OK\r\n");//Done!

            //Invokeメソッドを使って呼び出す
            this.Invoke(new MethodInvoker(delegate ()
            {
                // Completion fills the bar, shows f2 with a time-setting prompt and disables the
                // main form, so f2 is the only active window.
                progressBar1.Value = progressBar1.Maximum;
                Btn_StartUpdate.Enabled = true;
                ChangeSelfMessage("WALKXのアップデートが完了しました！\r\nWALKXを通信ポートから外して下さい。", false, Color.Blue);

                SectionNo = 0x00;
                f2.Lbl_f2_Status.ForeColor = Color.OrangeRed;
                f2.Lbl_f2_Status.Text = "WALKXのアップデートが完了しました！\r\n" +
                    "\r\n" +
                    "時刻設定を行います。\r\n" +
                    "通信ポートに載せてから「次へ」を押してください。";
                CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                f2.Btn_f2_0.Visible = false;
                f2.Btn_f2_1.Text = "次へ";
                f2.Btn_f2_2.Visible = false;

                CenteringControl(this, f2);
                this.Enabled = false;
                f2.Show();
                f2.BringToFront();
            }));

            // Clears the boot flag, restores the default delay and lifts the suspension only after
            // a full successful run; any exception above skips these lines.
            InBOOT_Flag = false;
            eClib_set_w2r_dely(DEF_DELEY);
            ResumeSuspend(false);
        }


        //  ########## ストリームの内容をすべてバイト配列として読み込む ##########
        public static byte[] ReadBinaryData(System.IO.Stream st)
        {
            // Copies the stream in 32 KiB reads until Read returns 0, so it also works for streams
            // whose length is unknown.
            byte[] buf = new byte[32768];
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                int readSize;
                while ((readSize = st.Read(buf, 0, buf.Length)) > 0)
                {
                    ms.Write(buf, 0, readSize);
                }
                return ms.ToArray();
            }
        }

        #endregion
    }
}
