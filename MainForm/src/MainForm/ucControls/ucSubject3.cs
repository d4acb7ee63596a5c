/*
 * A study panel for the third exam subject: eight menu buttons on the left each load a local HTML
 * page into the docked browser and log the action. Two picture boxes in the bottom strip act as
 * one link. Hovering either one swaps both images to their highlighted versions, and a left click
 * opens an external video page. Init sets the start state and shows the first page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Helper;
using MainForm.Properties;
namespace MainForm.ucControls
{
    public partial class ucSubject3 : UserControl
    {
        public ucSubject3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the first menu button as selected and the other seven as normal, then loads the
        /// first page. Calling it again returns the control to this start state.
        /// </summary>
        public void Init()
        {
            this.btnDT.setclick();
            this.btnKF.setnorming();
            this.btnLK.setnorming();
            this.btnQB.setnorming();
            this.btnMJ.setnorming();
            this.btnJC.setnorming();
            this.btnWZ.setnorming();
            this.btnYK.setnorming();

            // The pages are read from the data folder under the startup path and must ship there.
            // Navigate is asynchronous: until a page has loaded there is no Document to focus.
            webBrowser3.Navigate(Application.StartupPath + "/data/diaotoujiqiao.html");
            webBrowser3.Document?.Focus();
        }

        /// <summary>
        /// All eight click handlers follow the same steps: navigate to their page, focus the
        /// document if there is one, then log the action. Because navigation has not finished yet,
        /// the Document focused here may still be the previous page.
        /// </summary>
        private void btnDT_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/diaotoujiqiao.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnKF_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/koufenbiaozhun.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnLK_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/lukaokoujue.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnQB_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/zuohaoqibu.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnMJ_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/kaoshiliucheng.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnJC_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/ruhetongguo.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnWZ_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/wuzhaoyuanli.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        private void btnYK_Click(object sender, EventArgs e)
        {
            webBrowser3.Navigate(Application.StartupPath + "/data/yekaozhuyi.html");
            webBrowser3.Document?.Focus();
            UserRecord();
        }

        /// <summary>
        /// 保存学员操作记录
        /// </summary>
        private void UserRecord()
        {
            // Every menu click is logged with the same tab index and method value, so the log does
            // not record which page was opened.
            Confige.UserRecord(FormTabIndex.F2课程_Comment_Study, MehodDefine.text_information);
        }

        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, "科目三        ", panel1.Font, pictureBox2.ClientRectangle, Color.FromArgb(241, 173, 85));
            TextRenderer.DrawText(e.Graphics, "      教学视频", panel1.Font, pictureBox2.ClientRectangle, Color.White);
        }

        /// <summary>
        /// pictureBox1 and pictureBox2 share these handlers, so entering or leaving either one
        /// changes both images together.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.imgMovieH;
            pictureBox2.Image = Resources.btnLH;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.imgMovieN;
            pictureBox2.Image = Resources.btnLN;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the video page, passing the address to Process.Start; other
            // mouse buttons are ignored.
            if(e.Button==MouseButtons.Left)
            {
                System.Diagnostics.Process.Start("http://v.priribex.com/kmssp/");
            }
        }
    }
}
