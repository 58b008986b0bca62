using System;

namespace LinkChecker
{
    /// <summary>
    /// 检测结果
    /// </summary>
    internal class CheckResult
    {
        /// <summary>
        /// Same value as the matching CheckTask.Id and as the hidden G cell of its grid row.
        /// </summary>
        internal Guid Id { get; set; }

        internal string Text { get; set; }

        internal string Url { get; set; }

        internal string Mark { get; set; }

        /// <summary>
        /// BackMark and Mark hold "是" or "否".
        /// </summary>
        internal string BackMark { get; set; }

        internal string BackText { get; set; }

        /// <summary>
        /// 是否有反链
        /// </summary>
        internal bool HasBackLink { get; set; }
    }
}
