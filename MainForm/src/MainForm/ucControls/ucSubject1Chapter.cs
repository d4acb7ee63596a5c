/*
 * Lists the chapter-practice buttons for subject one and opens the practice window for the one
 * clicked. Init first writes each button's label with a question count read from the database and
 * stores that chapter's id in the button's Tag. Each click handler replaces the shared
 * Confige.temp question set, then hands the button to ShowKTFrom. ShowKTFrom reads the chapter id
 * back from the Tag, offers to resume a saved record, and shows KaoTi modally. The back link and
 * the Enter key raise ChangeTabIndex so the host can switch tabs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Helper;
using MainForm.ConfirmForm;

namespace MainForm.ucControls
{
    public partial class ucSubject1Chapter : UserControl
    {

        #region 变量
        /// <summary>
        /// Raised with Subject1and4 to return to the previous page; callers check for null because
        /// nothing may have subscribed.
        /// </summary>
        public event ChangeTabIndexDelegate ChangeTabIndex;
        public delegate void ChangeTabIndexDelegate(FormTabIndex index);


        #endregion


        public ucSubject1Chapter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any chapter button is clicked, because ShowKTFrom casts the clicked
        /// button's Tag to int and the designer sets no Tag.
        /// </summary>
        public void Init()
        {

            // For Car the topic button is hidden and its Tag stays unset, so it can't be clicked.
            if (Confige.SelectCar == CarType.Car)
            {
                this.zjZT.Visible = false;
            }
            else if (Confige.SelectCar == CarType.Bus)
            {
                this.zjZT.Visible = true;
                // The count result is concatenated into the label; if the query returns 57, the
                // label ends with "(共57题)".
                this.zjZT.labeltext = "客车专题  (共"+Confige.db.execute("select count(*) from t_questions where chapter_id = 24") + "题)";
                this.zjZT.Tag = 24;
            }
            else if (Confige.SelectCar == CarType.Truck)
            {
                this.zjZT.Visible = true;
                this.zjZT.labeltext = "货车专题  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 23") + "题)";
                this.zjZT.Tag = 23;
            }
            // These calls replace the fixed label texts set in the designer with live counts.
            zjAQFL.labeltext = "道路交通安全法律、法规和规章  (共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 12") + "题)";
            this.zjAQFL.Tag = 12;
            zjJTXH.labeltext = "道路交通信号 （共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 13") + "题)";
            this.zjJTXH.Tag = 13;
            zjAQXC.labeltext = "安全行车、文明驾驶基础知识 （共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 14") + "题)";
            this.zjAQXC.Tag = 14;
            zjJSCZ.labeltext = "驾驶操作相关基础知识 （共" + Confige.db.execute("select count(*) from t_questions where chapter_id = 15") + "题)";
            this.zjJSCZ.Tag = 15;

        }


        private void btnBack_Click(object sender, EventArgs e)
        {

            if (ChangeTabIndex != null)
                ChangeTabIndex(FormTabIndex.Subject1and4);

        }

        private void zjAQFL_Click(object sender, EventArgs e)
        {
            // Clears the previous question set before the new chapter's set replaces it.
            if (Confige.temp != null)
                Confige.temp.Clear();

            Confige.temp = Confige.db.GetQuestions(SQLHelper.Rule);

            // The clicked button is passed on so ShowKTFrom can read the chapter id from its Tag.
            ShowKTFrom(sender, Confige.SelectCarString + "   科目一 章节练习_道路交通安全法律,法规和规章!");

        }

        private void zjJTXH_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
                Confige.temp.Clear();
            Confige.temp = Confige.db.GetQuestions(SQLHelper.Signal);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目一 章节练习_交通信号!");

        }

        private void zjAQXC_Click(object sender, EventArgs e)
        {

            if (Confige.temp != null)
                Confige.temp.Clear();
            Confige.temp = Confige.db.GetQuestions(SQLHelper.SafeDrive);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目一 章节练习_安全行车、文明驾驶基础知识!");
        }

        private void zjJSCZ_Click(object sender, EventArgs e)
        {

            if (Confige.temp != null)
                Confige.temp.Clear();
            Confige.temp = Confige.db.GetQuestions(SQLHelper.Opterate);
            ShowKTFrom(sender, Confige.SelectCarString + "  科目一 章节练习_机动车驾驶操作相关基础知识!");
        }

        //专题练习
        private void zjZT_Click(object sender, EventArgs e)
        {
            if (Confige.temp != null)
                Confige.temp.Clear();
            // Any car type other than Bus loads the truck topic; in practice only Bus or Truck
            // reach here, since Init hides the button for Car.
            if (Confige.SelectCar == CarType.Bus)
            {

                Confige.temp = Confige.db.GetQuestions(SQLHelper.BusTopic);
            }
            else
            {
                Confige.temp = Confige.db.GetQuestions(SQLHelper.TruckTopic);
            }
            ShowKTFrom(sender, Confige.SelectCarString + "  科目一 章节练习_" + (Confige.SelectCar == CarType.Bus ? "客车专题" : "货车专题") + "!");
        }

        /// <summary>
        /// 判断用户是否要继续上次记录
        /// </summary>
        private void ShowKTFrom(object sender, string title)
        {
            // 章节练习按所点章节（按钮 Tag）保存和恢复做题位置
            Confige.ChapterID = (int)((Control)sender).Tag;
            // These shared settings are set before the saved-record query runs and before any
            // KaoTi is created.
            Confige.Rec_S_T = "ch";
            Confige.UserRecord(FormTabIndex.Subject1and4, MehodDefine.prac_chapter);
            Confige.IsSaveRec = true;
            KaoTi kaoTi;
            // Finds this user's saved chapter-practice record for the chapter; the first row's
            // ques_id is the question to resume from.
            DataTable dt = Confige.db.GetDataTable("select * from t_answer_record where chapter_id = " + Confige.ChapterID + " and create_uid = " + Confige.user_id + " and prac_type = '" + SqlText(Confige.Rec_S_T) + "'");
            if (dt.Rows.Count > 0)
            {
                MsgBox msgbox = new MsgBox();
                DialogResult result = msgbox.ShowDialog();
                msgbox.Dispose();
                // No resumes at the saved question, and Yes clears progress and starts fresh; any
                // other result opens nothing.
                if (result == DialogResult.No)
                {
                    kaoTi = new KaoTi(title, int.Parse(dt.Rows[0]["ques_id"].ToString()));
                    kaoTi.StartPosition = FormStartPosition.CenterScreen;
                    kaoTi.ShowDialog();
                    kaoTi.Dispose();
                }
                else if (result == DialogResult.Yes)
                {
                    // The progress rows deleted are filtered by practice type, user, car type and
                    // subject, not by chapter.
                    string strSql = string.Format("delete from t_answer_progress where prac_type = '{0}' and user_id = {1} and autocar_type = {2} and km_id = {3}", SqlText(Confige.Rec_S_T), Confige.user_id, (byte)Confige.SelectCar, (byte)Confige.subject);
                    Confige.db.UpdateData(strSql);
                    kaoTi = new KaoTi(title);
                    kaoTi.StartPosition = FormStartPosition.CenterScreen;
                    kaoTi.ShowDialog();
                    kaoTi.Dispose();
                }
                // Stops the resume path from falling through to the fresh start below.
                return;
            }
            // With no saved record the practice window simply starts from the beginning.
            kaoTi = new KaoTi(title);
            kaoTi.StartPosition = FormStartPosition.CenterScreen;
            kaoTi.ShowDialog();
            kaoTi.Dispose();
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; "o'k"
            // becomes "o''k", and null becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the focused link does the same as clicking it.
            if (e.KeyCode == Keys.Enter)
            {
                if (ChangeTabIndex != null)
                    ChangeTabIndex(FormTabIndex.Subject1and4);
            }
        }

    }
}
