/*
 * Handles several Form1 input events and the request that asks the connected WALKX to enter
 * flash-rewrite mode. The key handlers filter the characters typed into the height, weight and
 * mail boxes. The default button fills the 0xD4 combo boxes for the chosen model and ticks their
 * check box, and the start button disables itself, empties the progress bar and calls
 * eClib_exec_Resume. USERCheck_goBOOT builds a request frame whose layout and checksum depend on
 * CPUtype, Flg_C17, Exp_Pre and the low three bits of Exp_0, exchanges it through eClib_txrx_data
 * and checks the machine code in the reply. It then logs the versions and either calls
 * Write_Process when the reply reports mode 0, or for mode 1 resends the frame with a changed
 * second byte and sets InBOOT_Flag. Those fields pick the branch at every step, so they must be
 * set before the call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
namespace NORVAZA
{
    public partial class Form1 : Form
    {
        //============================================================
        //既定ボタンが押されたものとして、チェックを付ける
        //============================================================
        private void Btn_Default_Click(object sender, EventArgs e)
        {
            // Each model index fills a different number of the 0xD4 combo boxes. Index 2 sets
            // eight boxes, with the last four at item 8, and index 3 sets six boxes with items 0
            // to 5. Any other index, including -1 when nothing is selected, sets seven boxes, with
            // the last three at item 7. Boxes that the chosen case does not touch keep their
            // current selection.
            switch (Cmb_Model.SelectedIndex)
            {
                case 2:
                    Cmb_0xD4_N_0.SelectedIndex = 0;
                    Cmb_0xD4_N_1.SelectedIndex = 1;
                    Cmb_0xD4_N_2.SelectedIndex = 2;
                    Cmb_0xD4_N_3.SelectedIndex = 3;
                    Cmb_0xD4_N_4.SelectedIndex = 8;
                    Cmb_0xD4_N_5.SelectedIndex = 8;
                    Cmb_0xD4_N_6.SelectedIndex = 8;
                    Cmb_0xD4_N_7.SelectedIndex = 8;
                    break;
                case 3:
                    Cmb_0xD4_N_0.SelectedIndex = 0;
                    Cmb_0xD4_N_1.SelectedIndex = 1;
                    Cmb_0xD4_N_2.SelectedIndex = 2;
                    Cmb_0xD4_N_3.SelectedIndex = 3;
                    Cmb_0xD4_N_4.SelectedIndex = 4;
                    Cmb_0xD4_N_5.SelectedIndex = 5;
                    break;
                default:
                    Cmb_0xD4_N_0.SelectedIndex = 0;
                    Cmb_0xD4_N_1.SelectedIndex = 1;
                    Cmb_0xD4_N_2.SelectedIndex = 2;
                    Cmb_0xD4_N_3.SelectedIndex = 3;
                    Cmb_0xD4_N_4.SelectedIndex = 7;
                    Cmb_0xD4_N_5.SelectedIndex = 7;
                    Cmb_0xD4_N_6.SelectedIndex = 7;
                    break;
            }
            // The check box is ticked for every model, after the combo values are set.
            Chk_0xD4_N.Checked = true;

        }
        //============================================================
        //身長数字のみ入力可能とする
        //============================================================
        private void Tbx_0_Height_KeyPress(object sender, KeyPressEventArgs e)//身長制限
        {
            // Every key outside '0' to '9' is dropped by marking the event handled, except 8, the
            // backspace character. For example, '-' or '.' never reach the box.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        //============================================================
        //体重数字のみ入力可能とする
        //============================================================
        private void Tbx_0_Weight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the height box, but '.' is also let through so a value like 62.5 can be
            // typed. The number of dots is not limited here.
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        //============================================================
        //Mailは数字:a-z:記号のみ入力可能とする
        //============================================================
        private void Tbx_1_MailAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A character survives only if it is a digit, a lowercase letter a to z, backspace,
            // '.', '@', '_' or '-'. Uppercase letters and spaces are rejected, so "A" is dropped
            // while "a" is kept.
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && (e.KeyChar < 'a' || 'z' < e.KeyChar) && e.KeyChar != '@' && e.KeyChar != '_' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }
        //============================================================
        //更新開始ボタンを押す
        //eClib.dllにPC・WALKXの通信を開始するという信号を送る
        //============================================================
        private void Btn_StartUpdate_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click cannot start another run while this one is in
            // progress; nothing in this method enables it again.
            Btn_StartUpdate.Enabled = false;
            progressBar1.Value = 0;
            ChangeSelfMessage("WALKXのアップデートを行っています。\r\nWALKXを通信ポートへ載せたまま動かさないで下さい。", false, Color.Orange);
            eClib_exec_Resume();
        }
        //============================================================
        //FLASH書換起動要求を行う
        //============================================================
        private void USERCheck_goBOOT()
        {
            appendingLog("##### Checking" + "\r\n");
            // Defaults to a zeroed 16-byte frame and a 16-byte reply buffer; the branches below
            // replace them with shorter arrays where the layout needs it.
            byte[] Txdata = new byte[16];
            // i accumulates the checksum as an int. At most 16 bytes of 255 are added, so it
            // cannot overflow, and only its low byte is used.
            int i = 0;
            byte[] Rxdata = new byte[16];
            int Ret;
            byte MachCode, BootMode;

            // D4 frame: 0xF0, 0x03, six Headder2 bytes and zeros, then a last byte equal to the
            // low byte of the sum of bytes 0 to 14. If those bytes add to 0x1A3, the last byte
            // becomes 0xA3. Headder2 needs at least six entries.
            if (CPUtype < 2)//D4ベースの製品
            {
                Txdata[0] = 0xF0;
                Txdata[1] = 0x03;
                Txdata[2] = Headder2[0];
                Txdata[3] = Headder2[1];
                Txdata[4] = Headder2[2];
                Txdata[5] = Headder2[3];
                Txdata[6] = Headder2[4];
                Txdata[7] = Headder2[5];

                for (int t = 0; t < Txdata.Length - 1; t++)
                {
                    i += Txdata[t];
                }
                Txdata[Txdata.Length - 1] = (byte)i;
            }
            else
            {
                if (Flg_C17)//C17ベースの製品
                {
                    // C17 frame of 14 bytes: 0xB7, 0xF3, the frame length, three zero bytes, then
                    // eight Headder2 bytes, so Headder2 needs at least eight entries here.
                    Txdata = new byte[14];
                    Txdata[0] = 0xB7;
                    Txdata[1] = 0xF3;
                    Txdata[2] = (byte)Txdata.Length;
                    Txdata[6] = Headder2[0];
                    Txdata[7] = Headder2[1];
                    Txdata[8] = Headder2[2];
                    Txdata[9] = Headder2[3];
                    Txdata[10] = Headder2[4];
                    Txdata[11] = Headder2[5];
                    Txdata[12] = Headder2[6];
                    Txdata[13] = Headder2[7];

                    // Byte 5 is still zero while summing. It is then set to minus the sum, so the
                    // whole frame adds to 0 modulo 256. For example, a sum whose low byte is 0x2C
                    // gives byte 5 = 0xD4, and 0x2C + 0xD4 = 0x100.
                    for (int t = 0; t < Txdata.Length; t++)
                    {
                        i += Txdata[t];
                    }
                    Txdata[5] = (byte)(Txdata[5] - (byte)i);
                    Rxdata = new byte[16];
                }
                else
                {
                    if (Exp_Pre == false)//SEA4K SEA1NEX等の製品
                    {
                        // Same layout as the C17 frame but 12 bytes long with six Headder2 bytes,
                        // and a 14-byte reply buffer.
                        Txdata = new byte[12];
                        Txdata[0] = 0xB7;
                        Txdata[1] = 0xF3;
                        Txdata[2] = (byte)Txdata.Length;
                        Txdata[6] = Headder2[0];
                        Txdata[7] = Headder2[1];
                        Txdata[8] = Headder2[2];
                        Txdata[9] = Headder2[3];
                        Txdata[10] = Headder2[4];
                        Txdata[11] = Headder2[5];

                        for (int t = 0; t < Txdata.Length; t++)
                        {
                            i += Txdata[t];
                        }
                        Txdata[5] = (byte)(Txdata[5] - (byte)i);
                        Rxdata = new byte[14];
                    }
                    else
                    {
                        // Only the low three bits of Exp_0 choose the layout: 0 reuses the 16-byte
                        // D4 frame and 1 the 12-byte frame. For any other value the zeroed 16-byte
                        // buffers are sent as they are.
                        switch (Exp_0 & 0x07)//SEAEXP
                        {
                            case 0://SEAIsland.f90
                                Txdata[0] = 0xF0;
                                Txdata[1] = 0x03;
                                Txdata[2] = Headder2[0];
                                Txdata[3] = Headder2[1];
                                Txdata[4] = Headder2[2];
                                Txdata[5] = Headder2[3];
                                Txdata[6] = Headder2[4];
                                Txdata[7] = Headder2[5];

                                for (int t = 0; t < Txdata.Length - 1; t++)
                                {
                                    i += Txdata[t];
                                }
                                Txdata[Txdata.Length - 1] = (byte)i;
                                break;
                            case 1://SEA7NEX.f90
                                Txdata = new byte[12];
                                Txdata[0] = 0xB7;
                                Txdata[1] = 0xF3;
                                Txdata[2] = (byte)Txdata.Length;
                                Txdata[6] = Headder2[0];
                                Txdata[7] = Headder2[1];
                                Txdata[8] = Headder2[2];
                                Txdata[9] = Headder2[3];
                                Txdata[10] = Headder2[4];
                                Txdata[11] = Headder2[5];

                                for (int t = 0; t < Txdata.Length; t++)
                                {
                                    i += Txdata[t];
                                }
                                Txdata[5] = (byte)(Txdata[5] - (byte)i);
                                Rxdata = new byte[14];
                                break;
                        }
                    }
                }
            }

            // Sends the frame and fills Rxdata. A Ret of 0 is treated as success; any other value
            // is reported below as a communication failure.
            Ret = eClib_txrx_data(Txdata, Txdata.Length, Rxdata, Rxdata.Length);

            // The machine code is read from the reply before Ret is checked. Its offset is 2 for
            // the 16-byte layouts and 3 for the 0xB7 layouts, and a C17 unit with Exp_Pre false
            // also reads offset 3.
            MachCode = 0;
            BootMode = 0;
            if (CPUtype < 2)//D4ベースの製品
            {
                MachCode = Rxdata[2];
            }
            else
            {
                if (Exp_Pre == false)//SEA4K SEA1NEXT等の製品
                {
                    MachCode = Rxdata[3];
                }
                else
                {
                    switch (Exp_0 & 0x07)//SEAEXP
                    {
                        case 0:
                            MachCode = Rxdata[2];
                            break;
                        case 1:
                            MachCode = Rxdata[3];
                            break;
                    }
                }
            }

            // A failed exchange only logs and shows a red message, then the method returns without
            // throwing, unlike the machine code check below.
            if (Ret != 0)
            {
                appendingLog("///// 通信に失敗しました。 ERR：" + Ret.ToString() + " /////" + "\r\n");
                ChangeSelfMessage("通信に失敗しました。\r\n通信中はWALKXを動かさないで下さい。", true, Color.Red);
            }
            else
            {
                // Any nonzero machine code aborts with an exception that the caller must handle.
                // Here the text is also added to sb, which the second check further down does not
                // do.
                if (MachCode != 0)
                {
                    //エラー処理
                    sb.Append("///// FLASH書換起動要求　機種コード不一致エラー /////" + "\r\n");
                    appendingLog("///// FLASH書換起動要求　機種コード不一致エラー /////" + "\r\n");
                    throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   機種コード不一致Err");
                }
                string BVer = "";
                string UVer = "";
                if (CPUtype < 2)
                {
                    // Decimal bytes join as major.minorminor, so 1, 0 and 2 read as "1.02". The
                    // next three bytes form the user version the same way.
                    BVer = Rxdata[4].ToString() + "." + Rxdata[5].ToString() + Rxdata[6].ToString();
                    UVer = Rxdata[7].ToString() + "." + Rxdata[8].ToString() + Rxdata[9].ToString();
                }
                else
                {
                    if (Flg_C17 == true)//C17ベースの製品
                    {
                        // C17 versions use two-digit hex instead, so 0x01 and 0x23 give "01.23".
                        // Flg_C17 is tested here before Exp_Pre, unlike the machine code and mode
                        // reads.
                        BVer = Rxdata[7].ToString("X2") + "." + Rxdata[8].ToString("X2");
                        UVer = Rxdata[11].ToString("X2") + "." + Rxdata[12].ToString("X2");
                    }
                    else
                    {
                        if (Exp_Pre == false)//SEA4K SEA1NEXT等の製品
                        {
                            BVer = Rxdata[7].ToString() + "." + Rxdata[8].ToString() + Rxdata[9].ToString();
                            UVer = Rxdata[10].ToString() + "." + Rxdata[11].ToString() + Rxdata[12].ToString();
                        }
                        else
                        {
                            switch (Exp_0 & 0x07)
                            {
                                case 0:
                                    BVer = Rxdata[4].ToString() + "." + Rxdata[5].ToString() + Rxdata[6].ToString();
                                    UVer = Rxdata[7].ToString() + "." + Rxdata[8].ToString() + Rxdata[9].ToString();
                                    break;
                                case 1:
                                    BVer = Rxdata[7].ToString() + "." + Rxdata[8].ToString() + Rxdata[9].ToString();
                                    UVer = Rxdata[10].ToString() + "." + Rxdata[11].ToString() + Rxdata[12].ToString();
                                    break;
                            }
                        }
                    }
                }

                appendingLog("##### BVer" + BVer + "  " + "UVer" + UVer + "\r\n");

                // The mode byte sits at offset 3 in the 16-byte layouts and at offset 6 in the
                // 0xB7 layouts. A value other than 0 or 1 ends the method after the versions are
                // logged.
                if (CPUtype < 2)//D4ベースの製品
                {
                    BootMode = Rxdata[3];
                }
                else
                {
                    if (Exp_Pre == false)//SEA4K SEA1EXT　等の製品
                    {
                        BootMode = Rxdata[6];
                    }
                    else
                    {
                        switch (Exp_0 & 0x07)
                        {
                            case 0:
                                BootMode = Rxdata[3];
                                break;
                            case 1:
                                BootMode = Rxdata[6];
                                break;
                        }
                    }
                }

                switch (BootMode)
                {
                    case 0://BOOT
                        sb.Append("##### BOOT");
                        appendingLog("##### BOOT" + "\r\n");
                        // Mode 0 goes straight to writing, with no second request.
                        Write_Process();
                        break;
                    case 1://USER
                        sb.Append("##### USER");
                        appendingLog("##### USER" + "\r\n");
                        // The first frame is reused and only byte 1 changes, so the checksum must
                        // be recomputed; i is reset so the old sum is not carried over.
                        i = 0;
                        // The reply buffer defaults to 32 bytes for the 16-byte layouts; the 0xB7
                        // branches shrink it to 11 or 23.
                        Rxdata = new byte[32];

                        if (CPUtype < 2)//D4ベースの製品
                        {
                            Txdata[1] = 0x00; //Normal Mode  6c06用

                            // The loop stops before the last byte, so the old check byte is
                            // overwritten rather than summed.
                            for (int t = 0; t < Txdata.Length - 1; t++)
                            {
                                i += Txdata[t];
                            }
                            Txdata[Txdata.Length - 1] = (byte)i;
                        }
                        else
                        {
                            if (Flg_C17 == true)
                            {
                                Txdata[1] = 0xF0;             // Start Factory  6c07用

                                // Here the old byte 5 is included in the sum. The first frame
                                // added to 0, so lowering byte 1 from 0xF3 to 0xF0 makes the sum
                                // 0xFD. Byte 5 minus 0xFD is byte 5 plus 3, so the frame again
                                // adds to 0.
                                for (int t = 0; t < Txdata.Length; t++)
                                {
                                    i += Txdata[t];
                                }
                                Txdata[5] = (byte)(Txdata[5] - (byte)i);
                                Rxdata = new byte[11];
                            }
                            else
                            {
                                if (Exp_Pre == false)//SEA4K SEA1NEX等の製品
                                {
                                    Txdata[1] = 0xF0; //Normal Mode	New4K用
                                    for (int t = 0; t < Txdata.Length; t++)
                                    {
                                        i += Txdata[t];
                                    }
                                    Txdata[5] = (byte)(Txdata[5] - (byte)i);
                                    Rxdata = new byte[23];
                                }
                                else
                                {
                                    // Mirrors the first request: case 0 follows the D4 rule and
                                    // case 1 the 0xB7 rule. Other values resend the frame
                                    // unchanged with a 32-byte reply buffer.
                                    switch (Exp_0 & 0x07)
                                    {
                                        case 0:
                                            Txdata[1] = 0x00; //Normal Mode
                                            for (int t = 0; t < Txdata.Length - 1; t++)
                                            {
                                                i += Txdata[t];
                                            }
                                            Txdata[Txdata.Length - 1] = (byte)i;
                                            break;
                                        case 1:
                                            Txdata[1] = 0xF0;             // Start Factory
                                            for (int t = 0; t < Txdata.Length; t++)
                                            {
                                                i += Txdata[t];
                                            }
                                            Txdata[5] = (byte)(Txdata[5] - (byte)i);
                                            Rxdata = new byte[23];
                                            break;
                                    }
                                }
                            }
                        }


                        MachCode = 0;
                        BootMode = 0;
                        // Second exchange; MachCode is again read at offset 2 or 3 before Ret is
                        // checked.
                        Ret = eClib_txrx_data(Txdata, Txdata.Length, Rxdata, Rxdata.Length);
                        if (CPUtype < 2)//D4ベースの製品
                        {
                            MachCode = Rxdata[2];
                        }
                        else
                        {
                            if (Exp_Pre == false)//SEA4K SEA1NEX等
                            {
                                MachCode = Rxdata[3];
                            }
                            else
                            {
                                switch (Exp_0 & 0x07)
                                {
                                    case 0:
                                        MachCode = Rxdata[2];
                                        break;
                                    case 1:
                                        MachCode = Rxdata[3];
                                        break;
                                }
                            }
                        }

                        // break leaves the mode switch, so a failed second exchange returns
                        // without setting InBOOT_Flag.
                        if (Ret != 0)
                        {
                            appendingLog("///// 通信に失敗しました。 ERR：" + Ret.ToString() + " /////" + "\r\n");
                            ChangeSelfMessage("通信に失敗しました。\r\n通信中はWALKXを動かさないで下さい。", true, Color.Red);
                            break;
                        }
                        // Unlike the first mismatch, this one is logged but not added to sb before
                        // throwing.
                        if (MachCode != 0)
                        {
                            appendingLog("///// FLASH書換起動要求　機種コード不一致エラー /////" + "\r\n");
                            //エラー処理
                            throw new Exception("通信に失敗しました！\r\n一度WALKXをはずし、再度通信を行ってください。   機種コード不一致Err");
                        }

                        appendingLog("##### FLASH書換起動要求 OK" + "\r\n");
                        // Set only after both exchanges succeed with a zero machine code.
                        InBOOT_Flag = true;
                        // ResumeSuspend is called with false, the thread sleeps for 2000 ms, then
                        // it is called with true. The sleep blocks whichever thread runs this
                        // method for those two seconds.
                        ResumeSuspend(false);
                        System.Threading.Thread.Sleep(2000);
                        ResumeSuspend(true);
                        break;
                }

            }
        }

    }
}
