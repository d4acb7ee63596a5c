/*
 * Builds the subject-four wrong-question or favourites page. Init picks one mode from
 * Confige.IsCollect and fills eight buttons, each with a count label, a WHERE clause in Tag and a
 * delete statement in SQL. Clicking a button loads the matching questions into Confige.temp and
 * opens them in a modal KaoTi window. A button's delete request comes back through Delete, which
 * first copies the affected rows into t_DelRecord, then runs the delete and calls Init again so
 * the counts refresh. The title link raises ChangeTabIndex to send the host back to the subject
 * menu.
 */
using Helper;


using System;

using System.Windows.Forms;
using System.Data;
using MyControls;

namespace MainForm.ucControls
{
    public partial class ucSubject4Sub : UserControl
    {
        //退到上一级界面
        public delegate void ChangeTabIndexDelegate(FormTabIndex index);
        /// <summary>
        /// Raised with FormTabIndex.Subject1and4 by a click on the title link or by Enter on it;
        /// nothing happens when no handler is subscribed.
        /// </summary>
        public event ChangeTabIndexDelegate ChangeTabIndex;
        public ucSubject4Sub()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons get their Tag and SQL only here, so Init must run before any button is clicked.
        /// </summary>
        public void Init()
        {
            // The shared flag is read on every call, so calling Init again after the flag changes
            // switches the whole page between the two modes.
            if (Confige.IsCollect)
            {
                InitCollect();
            }
            else
            {
                InitWrong();
            }
        }


        /// <summary>
        /// Fills every button from t_ques_wrong for the current user and car type. In each
        /// template, {0} takes the car-type byte and {1} the chapter id, while user_id is
        /// concatenated in before formatting.
        /// </summary>
        private void InitWrong()
        {
            lblTitle.Text = "错题中心";
            // The exists subquery limits deletion to wrong-question rows whose question belongs to
            // chapter {1}, because t_ques_wrong is otherwise filtered only by subject, car type
            // and user.
            string deletesql = "delete from t_ques_wrong where km_id = 4 and autocar_type = {0} and user_id = " + Confige.user_id + " and exists(select * from t_questions where t_ques_wrong.ques_id = t_questions.id and t_questions.chapter_id = {1})";
            // Grouping by ques_id counts distinct questions, so a question stored three times as
            // wrong adds 1, not 3.
            string countsql = "select count(*) from (select * from t_ques_wrong where km_id = 4 and autocar_type = {0} and exists(select * from t_questions where t_ques_wrong.ques_id = t_questions.id and t_questions.chapter_id = {1}) and user_id = " + Confige.user_id + " group by ques_id)";
            // This is not a full query but a WHERE clause over alias a, matched on a.id, and alias
            // d, the wrong-question rows. SCButtonClick completes it with
            // SQLHelper.CombinationSQL.
            string tagsql = "where a.id = d.ques_id and d.km_id = 4 and a.autocar_type = {0} and a.chapter_id = {1} and d.user_id = " + Confige.user_id;

            int count;
            // CarType.Car stays Car, and every other CarType is stored as Bus.
            byte cartype = Confige.SelectCar == CarType.Car ? (byte)CarType.Car : (byte)CarType.Bus;
            // 客车、货车的章节号为 40-46，比小车的 16-22 大 24
            int chapterOffset = Confige.SelectCar == CarType.Car ? 0 : 24;

            // The all-questions row uses the same queries without the chapter filter, so its count
            // is at least as large as any single chapter's count.
            count = Confige.db.execute(string.Format("select count(*) from (select * from t_ques_wrong where km_id = 4 and autocar_type = {0} and user_id = {1} group by ques_id)", cartype, Confige.user_id));
            // Field names do not follow screen order: from the top, the rows are userControl197,
            // 192, 196, 195, 194, 193, 198 and 199, which is the order they are filled below.
            userControl197.Tag = string.Format("where a.id = d.ques_id and d.km_id = 4 and a.autocar_type = {0} and d.user_id = {1}", cartype, Confige.user_id);
            userControl197.SQL = string.Format("delete from t_ques_wrong where km_id = 4 and autocar_type = {0} and user_id = {1} ", cartype, Confige.user_id);
            // Delete runs whatever statement this button raises executesql with.
            userControl197.executesql += new MyControls.Button.ExcuteSql(Delete);
            // Replaces the designer text, putting the count after four spaces, e.g. 全部错题
            // (共12题).
            userControl197.labeltext = string.Format("全部错题    (共{0}题)", count);

            // Chapter ids 16 to 22 (40 to 46 for bus and truck) are each tied by hand to one button and one label text.
            // Changing an id means changing the label next to it.
            count = Confige.db.execute(string.Format(countsql, cartype, 16 + chapterOffset));
            // With chapterOffset 24, this row's chapter becomes 16 + 24 = 40.
            userControl192.Tag = string.Format(tagsql, cartype, 16 + chapterOffset);
            userControl192.SQL = string.Format(deletesql, cartype, 16 + chapterOffset);
            userControl192.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl192.labeltext = string.Format("违法行为综合判断与案例分析    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 17 + chapterOffset));
            userControl196.Tag = string.Format(tagsql, cartype, 17 + chapterOffset);
            userControl196.SQL = string.Format(deletesql, cartype, 17 + chapterOffset);
            userControl196.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl196.labeltext = string.Format("安全行车常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 18 + chapterOffset));
            userControl195.Tag = string.Format(tagsql, cartype, 18 + chapterOffset);
            userControl195.SQL = string.Format(deletesql, cartype, 18 + chapterOffset);
            userControl195.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl195.labeltext = string.Format("常见交通标志、标线和交通手势辨识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 19 + chapterOffset));
            userControl194.Tag = string.Format(tagsql, cartype, 19 + chapterOffset);
            userControl194.SQL = string.Format(deletesql, cartype, 19 + chapterOffset);
            userControl194.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl194.labeltext = string.Format("驾驶职业道德和文明驾驶常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 20 + chapterOffset));
            userControl193.Tag = string.Format(tagsql, cartype, 20 + chapterOffset);
            userControl193.SQL = string.Format(deletesql, cartype, 20 + chapterOffset);
            userControl193.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl193.labeltext = string.Format("恶劣气候和复杂道路条件下驾驶常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 21 + chapterOffset));
            userControl198.Tag = string.Format(tagsql, cartype, 21 + chapterOffset);
            userControl198.SQL = string.Format(deletesql, cartype, 21 + chapterOffset);
            userControl198.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl198.labeltext = string.Format("紧急情况下避险常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 22 + chapterOffset));
            userControl199.Tag = string.Format(tagsql, cartype, 22 + chapterOffset);
            userControl199.SQL = string.Format(deletesql, cartype, 22 + chapterOffset);
            userControl199.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl199.labeltext = string.Format("交通事故救护及常见危化品处置常识    (共{0}题)", count);
        }


        /// <summary>
        /// Same layout as InitWrong, but over t_ques_collects and with alias b in place of d in the
        /// tag clause. Both methods fill the same buttons, so their chapter-to-button pairs must
        /// stay row for row in step.
        /// </summary>
        private void InitCollect()
        {
            lblTitle.Text = "收藏中心";
            string deletesql = "delete from t_ques_collects where km_id = 4 and autocar_type = {0} and user_id = " + Confige.user_id + " and exists(select * from t_questions where t_ques_collects.ques_id = t_questions.id and t_questions.chapter_id = {1})";
            string countsql = "select count(*) from (select * from t_ques_collects where km_id = 4 and autocar_type = {0} and exists(select * from t_questions where t_ques_collects.ques_id = t_questions.id and t_questions.chapter_id = {1}) and user_id = " + Confige.user_id + " group by ques_id)";
            string tagsql = "where a.id = b.ques_id and b.km_id = 4 and a.autocar_type = {0} and chapter_id = {1} and b.user_id = " + Confige.user_id;

            int count;
            // Every non-Car type shares the Bus car-type value here as well, so the chapter offset
            // below must agree with it.
            byte cartype = Confige.SelectCar == CarType.Car ? (byte)CarType.Car : (byte)CarType.Bus;
            // 客车、货车的章节号为 40-46，比小车的 16-22 大 24
            int chapterOffset = Confige.SelectCar == CarType.Car ? 0 : 24;

            count = Confige.db.execute(string.Format("select count(*) from (select * from t_ques_collects where km_id = 4 and autocar_type = {0} and user_id = {1} group by ques_id)", cartype, Confige.user_id));
            userControl197.Tag = string.Format("where a.id = b.ques_id and b.km_id = 4 and a.autocar_type = {0} and b.user_id = {1}", cartype, Confige.user_id);
            userControl197.SQL = string.Format("delete from t_ques_collects where km_id = 4 and autocar_type = {0} and user_id = {1} ", cartype, Confige.user_id);
            userControl197.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl197.labeltext = string.Format("全部收藏    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 16 + chapterOffset));
            userControl192.Tag = string.Format(tagsql, cartype, 16 + chapterOffset);
            userControl192.SQL = string.Format(deletesql, cartype, 16 + chapterOffset);
            userControl192.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl192.labeltext = string.Format("违法行为综合判断与案例分析    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 17 + chapterOffset));
            userControl196.Tag = string.Format(tagsql, cartype, 17 + chapterOffset);
            userControl196.SQL = string.Format(deletesql, cartype, 17 + chapterOffset);
            userControl196.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl196.labeltext = string.Format("安全行车常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 18 + chapterOffset));
            userControl195.Tag = string.Format(tagsql, cartype, 18 + chapterOffset);
            userControl195.SQL = string.Format(deletesql, cartype, 18 + chapterOffset);
            userControl195.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl195.labeltext = string.Format("常见交通标志、标线和交通手势辨识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 19 + chapterOffset));
            userControl194.Tag = string.Format(tagsql, cartype, 19 + chapterOffset);
            userControl194.SQL = string.Format(deletesql, cartype, 19 + chapterOffset);
            userControl194.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl194.labeltext = string.Format("驾驶职业道德和文明驾驶常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 20 + chapterOffset));
            userControl193.Tag = string.Format(tagsql, cartype, 20 + chapterOffset);
            userControl193.SQL = string.Format(deletesql, cartype, 20 + chapterOffset);
            userControl193.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl193.labeltext = string.Format("恶劣气候和复杂道路条件下驾驶常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 21 + chapterOffset));
            userControl198.Tag = string.Format(tagsql, cartype, 21 + chapterOffset);
            userControl198.SQL = string.Format(deletesql, cartype, 21 + chapterOffset);
            userControl198.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl198.labeltext = string.Format("紧急情况下避险常识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(countsql, cartype, 22 + chapterOffset));
            userControl199.Tag = string.Format(tagsql, cartype, 22 + chapterOffset);
            userControl199.SQL = string.Format(deletesql, cartype, 22 + chapterOffset);
            userControl199.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl199.labeltext = string.Format("交通事故救护及常见危化品处置常识    (共{0}题)", count);
        }

        //知识点点击
        private void SCButtonClick(object sender, EventArgs e)
        {
            if (sender is MyControls.Button)
            {
                // The usage record is written before the question list is loaded, so it is logged
                // even when the chosen set turns out empty.
                Confige.UserRecord(FormTabIndex.Subject1and4, Confige.IsCollect ? MehodDefine.OpenCollect : MehodDefine.OpenWrong);
                if (Confige.temp != null)
                {
                    // Clears the previous list in place, so any other holder of that same list
                    // object sees it empty too.
                    Confige.temp.Clear();
                }
                MyControls.Button button = (MyControls.Button)sender;
                // Tag holds the WHERE clause set by Init; if Init has not run, Tag is null and
                // ToString throws.
                Confige.temp = Confige.db.GetQuestions(SQLHelper.CombinationSQL(button.Tag.ToString()));
                // An empty chapter opens no window and shows no message, and the empty list stays
                // in Confige.temp.
                if (Confige.temp.Count == 0)
                {
                    return;
                }

                // Joins car string, subject string and the button's label with single spaces, so
                // the count text added by Init also appears in the window title.
                string title = Confige.SelectCarString + " " + Confige.subjectString + " " + button.labeltext;
                KaoTi sub = new KaoTi(title);
                sub.StartPosition = FormStartPosition.CenterScreen;
                sub.TopMost = true;
                // ShowDialog blocks until the window closes, and a form shown this way is not
                // disposed on close, hence the explicit Dispose after it.
                sub.ShowDialog();
                sub.Dispose();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.ChangeTabIndex != null)
            {
                this.ChangeTabIndex(FormTabIndex.Subject1and4);
            }
        }

        private void Delete(string sql)
        {
            // Turns the delete into a select of the same rows by replacing the word delete, e.g.
            // 'delete from t_ques_wrong where ...' becomes 'select * from t_ques_wrong where ...'.
            // This must run before the delete, or no rows would be left to record.
            SaveDelDataRecord(sql.Replace("delete", "select *"));
            Confige.db.executeNonQuery(sql);
            // Rebuilds the labels so the counts reflect the removal.
            Init();
        }


        /// <summary>
        /// Writes one t_DelRecord row per selected row, stamped with the current local time as text
        /// and typed by the table name found in the query.
        /// </summary>
        private void SaveDelDataRecord(string sqlstr)
        {
            DataTable dt = Confige.db.GetDataTable(sqlstr);
            // Collect is the fallback when neither table name appears in the query.
            DelDataType delType = DelDataType.Collect;
            if (sqlstr.Contains("t_ques_collects"))
            {
                delType = DelDataType.Collect;
            }
            else if (sqlstr.Contains("t_ques_wrong"))
            {
                delType = DelDataType.Wrong;
            }
            // All inserts share one transaction and are committed together after the loop; an
            // empty result still begins and commits an empty transaction.
            Confige.db.BeginTranscation();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // ques_id is read from each selected row, so the query passed in must return that
                // column.
                sqlstr = string.Format("insert into t_DelRecord(ques_id,user_id,del_time,del_type) values({0},{1},'{2}',{3})", dt.Rows[i]["ques_id"], Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (byte)delType);
                Confige.db.UpdateData(sqlstr);
            }
            Confige.db.Commit();
        }

        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Gives keyboard users the same back action as clicking the link: Enter raises
            // ChangeTabIndex just as btnBack_Click does.
            if (e.KeyCode == Keys.Return && this.ChangeTabIndex != null)
            {
                this.ChangeTabIndex(FormTabIndex.Subject1and4);
            }
        }
    }
}
