/*
 * Wraps one SQLite connection for the application and reads quiz questions and exam records from
 * it. The constructor opens the connection and runs CheckUpdate, which creates the
 * t_answer_progress table and adds an exam_type column to t_exam_record when either is absent.
 * Every query method waits on the static isLock flag, sets it, runs its SQL through the shared
 * dbCommand field, and clears it again. The two row-mapping readers filter by subject and user
 * from MainForm.Confige, show any exception in a message box and return null. The other query
 * methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using ExamRecord;

namespace db
{
    /// <summary>
    /// An instance keeps its connection open until CloseSqlConnection is called; the isLock flag is
    /// static, so every instance shares it.
    /// </summary>
    public class DbAccess
    {
       
        /// <summary>
        /// Set by OpenDB and set back to null by CloseSqlConnection.
        /// </summary>
        private SQLiteConnection dbConnection;
        /// <summary>
        /// Each query method replaces this with a fresh command, so CloseSqlConnection disposes
        /// only the last one created.
        /// </summary>
        private SQLiteCommand dbCommand;
       /// <summary>
       /// Held in a field so the catch blocks of the two row-mapping methods can close it.
       /// </summary>
       private SQLiteDataReader reader;
        /// <summary>
        /// Set by BeginTranscation and cleared by Commit.
        /// </summary>
        private SQLiteTransaction tran;
        /// <summary>
        /// A plain flag rather than a thread lock. Each method loops on it, calling
        /// Application.DoEvents so the window keeps processing messages, then sets it for the
        /// length of its own command.
        /// </summary>
        private static bool isLock = false;

        public DbAccess(string connectionString)
        {
            // The connection must be open before CheckUpdate runs, because every schema check is a
            // query.
            OpenDB(connectionString);
            CheckUpdate();
        }

        public void CheckUpdate()
        {
            string sql = "SELECT COUNT(*)  as CNT FROM sqlite_master where type='table' and name='t_answer_progress'";
            // COUNT(*) is 0 when sqlite_master has no table of that name, so the table is created
            // only once.
            if (this.execute(sql) == 0)
            {
                sql = " CREATE TABLE [t_answer_progress] ([prac_type] NVARCHAR(10) NOT NULL, [km_id] INT, [autocar_type] INT, [ques_id] INT, [answer] NVARCHAR(10), [user_id] INT);";
                this.UpdateData(sql);
            }

            sql = "select sql from sqlite_master where tbl_name='t_exam_record' and type='table'";
            // Reads the stored CREATE statement of t_exam_record and searches it for the column
            // name. t_exam_record must already exist, because Rows[0] is read without a check.
            if(!this.GetDataTable(sql).Rows[0]["sql"].ToString().Contains("exam_type"))
            {
                // Existing rows get 0 through the DEFAULT, and GetAllTestRecord later casts that
                // value to ExamType.
                sql = "ALTER TABLE 't_exam_record' ADD 'exam_type' INTEGER DEFAULT 0";
                this.UpdateData(sql);
            }
        }

        public void BeginTranscation()
        {
            tran = dbConnection.BeginTransaction();
        }

        public void Commit()
        {
            tran.Commit();
            tran = null;
        }

        public void OpenDB(string connectionString)
        {
            // An open failure goes on to the caller, so it is not mistaken for a later query's error.
            try
            {
                dbConnection = new SQLiteConnection(connectionString);
                dbConnection.Open();                          
            }
            catch (Exception)
            {
                throw;
            }
        }

        //关闭SQL数据库连接;    
        public void CloseSqlConnection()
        {

            // Disposes the command and reader before closing the connection. A second call skips
            // every step, because each field is checked for null and then cleared.
            if (dbCommand != null)
            {
                dbCommand.Dispose();
            }
            dbCommand = null;

            if (reader != null)
            {
                reader.Dispose();
             }
            reader = null;

            //关闭数据库连接;    
            if (dbConnection != null)
            {
                dbConnection.Close();             
            }
            dbConnection = null;

         }

       //按SQLQuery查询返回的数据类型为int   
        public int execute(string sqlQuery)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            object o;
            try
            {
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sqlQuery;
                // ExecuteScalar yields the first column of the first row, or null when there are
                // no rows.
                o = dbCommand.ExecuteScalar();
            }
            finally
            {
                // Clearing the flag in finally keeps a failing command from leaving every later
                // call looping forever.
                isLock = false;
            }
            if (o == null)
            {

                return 0;
            }
            // The value is parsed through its text, so a COUNT of 1 becomes "1" and then 1.
            return int.Parse(o.ToString());
        }

        public void executeNonQuery(string sqlQuery)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            try
            {
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sqlQuery;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                isLock = false;
            }
        }

        /// <summary>   
        /// 获取数据表  
        /// </summary>   
        /// <param name="sqlstr">sql语句</param>   
        /// <returns>数据表</returns>   
        public DataTable GetDataTable(string sqlstr)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            DataSet ds = new DataSet();
            try
            {
                // The adapter is built from the SQL text and the connection, so this overload
                // leaves dbCommand untouched.
                using (SQLiteDataAdapter sda = new SQLiteDataAdapter(sqlstr, dbConnection))
                {
                    sda.Fill(ds);
                }
            }
            finally
            {
                isLock = false;
            }
            return ds.Tables[0];
        }

        public List<Helper.QuestionTabel> GetQuestions(string sql)
        {
            // Only forwards to ExecuteSelectOne.
            return ExecuteSelectOne(sql);
        }

        //查询题库     
        public List<Helper.QuestionTabel> ExecuteSelectOne(string sqlQuery)
        {
            // The query must return every column read below, including collectID, wrongID and the
            // four count columns. Both parameters are bound on every call from MainForm.Confige.
            List<Helper.QuestionTabel> questions = new List<Helper.QuestionTabel>();
            while (isLock)
            {
                Application.DoEvents();
            }
            try
            {
                isLock = true;
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sqlQuery;
                // The subject is bound as its numeric value, cast to byte.
                dbCommand.Parameters.AddWithValue("@km_id", (byte)MainForm.Confige.subject);
                dbCommand.Parameters.AddWithValue("@user_id", MainForm.Confige.user_id);
                reader = dbCommand.ExecuteReader();
                while(reader.Read())
                {
                    Helper.QuestionTabel item = new Helper.QuestionTabel();
                    item.questionid = int.Parse(reader["id"].ToString());
                    item.media_type = byte.Parse(reader["strength_type"].ToString());
                    item.chapterid = byte.Parse(reader["chapter_id"].ToString());
                    item.label = "update";
                    item.km_ID = byte.Parse(reader["ques_type"].ToString());
                    item.carType = byte.Parse(reader["autocar_type"].ToString());
                    item.question = reader["ques_title"].ToString();
                    item.explain = reader["answer_exp"].ToString();
                    // When the column is NULL or empty, imgPath keeps its default.
                    if (reader["ques_pic"] != DBNull.Value && !string.IsNullOrEmpty(reader["ques_pic"].ToString()))
                    {
                        item.imgPath = reader["ques_pic"].ToString();
                    }
                    if (reader["media_id"] != DBNull.Value && !string.IsNullOrEmpty(reader["media_id"].ToString()))
                    {
                        // For example, a media_id of "12.mp4" gives
                        // StartupPath\jikao_videos\12.mp4.
                        item.media_Path = Application.StartupPath + "\\jikao_videos\\" + reader["media_id"].ToString();
                    }
                    item.answer = reader["ques_answer"].ToString();
                    item.answera = reader["ques_option1"].ToString();
                    item.answerb = reader["ques_option2"].ToString();
                    item.answerc = reader["ques_option3"].ToString();
                    item.answerd = reader["ques_option4"].ToString();
                    item.difficulty = byte.Parse(reader["difficulty"].ToString());


                    // Exactly one answer character gives option 1, so "A" gives 1, while "AB" or
                    // an empty answer gives 2.
                    if (item.answer.Length != 1)
                    {
                        item.option = 2;
                    }
                    else
                    {
                        item.option = 1;
                    }

                    // The question counts as saved, and later as wrong, only when that column is
                    // not NULL.
                    item.issave = reader["collectID"] != DBNull.Value;
                    // Each count stays at its default when its column is NULL.
                    if (reader["right_count"] != DBNull.Value)
                    {
                        item.rightCount = short.Parse(reader["right_count"].ToString());
                    }
                    if (reader["wrong_count"] != DBNull.Value)
                    {
                        item.wrongCount = short.Parse(reader["wrong_count"].ToString());
                    }
                    if (reader["outline_right_count"] != DBNull.Value)
                    {
                        item.offlineRightCount = short.Parse(reader["outline_right_count"].ToString());
                    }
                    if (reader["outline_wrong_count"] != DBNull.Value)
                    {
                        item.offlineWrongCount = short.Parse(reader["outline_wrong_count"].ToString());
                    }
                    item.iswrong = reader["wrongID"] != DBNull.Value;

                    questions.Add(item);
                }
                // The reader is closed before the flag is cleared, so the next caller does not
                // meet an open reader.
                reader.Close();

                reader.Dispose();
                isLock = false;
                return questions;
            }
            catch (Exception e)
            {
                // After the message box, control falls through and the method returns null, so
                // callers must handle null.
                if (reader != null)
                {
                    reader.Close();
                }
                isLock = false;
                MessageBox.Show(e.ToString());
            }
            isLock = false;
            return null;
        }

        public List<kaoshijilu> GetAllTestRecord()
        {
            List<kaoshijilu> records = new List<kaoshijilu>();
            while (isLock)
            {
                Application.DoEvents();
            }
            try
            {
                isLock = true;
                dbCommand = dbConnection.CreateCommand();
                // The subject and user are written into the SQL text as numbers rather than bound
                // as parameters.
                dbCommand.CommandText = string.Format("select * from t_exam_record where km_id = {0} and user_id = {1}",
                    (byte)MainForm.Confige.subject, MainForm.Confige.user_id);
                reader = dbCommand.ExecuteReader();
                while (reader.Read())
                {
                    kaoshijilu jilu = new kaoshijilu();
                    jilu.id = short.Parse(reader["id"].ToString());
                    byte score = byte.Parse(reader["right_num"].ToString());
                    // Subjects other than One double the right count, so a right_num of 45 gives a
                    // score of 90.
                    if (MainForm.Confige.subject != Helper.Subject.One)
                    {
                        score *= 2;
                    }
                    jilu.source = score;
                    jilu.time = reader["spend_time"].ToString();
                    jilu.sum = byte.Parse(reader["all_num"].ToString());
                    jilu.rightnum = byte.Parse(reader["right_num"].ToString());
                    // For example, an all_num of 50 and a right_num of 45 give 5 wrong answers.
                    jilu.wrongnum = (byte)(jilu.sum - jilu.rightnum);
                    // 45 of 50 gives "90%", and 1 of 3 gives about "33.33%". Because the division
                    // is double, an all_num of 0 gives NaN text instead of an exception.
                    jilu.rightlv = (((double)jilu.rightnum) / jilu.sum * 100).ToString() + "%";
                    jilu.Name = MainForm.Confige.user_nick;
                    // The same fixed text is written into every record.
                    jilu.sex = "女";
                    Helper.CarType carType = (Helper.CarType)byte.Parse(reader["autocar_type"].ToString());
                    // Only Car and Truck have their own labels; every other value gets the third label.
                    if (carType == Helper.CarType.Car)
                    {
                        jilu.cartype = "小车";
                    }
                    else if (carType == Helper.CarType.Truck)
                    {
                        jilu.cartype = "货车";
                    }
                    else
                    {
                        jilu.cartype = "客车";
                    }
                    jilu.date = reader["create_time"].ToString();
                    // Stored as a byte and cast straight to the enum, so the number is not checked
                    // against the defined values.
                    jilu.exam_type = (ExamRecord.ExamType)byte.Parse(reader["exam_type"].ToString());
                    records.Add(jilu);
                }
                reader.Close();
                isLock = false;
                return records;
            }
            catch (Exception e)
            {
                // As in ExecuteSelectOne, the error is shown and the method ends by returning
                // null.
                if (reader != null)
                {
                    reader.Close();
                }
                MessageBox.Show(e.ToString());
                isLock = false;
            }
            isLock = false;
            return null;

        }

        /// <summary>
        /// 带参数执行更新语句
        /// </summary>
        public void UpdateData(String sql, params SQLiteParameter[] parameters)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            try
            {
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sql;
                // An empty params array adds no parameters.
                dbCommand.Parameters.AddRange(parameters);
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                isLock = false;
            }
        }

        /// <summary>
        /// 带参数查询数据表
        /// </summary>
        public DataTable GetDataTable(string sqlstr, params SQLiteParameter[] parameters)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            try
            {
                DataTable dt = new DataTable();
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sqlstr;
                dbCommand.Parameters.AddRange(parameters);
                // The adapter is built from dbCommand, so the bound parameters apply to the query.
                using (SQLiteDataAdapter sda = new SQLiteDataAdapter(dbCommand))
                {
                    sda.Fill(dt);
                }
                // The table is returned even with zero rows, and the finally block clears the flag
                // before the caller receives it.
                return dt;
            }
            finally
            {
                isLock = false;
            }
        }

        //更新数据库    
        public void UpdateData(String sql)
        {
            while (isLock)
            {
                Application.DoEvents();
            }
            isLock = true;
            try
            {
                // CheckUpdate uses this overload for its schema statements.
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = sql;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                isLock = false;
            }
        }
    }
}
