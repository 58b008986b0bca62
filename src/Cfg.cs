namespace LinkChecker
{
    /// <summary>
    /// 配置
    /// </summary>
    internal class Cfg
    {
        /// <summary>
        /// 有效时间
        /// </summary>
        public static string Et { get; set; } = Vsr.Ne;

    }
}
