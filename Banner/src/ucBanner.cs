using System;
using System.Windows.Forms;

using System.Diagnostics;
namespace Banner
{
    public partial class ucBanner : UserControl
    {
        #region 委托定义
        /// <summary>
        /// 当前用户点击那个Banner广告
        /// </summary>
        /// <param name="adName"></param>
        public delegate void OnBannerClick(String adName);
        #endregion

        #region 变量定义
        private event OnBannerClick bannerClick = null;
        /// <summary>
        /// Index of the next image to show; only nextBanner % 4 is used.
        /// </summary>
        int nextBanner = 0;
        #endregion
        /// <summary>
        /// Banner广告点击事件
        /// </summary>
        public event OnBannerClick BannerClick
        {
            add
            {
                bannerClick += value;
            }
            remove
            {
                bannerClick -= value;
            }
        }
        public ucBanner()
        {
            InitializeComponent();
            index1.Tag = 0;
            index2.Tag = 1;
            index3.Tag = 2;
            index4.Tag = 3;
            // Shows banner1 at once and leaves nextBanner at 1; otherwise the designer image stays
            // for the first five seconds.
            trm_Tick(null, new EventArgs());
        }
        private void trm_Tick(object sender, EventArgs e)
        {
            // All dots go grey first so that only one is white.
            InitIndex();
            // Each resource read makes a new bitmap, so the one it replaces is released below.
            System.Drawing.Image shown = pictureBox1.Image;
            switch (nextBanner % 4)
            {
                case 0:
                    pictureBox1.Image = global::Banner.Properties.Resources.banner1;
                    index1.BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    pictureBox1.Image = global::Banner.Properties.Resources.banner2;
                    index2.BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    pictureBox1.Image = global::Banner.Properties.Resources.banner3;
                    index3.BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    pictureBox1.Image = global::Banner.Properties.Resources.banner4;
                    index4.BackColor = System.Drawing.Color.White;
                    break;
                default:
                    break;
            }
            if (shown != null)
            {
                shown.Dispose();
            }
            nextBanner++;

        }
        private void InitIndex()
        {
            index1.BackColor = System.Drawing.Color.DarkGray;
            index2.BackColor = System.Drawing.Color.DarkGray;
            index3.BackColor = System.Drawing.Color.DarkGray;
            index4.BackColor = System.Drawing.Color.DarkGray;
        }

        private void index_Click(object sender, EventArgs e)
        {
            PictureBox index = (PictureBox)sender;
            // The dot's Tag holds 0 to 3 from the constructor; the tick then shows that image and
            // moves nextBanner past it.
            nextBanner = int.Parse(index.Tag.ToString());
            trm_Tick(timer1, e);
            // Restarting the timer gives the chosen image a full five seconds before the next
            // change.
            timer1.Stop();
            timer1.Start();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (bannerClick != null)
                {
                    bannerClick(GetBannerString());
                }
                // The site opens whether or not a handler is attached.
                Process.Start("http://www.priribex.com");
            }
        }

        /// <summary>
        /// The counter already points one past the image on screen, so after banner1 is shown
        /// nextBanner is 1 and (1 + 3) % 4 gives 0, the first name.
        /// </summary>
        private string GetBannerString()
        {
            // nextBanner 在显示后已自增，当前显示的是前一个
            switch ((nextBanner + 3) % 4)
            {
                case 0:
                    return "手机端";
                case 1:
                    return "三端同步";
                case 2:
                    return "题库广告";
                case 3:
                    return "资料广告";
                default:
                    return "未知";
            }
        }
    }
}
