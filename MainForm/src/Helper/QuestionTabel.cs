namespace Helper
{
    /// <summary>
    /// 题目
    /// </summary>
    public class QuestionTabel
    {
        /// <summary>
        /// 题目id
        /// </summary>
        public int questionid;

        /// <summary>
        /// 题目类型
        /// </summary>
        public byte media_type;

        /// <summary>
        /// 题目章节
        /// </summary>
        public byte chapterid;

        /// <summary>
        /// 标签
        /// </summary>
        public string label;

        /// <summary>
        /// cs
        /// </summary>
        public byte km_ID;

        /// <summary>
        /// 准驾车型
        /// </summary>
        public byte carType;

        /// <summary>
        /// 题目文本
        /// </summary>
        public string question;

        /// <summary>
        /// 图片地址
        /// </summary>
        public string imgPath;

        /// <summary>
        /// 动画地址
        /// </summary>
        public string media_Path;

        /// <summary>
        /// 答案
        /// </summary>
        public string answer;

        /// <summary>
        /// A
        /// </summary>
        public string answera;

        /// <summary>
        /// B
        /// </summary>
        public string answerb;

        /// <summary>
        /// C
        /// </summary>
        public string answerc;

        /// <summary>
        /// D
        /// </summary>
        public string answerd;

        /// <summary>
        /// 答案解析
        /// </summary>
        public string explain;

        /// <summary>
        /// 题目选项默认具体顺序（1：a,b,c,d；2：a,d,c,b）
        /// </summary>
        public byte option;

        /// <summary>
        /// 题目是否收藏
        /// </summary>
        public bool issave;

        /// <summary>
        /// 错题
        /// </summary>
        public bool iswrong;

        //右次数
        public short rightCount;

        //错误次数
        public short wrongCount;

        //离线做题正确次数
        public short offlineRightCount;

        //离线做题错误次数
        public short offlineWrongCount;

        /// <summary>
        /// 此题难度
        /// </summary>
        public byte difficulty;

        /// <summary>
        /// Sets up a blank question with id 0 and all counts 0. carType, km_ID, issave and iswrong
        /// are not assigned, so they keep the defaults 0 and false.
        /// </summary>
        public QuestionTabel()
        {
            questionid = 0;
            media_type = 0;
            chapterid = 0;
            // Text fields start as empty strings rather than null, so a fresh record can be shown
            // or compared without null checks.
            label = string.Empty;
            question = string.Empty;
            media_Path = string.Empty;
            imgPath = string.Empty;
            answer = string.Empty;
            answera = string.Empty;
            answerb = string.Empty;
            answerc = string.Empty;
            answerd = string.Empty;
            explain = string.Empty;
            // 0 is neither documented order, 1 (a,b,c,d) nor 2 (a,d,c,b), so a blank record has no
            // order set.
            option = 0;
            rightCount = 0;
            offlineRightCount = 0;
            offlineWrongCount = 0;
            wrongCount = 0;
            // Difficulty starts at 1, unlike the other numbers here.
            difficulty = 1;
        }
    }
}
