using System;

namespace LinkChecker
{
    /// <summary>
    /// 检测结果
    /// </summary>
    internal class Rem
    {
        internal Guid G { get; set; }

        internal string K { get; set; }

        internal string U { get; set; }

        internal string N { get; set; }

        internal string F { get; set; }

        internal string Pt { get; set; }

        /// <summary>
        /// 是否有反链
        /// </summary>
        internal bool B { get; set; }
    }
}
