// Stand-in for the CSS-selector add-on of HtmlAgilityPack, which no registry here serves:
// a tag name, optionally with one [attribute], selected through HtmlAgilityPack's XPath.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace HtmlAgilityPack
{
    public static class QuerySelectorExt
    {
        public static IList<HtmlNode> QuerySelectorAll(this HtmlDocument doc, string selector)
        {
            var m = Regex.Match(selector, @"^\s*([\w-]+|\*)(?:\[\s*([\w-]+)\s*\])?\s*$");
            if (!m.Success)
            {
                throw new ArgumentException(selector, nameof(selector));
            }
            var xpath = "//" + m.Groups[1].Value + (m.Groups[2].Success ? "[@" + m.Groups[2].Value + "]" : "");
            return (IList<HtmlNode>)doc.DocumentNode.SelectNodes(xpath) ?? new List<HtmlNode>();
        }
    }
}
