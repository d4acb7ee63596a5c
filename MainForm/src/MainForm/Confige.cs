/*
 * Process-wide static state shared by the forms: the open database, the chosen subject and car
 * type, the logged-in user and the current question list. This class assigns neither db nor temp.
 * db must be set before UserRecord is called, and temp must be set before a MoNiKaoShi is built,
 * because that form reads it in a field initialiser. Each UserRecord call writes one row to
 * t_user_record, stamped with the local time.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using db;
using ExamRecord;
using Helper;

namespace MainForm
{
    /// <summary>
    /// 程序运行时的公共状态
    /// </summary>
    public static class Confige
    {
        /// <summary>
        /// 当前练习的题目
        /// </summary>
        public static List<QuestionTabel> temp;
        public static Form mainForm;
        public static DbAccess db;

        public static Subject subject = Subject.One;
        /// <summary>
        /// Nothing in this class keeps these display strings in step with subject and SelectCar.
        /// </summary>
        public static string subjectString = "科目一";
        public static CarType SelectCar = CarType.Car;
        public static string SelectCarString = "小车";

        /// <summary>
        /// 练习类型(t_answer_record.prac_type)与章节，用于保存和恢复做题位置
        /// </summary>
        public static string Rec_S_T;
        public static int ChapterID;
        public static bool IsSaveRec;
        /// <summary>
        /// true 打开收藏中心，false 打开错题中心
        /// </summary>
        public static bool IsCollect;

        public static short user_id;
        public static string user_name;
        public static string user_pwd;
        public static string user_nick = string.Empty;
        public static string AvatarPath;
        public static bool IsOnline;

        public static List<kaoshijilu> allExam;

        /// <summary>
        /// 记录用户操作
        /// </summary>
        public static void UserRecord(FormTabIndex page, MehodDefine action)
        {
            SaveUserRecord(page.ToString(), action.ToString());
        }

        /// <summary>
        /// 记录广告点击
        /// </summary>
        public static void UserRecord(string adName)
        {
            SaveUserRecord(FormTabIndex.Subject1and4.ToString(), adName);
        }

        private static void SaveUserRecord(string page, string action)
        {
            // create_time is stored as text in year-month-day hour:minute:second form.
            db.UpdateData("insert into t_user_record(user_id,page,action,create_time) values(@user_id,@page,@action,@create_time)",
                new SQLiteParameter("@user_id", user_id), new SQLiteParameter("@page", page), new SQLiteParameter("@action", action),
                new SQLiteParameter("@create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        }
    }
}
