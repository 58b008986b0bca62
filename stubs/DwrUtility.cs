// Stand-in for the DwrUtility library, which no registry here serves: only the members that
// src/Cms.cs and src/Dvv.cs call, written from those callers.
using System;

namespace DwrUtility
{
    public static class ObjectExt
    {
        /// <summary>
        /// The value as an absolute Uri, or null where it is none.
        /// </summary>
        public static Uri ToUri(this object obj)
        {
            return Uri.TryCreate(obj?.ToString(), UriKind.Absolute, out var uri) ? uri : null;
        }
    }

    public static class StringExt
    {
        public static bool IsWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        public static bool IsEquals(this string s, string other)
        {
            return string.Equals(s, other, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True for an href that runs script or stays on the same page.
        /// </summary>
        public static bool IsEventHref(this string href)
        {
            var h = (href ?? "").Trim();
            return h.StartsWith("#") || h.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase);
        }

        public static Guid ToGuid(this string s)
        {
            return Guid.TryParse(s, out var g) ? g : Guid.Empty;
        }

        public static long ToLong(this string s)
        {
            return long.TryParse(s, out var l) ? l : 0;
        }
    }

    public static class RelativeHelper
    {
        /// <summary>
        /// Resolves a relative reference against the page address; empty gives the page address.
        /// </summary>
        public static string RelativePathToUrl(Uri page, string path)
        {
            return Uri.TryCreate(page, path ?? "", out var uri) ? uri.AbsoluteUri : path;
        }
    }
}
