/*
 * A fixed-size prompt asking whether to resume an unfinished practice. Each of its two buttons
 * carries a DialogResult, which closes the form and returns that result when it is shown with
 * ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ConfirmForm
{
    /// <summary>
    /// 是否继续上次练习：Yes 重新开始，No 继续上次的位置。
    /// </summary>
    public class MsgBox : Form
    {
        public MsgBox()
        {
            Text = "提示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 120);
            Label label = new Label();
            label.Text = "上次的练习还没有做完，是否继续？";
            label.Font = new Font("宋体", 11F);
            label.Location = new Point(20, 25);
            label.AutoSize = true;
            Controls.Add(label);
            AddButton("重新开始", DialogResult.Yes, 60);
            // Enter presses 继续练习, which returns No and means resuming from the saved position.
            AcceptButton = AddButton("继续练习", DialogResult.No, 180);
        }

        private System.Windows.Forms.Button AddButton(string text, DialogResult result, int x)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            // The names come out as btnYes and btnNo, from the enum's text.
            button.Name = "btn" + result;
            button.Text = text;
            button.DialogResult = result;
            button.Location = new Point(x, 75);
            Controls.Add(button);
            return button;
        }
    }
}
