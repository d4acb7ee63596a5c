/*
 * Builds the SELECT text for the question bank, picking chapter numbers from the subject and car
 * type held in Confige. Every query shares one prefix that left-joins the collection, finished and
 * wrong-question rows for @user_id, and ends by grouping and ordering on a.id. The chapter numbers
 * are fixed into the string when a property is read, so a query has to be fetched again after the
 * subject or the car changes.
 */
using MainForm;

namespace Helper
{
    /// <summary>
    /// 题库查询语句。每条语句带回 DbAccess.ExecuteSelectOne 读取的全部列：题目列，
    /// 收藏(b)、完成情况(c)、错题(d) 按当前用户联接。@km_id、@user_id 由 DbAccess 执行时从 Confige 绑定。
    /// </summary>
    public static class SQLHelper
    {
        private const string Select = "select a.*, b.id as collectID, c.right_count, c.wrong_count, c.outline_right_count, c.outline_wrong_count, d.id as wrongID from t_questions a"
            + " left join t_ques_collects b on b.ques_id = a.id and b.user_id = @user_id"
            + " left join t_ques_finished c on c.ques_id = a.id and c.create_uid = @user_id"
            + " left join t_ques_wrong d on d.ques_id = a.id and d.user_id = @user_id ";

        /// <summary>
        /// 当前科目、车型的全部题目
        /// </summary>
        public static string Question
        {
            get
            {
                string chapters;
                if (Confige.subject == Subject.One)
                {
                    // Example: subject one with a truck gives 12,13,14,15,23, with a bus
                    // 12,13,14,15,24, and with a car 12,13,14,15.
                    chapters = "12,13,14,15" + (Confige.SelectCar == CarType.Truck ? ",23" : Confige.SelectCar == CarType.Bus ? ",24" : "");
                }
                else
                {
                    // Under subject four, truck and bus share chapters 40-46; only a car uses
                    // 16-22.
                    chapters = Confige.SelectCar == CarType.Car ? "16,17,18,19,20,21,22" : "40,41,42,43,44,45,46";
                }
                return CombinationSQL("where a.ques_type = @km_id and a.chapter_id in (" + chapters + ")");
            }
        }

        public static string Rule { get { return Chapter(12, 12); } }
        public static string Signal { get { return Chapter(13, 18); } }
        public static string SafeDrive { get { return Chapter(14, 17); } }
        public static string Opterate { get { return Chapter(15, 15); } }
        public static string TruckTopic { get { return Chapter(23, 23); } }
        public static string BusTopic { get { return Chapter(24, 24); } }
        public static string Illegal { get { return Chapter(16, 16); } }
        public static string CultureDrive { get { return Chapter(19, 19); } }
        public static string BadWeather { get { return Chapter(20, 20); } }
        public static string Emergency { get { return Chapter(21, 21); } }
        public static string Accident { get { return Chapter(22, 22); } }

        /// <summary>
        /// 按给定 where 子句查询（题目 a，收藏 b，错题 d）
        /// </summary>
        public static string CombinationSQL(string where)
        {
            // The left joins can return several rows for one question; grouping by a.id keeps one
            // row per question.
            return Select + where + " group by a.id order by a.id";
        }

        /// <summary>
        /// 一章的题目。科目四客车、货车的章节号比小车大 24（16-22 对应 40-46）。
        /// </summary>
        private static string Chapter(int subjectOne, int subjectFourCar)
        {
            // Example: Signal under subject four with a bus gives 18 + 24 = 42; under subject one
            // it gives 13 whatever the car.
            int chapter = Confige.subject == Subject.One ? subjectOne : subjectFourCar + (Confige.SelectCar == CarType.Car ? 0 : 24);
            return CombinationSQL("where a.ques_type = @km_id and a.chapter_id = " + chapter);
        }
    }
}
