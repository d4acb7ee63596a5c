/*
 * Enums for pages, subjects, car types, user actions and deletion kinds; where a value is stored
 * as a number, that number is the database code.
 */
namespace Helper
{
    /// <summary>
    /// 主窗体页面
    /// </summary>
    public enum FormTabIndex
    {
        /// <summary>
        /// Confige.UserRecord stores these names, and those of MehodDefine, as text, so renaming a
        /// member changes what gets recorded.
        /// </summary>
        LoginForm,
        Subject1and4,
        Subject1Chapter,
        Subject4Chapter,
        Strength,
        LeaderBoard,
        Mark,
        Role,
        Tips,
        Subject1Collect,
        Subject4Collect,
        Examination,
        Jtbz,
        F2课程_Comment_Study
    }

    /// <summary>
    /// 科目，值即 km_id
    /// </summary>
    public enum Subject : byte
    {
        One = 1,
        Four = 4
    }

    /// <summary>
    /// 准驾车型，值即 autocar_type
    /// </summary>
    public enum CarType : byte
    {
        Car = 1,
        Truck = 2,
        Bus = 3
    }

    /// <summary>
    /// 用户操作
    /// </summary>
    public enum MehodDefine
    {
        user_login,
        text_information,
        prac_chapter,
        OpenCollect,
        OpenWrong
    }

    /// <summary>
    /// t_DelRecord.del_type
    /// </summary>
    public enum DelDataType : byte
    {
        /// <summary>
        /// Implicit values: Collect is 0 and Wrong is 1.
        /// </summary>
        Collect,
        Wrong
    }
}
