/*
 * A borderless popup at a given point that shows an image at its own size and closes itself about
 * a second later.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.Forms
{
    /// <summary>
    /// 在给定位置短暂显示提示图片后自动关闭。
    /// </summary>
    public class frmTip : Form
    {
        public frmTip(Image img, Point location)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = img.Size;
            BackgroundImage = img;
            Timer timer = new Timer();
            // The timer starts in the constructor, so the second counts from creation and not from
            // when the popup is shown.
            timer.Interval = 1000;
            timer.Tick += delegate
            {
                timer.Stop();
                Close();
            };
            timer.Start();
        }
    }
}
