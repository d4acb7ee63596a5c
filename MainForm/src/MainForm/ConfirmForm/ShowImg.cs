/*
 * A borderless window sized exactly to the given image, which it shows unscaled; clicking the
 * picture closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ConfirmForm
{
    /// <summary>
    /// 原尺寸显示题目图片，点击关闭。
    /// </summary>
    public class ShowImg : Form
    {
        public ShowImg(Image img)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            // The client size equals the image size, so a large image gives an equally large
            // window.
            ClientSize = img.Size;
            PictureBox box = new PictureBox();
            box.Dock = DockStyle.Fill;
            box.Image = img;
            box.Cursor = Cursors.Hand;
            box.Click += delegate { Close(); };
            Controls.Add(box);
        }
    }
}
