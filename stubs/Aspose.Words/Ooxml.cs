// Stand-in for the paid Aspose.Words library, written for this project: OOXML helpers shared by
// the mail merge, the builder and the importer (merge fields, text and picture runs, clean-up).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using WP = DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Aspose.Words
{
    internal static class Ooxml
    {
        internal const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        internal const string W14Ns = "http://schemas.microsoft.com/office/word/2010/wordml";

        private static readonly Regex MergeInstr = new Regex("^\\s*MERGEFIELD\\s+(?:\"([^\"]*)\"|(\\S+))", RegexOptions.IgnoreCase);

        internal static bool IsProperties(OpenXmlElement e)
        {
            return e is W.ParagraphProperties || e is W.RunProperties || e is W.TableProperties || e is W.TableGrid
                || e is W.TableRowProperties || e is W.TableCellProperties || e is W.SectionProperties;
        }

        internal static bool IsBlock(OpenXmlElement e)
        {
            return e is W.Paragraph || e is W.Table || e is W.SdtBlock || e is W.CustomXmlBlock || e is W.AltChunk;
        }

        /// <summary>The name of a MERGEFIELD (e.g. "Name", "TableStart:person", "Image:CopyNum"), else null.</summary>
        internal static string FieldName(W.SimpleField f)
        {
            var m = MergeInstr.Match((string)f.Instruction ?? "");
            return !m.Success ? null : m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        internal static List<W.SimpleField> MergeFields(OpenXmlElement root)
        {
            return root.Descendants<W.SimpleField>().Where(f => FieldName(f) != null).ToList();
        }

        /// <summary>Turns every complex MERGEFIELD (fldChar begin / instrText / separate / result / end,
        /// within one paragraph) into the equivalent w:fldSimple, so the rest of the code sees one form.</summary>
        internal static void NormalizeFields(OpenXmlElement root)
        {
            foreach (var p in root.Descendants<W.Paragraph>().ToList())
            {
                List<W.Run> runs = null, result = null;
                var instr = new StringBuilder();
                int depth = 0;
                bool nested = false, inResult = false;
                foreach (var r in p.Descendants<W.Run>().ToList())
                {
                    var fc = r.GetFirstChild<W.FieldChar>();
                    var type = fc == null || fc.FieldCharType == null ? (W.FieldCharValues?)null : fc.FieldCharType.Value;
                    if (depth == 0)
                    {
                        if (type == W.FieldCharValues.Begin)
                        {
                            runs = new List<W.Run> { r }; result = new List<W.Run>();
                            instr.Clear(); depth = 1; nested = inResult = false;
                        }
                        continue;
                    }
                    runs.Add(r);
                    if (type == null)
                    {
                        if (depth > 1) continue;
                        if (inResult) result.Add(r);
                        else foreach (var code in r.Elements<W.FieldCode>()) instr.Append(code.Text);
                    }
                    else if (type == W.FieldCharValues.Begin) { depth++; nested = true; }
                    else if (type == W.FieldCharValues.Separate) { if (depth == 1) inResult = true; }
                    else if (type == W.FieldCharValues.End && --depth == 0)
                    {
                        if (nested || !MergeInstr.IsMatch(instr.ToString())) continue;
                        var field = new W.SimpleField { Instruction = instr.ToString() };
                        foreach (var rr in result) field.Append(rr.CloneNode(true));
                        if (result.Count == 0)
                            field.Append(new W.Run(Clone(runs[0].RunProperties), new W.Text(instr.ToString().Trim())));
                        runs[0].InsertBeforeSelf(field);
                        foreach (var rr in runs) rr.Remove();
                    }
                }
            }
        }

        internal static W.RunProperties FieldRunProperties(W.SimpleField f)
        {
            var run = f.Descendants<W.Run>().FirstOrDefault();
            return run == null ? null : run.RunProperties;
        }

        internal static W.RunProperties Clone(W.RunProperties rPr)
        {
            return rPr == null ? null : (W.RunProperties)rPr.CloneNode(true);
        }

        /// <summary>Puts the text (lines become line breaks) where the field is, and removes the field.</summary>
        internal static void ReplaceWithText(W.SimpleField f, string text)
        {
            if (!string.IsNullOrEmpty(text)) f.InsertBeforeSelf(TextRun(text, FieldRunProperties(f)));
            f.Remove();
        }

        internal static W.Run TextRun(string text, W.RunProperties rPr)
        {
            var run = new W.Run();
            if (rPr != null) run.Append(rPr.CloneNode(true));
            text = new string(text.Where(c => c >= ' ' || c == '\n' || c == '\r' || c == '\t').ToArray());
            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.Append(new W.Break());
                if (lines[i].Length > 0) run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            return run;
        }

        /// <summary>A run holding the picture file as an inline image at its own size (96 dpi, at most
        /// 16 cm wide), stored in the given part; null when the file is missing or not JPEG/PNG/GIF/BMP.</summary>
        internal static W.Run ImageRun(OpenXmlPart part, string path, W.RunProperties rPr)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (!File.Exists(path)) path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path)) return null;
            byte[] b = File.ReadAllBytes(path);
            int w, h; string contentType;
            if (!ImageInfo(b, out w, out h, out contentType) || w <= 0 || h <= 0) return null;
            ImagePart ip;
            if (part is MainDocumentPart) ip = ((MainDocumentPart)part).AddImagePart(contentType);
            else if (part is HeaderPart) ip = ((HeaderPart)part).AddImagePart(contentType);
            else if (part is FooterPart) ip = ((FooterPart)part).AddImagePart(contentType);
            else return null;
            using (var s = new MemoryStream(b)) ip.FeedData(s);
            // Unlike Aspose.Words, which inserts at 100% scale from the picture's own resolution,
            // the size here always comes from pixels at 9525 EMU each; for example, 2000 x 1000 px
            // gives 19050000 EMU wide, so cx becomes 5760000 and cy becomes 9525000 * 5760000 /
            // 19050000 = 2880000.
            long cx = w * 9525L, cy = h * 9525L, max = 5760000L;
            if (cx > max) { cy = cy * max / cx; cx = max; }
            string xml =
                "<w:drawing xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"" +
                " xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\"" +
                " xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"" +
                " xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"" +
                " xmlns:r=\"" + RelNs + "\">" +
                "<wp:inline distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\"><wp:extent cx=\"" + cx + "\" cy=\"" + cy + "\"/>" +
                "<wp:docPr id=\"1\" name=\"Picture\"/><wp:cNvGraphicFramePr><a:graphicFrameLocks noChangeAspect=\"1\"/></wp:cNvGraphicFramePr>" +
                "<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic>" +
                "<pic:nvPicPr><pic:cNvPr id=\"0\" name=\"" + System.Security.SecurityElement.Escape(Path.GetFileName(path)) + "\"/><pic:cNvPicPr/></pic:nvPicPr>" +
                "<pic:blipFill><a:blip r:embed=\"" + part.GetIdOfPart(ip) + "\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>" +
                "<pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"" + cx + "\" cy=\"" + cy + "\"/></a:xfrm>" +
                "<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing>";
            var run = new W.Run();
            if (rPr != null) run.Append(rPr.CloneNode(true));
            run.Append(new W.Drawing(xml));
            return run;
        }

        private static bool ImageInfo(byte[] b, out int w, out int h, out string contentType)
        {
            w = h = 0; contentType = null;
            if (b.Length > 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                contentType = "image/png"; w = BigEndian(b, 16, 4); h = BigEndian(b, 20, 4); return true;
            }
            if (b.Length > 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                contentType = "image/gif"; w = b[6] | b[7] << 8; h = b[8] | b[9] << 8; return true;
            }
            if (b.Length > 26 && b[0] == 'B' && b[1] == 'M')
            {
                contentType = "image/bmp"; w = BitConverter.ToInt32(b, 18); h = Math.Abs(BitConverter.ToInt32(b, 22)); return true;
            }
            if (b.Length > 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length)
                {
                    if (b[i] != 0xFF) { i++; continue; }
                    int m = b[i + 1];
                    if (m == 0xFF) { i++; continue; }
                    if (m == 0x01 || (m >= 0xD0 && m <= 0xD8)) { i += 2; continue; }
                    if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
                    {
                        contentType = "image/jpeg"; h = BigEndian(b, i + 5, 2); w = BigEndian(b, i + 7, 2); return true;
                    }
                    i += 2 + BigEndian(b, i + 2, 2);
                }
            }
            return false;
        }

        private static int BigEndian(byte[] b, int at, int count)
        {
            int v = 0;
            for (int i = 0; i < count; i++) v = v << 8 | b[at + i];
            return v;
        }

        /// <summary>Before saving: no empty tables, every table cell ends with a paragraph, picture ids unique.</summary>
        internal static void Tidy(Document doc)
        {
            uint id = 1;
            foreach (var story in doc.Stories())
            {
                foreach (var t in story.Value.Descendants<W.Table>().ToList())
                    if (!t.Elements<W.TableRow>().Any()) t.Remove();
                foreach (var c in story.Value.Descendants<W.TableCell>().ToList())
                    if (!(c.ChildElements.LastOrDefault(e => !IsProperties(e)) is W.Paragraph)) c.Append(new W.Paragraph());
                foreach (var d in story.Value.Descendants<WP.DocProperties>()) d.Id = id++;
            }
        }
    }
}
