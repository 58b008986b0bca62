// Stand-in: the program's string decoder is not part of this source. This class decodes
// nothing; every hidden string of Vsr therefore reads null.
namespace LinkChecker
{
    internal class Obe
    {
        internal static string T(int[] v, int a, int b)
        {
            return null;
        }
    }
}
