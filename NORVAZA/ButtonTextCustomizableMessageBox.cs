/*
 * Shows a modal yes/no prompt whose two button captions come from the ButtonText field, building a
 * small auto-sizing form each time it is called. Any other button set is passed unchanged to the
 * standard MessageBox.Show. The form is disposed at the end of the using block, after ShowDialog
 * has returned the result of the chosen button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORVAZA
{
    /// <summary>
    /// ボタンの文字を指定できるメッセージボックス。
    /// </summary>
    public class ButtonTextCustomizableMessageBox
    {
        public class ButtonTexts
        {
            public string Yes = "はい";
            public string No = "いいえ";
        }

        public ButtonTexts ButtonText = new ButtonTexts();

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Only YesNo uses the custom form. For example, OKCancel returns straight from
            // MessageBox.Show and ignores ButtonText.
            if (buttons != MessageBoxButtons.YesNo)
            {
                return MessageBox.Show(text, caption, buttons, icon);
            }
            using (Form f = new Form())
            {
                f.Text = caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                f.AutoSize = true;
                f.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                f.Padding = new Padding(12);
                FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
                body.Controls.Add(new Label { Text = text, AutoSize = true, Margin = new Padding(0, 0, 0, 12) });
                FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                Button yes = new Button { Text = ButtonText.Yes, DialogResult = DialogResult.Yes, AutoSize = true };
                Button no = new Button { Text = ButtonText.No, DialogResult = DialogResult.No, AutoSize = true };
                row.Controls.Add(yes);
                row.Controls.Add(no);
                body.Controls.Add(row);
                f.Controls.Add(body);
                // Enter selects Yes and Escape selects No, so keyboard users get the same results
                // as clicks.
                f.AcceptButton = yes;
                f.CancelButton = no;
                // Only Question sets an icon, and it is used as the window icon; other icon values
                // are ignored here.
                if (icon == MessageBoxIcon.Question) f.Icon = SystemIcons.Question;
                return f.ShowDialog();
            }
        }
    }
}
