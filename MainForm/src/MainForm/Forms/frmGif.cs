/*
 * A borderless popup at a given screen point that plays an animation and closes itself after two
 * seconds or on a click. The 不再显示 link instead sets DialogResult to OK, which closes a modal form
 * and tells the caller which choice was made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MainForm.ucControls;

namespace MainForm.Forms
{
    /// <summary>
    /// 答对时播放的动画。几秒后或点击动画时关闭；点“不再显示”以 OK 结束，调用方据此关闭动画。
    /// </summary>
    public class frmGif : Form
    {
        private readonly ucAnimateImage animate = new ucAnimateImage();
        private readonly Timer timer = new Timer();

        public frmGif(Image img, Point location)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            animate.GIFImage = img;
            animate.Location = Point.Empty;
            animate.Click += delegate { Close(); };
            LinkLabel never = new LinkLabel();
            never.Name = "lnkNever";
            never.Text = "不再显示";
            never.AutoSize = true;
            never.Location = new Point(0, animate.Height + 2);
            never.LinkClicked += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(animate);
            Controls.Add(never);
            // A width of at least 80 keeps room for the link under a narrow animation, and the
            // extra 20 pixels of height hold it.
            ClientSize = new Size(Math.Max(animate.Width, 80), animate.Height + 20);
            timer.Interval = 2000;
            timer.Tick += delegate { Close(); };
        }

        /// <summary>
        /// The timer starts here and not in the constructor, so the two seconds count from when the
        /// popup appears.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            animate.Play();
            timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping the timer here keeps it from calling Close on a closed form, and the
            // animation is halted as well.
            timer.Stop();
            animate.Stop();
            base.OnFormClosed(e);
        }
    }
}
