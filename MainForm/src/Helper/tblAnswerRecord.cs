using System;

namespace Helper
{
    /// <summary>
    /// 服务器使用mysql存储对象tbl_answer_record
    /// </summary>
    public class tblAnswerRecord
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
        /// 章节
        /// </summary>
        public Byte chapter_id { get; set; }
        /// <summary>
        /// 准驾车型
        /// </summary>
        public Byte autocar_type { get; set; }
        /// <summary>
        /// 练习title 有tt模拟考试,rd随机考试,ch章节练习
        /// </summary>
        public String prac_type { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Int32 create_uid { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public String create_time { get; set; }
    }
}
