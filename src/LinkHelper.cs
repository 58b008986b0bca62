using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LinkChecker
{
    internal class LinkHelper
    {
        /// <summary>
        /// 获取源代码里的可用链接
        /// </summary>
        internal static List<Link> GetLinks(string html, string url)
        {
            // An unparseable page address yields an empty list rather than an exception, so
            // callers always get a list.
            Uri u = ObjectExt.ToUri(url);
            if (u == null)
            {
                return new List<Link>();
            }

            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            var alist = doc.QuerySelectorAll(Vsr.Di);
            var hostThis = GetDomain(url);

            var links = new List<Link>();
            foreach (var a in alist)
            {
                var hrefThis = a.Attributes[Vsr.Pf]?.Value;
                // The ?. above leaves hrefThis null when the anchor has no attribute named by
                // Vsr.Pf.
                if (hrefThis.IsWhiteSpace())
                {
                    continue;
                }
                if (hrefThis.IsEventHref())
                {
                    continue;
                }
                // Relative references are resolved against the page address before hosts are
                // compared.
                var realUrl = RelativeHelper.RelativePathToUrl(u, hrefThis);
                var host = GetDomain(realUrl);
                // Links whose reduced host equals the page's reduced host count as internal and
                // are skipped. Subdomains of the same site therefore also drop out.
                if (hostThis.IsEquals(host))
                {
                    continue;
                }
                var n = a.InnerText.Trim();
                var rel = a.Attributes[Vsr.Px]?.Value;
                // Marked compares the whole attribute value named by Vsr.Px against Vsr.Do, not each
                // token in it.
                links.Add(new Link { Text = n, Url = realUrl, Marked = rel.IsEquals(Vsr.Do) });
            }
            return links;
        }

        internal static string GetDomain(string u)
        {
            // A match on this pattern is returned as the raw matched text, skipping the domain
            // reduction below.
            var ip = new System.Text.RegularExpressions.Regex(Vsr.Xd, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var match = ip.Match(u);
            if (match.Success)
            {
                return match.Value;
            }

            Uri uri = u.ToUri();
            if (uri == null)
            {
                // An unparseable address is returned unchanged, so it can only equal an identical
                // string.
                return u;
            }
            var us = uri.Host;
            var r = GetSuffixDomain(us);
            if (!r.IsWhiteSpace())
            {
                return r;
            }
            return TrimSubdomain(us);
        }
        private static string GetSuffixDomain(string h)
        {
            foreach (var item in Vsr.Yz.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                var l = h.LastIndexOf(item, StringComparison.OrdinalIgnoreCase);
                if (l > -1)
                {
                    var list = h.Split('.').ToList();
                    // Only the last two labels are tested, so the suffix must sit at the end of
                    // the host.
                    var li = list.Skip(list.Count - 2).Take(2).ToList();
                    if (li.Exists(p => ("." + p).IsEquals(item)))
                    {
                        var left = h.Substring(0, l);
                        var right = h.Substring(l, h.Length - l);
                        // Keeps the one label before the matched suffix plus the suffix itself,
                        // dropping any further subdomains.
                        return left.Split('.').LastOrDefault() + right;
                    }
                }
            }
            return null;
        }

        internal static string TrimSubdomain(string u)
        {
            var list = u.Split('.').ToList();
            var count = list.Count;
            // One or two labels are returned as is, e.g. "example.com".
            if (count <= 2)
            {
                return u;
            }
            if (count == 3)
            {
                if (list[1].Length <= 3)
                {
                    return u;
                }
                return string.Join(".", list.Skip(1).Take(2));
            }
            // Four or more labels drop only the first: "a.b.c.d" becomes "b.c.d".
            list.Reverse();
            return string.Join(".", list.Take(list.Count - 1).Reverse());
        }


        internal static void Ug()
        {
            // Cfg.Et is read as a tick count, so the page opens only once the current local time
            // passes it.
            var ts = DateTime.Now.Ticks > Cfg.Et.ToLong();
            if (ts)
            {
                Process.Start(Vsr.Op);
            }
        }
    }
}
