namespace ExamRecord
{
    /// <summary>
    /// 考试类型，存于 t_exam_record.exam_type
    /// </summary>
    public enum ExamType : byte
    {
        /// <summary>
        /// 模拟考试
        /// </summary>
        general = 0,
        /// <summary>
        /// 全真模式
        /// </summary>
        real = 1
    }

    /// <summary>
    /// 一次考试记录，由 DbAccess.GetAllTestRecord 填写
    /// </summary>
    public class kaoshijilu
    {
        public short id;
        /// <summary>
        /// 分数
        /// </summary>
        public byte source;
        /// <summary>
        /// 用时（秒）
        /// </summary>
        public string time;
        public byte sum;
        public byte rightnum;
        public byte wrongnum;
        /// <summary>
        /// 正确率，如 "90%"
        /// </summary>
        public string rightlv;
        public string Name;
        public string sex;
        public string cartype;
        public string date;
        public ExamType exam_type;
    }
}
