using System;

namespace Helper
{
    /// <summary>
    /// 排行榜数据
    /// </summary>
    public class LeaderBoard
    {
        /// <summary>
        /// 做对题目数
        /// </summary>
        public Byte right_num { get; set; }
        /// <summary>
        /// 花费时间	string distract_time
        /// </summary>
        public String spend_time { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Int32 user_id { get; set; }
        /// <summary>
        /// 用户基本信息(头像 昵称)
        /// </summary>
        public String user_info { get; set; }
    }
}
