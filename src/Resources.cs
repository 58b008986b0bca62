using System.Drawing;

namespace LinkChecker
{
    /// <summary>
    /// 资源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 赞助图片（src/pay.png 为空白占位图）
        /// </summary>
        internal static Bitmap pay => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("LinkChecker.pay.png"));
    }
}
