namespace LinkChecker
{

    /// <summary>
    /// 配置
    /// </summary>
    internal class Vsr
    {
        /// <summary>
        /// Each property decodes on first read and caches the result in its private backing field.
        /// A null result is not cached, so it is decoded again on the next read.
        /// </summary>
        internal static string Ne => _Ne ?? (_Ne = Obe.T(new Vos().Tb(), 33, 31));

        private static string _Ne { get; set; }

        /// <summary>
        /// The two numbers after the array belong to that array. Moving them to another array's
        /// call changes its result.
        /// </summary>
        internal static string Eq => _Eq ?? (_Eq = Obe.T(new Vos().Gk(), 5, 31));

        private static string _Eq { get; set; }

        internal static string Op => _Op ?? (_Op = Obe.T(new Vos().Pq(), 71, 60));

        private static string _Op { get; set; }

        /// <summary>
        /// Yz is split on '|' by LinkHelper.GetSuffixDomain, so its decoded text must keep that
        /// separator.
        /// </summary>
        internal static string Yz => _Yz ?? (_Yz = Obe.T(new Vos().Bv(), 31, 76));

        private static string _Yz { get; set; }

        /// <summary>
        /// Xd is used as a regular expression pattern by LinkHelper.GetDomain.
        /// </summary>
        internal static string Xd => _Xd ?? (_Xd = Obe.T(new Vos().Mb(), 18, 53));

        private static string _Xd { get; set; }

        internal static string Di => _Di ?? (_Di = Obe.T(new Vos().Jt(), 34, 42));

        private static string _Di { get; set; }

        internal static string Pf => _Pf ?? (_Pf = Obe.T(new Vos().Ea(), 82, 90));

        private static string _Pf { get; set; }

        internal static string Px => _Px ?? (_Px = Obe.T(new Vos().Es(), 58, 76));

        private static string _Px { get; set; }

        internal static string Do => _Do ?? (_Do = Obe.T(new Vos().Vn(), 25, 68));

        private static string _Do { get; set; }

        internal static string Hf => _Hf ?? (_Hf = Obe.T(new Vos().Du(), 25, 71));

        private static string _Hf { get; set; }

        internal static string Wz => _Wz ?? (_Wz = Obe.T(new Vos().Lc(), 55, 28));

        private static string _Wz { get; set; }

        internal static string Ff => _Ff ?? (_Ff = Obe.T(new Vos().Yg(), 59, 43));

        private static string _Ff { get; set; }

        internal static string Ua => _Ua ?? (_Ua = Obe.T(new Vos().Dv(), 59, 71));

        private static string _Ua { get; set; }

        internal static string Ha => _Ha ?? (_Ha = Obe.T(new Vos().Hi(), 80, 6));

        private static string _Ha { get; set; }

        internal static string Fq => _Fq ?? (_Fq = Obe.T(new Vos().Bw(), 96, 5));

        private static string _Fq { get; set; }

        internal static string Uu => _Uu ?? (_Uu = Obe.T(new Vos().Yf(), 5, 45));

        private static string _Uu { get; set; }

        internal static string Jq => _Jq ?? (_Jq = Obe.T(new Vos().Ym(), 53, 10));

        private static string _Jq { get; set; }

        internal static string Ja => _Ja ?? (_Ja = Obe.T(new Vos().Lw(), 26, 2));

        private static string _Ja { get; set; }

        internal static string Mb => _Mb ?? (_Mb = Obe.T(new Vos().Bp(), 46, 16));

        private static string _Mb { get; set; }

        internal static string Bc => _Bc ?? (_Bc = Obe.T(new Vos().Hu(), 57, 19));

        private static string _Bc { get; set; }

        internal static string Ju => _Ju ?? (_Ju = Obe.T(new Vos().Db(), 69, 20));

        private static string _Ju { get; set; }

        internal static string Mq => _Mq ?? (_Mq = Obe.T(new Vos().Ih(), 42, 80));

        private static string _Mq { get; set; }

    }

}
