/*
 * Builds the main window in code. A top bar holds the logo, login link, user label, avatar and two
 * rows of radio choices, and a filling panel holds every page at once. Each page is registered
 * under a FormTabIndex with an init action. ChangeTab makes that one page visible and runs its
 * action, so a page refreshes from the shared Confige state every time it is shown. Pages raise
 * ChangeTabIndex to navigate. The radio choices update Confige's subject and car before returning
 * to the subject home page. The third-subject page is outside the page table and is shown
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using global::Helper;
using MainForm.ucControls;

namespace MainForm
{
    /// <summary>
    /// 主窗体：标志、登录、科目与车型选择，下方页面区按各页面引发的 FormTabIndex 切换页面并调用其 Init()。
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Every page stays a child of this panel; switching pages only changes visibility.
        /// </summary>
        private readonly Panel pagePanel = new Panel();
        /// <summary>
        /// pages and inits always have the same keys because AddPage writes both together.
        /// </summary>
        private readonly Dictionary<FormTabIndex, Control> pages = new Dictionary<FormTabIndex, Control>();
        private readonly Dictionary<FormTabIndex, Action> inits = new Dictionary<FormTabIndex, Action>();
        /// <summary>
        /// Not registered in pages, so ChangeTab never reaches it; only the subject choice handler
        /// shows it.
        /// </summary>
        private readonly ucSubject3 subject3 = new ucSubject3();
        private readonly ucLogo logo = new ucLogo();
        private readonly LinkLabel lnkLogin = new LinkLabel();
        private readonly Label lblUser = new Label();
        private readonly PictureBox picAvatar = new PictureBox();
        private readonly Panel strengthList = new Panel();

        public frmMain()
        {
            Text = "驾驶员理论考试练习";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(920, 720);
            BackColor = Color.White;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 110;
            logo.Location = new Point(10, 2);
            top.Controls.Add(logo);
            lnkLogin.Name = "lnkLogin";
            lnkLogin.Text = "登录";
            lnkLogin.AutoSize = true;
            lnkLogin.Location = new Point(820, 15);
            lnkLogin.LinkClicked += delegate { Login(); };
            lblUser.Name = "lblUser";
            lblUser.Text = "未登录";
            lblUser.AutoSize = true;
            lblUser.Location = new Point(680, 15);
            top.Controls.Add(lnkLogin);
            top.Controls.Add(lblUser);
            picAvatar.Name = "picAvatar";
            picAvatar.Location = new Point(640, 6);
            picAvatar.Size = new Size(32, 32);
            picAvatar.SizeMode = PictureBoxSizeMode.Zoom;
            top.Controls.Add(picAvatar);
            // One row for subjects and one for car types; in each row the first option starts
            // checked.
            AddChoices(top, 45, new[] { "科目一", "科目三", "科目四" }, SubjectChanged);
            AddChoices(top, 75, new[] { "小车", "货车", "客车" }, CarChanged);

            pagePanel.Dock = DockStyle.Fill;
            // The fill panel is added before the top bar because docking lays out the last-added
            // control first. This way the top bar claims its 110 pixels and the panel fills the
            // rest.
            Controls.Add(pagePanel);
            Controls.Add(top);

            ucSubject1and4 home = new ucSubject1and4();
            home.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Subject1and4, home, home.Init);
            ucSubject1Chapter chapter1 = new ucSubject1Chapter();
            chapter1.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Subject1Chapter, chapter1, chapter1.Init);
            ucSubject4Chapter chapter4 = new ucSubject4Chapter();
            chapter4.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Subject4Chapter, chapter4, chapter4.Init);
            ucSubject1Sub sub1 = new ucSubject1Sub();
            sub1.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Subject1Collect, sub1, sub1.Init);
            ucSubject4Sub sub4 = new ucSubject4Sub();
            sub4.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Subject4Collect, sub4, sub4.Init);
            ucExamRecord exam = new ucExamRecord();
            exam.ChangeTabIndex += ChangeTab;
            // Reloads every test record into Confige.allExam before Init, so the list includes
            // records added since the page was last shown.
            AddPage(FormTabIndex.Examination, exam, delegate
            {
                Confige.allExam = Confige.db.GetAllTestRecord();
                exam.Init();
            });
            ucLeaderBoardItems board = new ucLeaderBoardItems();
            // AddPage docks only the wrapper panel; the board itself keeps a fixed position inside
            // it.
            board.Dock = DockStyle.None;
            board.Location = new Point(220, 60);
            Control boardPage = PageWithTitle("考试排行", board);
            AddPage(FormTabIndex.LeaderBoard, boardPage, delegate
            {
                // Fetched from the server on every visit with the current subject and car as byte
                // codes. When the request fails, the board receives an empty array.
                board.Init(SynchroHelper.GetLeaderBoard((byte)Confige.subject, (byte)Confige.SelectCar));
            });
            ucPicMark mark = new ucPicMark();
            mark.ChangeTabIndex += ChangeTab;
            AddPage(FormTabIndex.Mark, mark, mark.Init);
            strengthList.Location = new Point(0, 40);
            strengthList.Size = new Size(900, 300);
            AddPage(FormTabIndex.Strength, PageWithTitle("强化练习", strengthList), InitStrength);
            AddWebPage(FormTabIndex.Role, "交通法规", "/data/jiaotongfagui.html");
            AddWebPage(FormTabIndex.Tips, "过关秘籍", "/data/guoguanmiji.html");
            subject3.Dock = DockStyle.Fill;
            // Added after the registered pages; ShowPage still hides it, because it walks every
            // child of the page panel.
            pagePanel.Controls.Add(subject3);

            // Shows the home page and runs its Init once during construction; until then every
            // page is visible.
            ChangeTab(FormTabIndex.Subject1and4);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The logo animation starts only once the window is actually on screen.
            logo.Play();
        }

        private void AddChoices(Control parent, int y, string[] names, EventHandler changed)
        {
            Panel group = new Panel();
            // Each row gets its own panel so the two rows act as separate radio groups.
            group.Location = new Point(580, y);
            group.Size = new Size(330, 24);
            parent.Controls.Add(group);
            for (int i = 0; i < names.Length; i++)
            {
                RadioButton rb = new RadioButton();
                rb.Name = "rb" + names[i];
                rb.Text = names[i];
                rb.AutoSize = true;
                // Options are 110 pixels apart, so three of them fit the 330-pixel group.
                rb.Location = new Point(i * 110, 0);
                // CheckedChanged is attached only after this, so the initial check does not run
                // the handler and does not set Confige.
                rb.Checked = i == 0;
                rb.CheckedChanged += changed;
                group.Controls.Add(rb);
            }
        }

        private void AddPage(FormTabIndex index, Control page, Action init)
        {
            page.Dock = DockStyle.Fill;
            pagePanel.Controls.Add(page);
            // The indexer replaces an entry with the same index instead of throwing.
            pages[index] = page;
            inits[index] = init;
        }

        /// <summary>
        /// 带“科目 -> 标题”返回链接的页面
        /// </summary>
        private Control PageWithTitle(string title, Control content)
        {
            Panel page = new Panel();
            page.BackColor = Color.White;
            LinkLabel back = new LinkLabel();
            back.Name = "lnkBack";
            back.AutoSize = true;
            back.Location = new Point(25, 15);
            // The back link always returns to the subject home page.
            back.LinkClicked += delegate { ChangeTab(FormTabIndex.Subject1and4); };
            // Refreshed on every visibility change, so the link shows the subject chosen after the
            // page was built.
            page.VisibleChanged += delegate { back.Text = Confige.subjectString; };
            Label label = new Label();
            label.Text = "->  " + title;
            label.AutoSize = true;
            label.Location = new Point(72, 15);
            page.Controls.Add(back);
            page.Controls.Add(label);
            page.Controls.Add(content);
            return page;
        }

        /// <summary>
        /// 显示 data 目录下一个页面的页面（交通法规、过关秘籍）
        /// </summary>
        private void AddWebPage(FormTabIndex index, string title, string file)
        {
            WebBrowser browser = new WebBrowser();
            browser.Location = new Point(0, 40);
            browser.Size = new Size(900, 560);
            AddPage(index, PageWithTitle(title, browser), delegate
            {
                // The path is the program folder plus the file, for example StartupPath +
                // "/data/guoguanmiji.html". The page is reloaded on every visit.
                browser.Navigate(Application.StartupPath + file);
                // Logs the visit through Confige.UserRecord with this page's index.
                Confige.UserRecord(index, MehodDefine.text_information);
            });
        }

        /// <summary>
        /// 强化练习：按难度 1-5 列出当前科目、车型的题目数，点击一行练习该难度的题目
        /// </summary>
        private void InitStrength()
        {
            // Rows from the previous visit are removed and rebuilt with current counts.
            strengthList.Controls.Clear();
            // All questions are loaded once, then split by difficulty in memory.
            List<QuestionTabel> all = Confige.db.GetQuestions(SQLHelper.Question);
            // Top-docked controls added later sit higher. Adding rows from 5 down to 1 therefore
            // puts difficulty 1 in the first row and 5 in the last.
            for (int level = 5; level >= 1; level--)
            {
                // A per-iteration copy: the for-loop variable is shared across iterations, so a
                // click handler capturing it would see the value after the loop ends.
                byte difficulty = (byte)level;
                List<QuestionTabel> questions = all.FindAll(q => q.difficulty == difficulty);
                MyControls.Button row = new MyControls.Button();
                row.Name = "btnStrength" + level;
                row.Dock = DockStyle.Top;
                row.Height = 54;
                row.BackColor = Color.FromArgb(243, 249, 252);
                // The row icon is the resource named "num" plus the level, for example num3 for
                // difficulty 3.
                row.IndexImg = (Image)Properties.Resources.ResourceManager.GetObject("num" + level);
                row.labeltext = string.Format("难度{0}星    (共{1}题)", level, questions.Count);
                row.Click += delegate
                {
                    // Clicking a difficulty with no questions does nothing.
                    if (questions.Count == 0)
                    {
                        return;
                    }
                    Confige.IsSaveRec = false;
                    // Copied so the exercise window works on its own list rather than the one
                    // captured by this handler.
                    Confige.temp = new List<QuestionTabel>(questions);
                    KaoTi kaoTi = new KaoTi(Confige.SelectCarString + " " + Confige.subjectString + " 强化练习 难度" + difficulty + "星");
                    kaoTi.StartPosition = FormStartPosition.CenterScreen;
                    kaoTi.ShowDialog();
                    // The window is modal and is disposed as soon as it closes.
                    kaoTi.Dispose();
                };
                strengthList.Controls.Add(row);
            }
        }

        /// <summary>
        /// 切换到页面并初始化
        /// </summary>
        public void ChangeTab(FormTabIndex index)
        {
            Control page;
            // An index with no registered page is ignored.
            if (!pages.TryGetValue(index, out page))
            {
                return;
            }
            ShowPage(page);
            // Init runs after the page is visible.
            inits[index]();
        }

        private void ShowPage(Control page)
        {
            foreach (Control c in pagePanel.Controls)
            {
                // Exactly the chosen page stays visible; every other child, including the
                // third-subject page, is hidden.
                c.Visible = c == page;
            }
        }

        private void SubjectChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // CheckedChanged fires for the button losing its check as well as the one gaining it;
            // only the newly checked button acts.
            if (!rb.Checked)
            {
                return;
            }
            if (rb.Text == "科目三")
            {
                ShowPage(subject3);
                subject3.Init();
                return;
            }
            // Any text other than the first subject maps to Subject.Four.
            Confige.subject = rb.Text == "科目一" ? Subject.One : Subject.Four;
            Confige.subjectString = rb.Text;
            // Returns to the home page so it reloads for the new subject.
            ChangeTab(FormTabIndex.Subject1and4);
        }

        private void CarChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
            {
                return;
            }
            // Anything that is neither the car nor the truck option maps to CarType.Bus.
            Confige.SelectCar = rb.Text == "小车" ? CarType.Car : rb.Text == "货车" ? CarType.Truck : CarType.Bus;
            Confige.SelectCarString = rb.Text;
            // While the third-subject page is showing, a car change only updates Confige.
            if (!subject3.Visible)
            {
                ChangeTab(FormTabIndex.Subject1and4);
            }
        }

        /// <summary>
        /// 登录：OK 在线；Retry 先注册再回到登录；Cancel 保持离线
        /// </summary>
        private void Login()
        {
            // Only Retry loops: the user registers, and then the login dialog opens again.
            while (true)
            {
                DialogResult result;
                using (frmLogin login = new frmLogin())
                {
                    result = login.ShowDialog(this);
                }
                if (result == DialogResult.Retry)
                {
                    using (frmRegister register = new frmRegister())
                    {
                        register.ShowDialog(this);
                    }
                    continue;
                }
                if (result == DialogResult.OK)
                {
                    lblUser.Text = Confige.user_nick + "  在线";
                    lnkLogin.Enabled = false;
                    if (!string.IsNullOrEmpty(Confige.AvatarPath))
                    {
                        // The file is read into memory so the image does not keep the file open.
                        picAvatar.Image = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(Confige.AvatarPath)));
                    }
                    if (!subject3.Visible)
                    {
                        ChangeTab(FormTabIndex.Subject1and4);
                    }
                }
                // Any result other than Retry, including Cancel, ends the loop.
                return;
            }
        }
    }
}
