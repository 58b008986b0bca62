namespace LinkChecker
{
    /// <summary>
    /// 链接
    /// </summary>
    internal class Link
    {
        /// <summary>
        /// 链接文字
        /// </summary>
        internal string Text { get; set; }

        /// <summary>
        /// 链接地址
        /// </summary>
        internal string Url { get; set; }

        internal bool Marked { get; set; }
    }
}
