using System;

namespace Helper
{
    /// <summary>
    /// tbl_finished表中的对象
    /// </summary>
    public class tblFinished
    {
        /// <summary>
        /// 题目ID
        /// </summary>
        public Int16 ques_id { get; set; }
        /// <summary>
        /// 科目
        /// </summary>
        public Byte km_id { get; set; }
        /// <summary>
        /// 准驾车型
        /// </summary>
        public Byte autocar_type { get; set; }
        /// <summary>
        /// 做对次数
        /// </summary>
        public Int16 right_count { get; set; }
        /// <summary>
        /// 离线作答对的次数
        /// </summary>
        public Int16 outline_right_count { get; set; }
        /// <summary>
        /// 做错次数
        /// </summary>
        public Int16 wrong_count { get; set; }
        /// <summary>
        /// 离线作答错的次数
        /// </summary>
        public Int16 outline_wrong_count { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Int16 create_uid { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public String create_time { get; set; }
    }
}
