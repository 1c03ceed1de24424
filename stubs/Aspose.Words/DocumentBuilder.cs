// Stand-in for the paid Aspose.Words library, written for this project from how the service layer
// calls it (not from the vendor's code): moving to a merge field and putting plain HTML there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class DocumentBuilder
    {
        private static readonly HashSet<string> BlockTags = new HashSet<string>
            { "p", "div", "li", "tr", "ul", "ol", "table", "blockquote", "pre", "hr", "h1", "h2", "h3", "h4", "h5", "h6" };

        private readonly Document doc;
        private W.Run cursor; // an empty run (with the field's formatting) that marks the position

        public DocumentBuilder(Document doc) { this.doc = doc; }

        /// <summary>Moves to the merge field (the one being merged, else the first with that name) and removes it.</summary>
        public bool MoveToMergeField(string fieldName)
        {
            var f = doc.CurrentField;
            if (f == null || f.Parent == null || !string.Equals(Ooxml.FieldName(f), fieldName, StringComparison.OrdinalIgnoreCase))
                f = doc.Stories().SelectMany(s => Ooxml.MergeFields(s.Value))
                    .FirstOrDefault(x => string.Equals(Ooxml.FieldName(x), fieldName, StringComparison.OrdinalIgnoreCase));
            if (f == null) return false;
            cursor = new W.Run();
            var rPr = Ooxml.FieldRunProperties(f);
            if (rPr != null) cursor.Append(rPr.CloneNode(true));
            f.InsertBeforeSelf(cursor);
            f.Remove();
            return true;
        }

        /// <summary>Puts the HTML's text at the position: p, div, li, br and the like start new paragraphs,
        /// other tags are dropped, entities decoded, and an img whose src is a local file (or a path under the
        /// site) becomes a picture. Does nothing before a successful MoveToMergeField.</summary>
        public void InsertHtml(string html)
        {
            if (cursor == null || cursor.Parent == null || html == null) return;
            var root = cursor.Ancestors().Last();
            var part = doc.Stories().First(s => s.Value == root || s.Value.Parent == root).Key;
            var paras = ParseHtml(html);
            var rPr = cursor.RunProperties;
            foreach (var run in Runs(paras[0], part, rPr)) cursor.InsertBeforeSelf(run);
            if (paras.Count == 1) return;
            var p = cursor.Parent as W.Paragraph;
            if (p == null)
            {
                foreach (var items in paras.Skip(1))
                {
                    cursor.InsertBeforeSelf(new W.Run(new W.Break()));
                    foreach (var run in Runs(items, part, rPr)) cursor.InsertBeforeSelf(run);
                }
                return;
            }
            var pPr = p.ParagraphProperties;
            W.Paragraph last = p;
            foreach (var items in paras.Skip(1))
            {
                var np = new W.Paragraph();
                if (pPr != null)
                {
                    var copy = (W.ParagraphProperties)pPr.CloneNode(true);
                    if (copy.SectionProperties != null) copy.SectionProperties.Remove();
                    np.Append(copy);
                }
                np.Append(Runs(items, part, rPr));
                last.InsertAfterSelf(np);
                last = np;
            }
            // What followed the field moves to the last new paragraph, and so does a section break.
            foreach (var e in new OpenXmlElement[] { cursor }.Concat(cursor.ElementsAfter()).ToList())
            {
                e.Remove();
                last.Append(e);
            }
            if (pPr != null && pPr.SectionProperties != null)
            {
                var sp = pPr.SectionProperties;
                sp.Remove();
                last.ParagraphProperties.Append(sp);
            }
        }

        private static IEnumerable<W.Run> Runs(List<string[]> items, OpenXmlPart part, W.RunProperties rPr)
        {
            foreach (var item in items)
            {
                var run = item[0] == "img" ? Ooxml.ImageRun(part, item[1], rPr) : Ooxml.TextRun(item[1], rPr);
                if (run != null) yield return run;
            }
        }

        /// <summary>The HTML as paragraphs of items {"text", s} or {"img", path}. Text without tags is taken line by line.</summary>
        private static List<List<string[]>> ParseHtml(string html)
        {
            var paras = new List<List<string[]>>();
            if (!Regex.IsMatch(html, "<[a-zA-Z!/]"))
            {
                foreach (var line in html.Replace("\r\n", "\n").Split('\n'))
                    paras.Add(new List<string[]> { new[] { "text", WebUtility.HtmlDecode(line) } });
                return paras;
            }
            html = Regex.Replace(html, "<!--.*?-->|<(script|style)\\b.*?</\\1\\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var cur = new List<string[]>();
            int pos = 0;
            foreach (Match m in Regex.Matches(html, "<(/?)([a-zA-Z][a-zA-Z0-9]*)([^>]*)>"))
            {
                AddText(cur, html.Substring(pos, m.Index - pos));
                pos = m.Index + m.Length;
                string tag = m.Groups[2].Value.ToLowerInvariant();
                if (tag == "br") { paras.Add(cur); cur = new List<string[]>(); }
                else if (BlockTags.Contains(tag)) { if (cur.Count > 0) { paras.Add(cur); cur = new List<string[]>(); } }
                else if ((tag == "td" || tag == "th") && m.Groups[1].Value == "/") AddText(cur, " ");
                else if (tag == "img")
                {
                    var src = Regex.Match(m.Groups[3].Value, "src\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
                    string path = src.Success ? ImagePath(WebUtility.HtmlDecode(src.Groups[1].Value + src.Groups[2].Value + src.Groups[3].Value)) : null;
                    if (path != null) cur.Add(new[] { "img", path });
                }
            }
            AddText(cur, html.Substring(pos));
            if (cur.Count > 0 || paras.Count == 0) paras.Add(cur);
            return paras;
        }

        private static void AddText(List<string[]> cur, string raw)
        {
            string text = WebUtility.HtmlDecode(Regex.Replace(raw, "[ \t\r\n]+", " "));
            if (cur.Count == 0) text = text.TrimStart(' ');
            if (text.Length > 0) cur.Add(new[] { "text", text });
        }

        /// <summary>A readable local file for an img src: the path itself, or the URL's path under the site
        /// (HttpContext's MapPath, else the application's base folder); null otherwise.</summary>
        private static string ImagePath(string src)
        {
            try
            {
                src = src.Trim();
                if (src.Length == 0 || src.StartsWith("data:", StringComparison.OrdinalIgnoreCase)) return null;
                if (File.Exists(src)) return src;
                string path = src;
                Uri uri;
                if (Uri.TryCreate(src, UriKind.Absolute, out uri) && (uri.Scheme == "http" || uri.Scheme == "https" || uri.IsFile))
                    path = uri.IsFile ? uri.LocalPath : Uri.UnescapeDataString(uri.AbsolutePath);
                if (File.Exists(path)) return path;
                string rel = path.TrimStart('~', '/', '\\');
                var context = HttpContext.Current;
                if (context != null)
                {
                    string mapped = context.Server.MapPath("~/" + rel);
                    if (File.Exists(mapped)) return mapped;
                }
                string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rel.Replace('\\', '/'));
                return File.Exists(local) ? local : null;
            }
            catch (Exception) { return null; }
        }
    }
}
