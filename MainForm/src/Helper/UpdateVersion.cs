namespace Helper
{
    /// <summary>
    /// 更新版本
    /// </summary>
    public class UpdateVersion
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string versionName { get; set; }
    }
}
