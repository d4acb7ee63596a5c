using System;

namespace Helper
{
    /// <summary>
    /// 用于upload upload_exam_record
    /// </summary>
    public class tblExam
    {
        /// <summary>
        /// 做对题目数
        /// </summary>
        public Byte right_num { get; set; }
        /// <summary>
        ///做错题目数
        /// </summary>
        public Byte wrong_num { get; set; }
        /// <summary>
        /// 全部题目数
        /// </summary>
        public Byte all_num { get; set; }
        /// <summary>
        /// 答题所用时间
        /// </summary>
        public String spend_time { get; set; }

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
