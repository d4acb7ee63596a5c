using System;

namespace Helper
{
    /// <summary>
    /// 服务器返回的基础结构
    /// </summary>
    public class BasicStruct
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public Int16 status { get; set; }
        /// <summary>
        /// 反馈信息
        /// </summary>
        public String info { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public Object data { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BasicStruct() { status = -1; info = "服务器未响应"; data = null; }
    }
    /// <summary>
    /// data json for Login
    /// </summary>
    public class LoginInfo
    {
        /// <summary>
        /// Login reply data. Fields follow the JSON key names, and id is Int16, so it holds at most
        /// 32767.
        /// </summary>
        public Int16 id { get; set; }
        public String user_email { get; set; }
        public String user_mobile { get; set; }
        public String nick_name { get; set; }
        public String user_avatar { get; set; }
    }
    /// <summary>
    /// data json for Reg or change pwd
    /// </summary>
    public class RegInfo
    {
        public String user_avatar { get; set; }
        /// <summary>
        /// Here the user's id arrives under the key uid, not id as at login.
        /// </summary>
        public Int16 uid { get; set; }
    }
}
