// Stand-in for the paid Aspose.Words library, written for this project from how the service layer
// calls it (not from the vendor's code). Only the members the callers use; the work is done with
// DocumentFormat.OpenXml. Documents are OOXML (.docx content), also when saved under a .doc name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Aspose.Words.Reporting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum SaveFormat { Doc }

    public enum SaveType { OpenInApplication, OpenInBrowser, OpenInWord }

    public enum ImportFormatMode { KeepSourceFormatting }

    /// <summary>An OOXML word-processing document held in memory.</summary>
    public class Document : CompositeNode
    {
        internal WordprocessingDocument Package;
        private readonly MemoryStream stream = new MemoryStream();
        private MailMerge mailMerge;
        internal W.SimpleField CurrentField; // the field being merged while the MergeField event runs

        public Document(string fileName) : base(null, null)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            Package = WordprocessingDocument.Open(stream, true);
            if (Package.DocumentType != WordprocessingDocumentType.Document)
                Package.ChangeDocumentType(WordprocessingDocumentType.Document);
            Element = Package.MainDocumentPart.Document;
            Doc = this;
            foreach (var story in Stories()) Ooxml.NormalizeFields(story.Value);
        }

        public override NodeType NodeType { get { return NodeType.Document; } }

        public MailMerge MailMerge { get { return mailMerge ?? (mailMerge = new MailMerge(this)); } }

        public Range Range { get { return new Range(this); } }

        /// <summary>The sections of the body: each ends with a paragraph carrying section properties, the last one at the body's end.</summary>
        public IEnumerable<Section> Sections
        {
            get
            {
                var list = new List<Section>();
                var blocks = new List<OpenXmlElement>();
                foreach (var e in BodyElement.ChildElements.ToList())
                {
                    if (e is W.SectionProperties) continue;
                    blocks.Add(e);
                    var p = e as W.Paragraph;
                    if (p != null && p.ParagraphProperties != null && p.ParagraphProperties.SectionProperties != null)
                    {
                        list.Add(new Section(this, blocks));
                        blocks = new List<OpenXmlElement>();
                    }
                }
                if (blocks.Count > 0 || list.Count == 0) list.Add(new Section(this, blocks));
                return list;
            }
        }

        /// <summary>Writes the document (OOXML) to the path, whatever its extension.</summary>
        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, ToBytes());
        }

        /// <summary>Sends the document (OOXML) to the browser as application/msword.</summary>
        public void Save(string fileName, SaveFormat saveFormat, SaveType saveType, HttpResponse response)
        {
            byte[] bytes = ToBytes();
            response.Clear();
            response.ContentType = "application/msword";
            response.AddHeader("Content-Disposition",
                (saveType == SaveType.OpenInBrowser ? "inline" : "attachment") + "; filename=" + fileName);
            response.BinaryWrite(bytes);
        }

        internal W.Body BodyElement { get { return Package.MainDocumentPart.Document.Body; } }

        /// <summary>The body, headers and footers, each with the part that owns it.</summary>
        internal IEnumerable<KeyValuePair<OpenXmlPart, OpenXmlElement>> Stories()
        {
            var main = Package.MainDocumentPart;
            yield return new KeyValuePair<OpenXmlPart, OpenXmlElement>(main, main.Document.Body);
            foreach (var h in main.HeaderParts) yield return new KeyValuePair<OpenXmlPart, OpenXmlElement>(h, h.Header);
            foreach (var f in main.FooterParts) yield return new KeyValuePair<OpenXmlPart, OpenXmlElement>(f, f.Footer);
        }

        internal byte[] ToBytes()
        {
            Ooxml.Tidy(this);
            var main = Package.MainDocumentPart;
            main.Document.Save();
            foreach (var h in main.HeaderParts) h.Header.Save();
            foreach (var f in main.FooterParts) f.Footer.Save();
            if (main.StyleDefinitionsPart != null && main.StyleDefinitionsPart.Styles != null) main.StyleDefinitionsPart.Styles.Save();
            if (main.NumberingDefinitionsPart != null && main.NumberingDefinitionsPart.Numbering != null) main.NumberingDefinitionsPart.Numbering.Save();
            Package.Save();
            return stream.ToArray();
        }
    }

    /// <summary>The whole document's range: only its bookmarks are used.</summary>
    public class Range
    {
        private readonly Document doc;
        internal Range(Document doc) { this.doc = doc; }
        public BookmarkCollection Bookmarks { get { return new BookmarkCollection(doc); } }
    }

    public class BookmarkCollection
    {
        private readonly Document doc;
        internal BookmarkCollection(Document doc) { this.doc = doc; }

        /// <summary>The bookmark with that name (case-insensitive), or null.</summary>
        public Bookmark this[string name]
        {
            get
            {
                foreach (var story in doc.Stories())
                {
                    var start = story.Value.Descendants<W.BookmarkStart>()
                        .FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (start != null) return new Bookmark(new BookmarkStart(start, doc));
                }
                return null;
            }
        }
    }

    public class Bookmark
    {
        internal Bookmark(BookmarkStart start) { BookmarkStart = start; }
        public BookmarkStart BookmarkStart { get; private set; }
    }
}
