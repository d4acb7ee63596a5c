using System;

namespace Helper
{
    /// <summary>
    /// tbl_collect表中的对象
    /// </summary>
    public class tblCollect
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
        /// 用户ID
        /// </summary>
        public Int16 user_id { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public String create_time { get; set; }
    }
}
