using System;

namespace LinkChecker
{
    /// <summary>
    /// 检测任务
    /// </summary>
    internal class Kum
    {
        internal Guid G { get; set; }

        internal string U { get; set; }

        internal bool N { get; set; }
    }
}
