/*
 * Shows the chapter-practice chapters for one subject and opens a question window for the chapter
 * the user picks. Init must run before any click: it picks a set of chapter ids from the selected
 * car type, puts a live question count from t_questions into each button's caption, and stores the
 * chapter id in the button's Tag. A chapter click replaces the shared Confige.temp question list
 * with that chapter's questions and hands off to ShowKTFrom. ShowKTFrom looks up a saved answer
 * record, asks whether to resume or restart, and opens KaoTi modally. The back link, by click or
 * Enter, raises ChangeTabIndex so the host form switches to the Subject1and4 tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Helper;
using MainForm.ConfirmForm;
namespace MainForm.ucControls
{
    public partial class ucSubject4Chapter : UserControl
    {
        /// <summary>
        /// Raised with FormTabIndex.Subject1and4 when the user leaves this page; nothing happens if
        /// no handler is attached.
        /// </summary>
        public event ChangeTabIndexDelegate ChangeTabIndex;
        public delegate void ChangeTabIndexDelegate(FormTabIndex index);
        public ucSubject4Chapter()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds each caption as text, plus the scalar that db.execute returns, plus "题)". For
        /// example, a count of 33 for chapter 16 gives "违法行为综合判断与案例分析  (共33题)". Car uses chapter
        /// ids 16 to 22, and Bus and Truck share ids 40 to 46. For any other car type the designer
        /// captions stay and Tag is never set.
        /// </summary>
        public void Init()
        {
            if (Confige.SelectCar == CarType.Car)
            {
                this.userControl164.labeltext = "违法行为综合判断与案例分析  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 16") + "题)";
                // ShowKTFrom later casts this Tag to int, so every clickable button needs it set
                // here first.
                this.userControl164.Tag = 16;

                this.userControl163.labeltext = "安全行车常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 17") + "题)";
                this.userControl163.Tag = 17;

                this.userControl162.labeltext = "常见交通标志、标线和交通手势辨识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 18") + "题)";
                this.userControl162.Tag = 18;

                this.userControl161.labeltext = "驾驶职业道德和文明驾驶常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 19") + "题)";
                this.userControl161.Tag = 19;

                this.userControl160.labeltext = "恶劣气候和复杂道路条件下驾驶常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 20") + "题)";
                this.userControl160.Tag = 20;

                // The buttons are not in id order: userControl165 and userControl166 carry the
                // last two ids even though the designer creates them first.
                this.userControl165.labeltext = "紧急情况下避险常识   (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 21") + "题)";
                this.userControl165.Tag = 21;

                this.userControl166.labeltext = "交通事故救护及常见危化品处置常识   (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 22") + "题)";
                this.userControl166.Tag = 22;
            }
            else if (Confige.SelectCar == CarType.Bus || Confige.SelectCar == CarType.Truck)
            {
                this.userControl164.labeltext = "违法行为综合判断与案例分析  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 40") + "题)";
                this.userControl164.Tag = 40;

                this.userControl163.labeltext = "安全行车常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 41") + "题)";
                this.userControl163.Tag = 41;

                this.userControl162.labeltext = "常见交通标志、标线和交通手势辨识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 42") + "题)";
                this.userControl162.Tag = 42;

                this.userControl161.labeltext = "驾驶职业道德和文明驾驶常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 43") + "题)";
                this.userControl161.Tag = 43;

                this.userControl160.labeltext = "恶劣气候和复杂道路条件下驾驶常识  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 44") + "题)";
                this.userControl160.Tag = 44;

                this.userControl165.labeltext = "紧急情况下避险常识   (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 45") + "题)";
                this.userControl165.Tag = 45;

                this.userControl166.labeltext = "交通事故救护及常见危化品处置常识   (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 46") + "题)";
                this.userControl166.Tag = 46;
            }
        }







        #region 按钮单击事件
        /// <summary>
        /// Wired to the link label's Click in the designer; linkLabel1_PreviewKeyDown gives the
        /// same result for the Enter key.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (ChangeTabIndex != null)
            {
                ChangeTabIndex(FormTabIndex.Subject1and4);
            }
        }

        private void userControl164_Click(object sender, EventArgs e)
        {
            // The previous chapter's question list is emptied before it is replaced by this chapter's
            // set. The other chapter handlers follow the same pattern with their own SQLHelper
            // query.
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.Illegal);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_违法行为综合判断与案例分析!");
        }

        /// <summary>
        /// The question set comes from the SQLHelper constant, not from the Tag set in Init. The
        /// Tag is used only to key the saved record in ShowKTFrom.
        /// </summary>
        private void userControl163_Click(object sender, EventArgs e)
        {

            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.SafeDrive);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_安全行车常识!");
        }

        private void userControl162_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.Signal);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_常见交通标志、标线和交通手势辨识!");
        }

        private void userControl161_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.CultureDrive);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_驾驶职业道德和文明驾驶常识!");
        }

        private void userControl160_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.BadWeather);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_恶劣气候和复杂道路条件下驾驶常识!");
        }

        private void userControl165_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.Emergency);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_紧急情况下避险常识!");
        }

        private void userControl166_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
            {
                Confige.temp.Clear();
            }

            Confige.temp = Confige.db.GetQuestions(SQLHelper.Accident);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目四 章节练习_交通事故救护及常见危化品处置常识!");
        }

        /// <summary>
        /// Turns null into an empty string through concatenation and doubles each single quote so
        /// the value can sit inside a quoted SQL literal. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return (value + "").Replace("'", "''");
        }

        /// <summary>
        /// The caption passed in becomes the KaoTi window title. The window is shown modally and
        /// disposed after it closes, so the method only returns once practice ends.
        /// </summary>
        private void ShowKTFrom(object sender, string title)
        {
            // 章节练习按所点章节（按钮 Tag）保存和恢复做题位置
            Confige.ChapterID = (int)((Control)sender).Tag;
            // "ch" is the practice-type key used both to find the saved record and to delete
            // progress further down.
            Confige.Rec_S_T = "ch";
            Confige.UserRecord(FormTabIndex.Subject1and4, MehodDefine.prac_chapter);
            Confige.IsSaveRec = true;
            // The lookup matches the chapter from the Tag, the current user and the "ch" type.
            // Only the first matching row's ques_id is used to resume.
            DataTable dt = Confige.db.GetDataTable("select * from t_answer_record where chapter_id = " + Confige.ChapterID + " and create_uid = " + Confige.user_id + " and prac_type = '" + SqlText(Confige.Rec_S_T) + "'");
            if (dt.Rows.Count > 0)
            {
                MainForm.ConfirmForm.MsgBox msg = new MainForm.ConfirmForm.MsgBox();
                // The dialog result decides the path: No resumes, Yes restarts, and any other
                // result opens no window.
                DialogResult result = msg.ShowDialog();
                msg.Dispose();
                if (result == DialogResult.No)
                {
                    // Resuming passes the saved question id. A non-numeric ques_id would make
                    // int.Parse throw.
                    KaoTi form = new KaoTi(title, int.Parse(dt.Rows[0]["ques_id"].ToString()));
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                    form.Dispose();
                }
                else if (result == DialogResult.Yes)
                {
                    // The delete is filtered by practice type, user, car type and subject, with no
                    // chapter filter. Here the enums are written as their integer values.
                    string sql = "delete from t_answer_progress where prac_type = '{0}' and user_id = {1} and autocar_type = {2} and km_id = {3}";
                    sql = string.Format(sql, SqlText(Confige.Rec_S_T), Confige.user_id, (int)Confige.SelectCar, (int)Confige.subject);
                    Confige.db.UpdateData(sql);
                    // After the progress is cleared, the one-argument constructor starts the
                    // chapter from the beginning.
                    KaoTi form = new KaoTi(title);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                    form.Dispose();
                }
            }
            else
            {
                // With no saved record for this chapter there is nothing to ask, so practice opens
                // directly.
                KaoTi form = new KaoTi(title);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                form.Dispose();
            }
        }
        #endregion

        #region LinkLabel1_PreviewKeyDown



        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter is handled, and only when a listener is attached. Other keys fall through
            // to the control's normal handling.
            if (e.KeyCode == Keys.Return && this.ChangeTabIndex != null)
            {
                this.ChangeTabIndex(FormTabIndex.Subject1and4);
            }
        }
        #endregion
    }
}
