using System;


namespace Helper
{
    /// <summary>
    ///  用于delete_exam_record 删除某科目某车型某人的得分记录
    /// </summary>
    public class delData
    {
        /// <summary>
        /// 问题ID
        /// </summary>
        public Int16 ques_id;
        /// <summary>
        /// 用户ID
        /// </summary>
        public Int16 user_id;
        /// <summary>
        /// 删除时间
        /// </summary>
        public String del_time;
    }
}
