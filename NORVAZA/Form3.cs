/*
 * Shows the connecting message centred on a fixed 420×160 dialog that stays on top and has no
 * close box or taskbar entry; with the Manual start position it appears wherever the caller sets
 * Location before showing it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORVAZA
{
    /// <summary>
    /// より道画面Ver.2：通信中の待ち画面。
    /// </summary>
    public class Form3 : Form
    {
        public Form1 f1;

        public Form3()
        {
            Label lbl = new Label();
            lbl.Dock = DockStyle.Fill;
            lbl.Font = new Font("MS UI Gothic", 16F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lbl.Text = MessageClass.DispMessage_Ph_Usual.MES_CONNECTING;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lbl);
            ClientSize = new Size(420, 160);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = "NORVAZA";
        }
    }
}
