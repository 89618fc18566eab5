/*
 * Rewrites the device firmware over the eClib link and also handles the form's print, CSV export,
 * chart range, log and link events. Write_Process runs its stages in a fixed order. An
 * initialization query checks the model code and requires boot state. A rewrite request carries
 * two random bytes, and the XOR value SPV is derived from them. After a wait for the device to
 * answer again, one packet goes out per 132-byte block of Read_Data, with the last packet flagged.
 * Each stage picks one of two packet framings from CPUtype, Flg_C17, Exp_Pre and Exp_0, and reads
 * the reply at offsets that follow the same choice. appendingLog posts text to Tbx_Log on the UI
 * thread, and the print click and page handlers hide and then restore controls around a capture of
 * the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;        //外部参照にDLLを追加
using Inet = System.Net.NetworkInformation;
using SeriesLabelsList = System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>;
using Microsoft.Web.WebView2.Core;
using System.IO;
using Newtonsoft.Json;
using System.Diagnostics;
using static System.Net.WebRequestMethods;
using System.IO.Compression;

namespace NORVAZA
{
    public partial class Form1 : Form
    {

        /// WALKXのオーバーレイ書き換え
        private void Write_Process()
        {
            //////////////////////////////////////////////////////
            // Write Initialaize Request Send
            //////////////////////////////////////////////////////
            byte[] sndBuf = new byte[16];
            // Running byte sum shared by every checksum in this method; it is set back to zero
            // before each later packet is built, so one packet's bytes never leak into the next
            // packet's checksum.
            int sum = 0;
            byte[] recBuf = new byte[16];

            // CPUtype below 2 uses the 16-byte framing: 0xf0, a command byte, the payload, and a
            // checksum in the last byte. Otherwise the 0xb7 framing is used, with the command in
            // byte 1, the packet length in byte 2, a checksum in byte 5 and the payload from byte
            // 6. Bytes 3 and 4 stay zero.
            if (CPUtype < 2)
            {// < v1.13
                sndBuf[0] = 0xf0;
                sndBuf[1] = 0x03;
                sndBuf[2] = Headder2[0];        // 機種コード
                sndBuf[3] = Headder2[1];        // 機種コード
                sndBuf[4] = Headder2[2];        // 機種コード
                sndBuf[5] = Headder2[3];        // 機種コード
                sndBuf[6] = Headder2[4];     // ユーザの検査日
                sndBuf[7] = Headder2[5];     // ユーザの検査日
                // The last byte holds the low 8 bits of the sum of all bytes before it, and the
                // zero padding in bytes 8 to 14 still counts. Example: if bytes 0 to 14 add up to
                // 0x2C5, byte 15 becomes 0xC5.
                for (int index = 0; index < sndBuf.Length - 1; index++)
                {
                    sum += sndBuf[index];
                }
                sndBuf[sndBuf.Length - 1] = (byte)sum;
            }
            else
            {// >= v1.13
                // Flg_C17 is consulted only when CPUtype is 2 or above, and it is tested before
                // Exp_Pre, so it decides the framing when both are set. Its request is 14 bytes
                // and adds Headder2[6] and Headder2[7] to the header.
                if (Flg_C17)
                {// 公開版
                    sndBuf = new byte[14];
                    sndBuf[0] = 0xb7;
                    sndBuf[1] = 0xf3;
                    sndBuf[2] = (byte)sndBuf.Length;        // データ長
                    sndBuf[6] = Headder2[0];        // 機種コード
                    sndBuf[7] = Headder2[1];        // 機種コード
                    sndBuf[8] = Headder2[2];        // 機種コード
                    sndBuf[9] = Headder2[3];        // 機種コード
                    sndBuf[10] = Headder2[4];     // ユーザの検査日
                    sndBuf[11] = Headder2[5];     // ユーザの検査日
                    sndBuf[12] = Headder2[6];     // ユーザの眼鏡使用区分
                    sndBuf[13] = Headder2[7];     // ユーザの遠・近
                    // The sum covers every byte, including byte 5 while it is still zero.
                    // Subtracting it from byte 5 makes the whole packet add up to zero modulo 256.
                    // Example: a sum of 0x1A3 leaves byte 5 at 0x5D, and 0x1A3 + 0x5D = 0x200,
                    // whose low byte is 0.
                    for (int index = 0; index < sndBuf.Length; index++)
                    {
                        sum += sndBuf[index];
                    }
                    sndBuf[5] -= (byte)sum;
                    // The reply to the Flg_C17 query is read into a 16-byte buffer, while the
                    // 12-byte query without Flg_C17 expects a 14-byte reply.
                    recBuf = new byte[16];
                } else
                {
                    // With Exp_Pre set, only the low three bits of Exp_0 choose the framing. Value
                    // 0 keeps the 16-byte 0xf0 form and value 1 the 12-byte 0xb7 form; no other
                    // value has a branch, and the same mask selects the offsets in every later
                    // stage.
                    if (Exp_Pre)
                    {
                        switch (Exp_0 & 0x7)
                        {
                            case 0x00://1次会 トレバーなしWALKX
                                sndBuf[0] = 0xf0;
                                sndBuf[1] = 0x03;
                                sndBuf[2] = Headder2[0];        // 機種コード
                                sndBuf[3] = Headder2[1];        // 機種コード
                                sndBuf[4] = Headder2[2];        // 機種コード
                                sndBuf[5] = Headder2[3];        // 機種コード
                                sndBuf[6] = Headder2[4];     // ユーザの検査日
                                sndBuf[7] = Headder2[5];     // ユーザの検査日
                                for (int index = 0; index < sndBuf.Length - 1; index++)
                                {
                                    sum += sndBuf[index];
                                }
                                sndBuf[sndBuf.Length - 1] = (byte)sum;
                                break;
                            case 0x01://2次会 トレバーありWALKX
                                sndBuf = new byte[12];
                                sndBuf[0] = 0xb7;
                                sndBuf[1] = 0xf3;
                                sndBuf[2] = (byte)sndBuf.Length;        // データ長
                                sndBuf[6] = Headder2[0];        // 機種コード
                                sndBuf[7] = Headder2[1];        // 機種コード
                                sndBuf[8] = Headder2[2];        // 機種コード
                                sndBuf[9] = Headder2[3];        // 機種コード
                                sndBuf[10] = Headder2[4];     // ユーザの検査日
                                sndBuf[11] = Headder2[5];     // ユーザの検査日
                                for (int index = 0; index < sndBuf.Length; index++)
                                {
                                    sum += sndBuf[index];
                                }

                                sndBuf[5] -= (byte)sum;
                                // The 0xb7 reply to the initialization query is 14 bytes. Its
                                // model-check byte is at 3 and its state byte at 6, against 2 and
                                // 3 in the 0xf0 reply.
                                recBuf = new byte[14];
                                break;
                        }
                    }
                    else
                    {
                        // Without Exp_Pre the 12-byte 0xb7 query is used, built exactly as for
                        // Exp_0 value 1.
                        sndBuf = new byte[12];
                        sndBuf[0] = 0xb7;
                        sndBuf[1] = 0xf3;
                        sndBuf[2] = (byte)sndBuf.Length;        // データ長
                        sndBuf[6] = Headder2[0];        // 機種コード
                        sndBuf[7] = Headder2[1];        // 機種コード
                        sndBuf[8] = Headder2[2];        // 機種コード
                        sndBuf[9] = Headder2[3];        // 機種コード
                        sndBuf[10] = Headder2[4];     // ユーザの検査日
                        sndBuf[11] = Headder2[5];     // ユーザの検査日
                        for (int index = 0; index < sndBuf.Length; index++)
                        {
                            sum += sndBuf[index];
                        }
                        sndBuf[5] -= (byte)sum;
                        recBuf = new byte[14];
                    }
                }
				
            }

            // Sends the whole buffer and fills recBuf with the reply. A nonzero return means the
            // exchange failed. The reply bytes are picked out below before this code is tested,
            // but they are only acted on when it is zero.
            int eclibRet = eClib_txrx_data(sndBuf, sndBuf.Length, recBuf, recBuf.Length);

            byte kishuChk = 0;

            // Model-check offset by framing: byte 2 for the 0xf0 reply, byte 3 for the 0xb7 reply.
            // Any nonzero value there means the device rejected the model code sent in Headder2.
            if (CPUtype < 2)
                kishuChk = recBuf[2];
            else
            {
                if (Exp_Pre)
                {
                    switch (Exp_0 & 0x7)
                    {
                        case 0x00://1次会 トレバーなしWALKX
                            kishuChk = recBuf[2];
                            break;
                        case 0x01://2次会 トレバーありWALKX
                            kishuChk = recBuf[3];
                            break;
                    }
                }
                else
                {
                    kishuChk = recBuf[3];
                }
            }


            // A failed first exchange ends the method after the log line and on-screen message,
            // with no rewrite attempted and no exception raised.
            if (eclibRet != 0)
            {
                appendingLog("///// 通信に失敗しました。 ERR：" + eclibRet.ToString() + " /////\r\n");
                ChangeSelfMessage("通信に失敗しました。\r\n通信中はWALKXを動かさないで下さい。", true, Color.Red);
            }
            else
            {
                // A model mismatch is raised as an exception rather than shown with
                // ChangeSelfMessage, so it propagates out of Write_Process to its caller.
                if (kishuChk != 0)
                {
                    appendingLog("///// FLASH書換起動要求　機種コード不一致エラー /////\r\n");
                    throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   機種コード不一致Err");
                }

                byte rc1 = 0;

                // Device state byte: byte 3 of the 0xf0 reply or byte 6 of the 0xb7 reply, using
                // the same framing choice as the query that was sent.
                if (CPUtype < 2)
                {// < v1.13
                    rc1 = recBuf[3];
                }
                else
                {
                    if (Exp_Pre)
                    {
                        switch (Exp_0 & 0x7)
                        {
                            case 0x00://1次会 トレバーなしWALKX
                                rc1 = recBuf[3];
                                break;
                            case 0x01://2次会 トレバーありWALKX
                                rc1 = recBuf[6];
                                break;
                        }
                    }
                    else
                    {
                        rc1 = recBuf[6];
                    }
                }

                // 0x00 means the device is running its boot program and can be rewritten. 0x01
                // means the user program is running, and it cannot return to boot from there. Any
                // other state is refused too.
                switch (rc1)
                {
                    /////////////////////////////////
                    // User Prg Debug ////////////////
                    /////////////////////////////////
                    case 0x01:
                        appendingLog("##### USER\r\n");
                        throw new Exception("状態が正しくありません。"); // ユーザープログラム側が一度起動するとOverレジスタが0x1にはならないため、USERにもどらない
                    default:
                        appendingLog("///// " + rc1.ToString() + " エラー /////\r\n");
                        throw new Exception("状態が正しくありません。");
                    /////////////////////////////////
                    // Boot Prg Debug ////////////////
                    /////////////////////////////////
                    case 0x00:
                        // Only this branch continues. The default and 0x01 cases above it both
                        // throw, so placing default before case 0x00 does not change which state
                        // is accepted.
                        appendingLog("##### BOOT\r\n");

                        // Fresh buffers for the rewrite request. The 0xb7 forms below replace
                        // sndBuf with their own length. recBuf is replaced only in the checksum
                        // branch of the SPV switch; otherwise it keeps these 16 bytes.
                        sndBuf = new byte[16];
                        recBuf = new byte[16];
                        sum = 0; // Sebdbufサム用
                        // Two random nonzero bytes go into the request in reverse order, rand[1]
                        // first and rand[0] second. The second one, rand[0], is the byte SPV is
                        // derived from, and because it is nonzero a plainly copied SPV is never
                        // zero.
                        byte[] rand = new byte[2];
                        System.Security.Cryptography.RandomNumberGenerator rSp =
                            System.Security.Cryptography.RandomNumberGenerator.Create();
                        rSp.GetNonZeroBytes(rand);


                        // In the 0xf0 framing the random bytes sit at 8 and 9, so SPV is later
                        // taken from byte 9. Command byte 0x01 here differs from the 0x03 of the
                        // initialization query.
                        if (CPUtype < 2)
                        {// < v1.13
                            sndBuf[0] = 0xf0;
                            sndBuf[1] = 0x01;
                            sndBuf[2] = Headder2[0];        // 機種コード
                            sndBuf[3] = Headder2[1];        // 機種コード
                            sndBuf[4] = Headder2[2];        // 機種コード
                            sndBuf[5] = Headder2[3];        // 機種コード
                            sndBuf[6] = Headder2[4];     // ユーザの検査日
                            sndBuf[7] = Headder2[5];     // ユーザの検査日
                            sndBuf[8] = rand[1];
                            sndBuf[9] = rand[0];
                        }
                        else
                        {
                            // The Flg_C17 request fills all 16 bytes, with the header extras at 12
                            // and 13 and the random bytes at 14 and 15, so SPV is taken from byte
                            // 15.
                            if (Flg_C17)
                            {// 公開版
                                sndBuf = new byte[16];
                                sndBuf[0] = 0xb7;
                                sndBuf[1] = 0xf1;
                                sndBuf[2] = (byte)sndBuf.Length;        // データ長
                                sndBuf[6] = Headder2[0];        // 機種コード
                                sndBuf[7] = Headder2[1];        // 機種コード
                                sndBuf[8] = Headder2[2];        // 機種コード
                                sndBuf[9] = Headder2[3];        // 機種コード
                                sndBuf[10] = Headder2[4];     // ユーザの検査日
                                sndBuf[11] = Headder2[5];     // ユーザの検査日
                                sndBuf[12] = Headder2[6];     // ユーザの眼鏡使用区分
                                sndBuf[13] = Headder2[7];     // ユーザの遠・近
                                sndBuf[14] = rand[1];
                                sndBuf[15] = rand[0];
                            } else
                            {
                                // The Exp_0 value 0 form matches the 0xf0 layout used for CPUtype
                                // below 2. Value 1 and the no-Exp_Pre case use a 14-byte 0xb7 form
                                // with the random bytes at 12 and 13.
                                if (Exp_Pre)
                                {
                                    switch (Exp_0 & 0x7)
                                    {
                                        case 0x00://1次会 トレバーなしWALKX
                                            sndBuf[0] = 0xf0;
                                            sndBuf[1] = 0x01;
                                            sndBuf[2] = Headder2[0];        // 機種コード
                                            sndBuf[3] = Headder2[1];        // 機種コード
                                            sndBuf[4] = Headder2[2];        // 機種コード
                                            sndBuf[5] = Headder2[3];        // 機種コード
                                            sndBuf[6] = Headder2[4];     // ユーザの検査日
                                            sndBuf[7] = Headder2[5];     // ユーザの検査日
                                            sndBuf[8] = rand[1];
                                            sndBuf[9] = rand[0];
                                            break;
                                        case 0x01://2次会 トレバーありWALKX
                                            sndBuf = new byte[14];
                                            sndBuf[0] = 0xb7;
                                            sndBuf[1] = 0xf1;
                                            sndBuf[2] = (byte)sndBuf.Length;        // データ長
                                            sndBuf[6] = Headder2[0];        // 機種コード
                                            sndBuf[7] = Headder2[1];        // 機種コード
                                            sndBuf[8] = Headder2[2];        // 機種コード
                                            sndBuf[9] = Headder2[3];        // 機種コード
                                            sndBuf[10] = Headder2[4];     // ユーザの検査日
                                            sndBuf[11] = Headder2[5];     // ユーザの検査日
                                            sndBuf[12] = rand[1];
                                            sndBuf[13] = rand[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    sndBuf = new byte[14];
                                    sndBuf[0] = 0xb7;
                                    sndBuf[1] = 0xf1;
                                    sndBuf[2] = (byte)sndBuf.Length;        // データ長
                                    sndBuf[6] = Headder2[0];        // 機種コード
                                    sndBuf[7] = Headder2[1];        // 機種コード
                                    sndBuf[8] = Headder2[2];        // 機種コード
                                    sndBuf[9] = Headder2[3];        // 機種コード
                                    sndBuf[10] = Headder2[4];     // ユーザの検査日
                                    sndBuf[11] = Headder2[5];     // ユーザの検査日
                                    sndBuf[12] = rand[1];
                                    sndBuf[13] = rand[0];
                                }
                            }
                        }
                        // Bit 0x10 of Headder3[10] decides both how SPV is made and whether the
                        // request gets its checksum. Flg_C17 forces the 0x10 path regardless of
                        // Headder3.
                        byte calcspval = (byte)(Headder3[10] & 0x10);

                        if (Flg_C17) calcspval = 0x10;

                        switch (calcspval)
                        {
                            // SPV is the random byte itself. The checksum steps of the 0x10 path
                            // are not run for this request, and recBuf keeps its 16 bytes.
                            case 0x00:
                                if (CPUtype < 2)
                                {// < v1.13
                                    SPV = sndBuf[9];
                                }
                                else
                                {
                                    // The offset follows the layout built above: byte 9 for the
                                    // 0xf0 form, byte 13 for the 14-byte 0xb7 form.
                                    if (Exp_Pre)
                                    {
                                        switch (Exp_0 & 0x7)
                                        {
                                            case 0x00://1次会 トレバーなしWALKX
                                                SPV = sndBuf[9];
                                                break;
                                            case 0x01://2次会 トレバーありWALKX
                                                SPV = sndBuf[13];
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        SPV = sndBuf[13];
                                    }
                                }

                                break;
                            case 0x10:
                                if (CPUtype < 2)
                                {// < v1.13
                                    // SPV is the random byte times 0x13 plus 0x0b, kept to 8 bits.
                                    // Example: 0x05 gives 0x5F + 0x0B = 0x6A. Example: 0x20 gives
                                    // 0x260 + 0x0B = 0x26B, stored as 0x6B.
                                    SPV = (byte)(((sndBuf[9] * 0x13) + 0x0b));    // SPV計算
                                    // sum was reset before this packet, and the checksum is
                                    // computed after the random bytes are placed, so they are
                                    // covered by it.
                                    for (int index = 0; index < sndBuf.Length - 1; index++)
                                    {
                                        sum += sndBuf[index];
                                    }
                                    sndBuf[sndBuf.Length - 1] = (byte)sum;
                                }
                                else
                                {
                                    // The Flg_C17 request gets the zero-sum checksum in byte 5 and
                                    // expects a 6-byte reply. The 0xb7 forms without Flg_C17
                                    // expect an 18-byte reply.
                                    if (Flg_C17)
                                    {// 公開版
                                        SPV = (byte)(((sndBuf[15] * 0x13) + 0x0b));    // SPV計算
                                        for (int index = 0; index < sndBuf.Length; index++)
                                        {
                                            sum += sndBuf[index];
                                        }
                                        sndBuf[5] -= (byte)sum;
                                        recBuf = new byte[6];
                                    } else
                                    {
                                        // Same offset choice as in the plain SPV case: byte 9 with
                                        // the trailing checksum for Exp_0 value 0, and byte 13
                                        // with the byte-5 checksum for value 1.
                                        if (Exp_Pre)
                                        {
                                            switch (Exp_0 & 0x7)
                                            {
                                                case 0x00://1次会 トレバーなしWALKX
                                                    SPV = (byte)(((sndBuf[9] * 0x13) + 0x0b));    // SPV計算
                                                    for (int index = 0; index < sndBuf.Length - 1; index++)
                                                    {
                                                        sum += sndBuf[index];
                                                    }
                                                    sndBuf[sndBuf.Length - 1] = (byte)sum;
                                                    break;
                                                case 0x01://2次会 トレバーありWALKX
                                                    SPV = (byte)(((sndBuf[13] * 0x13) + 0x0b));    // SPV計算
                                                    for (int index = 0; index < sndBuf.Length; index++)
                                                    {
                                                        sum += sndBuf[index];
                                                    }
                                                    sndBuf[5] -= (byte)sum;
                                                    recBuf = new byte[18];
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            SPV = (byte)(((sndBuf[13] * 0x13) + 0x0b));    // SPV計算
                                            for (int index = 0; index < sndBuf.Length; index++)
                                            {
                                                sum += sndBuf[index];
                                            }
                                            sndBuf[5] -= (byte)sum;
                                            recBuf = new byte[18];
                                        }
                                    }
                                }

                                break;
                        }

                        eclibRet = 0;
                        eclibRet = eClib_txrx_data(sndBuf, sndBuf.Length, recBuf, recBuf.Length);

                        // The request status is read from byte 2 of a 0xf0 reply or byte 3 of a
                        // 0xb7 reply, the same positions as the model check of the initialization
                        // reply.
                        kishuChk = 0;

                        if (CPUtype < 2)
                            kishuChk = recBuf[2];
                        else
                        {
                            if (Exp_Pre)
                            {
                                switch (Exp_0 & 0x7)
                                {
                                    case 0x00://1次会 トレバーなしWALKX
                                        kishuChk = recBuf[2];
                                        break;
                                    case 0x01://2次会 トレバーありWALKX
                                        kishuChk = recBuf[3];
                                        break;
                                }
                            }
                            else
                            {
                                kishuChk = recBuf[3];
                            }
                        }

                        // Unlike the first stage, a failed exchange here returns explicitly,
                        // because the code that follows would otherwise go on to the data
                        // transfer.
                        if (eclibRet != 0)
                        {
                            appendingLog("///// 通信に失敗しました。 ERR：" + eclibRet.ToString() + " /////\r\n");
                            ChangeSelfMessage("通信に失敗しました。\r\n通信中はWALKXを動かさないで下さい。", true, Color.Red);
                            return;
                        }

                        // Status after the rewrite request: 0 continues with the data transfer, 1
                        // is a model code mismatch, and 2 is a device-side fault. Its wording
                        // depends on Flg_C17 and CPUtype. Any other status is refused.
                        switch (kishuChk)
                        {
                            case 0x01:
                                appendingLog("///// FLASH書換要求　機種コード不一致エラー /////\r\n");
                                throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   機種コード不一致Err");
                            ///////////////////////////////////////////////////////////////////////////
                            //////////////////////////////////////////////////////////////////////////
                            /// Error Process 引数エラーなど  msgの取得はOverLogで行えるが意味はなさ無い
                            /// 引数エラーは絶対無いと思うのでエラーは送信側がうまく行っていないときになると思われます。
                            case 0x02:
                                // ErrMsg feeds both the log line and the exception text, so the
                                // two always carry the same wording. With Flg_C17 it is the same
                                // for every CPUtype.
                                String ErrMsg = "";
                                if (Flg_C17)
                                    ErrMsg = "FLASH書換要求　未定義異常 0x02";
                                else
                                {

                                    if (CPUtype < 2)
                                        ErrMsg = "FLASH書換要求　FLMD0端子異常";
                                    else
                                        ErrMsg = "FLASH書換要求　CPU異常";
                                }
                                appendingLog("///// " + ErrMsg + " /////\r\n");
                                throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   " + ErrMsg);
                            default:
                                // Statuses above 2 are logged by their decimal value, so 0x0A
                                // appears as 10.
                                appendingLog("///// FLASH書換要求 " + kishuChk.ToString() + " エラー /////\r\n");
                                throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   その他Err");

                            ///////////////////////////////////////////////////////////////////////////

                            case 0:
                                // From here the device has accepted the rewrite. The code first
                                // waits until the device answers again, and the way it waits
                                // depends on the framing variant.
                                appendingLog("##### FLASH書換要求 OK\r\n");
                                // Sequence number sent with each block. It advances only on a zero
                                // status, and every other status throws, so while the loop runs it
                                // equals the loop counter SndUpProcess.
                                int SendAddress = 0;
                                byte[] waitSndBuf = new byte[16];
                                // The old-framing wait sends an all-zero 16-byte packet. The
                                // 192-byte buffer only receives the replies, which are never
                                // examined.
                                byte[] waitRecBuf = new byte[192];

                                if (CPUtype < 2)
                                {// < v1.13
                                    Stopwatch sw = new Stopwatch();
                                    // 計測開始
                                    sw.Start();
                                    // For six seconds of elapsed time the zero packet is exchanged
                                    // over and over. Return codes and replies are ignored, so this
                                    // stage lasts a fixed time whatever the device answers.
                                    while (sw.Elapsed.Seconds < 6)
                                    {
                                        eClib_txrx_data(waitSndBuf, waitSndBuf.Length, waitRecBuf, waitRecBuf.Length);
                                    }

                                    sw.Stop();
                                }
                                else
                                {
                                    // With Flg_C17 the rewrite request itself is resent for eleven
                                    // seconds. eclibRet from these exchanges is overwritten and
                                    // not tested before the data loop.
                                    if (Flg_C17)
                                    {// 公開版
                                        Stopwatch sw = new Stopwatch();
                                        // 計測開始
                                        sw.Start();
                                        while (sw.Elapsed.Seconds < 11)
                                        {
                                            eclibRet = eClib_txrx_data(sndBuf, sndBuf.Length, recBuf, recBuf.Length);
                                        }
                                        sw.Stop();
                                    } else
                                    {
                                        if (Exp_Pre)
                                        {
                                            switch (Exp_0 & 0x7)
                                            {
                                                // Exp_Pre with Exp_0 value 0 rebuilds the
                                                // initialization query with a fresh trailing
                                                // checksum. It repeats the query until the reply
                                                // starts 0xf0 0x03, with no cap on attempts, so the
                                                // call blocks until the device answers that way.
                                                case 0x00://1次会 トレバーなしWALKX
                                                    waitSndBuf = new byte[16];
                                                    waitRecBuf = new byte[16];
                                                    waitSndBuf[0] = 0xf0;
                                                    waitSndBuf[1] = 0x03;
                                                    waitSndBuf[2] = Headder2[0];        // 機種コード
                                                    waitSndBuf[3] = Headder2[1];        // 機種コード
                                                    waitSndBuf[4] = Headder2[2];        // 機種コード
                                                    waitSndBuf[5] = Headder2[3];        // 機種コード
                                                    waitSndBuf[6] = Headder2[4];     // ユーザの検査日
                                                    waitSndBuf[7] = Headder2[5];     // ユーザの検査日
                                                    sum = 0;
                                                    for (int index = 0; index < waitSndBuf.Length - 1; index++)
                                                    {
                                                        sum += waitSndBuf[index];
                                                    }
                                                    waitSndBuf[waitSndBuf.Length - 1] = (byte)sum;

                                                    do
                                                    {
                                                        eClib_txrx_data(waitSndBuf, waitSndBuf.Length, waitRecBuf, waitRecBuf.Length);
                                                    } while (waitRecBuf[0] != 0xf0 || waitRecBuf[1] != 3);

                                                    break;
                                                case 0x01://2次会 トレバーありWALKX
                                                    // The 0xb7 wait reuses the initialization query. It
                                                    // stops once reply byte 1 echoes 0xf3 and the check
                                                    // byte at 3 is zero; any other reply, including an
                                                    // all-zero buffer after a failed exchange, keeps it
                                                    // polling.
                                                    waitSndBuf = new byte[12];
                                                    waitRecBuf = new byte[14];
                                                    waitSndBuf[0] = 0xb7;
                                                    waitSndBuf[1] = 0xf3;
                                                    waitSndBuf[2] = (byte)waitSndBuf.Length;        // データ長
                                                    waitSndBuf[6] = Headder2[0];        // 機種コード
                                                    waitSndBuf[7] = Headder2[1];        // 機種コード
                                                    waitSndBuf[8] = Headder2[2];        // 機種コード
                                                    waitSndBuf[9] = Headder2[3];        // 機種コード
                                                    waitSndBuf[10] = Headder2[4];     // ユーザの検査日
                                                    waitSndBuf[11] = Headder2[5];     // ユーザの検査日
                                                    sum = 0;
                                                    for (int index = 0; index < waitSndBuf.Length; index++)
                                                    {
                                                        sum += waitSndBuf[index];
                                                    }
                                                    waitSndBuf[5] -= (byte)sum;

                                                    do
                                                    {
                                                        eClib_txrx_data(waitSndBuf, waitSndBuf.Length, waitRecBuf, waitRecBuf.Length);
                                                    } while (waitRecBuf[1] != 0xf3 || waitRecBuf[3] != 0);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Same query and exit test as Exp_0 value 1 above. The
                                            // Japanese note below gives the reason for sending
                                            // without a gap.
                                            waitSndBuf = new byte[12];
                                            waitRecBuf = new byte[14];
                                            waitSndBuf[0] = 0xb7;
                                            waitSndBuf[1] = 0xf3;
                                            waitSndBuf[2] = (byte)waitSndBuf.Length;        // データ長
                                            waitSndBuf[6] = Headder2[0];        // 機種コード
                                            waitSndBuf[7] = Headder2[1];        // 機種コード
                                            waitSndBuf[8] = Headder2[2];        // 機種コード
                                            waitSndBuf[9] = Headder2[3];        // 機種コード
                                            waitSndBuf[10] = Headder2[4];     // ユーザの検査日
                                            waitSndBuf[11] = Headder2[5];     // ユーザの検査日
                                            sum = 0;
                                            for (int index = 0; index < waitSndBuf.Length; index++)
                                            {
                                                sum += waitSndBuf[index];
                                            }
                                            waitSndBuf[5] -= (byte)sum;

                                            // ファームウェア待機は待機用プログラムが要求コマンドに無反応になってから10msの反時計周りループが始まり
                                            // 要求コマンドに対して反応する
                                            //つまり、何かしらのコマンドを送信した後、反応を待つと待機用プログラムから反応が返ってくるまで10ms停止してしまうので
                                            // それより短い送信間隔で要求コマンドを送信すると、待機用プログラムが無反応→10msループ→要求コマンドの反応が続けて起きる
                                            do
                                            {
                                                eClib_txrx_data(waitSndBuf, waitSndBuf.Length, waitRecBuf, waitRecBuf.Length);
                                            } while (waitRecBuf[1] != 0xf3 || waitRecBuf[3] != 0);
                                        }
                                    }
                                }

                                // BeginInvoke queues the progress-bar reset without waiting. The
                                // per-packet Invoke calls are queued after it on the same UI
                                // thread, so the bar counts from 0 toward SelfP_Max.
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    progressBar1.Style = ProgressBarStyle.Blocks;
                                    progressBar1.Value = 0;
                                    progressBar1.Maximum = SelfP_Max;
                                }));

                                byte[] RecbufdataBac = new byte[132];
                                byte[] SndBufData = new byte[160];

                                if (CPUtype >= 2)
                                {
                                    if (Exp_Pre)
                                    {
                                        switch (Exp_0 & 0x7)
                                        {
                                            case 0x01://2次会 トレバーありWALKX
                                                SndBufData = new byte[139];
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        SndBufData = new byte[139];
                                    }
                                }

                                // One pass per full 132-byte block: DataLength 1320 gives 10
                                // packets, and a remainder below 132 bytes is not sent. Block i is
                                // read from Read_Data at 80 + i * 132, so block 2 starts at offset
                                // 344.
                                for (int SndUpProcess = 0; SndUpProcess < DataLength / 132; SndUpProcess++)
                                {
                                    Address = 0;

                                    RecbufdataBac = new byte[132];  // 送信パケットは受信データが入った状態で送られるのでここで送信バッファと結合する
                                    for (int index = 0; index < 132; index++)
                                    {
                                        RecbufdataBac[index] = Read_Data[80 + SndUpProcess * 132 + index];
                                    }

                                    // Each pass starts from a newly zeroed buffer of the variant's
                                    // size, so bytes from the previous block cannot carry over
                                    // into the new checksum.
                                    if (CPUtype < 2)
                                    {// < v1.13
                                        SndBufData = new byte[160];
                                        SndBufData[0] = 0xf0;
                                        SndBufData[1] = 0x02;
                                    }
                                    else
                                    {
                                        if (Exp_Pre)
                                        {
                                            // Data packets are framed only by CPUtype, Exp_Pre and
                                            // Exp_0; Flg_C17 is not consulted here. The 0xf0 form
                                            // is 160 bytes with command 0x02, and the 0xb7 form is
                                            // 139 bytes with command 0xf2.
                                            switch (Exp_0 & 0x7)
                                            {
                                                case 0x00://1次会 トレバーなしWALKX
                                                    SndBufData = new byte[160];
                                                    SndBufData[0] = 0xf0;
                                                    SndBufData[1] = 0x02;
                                                    break;
                                                case 0x01://2次会 トレバーありWALKX
                                                    SndBufData = new byte[139];
                                                    SndBufData[0] = 0xb7;
                                                    SndBufData[1] = 0xf2;
                                                    SndBufData[2] = (byte)SndBufData.Length;        // データ長
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            SndBufData = new byte[139];
                                            SndBufData[0] = 0xb7;
                                            SndBufData[1] = 0xf2;
                                            SndBufData[2] = (byte)SndBufData.Length;        // データ長
                                        }

                                    }

                                    // The final block carries a 1 in the last-packet byte: byte 2
                                    // in the 0xf0 framing, byte 6 in the 0xb7 framing. It is set
                                    // before the checksum so the checksum covers it. Example: with
                                    // 10 blocks the flag goes on sequence number 9.
                                    if (SendAddress == (DataLength / 132) - 1)
                                    {
                                        byte ret;
                                        if (CPUtype < 2)
                                        {
                                            SndBufData[2] = 0x01;
                                        } else
                                        {
                                            if(Exp_Pre)
                                            {
                                                switch (Exp_0 & 0x7)
                                                {
                                                    case 0x00://1次会 トレバーなしWALKX
                                                        SndBufData[2] = 0x01;
                                                        break;
                                                    case 0x01://2次会 トレバーありWALKX
                                                        SndBufData[6] = 0x01;
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                SndBufData[6] = 0x01;
                                            }
                                        }
                                        
                                        // For this last exchange the write-to-read delay is
                                        // switched to DEF_LAST_DELEY; it is set back to DEF_DELEY
                                        // after the transfer. Any return other than 1 aborts
                                        // before the last packet is sent.
                                        ret = eClib_set_w2r_dely(DEF_LAST_DELEY);
                                        if (ret != 1)
                                        {
                                            throw new Exception("ディレイ値の設定に失敗しました。");
                                        }
                                    }

                                    sum = 0;
                                    if (CPUtype < 2)
                                    {// < v1.13
                                        SndBufData[3] = (byte)SendAddress;                 // シーケンス番号L
                                        SndBufData[4] = (byte)(SendAddress >> 8);          // シーケンス番号H
                                        // Each block begins with its address high byte first.
                                        // Block bytes 0x12 0x34 give Address 0x1234, which the
                                        // packet stores low byte first as 0x34 then 0x12.
                                        Address = RecbufdataBac[1] + (RecbufdataBac[0] << 8);  // アドレスは2バイト目から
                                        SndBufData[5] = (byte)Address;                    // アドレスL
                                        SndBufData[6] = (byte)(Address >> 8);             // アドレスH

                                        //データ4バイト目から缶詰
                                        for (int index = 0; index < 128; index++)
                                        {
                                            // The 128 bytes after the address are XORed with the
                                            // SPV derived for the rewrite request earlier in this
                                            // call. Example: data 0x6A with SPV 0x6A is sent as
                                            // 0x00.
                                            SndBufData[16 + index] = (byte)((RecbufdataBac[(2 + index)]) ^ SPV);
                                        }

                                        //サム計算
                                        for (int index = 0; index < SndBufData.Length - 1; index++)
                                        {
                                            sum += SndBufData[index];
                                        }

                                        // Resulting 160-byte layout: header in bytes 0 to 6, zeros
                                        // in 7 to 15, data in 16 to 143, zeros in 144 to 158, and
                                        // the checksum in 159.
                                        SndBufData[SndBufData.Length - 1] = (byte)sum;

                                        // Old-framing data replies are 16 bytes, with the status
                                        // at byte 2.
                                        recBuf = new byte[16];
                                    }
                                    else
                                    {
                                        if (Exp_Pre)
                                        {
                                            switch (Exp_0 & 0x7)
                                            {
                                                case 0x00://1次会 トレバーなしWALKX
                                                    SndBufData[3] = (byte)SendAddress;                 // シーケンス番号L
                                                    SndBufData[4] = (byte)(SendAddress >> 8);          // シーケンス番号H
                                                    Address = RecbufdataBac[1] + (RecbufdataBac[0] << 8);  // アドレスは2バイト目から
                                                    SndBufData[5] = (byte)Address;                    // アドレスL
                                                    SndBufData[6] = (byte)(Address >> 8);             // アドレスH

                                                    //データ4バイト目から缶詰
                                                    for (int index = 0; index < 128; index++)
                                                    {
                                                        SndBufData[16 + index] = (byte)((RecbufdataBac[(2 + index)]) ^ SPV);
                                                    }

                                                    //サム計算
                                                    for (int index = 0; index < SndBufData.Length - 1; index++)
                                                    {
                                                        sum += SndBufData[index];
                                                    }

                                                    SndBufData[SndBufData.Length - 1] = (byte)sum;

                                                    recBuf = new byte[16];
                                                    break;
                                                case 0x01://2次会 トレバーありWALKX
                                                    // Resulting 139-byte layout: header and length in 0
                                                    // to 2, checksum in 5, last-packet flag in 6,
                                                    // sequence in 7 and 8, address in 9 and 10, data in
                                                    // 11 to 138. 11 + 128 fills the buffer exactly.
                                                    SndBufData[7] = (byte)SendAddress;                 // シーケンス番号L
                                                    SndBufData[8] = (byte)(SendAddress >> 8);          // シーケンス番号H
                                                    Address = RecbufdataBac[1] + (RecbufdataBac[0] << 8);  // アドレスは2バイト目から
                                                    SndBufData[9] = (byte)Address;                    // アドレスL
                                                    SndBufData[10] = (byte)(Address >> 8);             // アドレスH

                                                    //データ4バイト目から缶詰
                                                    for (int index = 0; index < 128; index++)
                                                    {
                                                        SndBufData[11 + index] = (byte)((RecbufdataBac[(2 + index)]) ^ SPV);
                                                    }

                                                    //サム計算
                                                    for (int index = 0; index < SndBufData.Length; index++)
                                                    {
                                                        sum += SndBufData[index];
                                                    }

                                                    SndBufData[5] -= (byte)sum;

                                                    // Data replies in the 0xb7 framing are 6 bytes, with
                                                    // the status at byte 3.
                                                    recBuf = new byte[6];
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Without Exp_Pre the packet is built exactly as for
                                            // Exp_0 value 1.
                                            SndBufData[7] = (byte)SendAddress;                 // シーケンス番号L
                                            SndBufData[8] = (byte)(SendAddress >> 8);          // シーケンス番号H
                                            Address = RecbufdataBac[1] + (RecbufdataBac[0] << 8);  // アドレスは2バイト目から
                                            SndBufData[9] = (byte)Address;                    // アドレスL
                                            SndBufData[10] = (byte)(Address >> 8);             // アドレスH

                                            //データ4バイト目から缶詰
                                            for (int index = 0; index < 128; index++)
                                            {
                                                SndBufData[11 + index] = (byte)((RecbufdataBac[(2 + index)]) ^ SPV);
                                            }

                                            //サム計算
                                            for (int index = 0; index < SndBufData.Length; index++)
                                            {
                                                sum += SndBufData[index];
                                            }

                                            SndBufData[5] -= (byte)sum;

                                            recBuf = new byte[6];
                                        }
                                    }
                                    eclibRet = eClib_txrx_data(SndBufData, SndBufData.Length, recBuf, recBuf.Length);

                                    if (eclibRet != 0)
                                    {
                                        // The count in the log is one-based, so a failure on the
                                        // first block logs Cnt：1. The return below skips the
                                        // completion steps at the end of the method.
                                        appendingLog("///// 通信に失敗しました。 ERR：" + eclibRet.ToString() + " Cnt：" + (SndUpProcess + 1).ToString() + " /////\r\n");
                                        ChangeSelfMessage("通信に失敗しました。\r\n通信中はWALKXを動かさないで下さい。", true, Color.Red);

                                        return;
                                    }

                                    byte rc = 0;

                                    if (CPUtype < 2)
                                    {
                                        rc = recBuf[2];
                                    }
                                    else
                                    {
                                        if (Exp_Pre)
                                        {
                                            switch (Exp_0 & 0x7)
                                            {
                                                case 0x00://1次会 トレバーなしWALKX
                                                    rc = recBuf[2];
                                                    break;
                                                case 0x01://2次会 トレバーありWALKX
                                                    rc = recBuf[3];
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            rc = recBuf[3];
                                        }
                                    }

                                    // Status 0 advances the sequence number and the progress bar.
                                    // Statuses 1 to 5 each name a device-side failure and throw,
                                    // and status 5 tells the user to replace the battery before
                                    // retrying.
                                    switch (rc)
                                    {
                                        case (0):
                                            SendAddress++;
                                            // Invoke waits for the UI thread, so the bar has moved
                                            // before the next packet is built.
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                progressBar1.Value++;
                                            }));
                                            break;
                                        case 1:
                                            appendingLog("///// FLASH書換データ要求　シーケンス番号異常 /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   シーケンス番号Err");
                                        case 2:
                                            appendingLog("///// FLASH書換データ要求　FLASHライトエラー /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   FLASHライトErr");
                                        case 3:
                                            String DataErrMsg = "";
                                            // Only Flg_C17 decides the wording for status 3, not
                                            // the framing that was used.
                                            if (Flg_C17)
                                                DataErrMsg = "FLASH書換データ要求　未定義(未使用)";
                                            else
                                                DataErrMsg = "FLASH書換データ要求　FLASHべリファイエラー";

                                            appendingLog("///// " + DataErrMsg + " /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   " + DataErrMsg);
                                        case 4:
                                            appendingLog("///// FLASH書換データ要求　USER部サムエラー /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   User部SumErr");
                                        case 5:
                                            appendingLog("///// FLASH書換要求　FLASHイレースエラー /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n電池の交換時期です！電池を新しいものに交換し、\r\n再度アップデートしてください。   FLASHイレースErr");
                                        default:
                                            appendingLog("///// " + rc.ToString() + " エラー /////\r\n");
                                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   その他Err");
                                    }
                                }
                                break;
                        }
                        break;
                }

                // Reached only when the state was boot, the request status was 0 and every block
                // returned 0. It is also reached when DataLength is under 132 and no block was
                // sent, because the loop then never runs.
                appendingLog("##### FLASH書換データ要求 ALL OK\r\n");

                // Invoke blocks until the UI thread has filled the bar, re-enabled the start
                // button, reset SectionNo and shown f2. f2 prompts the user that the clock reads
                // 0:00 and asks for time setting, with this form disabled behind it.
                this.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Value = progressBar1.Maximum;
                    Btn_StartUpdate.Enabled = true;
                    ChangeSelfMessage("WALKXのアップデートが完了しました！\r\nWALKXを通信ポートから外して下さい。", false, Color.Blue);
                    SectionNo = 0;
                    f2.Lbl_f2_Status.ForeColor = System.Drawing.Color.OrangeRed;
                    f2.Lbl_f2_Status.Text = "WALKXのアップデートが完了しました！\r\n\r\n※※　時計が0:00になっています！　※※\r\n\r\n時刻設定を行います。\r\nWALKXの「ホーム / クリア」ボタンを押し、\r\n通信ポートに載せてから「次へ」を押してください。";
                    CenteringControl(f2.Pnl_f2_Status, f2.Lbl_f2_Status);
                    f2.Btn_f2_0.Visible = false;
                    f2.Btn_f2_1.Text = "次へ";
                    f2.Btn_f2_2.Visible = false;
                    CenteringControl(this, f2);
                    this.Enabled = false;
                    f2.Show();
                    f2.BringToFront();
                }));

                // These run only after the synchronous Invoke returns: the boot flag is cleared,
                // the normal delay replaces DEF_LAST_DELEY, and ResumeSuspend(false) is called.
                InBOOT_Flag = false;
                eClib_set_w2r_dely(DEF_DELEY);

                ResumeSuspend(false);
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // pd_PrintPage does the drawing and also brings back the controls hidden below, so it
            // is attached before Print is called.
            System.Drawing.Printing.PrintDocument Pdoc = new System.Drawing.Printing.PrintDocument();
            Pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            //PrintDialogオブジェクトを作成する
            PrintDialog dlg = new PrintDialog();
            //PrintDocumentの取得
            dlg.Document = Pdoc;
            // Assigning Document makes PageSettings point at Pdoc's default page settings. So the
            // margins, in hundredths of an inch, and the landscape flag apply to the printed page
            // without this dialog being displayed.
            PageSetupDialog psDocument = new PageSetupDialog();
            psDocument.EnableMetric = true;
            psDocument.Document = Pdoc;
            psDocument.PageSettings.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            psDocument.PageSettings.Landscape = true;
            //ダイアログを表示する
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The buttons are hidden and the label text shortened so they do not appear in the
                // form image that pd_PrintPage captures.
                Btn_Print.Visible = false;
                Btn_CSV.Visible = false;
                Btn_SpanChange.Visible = false;
                Lbl_GraphSpan.Text = "グラフ期間";

                DateTime dt = DateTime.Now;
                Lbl_Com_Status.BackColor = Color.White;

                // The status line becomes the print date and the firmware version with two
                // decimals, so a DeviceVer of 1.3 prints as 1.30.
                ChangeComMessage("印刷日 " + dt.ToString("yyyy年 MM月 dd日") + "  (ファームウェアVer " + DeviceVer.ToString("f2") + ")", Color.Black);
                // Print raises PrintPage, which captures the form with these changes in place and
                // then restores the controls.
                Pdoc.Print();
            }


        }

        private void pd_PrintPage(Object sender,
                    System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The whole form is copied into a bitmap at its current size, so the page shows
                // exactly what the controls display at this moment, including the print-date
                // status line.
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bmp, new Rectangle(0, 0, this.Width, this.Height));

                e.PageSettings.Landscape = true;
                // PrintableArea height is passed as the drawn width and its width as the drawn
                // height, so the capture is stretched to the landscape page set just above.
                e.Graphics.DrawImage(bmp, 0.0f, 0.0f, e.PageSettings.PrintableArea.Height, e.PageSettings.PrintableArea.Width);

                // One page only. The bitmap is disposed once it has been drawn.
                e.HasMorePages = false;
                bmp.Dispose();

                // After drawing, the print and span controls and the status colours return to
                // their normal look. The CSV button stays hidden.
                Btn_Print.Visible = true;
                Btn_CSV.Visible = false;
                Btn_SpanChange.Visible = true;
                Lbl_GraphSpan.Text = "グラフ期間変更";
                Lbl_Com_Status.BackColor = Color.Black;
                ChangeComMessage("WALKXを通信ポートへのせてください。", Color.DodgerBlue);
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message);
            }
        }


        private void appendingLog(String logmsg)
        {
            // The lock lets concurrent callers post their text one at a time. The append itself
            // runs later on the UI thread in posting order, so a caller such as Write_Process does
            // not wait for the UI.
            lock (thislock)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    Tbx_Log.AppendText(logmsg);
                }));
            }
        }

        private void Chk_ShowLog_CheckedChanged(object sender, EventArgs e)
        {
            if (Chk_ShowLog.Checked)
            {
                Tbx_Log.Visible = true;
            }
            else
            {
                Tbx_Log.Visible = false;
            }
        }

        private void Btn_SpanChange_Click(object sender, EventArgs e)
        {
            DateTime StartDate = Dtp_1.Value;
            DateTime EndDate = Dtp_2.Value;

            // The start must be strictly earlier than the end, and equal values are rejected.
            // toCSVData is replaced and both charts are cleared before CreateChart_DORLAZA
            // rebuilds them, so Btn_CSV_Click writes only what is added for the new range.
            if (StartDate < EndDate)
            {
                toCSVData = new StringBuilder();
                chart1.Series.Clear();
                chart2.Series.Clear();
                CreateChart_DORLAZA(StartDate, EndDate);

            }
            else
            {
                MessageBox.Show("グラフ期間を正しく設定して下さい。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_SpanChange_METs_Click(object sender, EventArgs e)
        {
            DateTime StartDate = Dtp_3.Value;
            DateTime EndDate = Dtp_4.Value;

            // Same range rule as Btn_SpanChange_Click, using Dtp_3 and Dtp_4.
            if (StartDate < EndDate)
            {
                toCSVData_METs = new StringBuilder();
                // The METs chart is redrawn only for the two DORLAZA IDm values. For other devices,
                // the METs CSV buffer is emptied and nothing is drawn.
                if (DeviceIDm.SequenceEqual(IDm_DORLAZA) || DeviceIDm.SequenceEqual(IDm_DORLAZA2))
                    CreateChart3(StartDate, EndDate, DEVICE_TODAY, true);
            }
            else
            {
                MessageBox.Show("グラフ期間を正しく設定して下さい。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void Btn_CSV_Click(object sender, EventArgs e)
        {
            // CSV出力時にダイアログボックスを表示する
            ButtonTextCustomizableMessageBox AppMsg = new ButtonTextCustomizableMessageBox();
            AppMsg.ButtonText.Yes = "はい";
            AppMsg.ButtonText.No = "いいえ";

            // Only an explicit Yes writes a file; every other result returns without touching
            // disk.
            DialogResult result = AppMsg.Show("デスクトップに表示期間のCSVファイルを作成します。\r\nCSVファイルを作成してよろしいですか？", "CSVファイル出力確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            //何が選択されたか調べる

            if (result == DialogResult.Yes)
            {
                //**************************
                // CSVファイルに書き込んで表示する
                //**************************
                DateTime dt = DateTime.Now;
                // The file goes to the desktop, named from Str_UserID, _Daily_ and the current
                // time as yyyyMMdd_HHmmss. A second export within the same second reuses the name
                // and overwrites the file, since append is false.
                string homePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + Str_UserID + "_Daily_" + dt.ToString("yyyyMMdd_HHmmss") + ".csv";
                // The text is written in the Shift_JIS code page named in the call, so the
                // Japanese text in the buffer is encoded that way.
                StreamWriter sw = new StreamWriter(homePath, false, Encoding.GetEncoding("shift_jis"));

                // Writes toCSVData exactly as the last chart update left it; an empty buffer gives
                // an empty file.
                sw.Write(toCSVData.ToString());
                sw.Flush();
                sw.Close();

                // The full path is shown so the user can find the file.
                MessageBox.Show("CSVファイルを作成しました！\r\n\r\n" + homePath);
            }
            else
            {
                return;
            }
        }

        private void Cmb_0xD4_N_0_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void Cmb_0xD4_N_1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Cmb_0xD4_N_2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Cmb_0xD4_N_3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Cmb_0xD4_N_4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Cmb_0xD4_N_5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Cmb_0xD4_N_6_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Chk_Setting_CheckedChanged(object sender, EventArgs e)
        {
            // The three radio buttons are usable only while Chk_Setting is checked, and their
            // checked state is left as it is.
            if (Chk_Setting.Checked)
            {
                Rb_Can.Enabled = true;
                Rb_Cannot.Enabled = true;
                Rb_TimeCannot.Enabled = true;
            }
            else
            {
                Rb_Can.Enabled = false;
                Rb_Cannot.Enabled = false;
                Rb_TimeCannot.Enabled = false;
            }
        }

        private void label33_Click(object sender, EventArgs e)
        {
            // Either Ctrl key must be held during the click, read through the WPF keyboard state;
            // a plain click does nothing.
            if (0 < (System.Windows.Input.Keyboard.GetKeyStates(System.Windows.Input.Key.LeftCtrl) & System.Windows.Input.KeyStates.Down) ||
                0 < (System.Windows.Input.Keyboard.GetKeyStates(System.Windows.Input.Key.RightCtrl) & System.Windows.Input.KeyStates.Down))
            {

                // The hidden tab at index 3 is made visible first. DoEvents then lets pending
                // window messages run before tabPage3 and its inner tabPage8 are selected.
                TPM_2.ChangeTabPageVisible(3, true);
                Application.DoEvents();
                Tab_Main.SelectedIndex = Tab_Main.TabPages.IndexOf(tabPage3);
                Tab_Setting_Regist.SelectedIndex = Tab_Setting_Regist.TabPages.IndexOf(tabPage8);
            }
        }

        private void Pb_ZALVARIO_Click(object sender, EventArgs e)
        {
            // Sets the protocol list used by this process's later System.Net connections. The
            // address is then handed to the shell, which opens it in the default browser.
            System.Net.ServicePointManager.SecurityProtocol =
                System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            System.Diagnostics.Process.Start("https://www.maker.example");
        }

        private void Btn_toZALVARIO_SHOP_Click(object sender, EventArgs e)
        {
            // Same steps as Pb_ZALVARIO_Click, with the shop address.
            System.Net.ServicePointManager.SecurityProtocol =
                System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            System.Diagnostics.Process.Start("https://shop.maker.example/");
        }
    }
}
