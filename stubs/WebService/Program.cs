// Stand-in for the program's web service (sign-in, registration, password change, exam upload,
// leaderboard, avatar). A small HTTP server bound to 127.0.0.1 on the port given as its first
// argument; users and uploaded exam records are kept in a JSON file (second argument, default
// webservice.json). Every reply has the shape of Helper.BasicStruct: status, info, data.
//   mono WebService.exe 8090 [data file]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace WebService
{
    public class User
    {
        public int id { get; set; }
        public string user { get; set; }
        public string nick { get; set; }
        public string salt { get; set; }
        public string hash { get; set; }
    }

    public class Exam
    {
        public int right_num { get; set; }
        public int wrong_num { get; set; }
        public int all_num { get; set; }
        public string spend_time { get; set; }
        public int km_id { get; set; }
        public int autocar_type { get; set; }
        public int user_id { get; set; }
        public string create_time { get; set; }
    }

    public class Store
    {
        public List<User> users = new List<User>();
        public List<Exam> exams = new List<Exam>();
    }

    public static class Program
    {
        private static readonly JavaScriptSerializer json = new JavaScriptSerializer();
        // A blank 16x16 PNG: the avatar placeholder.
        private static readonly byte[] avatar = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAIAAACQkWg2AAAAFElEQVR4nGP4TyJgGNUwqmH4agAAr639H708R/EAAAAASUVORK5CYII=");
        private static Store store;
        private static string dataFile;
        private static string baseUrl;

        public static void Main(string[] args)
        {
            baseUrl = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            dataFile = args.Length > 1 ? args[1] : "webservice.json";
            store = File.Exists(dataFile) ? json.Deserialize<Store>(File.ReadAllText(dataFile)) : new Store();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            Console.WriteLine("listening on " + baseUrl);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            if (path.StartsWith("avatar/"))
            {
                context.Response.ContentType = "image/png";
                context.Response.OutputStream.Write(avatar, 0, avatar.Length);
                return;
            }
            NameValueCollection form;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                form = HttpUtility.ParseQueryString(reader.ReadToEnd());
            }
            object reply;
            lock (store)
            {
                reply = Answer(path, form);
                File.WriteAllText(dataFile, json.Serialize(store));
            }
            byte[] body = Encoding.UTF8.GetBytes(json.Serialize(reply));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        private static object Reply(int status, string info, object data)
        {
            return new Dictionary<string, object> { { "status", status }, { "info", info }, { "data", data } };
        }

        private static string Hash(string salt, string pwd)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + pwd)));
            }
        }

        private static void SetPassword(User user, string pwd)
        {
            user.salt = Guid.NewGuid().ToString("N");
            user.hash = Hash(user.salt, pwd);
        }

        private static object RegInfo(User user)
        {
            return new Dictionary<string, object> { { "uid", user.id }, { "user_avatar", baseUrl + "avatar/" + user.id } };
        }

        private static object Answer(string path, NameValueCollection form)
        {
            User user = store.users.FirstOrDefault(u => u.user == form["user"]);
            switch (path)
            {
                case "login":
                    if (user == null || user.hash != Hash(user.salt, form["pwd"] ?? string.Empty))
                    {
                        return Reply(0, "用户名或密码错误", null);
                    }
                    bool email = user.user.Contains("@");
                    return Reply(1, "登录成功", new Dictionary<string, object>
                    {
                        { "id", user.id }, { "user_email", email ? user.user : string.Empty }, { "user_mobile", email ? string.Empty : user.user },
                        { "nick_name", user.nick }, { "user_avatar", baseUrl + "avatar/" + user.id }
                    });
                case "register":
                    if (string.IsNullOrEmpty(form["user"]) || string.IsNullOrEmpty(form["pwd"]))
                    {
                        return Reply(0, "用户名和密码不能为空", null);
                    }
                    if (user != null)
                    {
                        return Reply(0, "用户名已被注册", null);
                    }
                    user = new User { id = store.users.Count + 1, user = form["user"], nick = string.IsNullOrEmpty(form["nick"]) ? form["user"] : form["nick"] };
                    SetPassword(user, form["pwd"]);
                    store.users.Add(user);
                    return Reply(1, "注册成功", RegInfo(user));
                case "change_pwd":
                    if (user == null)
                    {
                        return Reply(0, "用户不存在", null);
                    }
                    if (string.IsNullOrEmpty(form["pwd"]))
                    {
                        return Reply(0, "密码不能为空", null);
                    }
                    SetPassword(user, form["pwd"]);
                    return Reply(1, "密码已修改", RegInfo(user));
                case "upload_exam_record":
                    store.exams.AddRange(json.Deserialize<List<Exam>>(form["data"]));
                    return Reply(1, "上传成功", null);
                case "leaderboard":
                    return Reply(1, string.Empty, LeaderBoard(int.Parse(form["km_id"]), int.Parse(form["autocar_type"])));
                default:
                    return Reply(0, "未知请求", null);
            }
        }

        /// <summary>
        /// Each user's best exam for the subject and car type (most right answers, then the
        /// shortest time), top 10.
        /// </summary>
        private static object LeaderBoard(int km_id, int autocar_type)
        {
            return store.exams.Where(e => e.km_id == km_id && e.autocar_type == autocar_type)
                .GroupBy(e => e.user_id)
                .Select(g => g.OrderByDescending(e => e.right_num).ThenBy(e => int.Parse(e.spend_time)).First())
                .OrderByDescending(e => e.right_num).ThenBy(e => int.Parse(e.spend_time))
                .Take(10)
                .Select(e => new Dictionary<string, object>
                {
                    { "right_num", e.right_num }, { "spend_time", e.spend_time }, { "user_id", e.user_id },
                    { "user_info", store.users.Where(u => u.id == e.user_id).Select(u => u.nick).FirstOrDefault() }
                }).ToList();
        }
    }
}
