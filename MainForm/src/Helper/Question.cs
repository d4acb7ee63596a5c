using System;

namespace Helper
{
    /// <summary>
    ///  Mysql tbl_question
    /// </summary>
    public class Question
    {
        /// <summary>
        /// 题目ID
        /// </summary>
        public Int16 id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public String ques_title { get; set; }
        /// <summary>
        /// 选项ABCD 编号 三Int1 选:1,判:2
        /// </summary>
        public String option_num1 { get; set; }
        /// <summary>
        /// 选项ABCD值 三Int1 选:正确,判:1
        /// </summary>
        public String ques_option1 { get; set; }
        /// <summary>
        /// 四Int1 选:错误,判:2
        /// </summary>
        public String option_num2 { get; set; }
        /// <summary>
        /// 四Inxt1 选:错误,判:2
        /// </summary>
        public String ques_option2 { get; set; }
        /// <summary>
        /// 选三a:2,b:4,c:3,d:1
        /// </summary>
        public String option_num3 { get; set; }
        /// <summary>
        /// 选三a,c,d,b
        /// </summary>
        public String ques_option3 { get; set; }
        /// <summary>
        /// 选三无
        /// </summary>
        public String option_num4 { get; set; }
        /// <summary>
        /// 选三无
        /// </summary>
        public String ques_option4 { get; set; }
        /// <summary>
        /// 正确答案
        /// </summary>
        public String ques_answer { get; set; }  //正确答案
        /// <summary>
        /// 题目解析
        /// </summary>
        public String answer_exp { get; set; }     //题目解析
        /// <summary>
        /// 题目类型
        /// </summary>
        public Byte ques_type { get; set; }       //题目类型:0动画，1图片，2视频，3文字
        /// <summary>
        /// 准驾车型
        /// </summary>
        public Byte autocar_type { get; set; } //准驾车型

        /// <summary>
        /// 媒体id
        /// </summary>
        public String media_id { get; set; }   //媒体ID
        /// <summary>
        /// 图片地址
        /// </summary>
        public String ques_pic { get; set; }       //图片地址

        /// <summary>
        /// 章节
        /// </summary>
        public Byte chapter_id { get; set; }     //章节ID
        /// <summary>
        /// 难度  心级1,心级2
        /// </summary>
        public Byte strength_type { get; set; }
        /// <summary>
        /// cs类型
        /// </summary>
        public Byte knowledge_type { get; set; } //知识点2,科目3类型
        /// <summary>
        /// 更新时间
        /// </summary>
        public String update_time { get; set; }   //更新时间
        /// <summary>
        /// 创建时间
        /// </summary>
        public String create_time { get; set; }   //创建时间
    }
}
