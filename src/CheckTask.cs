using System;

namespace LinkChecker
{
    /// <summary>
    /// 检测任务
    /// </summary>
    internal class CheckTask
    {
        /// <summary>
        /// Id ties this task to its CheckResult and its grid row.
        /// </summary>
        internal Guid Id { get; set; }

        internal string Url { get; set; }

        internal bool Marked { get; set; }
    }
}
