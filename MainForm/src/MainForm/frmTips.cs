/*
 * Builds a fixed-size tips dialog listing keyboard and mouse shortcuts, with one button that
 * closes it with OK. Constructing it also writes 1 to the FirstUse config key.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// 首次做题时的操作提示，只显示一次（配置项 FirstUse）。
    /// </summary>
    public class frmTips : Form
    {
        public frmTips()
        {
            Text = "操作提示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 190);
            Label tips = new Label();
            tips.Font = new Font("宋体", 11F);
            tips.Location = new Point(20, 20);
            tips.Size = new Size(340, 110);
            tips.Text = "1/A、2/B、3/C、4/D：选择答案\n空格、回车、→、↓：下一题（多选题为确认答案）\n←、↑：上一题\n鼠标滚轮：翻题\n点击图片可查看大图";
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
            ok.Text = "知道了";
            ok.Location = new Point(150, 145);
            // A button with a DialogResult closes the modal form with that result when clicked.
            ok.DialogResult = DialogResult.OK;
            AcceptButton = ok;
            Controls.Add(tips);
            Controls.Add(ok);
            // Written in the constructor, so creating the form marks the tips as seen whether or
            // not it is shown.
            ConfigHelper.UpdateAppConfig("FirstUse", "1");
        }
    }
}
