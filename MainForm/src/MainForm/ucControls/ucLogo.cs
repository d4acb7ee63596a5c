/*
 * Shows an animated logo: each frame change repaints the control, the paint handler draws the
 * current frame at the top-left, and Play starts the animation unless it is already running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MainForm.Helper;
using MainForm.Properties;
using System.Drawing.Imaging;

namespace MainForm.ucControls
{
    public partial class ucLogo : UserControl
    {
        AnimateImage logo;

        public ucLogo()
        {
            InitializeComponent();
            logo = new AnimateImage(Resources.logo);
            logo.OnFrameChanged += new EventHandler<EventArgs>(logo_OnFrameChanged);
        }

        void logo_OnFrameChanged(object sender, EventArgs e)
        {
            Invalidate(); //当前帧切换了，重画
            // The check runs on every frame change, so the stop happens on the first frame seen
            // once LoopCount is a positive even number.
            if (logo.LoopCount > 0 && logo.LoopCount % 2 == 0) logo.Stop();//当循环了两轮最后停下来
        }

        private void ucLogo_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(logo.Image, new Point(0, 0));
        }

        public void Play()
        {
            // Returns early while IsPlay is set, so calling Play during an animation does nothing
            // here.
            if (logo.IsPlay) return;
            logo.Play();
        }
    }
}
