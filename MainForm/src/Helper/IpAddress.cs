namespace Helper
{
    /// <summary>
    /// Outer shape of an IP lookup reply. data is typed object, so the caller converts it to
    /// Address or another shape itself.
    /// </summary>
    public class AddressBasic
    {
        public int code { get; set; }
        public object data { get; set; }
    }
    /// <summary>
    /// ip地址解析后的地址定义
    /// </summary>
    public class Address
    {
        /// <summary>
        /// 国家
        /// </summary>
        public string country { get; set; }
        /// <summary>
        /// 国家华南地区
        /// </summary>
        public string area { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// 运营商
        /// </summary>
        public string isp { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string ip { get; set; }
    }
}
