/*
 * Lists the current user's subject-one questions, either wrong answers or collected ones, grouped
 * by chapter, and opens a chapter's questions for practice. Init picks the mode from
 * Confige.IsCollect and fills each chapter button with three things: a where clause in Tag for
 * loading questions, a delete statement in SQL, and a label that shows the question count.
 * Clicking a button loads the matching questions into the shared Confige.temp list and shows them
 * in a modal KaoTi window. Deleting a chapter first copies the affected question ids into
 * t_DelRecord, then deletes them and runs Init again. The back link raises ChangeTabIndex so the
 * host can switch to the Subject1and4 tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    using Helper = global::Helper;
    public partial class ucSubject1Sub : UserControl
    {
        /// <summary>
        /// Backing field for the ChangeTabIndex event. It stays null until a handler subscribes,
        /// which is why callers check it before invoking.
        /// </summary>
        private ChangeTabIndexDelegate changeTabIndex;

        public ucSubject1Sub()
        {
            InitializeComponent();

        }
        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // IsCollect decides which table every button works on: t_ques_collects when true,
            // t_ques_wrong otherwise. The selection and counts are read at call time, so Init has
            // to run again whenever they can have changed, as Delete does.
            if (Confige.IsCollect == true)
            {
                InitCollect();
            }
            else
            {
                InitWrong();
            }
            linkLabel1.Text = Confige.subjectString;
        }

        /// <summary>
        /// 初始化错题查看
        /// </summary>
        private void InitWrong()
        {
            // In these templates {0} is autocar_type and {1} is chapter_id. For example,
            // string.Format(wrongSQL, 2, 23) gives autocar_type = 2 (Truck) and chapter_id = 23.
            string deleteSQL = "delete from t_ques_wrong where km_id = 1 and autocar_type = {0} and user_id = " + Confige.user_id + " and exists(select * from t_questions where t_ques_wrong.ques_id = t_questions.id and t_questions.chapter_id = {1})";
            // Grouping by ques_id before counting means a question stored several times counts
            // once. For example, three rows for question 5 and one row for question 9 give a count
            // of 2.
            string wrongSQL = "select count(*) from (select * from t_ques_wrong where km_id = 1 and autocar_type = {0} and exists(select * from t_questions where t_ques_wrong.ques_id = t_questions.id and t_questions.chapter_id = {1}) and user_id = " + Confige.user_id + " group by ques_id)";
            // Only a where clause is built here. It refers to aliases a and d, which the query
            // that consumes the Tag must define.
            string sql = "where a.id = d.ques_id and d.km_id = 1 and a.autocar_type = {0} and a.chapter_id = {1} and d.user_id = " + Confige.user_id;
            lblTitle.Text = "错题中心";
            // The "all wrong questions" total is filtered only by subject and user, not by car
            // type or chapter, so it can exceed the sum of the chapter counts shown below.
            int count = Confige.db.execute(string.Format("select count(*) from (select * from t_ques_wrong where km_id = 1 and user_id = {0} group by ques_id)", Confige.user_id));//全部错题

            // The all-questions button drops the car-type and chapter conditions in both its load
            // clause and its delete statement.
            userControl190.Tag = "where a.id = d.ques_id and d.km_id = 1 and d.user_id = " + Confige.user_id;
            userControl190.SQL = "delete from t_ques_wrong where km_id = 1 and user_id = " + Confige.user_id + " ";
            // Delete receives a delete statement, logs and runs it, and then rebuilds this view
            // through Init.
            userControl190.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl190.labeltext = string.Format("全部错题    (共{0}题)", count);

            // Chapters 12 to 15 are always queried with the Car type, whatever vehicle is
            // selected.
            count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Car, 12));
            userControl191.Tag = string.Format(sql, (byte)Helper.CarType.Car, 12);
            userControl191.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 12);
            userControl191.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl191.labeltext = string.Format("道路交通安全法律,法规和规章    (共{0}题)", count);

            count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Car, 13));
            userControl189.Tag = string.Format(sql, (byte)Helper.CarType.Car, 13);
            userControl189.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 13);
            userControl189.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl189.labeltext = string.Format("交通信号    (共{0}题)", count);

            count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Car, 14));
            userControl188.Tag = string.Format(sql, (byte)Helper.CarType.Car, 14);
            userControl188.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 14);
            userControl188.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl188.labeltext = string.Format("安全行车、文明驾驶基础知识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Car, 15));
            userControl185.Tag = string.Format(sql, (byte)Helper.CarType.Car, 15);
            userControl185.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 15);
            userControl185.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl185.labeltext = string.Format("机动车驾驶操作相关基础知识    (共{0}题)", count);

            // The topic button is hidden for cars. For trucks it is filled with chapter 23 and for
            // buses with chapter 24, each under its own car type.
            userControl184.Visible = Confige.SelectCar != Helper.CarType.Car;
            if (Confige.SelectCar == Helper.CarType.Truck)
            {
                count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Truck, 23));
                userControl184.Tag = string.Format(sql, (byte)Helper.CarType.Truck, 23);
                userControl184.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Truck, 23);
                userControl184.executesql += new MyControls.Button.ExcuteSql(Delete);
                userControl184.labeltext = string.Format("货车专题    (共{0}题)", count);
            }
            if (Confige.SelectCar == Helper.CarType.Bus)
            {
                count = Confige.db.execute(string.Format(wrongSQL, (byte)Helper.CarType.Bus, 24));
                userControl184.Tag = string.Format(sql, (byte)Helper.CarType.Bus, 24);
                userControl184.SQL =string.Format(deleteSQL, (byte)Helper.CarType.Bus, 24);
                userControl184.executesql += new MyControls.Button.ExcuteSql(Delete);
                userControl184.labeltext = string.Format("客车专题    (共{0}题)", count);
            }
        }
        /// <summary>
        /// 初始化收藏查看
        /// </summary>
        private void InitCollect()
        {
            string deleteSQL = "delete from t_ques_collects where km_id = 1 and autocar_type = {0} and user_id = " + Confige.user_id + " and exists(select * from t_questions where t_ques_collects.ques_id = t_questions.id and t_questions.chapter_id = {1})";
            string collectSQL = "select count(*) from (select * from t_ques_collects where km_id = 1 and autocar_type = {0} and exists(select * from t_questions where t_ques_collects.ques_id = t_questions.id and t_questions.chapter_id = {1}) and user_id = "+Confige.user_id+" group by ques_id)";
            string sql = "where a.id = b.ques_id and b.km_id = 1 and a.autocar_type = {0} and chapter_id = {1} and b.user_id = " + Confige.user_id;
            lblTitle.Text = "收藏中心";
            int count = Confige.db.execute(string.Format("select count(*) from (select * from t_ques_collects where km_id = 1 and user_id = {0} group by ques_id)", Confige.user_id));

            userControl190.Tag = "where a.id = b.ques_id and b.km_id = 1 and b.user_id = " + Confige.user_id;
            userControl190.SQL = "delete from t_ques_collects where km_id = 1 and user_id = " + Confige.user_id + " ";
            userControl190.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl190.labeltext = string.Format("全部收藏    (共{0}题)", count);



            count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Car, 12));
            userControl191.Tag = string.Format(sql, (byte)Helper.CarType.Car, 12);
            userControl191.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 12);
            userControl191.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl191.labeltext = string.Format("道路交通安全法律,法规和规章    (共{0}题)", count);

            count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Car, 13));
            userControl189.Tag = string.Format(sql, (byte)Helper.CarType.Car, 13);
            userControl189.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 13);
            userControl189.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl189.labeltext = string.Format("交通信号    (共{0}题)", count);

            count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Car, 14));
            userControl188.Tag = string.Format(sql, (byte)Helper.CarType.Car, 14);
            userControl188.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 14);
            userControl188.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl188.labeltext = string.Format("安全行车、文明驾驶基础知识    (共{0}题)", count);

            count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Car, 15));
            userControl185.Tag = string.Format(sql, (byte)Helper.CarType.Car, 15);
            userControl185.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Car, 15);
            userControl185.executesql += new MyControls.Button.ExcuteSql(Delete);
            userControl185.labeltext = string.Format("机动车驾驶操作相关基础知识    (共{0}题)", count);

            userControl184.Visible = Confige.SelectCar != Helper.CarType.Car;
            // Unlike the wrong-question path, any selection other than Truck takes the bus branch
            // here. For Car the button is already hidden.
            if (Confige.SelectCar == Helper.CarType.Truck)
            {
                count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Truck, 23));
                userControl184.Tag = string.Format(sql, (byte)Helper.CarType.Truck, 23);
                userControl184.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Truck, 23);
                userControl184.executesql += new MyControls.Button.ExcuteSql(Delete);
                userControl184.labeltext = string.Format("货车专题    (共{0}题)", count);
            }
            else
            {
                count = Confige.db.execute(string.Format(collectSQL, (byte)Helper.CarType.Bus, 24));
                userControl184.Tag = string.Format(sql, (byte)Helper.CarType.Bus, 24);
                userControl184.SQL = string.Format(deleteSQL, (byte)Helper.CarType.Bus, 24);
                userControl184.executesql += new MyControls.Button.ExcuteSql(Delete);
                userControl184.labeltext = string.Format("客车专题    (共{0}题)", count);
            }
        }
        #endregion

        private void btnBack_MouseClick(object sender, MouseEventArgs e)
        {
            // Navigation is requested only for the left mouse button, and the delegate is invoked
            // without a null check.
            if (e.Button == MouseButtons.Left)
            {
                changeTabIndex(Helper.FormTabIndex.Subject1and4);
            }
        }

        public delegate void ChangeTabIndexDelegate(Helper.FormTabIndex index);

        public event ChangeTabIndexDelegate ChangeTabIndex
        {
            add
            {
                // Subscribers are combined into the private field rather than a field-like event,
                // so btnBack_Click and the key handler can invoke it directly.
                changeTabIndex = (ChangeTabIndexDelegate)Delegate.Combine(changeTabIndex, value);
            }
            remove
            {
                changeTabIndex = (ChangeTabIndexDelegate)Delegate.Remove(changeTabIndex, value);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The null check skips navigation when no host has subscribed.
            if (changeTabIndex != null)
            {
                changeTabIndex(Helper.FormTabIndex.Subject1and4);
            }
        }
        /// <summary>
        /// 删除按钮绑定的方法
        /// </summary>
        /// <param name="sql"></param>
        private void Delete(string sql)
        {
            // Rewriting "delete" as "select *" turns the delete statement into a query over the
            // same rows. For example, "delete from t_ques_wrong where km_id = 1 ..." becomes
            // "select * from t_ques_wrong where km_id = 1 ...". The log must be taken before the
            // delete, or there would be no rows left to record.
            SaveDelDataRecord(sql.Replace("delete", "select *"));//记录删除数据

            Confige.db.executeNonQuery(sql);
            // Running Init again recomputes every count label, so the deleted chapter shows its
            // new total.
            Init();

        }
        /// <summary>
        /// 记录删除数据
        /// </summary>
        /// <param name="sqlstr">查询语句</param>
        private void SaveDelDataRecord(string sqlstr)
        {
            DataTable dtbl = Confige.db.GetDataTable(sqlstr);
            // The default is Collect. It is replaced with Wrong only when the query names
            // t_ques_wrong.
            Helper.DelDataType type = Helper.DelDataType.Collect;

            if (sqlstr.Contains("t_ques_collects"))
            {
                type = Helper.DelDataType.Collect;
            }
            else if (sqlstr.Contains("t_ques_wrong"))
            {
                type = Helper.DelDataType.Wrong;
            }

            // All log inserts run in one transaction. An empty result still begins and commits,
            // with no inserts.
            Confige.db.BeginTranscation();

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                // One record is written per selected row, so a question stored twice is logged
                // twice. Every row gets the same user, the local time as text, and the numeric
                // deletion type.
                sqlstr = string.Format("insert into t_DelRecord(ques_id,user_id,del_time,del_type) values({0},{1},'{2}',{3})",
                    dtbl.Rows[i]["ques_id"], Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (byte)type);
                Confige.db.UpdateData(sqlstr);
            }

            Confige.db.Commit();
        }
        /// <summary>
        /// 单个按钮单击事件集合，每个按钮拼接好对应SQL内容
        /// </summary>
        private void SCButtonClick(object sender, EventArgs e)
        {

            if (sender is MyControls.Button)
            {

                // The user action is recorded as opening collected or wrong questions according to
                // the current mode.
                Confige.UserRecord(Helper.FormTabIndex.Subject1and4, Confige.IsCollect == true ? Helper.MehodDefine.OpenCollect : Helper.MehodDefine.OpenWrong);

                // Clearing the previous list first empties the old contents before Confige.temp is
                // replaced by the new query result.
                if (Confige.temp != null)
                {
                    Confige.temp.Clear();
                }
                MyControls.Button btn = (MyControls.Button)sender;
                // The button's Tag holds the where clause set in Init. CombinationSQL turns it
                // into the query that GetQuestions runs.
                Confige.temp = Confige.db.GetQuestions(Helper.SQLHelper.CombinationSQL(btn.Tag.ToString()));
                // With no matching questions, no window opens. Confige.temp is left as the empty
                // list.
                if (Confige.temp.Count == 0)
                {
                    return;
                }
                // The label's text before its first space is the chapter name. For example, "交通信号
                // (共3题)" yields "交通信号", which is appended after the car and subject strings.
                string titleString = Confige.SelectCarString + " " + Confige.subjectString + " " + btn.labeltext.Split(' ')[0];
                KaoTi ct = new KaoTi(titleString);
                ct.StartPosition = FormStartPosition.CenterScreen;
                // ShowDialog blocks until the practice window closes, and the window is disposed
                // right after.
                ct.ShowDialog();
                ct.Dispose();
            }
        }

        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Any key previewed on the link triggers the same navigation as clicking it.
            if (changeTabIndex != null)
            {
                changeTabIndex(Helper.FormTabIndex.Subject1and4);
            }
        }
    }
}
