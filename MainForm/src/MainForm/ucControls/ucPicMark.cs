/*
 * Shows a traffic-sign reference page: a left column of category entries, each of which loads a
 * local HTML page into the embedded browser, and a breadcrumb whose links raise ChangeTabIndex so
 * the host can switch to another page. The host calls Init to put the column and browser into
 * their starting state and to fill the breadcrumb text from Confige. Each category click also
 * records usage through UserRecord. The two picture boxes at the bottom share one set of hover and
 * click handlers, so together they act as a single button that opens a website.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Helper;

namespace MainForm.ucControls
{
    public partial class ucPicMark : UserControl
    {
        /// <summary>
        /// 切换窗体Index
        /// </summary>
        /// <param name="index">跳转页面</param>
        public delegate void ChangeTabIndexDelegate(FormTabIndex index);
        /// <summary>
        /// Raised with the target tab; the control never switches pages itself, and every raiser
        /// checks for null, so with no subscriber the links do nothing.
        /// </summary>
        public event ChangeTabIndexDelegate ChangeTabIndex;

        public ucPicMark()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kept separate from the constructor, so calling it again puts the column, the browser
        /// page and the breadcrumb back to their starting state.
        /// </summary>
        public void Init()
        {
            this.userControl1110.setclick();//初始化，选中第一个
            this.userControl11.setnorming();
            this.userControl12.setnorming();
            this.userControl13.setnorming();
            this.userControl14.setnorming();
            this.userControl15.setnorming();
            this.userControl16.setnorming();
            this.userControl17.setnorming();
            this.userControl18.setnorming();
            this.userControl19.setnorming();
            this.userControl110.setnorming();
            this.userControl111.setnorming();
            // Loads the same page as userControl1110_Click, so the first view matches the entry
            // just marked by setclick; the path is the startup folder plus a relative part with
            // forward slashes.
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jl/jl.html");//初始化
            // Replaces the designer text of the first breadcrumb link with the subject string held
            // in Confige.
            linkLabel1.Text = Confige.subjectString;
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The second breadcrumb link goes back to the Mark tab.
            if (ChangeTabIndex != null)
                ChangeTabIndex(FormTabIndex.Mark);
        }
        /// <summary>
        /// All eleven category handlers take the same steps. They differ only in which page they
        /// load from data/jiaotongbiaozhi/jtbzdq under the startup folder.
        /// Navigate is asynchronous: until a page has loaded there is no Document to focus.
        /// </summary>
        private void userControl1110_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jl/jl.html");
            webBrowser9.Document?.Focus();
            // Logged after every click, including a repeat click on the entry already shown.
            UserRecord();
        }
        private void userControl11_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jg/jg.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl12_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/zl/zl.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl13_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/zlu/zlu.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl14_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/lyq/lyq.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl15_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/dlsg/dlsg.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl16_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/fz/fz.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl17_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jzbx/jzbx.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl18_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jgbx/jgbx.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl19_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/zsbx/zsbx.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl110_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/dlsgsl/dlsgsl.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }
        private void userControl111_Click(object sender, EventArgs e)
        {
            webBrowser9.Navigate(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/qtbx/qtbx.html");
            webBrowser9.Document?.Focus();
            UserRecord();
        }

        /// <summary>
        /// The first breadcrumb link asks the host for the Subject1and4 tab.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            if (ChangeTabIndex != null)
                ChangeTabIndex(FormTabIndex.Subject1and4);
        }
        /// <summary>
        /// 只有一个包含链接的时候的操作
        /// </summary>
        private void linkLabel2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keyboard route for the same link: only Return raises the event, and other keys pass
            // through untouched.
            if (e.KeyCode == Keys.Return && ChangeTabIndex != null)
                ChangeTabIndex(FormTabIndex.Mark);
        }
        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Same Return-key rule as above, sending the host to Subject1and4 to match
            // linkLabel1_Click.
            if (e.KeyCode == Keys.Return && ChangeTabIndex != null)
                ChangeTabIndex(FormTabIndex.Subject1and4);
        }


        #region 记录
        private void UserRecord()
        {
            // Every category handler logs this one fixed pair of values, so the log shows that the
            // sign pages were used but not which category was opened.
            Confige.UserRecord(FormTabIndex.Jtbz, MehodDefine.text_information);
        }
        #endregion
       
        #region 【驾考资讯】
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, "了解        ", panel1.Font, pictureBox2.ClientRectangle, Color.FromArgb(241, 173, 85));
            TextRenderer.DrawText(e.Graphics, "    驾考资讯", panel1.Font, pictureBox2.ClientRectangle, Color.White);
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Both boxes are wired to this handler, so hovering over either one highlights the
            // icon and the button image together.
            pictureBox1.Image = Properties.Resources.imgJKZXH;
            pictureBox2.Image = Properties.Resources.btnSH;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the normal images for both boxes, matching the images the designer sets.
            pictureBox1.Image = Properties.Resources.imgJKZXN;
            pictureBox2.Image = Properties.Resources.btnSN;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the site; Process.Start with a web address hands it to the
            // shell, which opens it in the default browser.
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Process.Start(@"http://www.priribex.example/");
            }
        }
        #endregion
    }
}
