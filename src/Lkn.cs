namespace LinkChecker
{
    /// <summary>
    /// 链接
    /// </summary>
    internal class Lkn
    {
        /// <summary>
        /// 链接文字
        /// </summary>
        internal string K { get; set; }

        /// <summary>
        /// 链接地址
        /// </summary>
        internal string U { get; set; }

        internal bool N { get; set; }
    }
}
