/*
 * Exchanges data with a web service and uploads local exam records. Each public call builds form
 * fields and goes through Request. Request posts the fields to ServerUrl plus an action name,
 * decodes the JSON reply into a dictionary, and maps status, info and data onto a BasicStruct,
 * converting data to the requested type only on success. SyncExam reads the current user's records
 * newer than a timestamp kept in a per-user XML store. It uploads them as one batch and moves that
 * timestamp forward only when the server reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SQLite;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Helper;

namespace MainForm
{
    /// <summary>
    /// 与网络服务交换数据。服务地址取配置项 ServerUrl；应答为 BasicStruct 的形式 (status, info, data)。
    /// </summary>
    public static class SynchroHelper
    {
        /// <summary>
        /// One shared serializer both decodes replies and encodes upload payloads.
        /// </summary>
        private static readonly JavaScriptSerializer json = new JavaScriptSerializer();

        private static Dictionary<string, object> Post(string action, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
            {
                // TrimEnd('/') gives exactly one slash before the action whether or not ServerUrl
                // ends in "/". UploadValues sends the collection as a form-encoded POST.
                byte[] reply = client.UploadValues(ConfigHelper.GetAppConfig("ServerUrl").TrimEnd('/') + "/" + action, values);
                // Reply bytes are read as UTF-8, and the top-level JSON object becomes a
                // string-keyed dictionary. Nested values stay as dictionaries or arrays until
                // ConvertToType maps them.
                return json.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(reply));
            }
        }

        /// <summary>
        /// 发送请求，把 data 转换为 T。服务无应答时返回 BasicStruct 的默认值（status -1）。
        /// </summary>
        private static BasicStruct Request<T>(string action, NameValueCollection values)
        {
            BasicStruct result = new BasicStruct();
            try
            {
                Dictionary<string, object> reply = Post(action, values);
                // Only WebException is caught below. A reply without a "status" or "info" key
                // throws KeyNotFoundException, and that exception propagates to the caller.
                result.status = Convert.ToInt16(reply["status"]);
                result.info = Convert.ToString(reply["info"]);
                // Data is converted only for status 1. Any other status leaves data at its
                // default, so callers must check status before reading data.
                if (result.status == 1 && reply["data"] != null)
                {
                    // ConvertToType maps the deserialized dictionary or array onto T by member
                    // name, for example a JSON array of objects onto LeaderBoard[].
                    result.data = json.ConvertToType<T>(reply["data"]);
                }
            }
            catch (WebException)
            {
            }
            return result;
        }

        public static BasicStruct Login(string user, string pwd)
        {
            return Request<LoginInfo>("login", new NameValueCollection { { "user", user }, { "pwd", pwd } });
        }

        public static BasicStruct Register(string user, string nick, string pwd)
        {
            return Request<RegInfo>("register", new NameValueCollection { { "user", user }, { "nick", nick }, { "pwd", pwd } });
        }

        public static BasicStruct ChangePassword(string user, string pwd)
        {
            return Request<RegInfo>("change_pwd", new NameValueCollection { { "user", user }, { "pwd", pwd } });
        }

        public static BasicStruct UploadExam(List<tblExam> exams)
        {
            // The whole batch travels as a single form field holding a JSON array of tblExam; the
            // reply's data is kept as an untyped object.
            return Request<object>("upload_exam_record", new NameValueCollection { { "data", json.Serialize(exams) } });
        }

        /// <summary>
        /// 某科目某车型的排行榜；服务无应答时为空。
        /// </summary>
        public static LeaderBoard[] GetLeaderBoard(byte km_id, byte autocar_type)
        {
            BasicStruct result = Request<LeaderBoard[]>("leaderboard", new NameValueCollection { { "km_id", km_id.ToString() }, { "autocar_type", autocar_type.ToString() } });
            // A failed or rejected request yields an empty array, so callers can iterate without a
            // null check. A status of 1 with null data still returns null.
            return result.status == 1 ? (LeaderBoard[])result.data : new LeaderBoard[0];
        }
    }

    /// <summary>
    /// 本地数据上传
    /// </summary>
    public static class SynchroData
    {
        /// <summary>
        /// 在线时上传本用户上次上传以后的考试记录，成功后把上传时间移到最新一条记录。
        /// </summary>
        public static void SyncExam()
        {
            // Offline users are skipped entirely; no query or request is made.
            if (!Confige.IsOnline)
            {
                return;
            }
            // Per-user store, keyed by the user id text, that holds the create_time of the last
            // uploaded record.
            MainForm.Helper.XMLHelper xml = new MainForm.Helper.XMLHelper(Confige.user_id.ToString());
            // Sorting by create_time puts the newest record last, which the timestamp update after
            // the upload depends on.
            DataTable dt = Confige.db.GetDataTable("select * from t_exam_record where user_id = @user_id and create_time > @time order by create_time",
                new SQLiteParameter("@user_id", Confige.user_id), new SQLiteParameter("@time", xml.GetValue("tblExamUpdateTime")));
            if (dt.Rows.Count == 0)
            {
                return;
            }
            List<tblExam> exams = new List<tblExam>();
            foreach (DataRow row in dt.Rows)
            {
                tblExam exam = new tblExam();
                // Counts are converted to byte, so each must be 0–255; larger values make
                // Convert.ToByte throw OverflowException.
                exam.right_num = Convert.ToByte(row["right_num"]);
                exam.wrong_num = Convert.ToByte(row["wrong_num"]);
                exam.all_num = Convert.ToByte(row["all_num"]);
                exam.spend_time = row["spend_time"].ToString();
                exam.km_id = Convert.ToByte(row["km_id"]);
                exam.autocar_type = Convert.ToByte(row["autocar_type"]);
                exam.user_id = Convert.ToInt16(row["user_id"]);
                // The time is sent in a fixed year-month-day hour:minute:second text form, the
                // same text that is later stored as the upload timestamp.
                exam.create_time = Convert.ToDateTime(row["create_time"]).ToString("yyyy-MM-dd HH:mm:ss");
                exams.Add(exam);
            }
            if (SynchroHelper.UploadExam(exams).status == 1)
            {
                // The stored time moves to the newest uploaded record only on success. After a
                // failure it is unchanged, so the same records are selected again on the next
                // call.
                xml.UpdateValue("tblExamUpdateTime", exams[exams.Count - 1].create_time);
            }
        }
    }
}
