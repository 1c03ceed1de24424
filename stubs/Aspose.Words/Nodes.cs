// Stand-in for the paid Aspose.Words library, written for this project from how the service layer
// calls it (not from the vendor's code): the node tree, as thin views over DocumentFormat.OpenXml
// elements, and the importer that copies blocks from one document into another.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum NodeType { Any, Document, Section, Body, Paragraph, Table, Row, Cell, Run, BookmarkStart, BookmarkEnd }

    /// <summary>A view over one OOXML element of a document.</summary>
    public class Node
    {
        internal OpenXmlElement Element;
        internal Document Doc;

        internal Node(OpenXmlElement element, Document doc) { Element = element; Doc = doc; }

        public virtual NodeType NodeType
        {
            get
            {
                if (Element is W.Paragraph) return NodeType.Paragraph;
                if (Element is W.Table) return NodeType.Table;
                if (Element is W.TableRow) return NodeType.Row;
                if (Element is W.TableCell) return NodeType.Cell;
                if (Element is W.Run) return NodeType.Run;
                if (Element is W.BookmarkStart) return NodeType.BookmarkStart;
                if (Element is W.BookmarkEnd) return NodeType.BookmarkEnd;
                if (Element is W.Body) return NodeType.Body;
                // Other elements, such as drawings and field characters, report Any here, whereas
                // Aspose.Words gives them their own node types such as Shape or FieldStart.
                return NodeType.Any;
            }
        }

        public CompositeNode ParentNode
        {
            // Each call wraps the parent element anew, so two lookups of the same parent give
            // different objects and == between them is false, unlike Aspose.Words, where every
            // node is one lasting object.
            get { return Element == null || Element.Parent == null ? null : (CompositeNode)Wrap(Element.Parent, Doc); }
        }

        public Document Document { get { return Doc; } }

        /// <summary>
        /// Rows and cells come back as plain CompositeNode, not as the Row and Cell classes
        /// Aspose.Words returns, though their NodeType still reads Row or Cell.
        /// </summary>
        internal static Node Wrap(OpenXmlElement e, Document doc)
        {
            if (e == null) return null;
            if (e is W.Document) return doc;
            if (e is W.Paragraph) return new Paragraph(e, doc);
            if (e is W.Table) return new Tables.Table(e, doc);
            if (e is W.Body) return new Body(e, doc, null);
            if (e is W.BookmarkStart) return new BookmarkStart(e, doc);
            if (e is OpenXmlCompositeElement) return new CompositeNode(e, doc);
            return new Node(e, doc);
        }
    }

    /// <summary>A node with child nodes, enumerated in document order.</summary>
    public class CompositeNode : Node, IEnumerable<Node>
    {
        internal CompositeNode(OpenXmlElement element, Document doc) : base(element, doc) { }

        internal virtual IEnumerable<OpenXmlElement> ChildElements
        {
            get { return Element.ChildElements.Where(c => !Ooxml.IsProperties(c)); }
        }

        public bool HasChildNodes { get { return ChildElements.Any(); } }

        /// <summary>Puts newChild right after refChild, which must be a child of this node.</summary>
        public Node InsertAfter(Node newChild, Node refChild)
        {
            // There is no check that newChild belongs to this document: Aspose.Words throws for a
            // node from another document that was not imported first, while here the element is
            // simply moved over and rebound to this document.
            if (newChild.Element.Parent != null) newChild.Element.Remove();
            if (refChild == null) Element.PrependChild(newChild.Element);
            else Element.InsertAfter(newChild.Element, refChild.Element);
            newChild.Doc = Doc;
            return newChild;
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return ChildElements.ToList().Select(e => Wrap(e, Doc)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One section: the body blocks up to and including the paragraph that ends it.</summary>
    public class Section : CompositeNode
    {
        private readonly List<OpenXmlElement> blocks;

        /// <summary>
        /// Its Element is the whole body and its children are the blocks themselves, whereas an
        /// Aspose.Words Section holds a Body and header or footer nodes; the block list is fixed
        /// when the Section is built, so a node inserted later does not show when this Section or
        /// its Body is enumerated again.
        /// </summary>
        internal Section(Document doc, List<OpenXmlElement> blocks) : base(doc.BodyElement, doc) { this.blocks = blocks; }

        public override NodeType NodeType { get { return NodeType.Section; } }

        public Body Body { get { return new Body(Element, Doc, blocks); } }

        internal override IEnumerable<OpenXmlElement> ChildElements { get { return blocks; } }
    }

    /// <summary>The body's block nodes (paragraphs and tables), of one section or of the whole body.</summary>
    public class Body : CompositeNode
    {
        private readonly List<OpenXmlElement> blocks;

        internal Body(OpenXmlElement element, Document doc, List<OpenXmlElement> blocks) : base(element, doc) { this.blocks = blocks; }

        public override NodeType NodeType { get { return NodeType.Body; } }

        internal override IEnumerable<OpenXmlElement> ChildElements
        {
            get { return blocks ?? Element.ChildElements.Where(c => !(c is W.SectionProperties)); }
        }
    }

    public class Paragraph : CompositeNode
    {
        internal Paragraph(OpenXmlElement element, Document doc) : base(element, doc) { }

        public override NodeType NodeType { get { return NodeType.Paragraph; } }

        /// <summary>True for the last paragraph of a section of the body.</summary>
        public bool IsEndOfSection
        {
            get
            {
                var p = (W.Paragraph)Element;
                if (!(p.Parent is W.Body)) return false;
                if (p.ParagraphProperties != null && p.ParagraphProperties.SectionProperties != null) return true;
                return !p.ElementsAfter().Any(Ooxml.IsBlock);
            }
        }
    }

    public class BookmarkStart : Node
    {
        internal BookmarkStart(OpenXmlElement element, Document doc) : base(element, doc) { }
    }

    /// <summary>Copies nodes of one document into another: pictures and other related parts,
    /// hyperlinks, styles and lists come along; bookmark ids are renumbered; section properties
    /// are left behind (the copy takes the destination's section).</summary>
    public class NodeImporter
    {
        private readonly Document src, dst;
        private readonly Dictionary<string, string> rels = new Dictionary<string, string>();
        private readonly Dictionary<int, int> nums = new Dictionary<int, int>();
        private readonly Dictionary<string, string> bookmarkIds = new Dictionary<string, string>();
        private readonly HashSet<string> styles = new HashSet<string>();
        private readonly HashSet<string> dstBookmarkNames;
        private int nextBookmarkId;

        /// <summary>
        /// importFormatMode is ignored: a style whose id already exists in the destination is
        /// always kept as it is, as with UseDestinationStyles, while Aspose.Words under
        /// KeepSourceFormatting would copy the source style under a new name.
        /// </summary>
        public NodeImporter(Document srcDoc, Document dstDoc, ImportFormatMode importFormatMode)
        {
            src = srcDoc; dst = dstDoc;
            var marks = dst.Stories().SelectMany(s => s.Value.Descendants()).ToList();
            dstBookmarkNames = new HashSet<string>(marks.OfType<W.BookmarkStart>().Select(b => (string)b.Name),
                StringComparer.OrdinalIgnoreCase);
            int max = 0, n;
            foreach (var e in marks)
            {
                var s = e as W.BookmarkStart; var end = e as W.BookmarkEnd;
                string id = s != null ? (string)s.Id : end != null ? (string)end.Id : null;
                if (id != null && int.TryParse(id, out n) && n > max) max = n;
            }
            nextBookmarkId = max + 1;
        }

        public Node ImportNode(Node srcNode, bool isImportChildren)
        {
            var clone = srcNode.Element.CloneNode(isImportChildren);
            var all = new[] { clone }.Concat(clone.Descendants()).ToList();

            foreach (var sp in all.OfType<W.SectionProperties>().ToList()) sp.Remove();

            // Bookmarks: drop names the destination already has, give the rest fresh ids.
            var dropped = new HashSet<string>();
            foreach (var b in all.OfType<W.BookmarkStart>().ToList())
            {
                if (dstBookmarkNames.Contains((string)b.Name)) { dropped.Add(b.Id); b.Remove(); continue; }
                b.Id = BookmarkId(b.Id);
            }
            foreach (var b in all.OfType<W.BookmarkEnd>().ToList())
            {
                if (dropped.Contains((string)b.Id)) b.Remove(); else b.Id = BookmarkId(b.Id);
            }

            all = new[] { clone }.Concat(clone.Descendants()).ToList();
            foreach (var e in all)
            {
                // Relationship ids (pictures, hyperlinks, ...) point into the source package.
                foreach (var a in e.GetAttributes().Where(a => a.NamespaceUri == Ooxml.RelNs).ToList())
                {
                    string id = MapRelationship(a.Value);
                    if (id == null) e.RemoveAttribute(a.LocalName, a.NamespaceUri);
                    else e.SetAttribute(new OpenXmlAttribute(a.Prefix, a.LocalName, a.NamespaceUri, id));
                }
                foreach (var a in e.GetAttributes().Where(a => a.NamespaceUri == Ooxml.W14Ns && (a.LocalName == "paraId" || a.LocalName == "textId")).ToList())
                    e.RemoveAttribute(a.LocalName, a.NamespaceUri);
                if (e is W.ParagraphStyleId) CopyStyle(((W.ParagraphStyleId)e).Val);
                if (e is W.RunStyle) CopyStyle(((W.RunStyle)e).Val);
                if (e is W.TableStyle) CopyStyle(((W.TableStyle)e).Val);
                if (e is W.NumberingId) MapNumbering((W.NumberingId)e);
            }
            return Node.Wrap(clone, dst);
        }

        private string BookmarkId(string srcId)
        {
            string id;
            if (srcId == null) srcId = "";
            if (!bookmarkIds.TryGetValue(srcId, out id)) bookmarkIds[srcId] = id = (nextBookmarkId++).ToString();
            return id;
        }

        private string MapRelationship(string srcId)
        {
            string id;
            if (rels.TryGetValue(srcId, out id)) return id;
            var sp = src.Package.MainDocumentPart; var dp = dst.Package.MainDocumentPart;
            var pair = sp.Parts.FirstOrDefault(p => p.RelationshipId == srcId);
            if (pair.OpenXmlPart != null)
            {
                var ip = pair.OpenXmlPart as ImagePart;
                if (ip != null)
                {
                    var np = dp.AddImagePart(ip.ContentType);
                    using (var s = ip.GetStream()) np.FeedData(s);
                    id = dp.GetIdOfPart(np);
                }
                else
                {
                    try { id = dp.GetIdOfPart(dp.AddPart(pair.OpenXmlPart)); } catch (Exception) { id = null; }
                }
            }
            else
            {
                var h = sp.HyperlinkRelationships.FirstOrDefault(r => r.Id == srcId);
                var x = sp.ExternalRelationships.FirstOrDefault(r => r.Id == srcId);
                if (h != null) id = dp.AddHyperlinkRelationship(h.Uri, h.IsExternal).Id;
                else if (x != null) id = dp.AddExternalRelationship(x.RelationshipType, x.Uri).Id;
            }
            return rels[srcId] = id;
        }

        private void CopyStyle(string styleId)
        {
            if (string.IsNullOrEmpty(styleId) || !styles.Add(styleId)) return;
            var ss = src.Package.MainDocumentPart.StyleDefinitionsPart;
            var style = ss == null || ss.Styles == null ? null
                : ss.Styles.Elements<W.Style>().FirstOrDefault(s => s.StyleId == styleId);
            if (style == null) return;
            var dp = dst.Package.MainDocumentPart;
            var ds = dp.StyleDefinitionsPart ?? dp.AddNewPart<StyleDefinitionsPart>();
            if (ds.Styles == null) ds.Styles = new W.Styles();
            if (ds.Styles.Elements<W.Style>().Any(s => s.StyleId == styleId)) return;
            var copy = (W.Style)style.CloneNode(true);
            foreach (var n in copy.Descendants<W.NumberingId>()) MapNumbering(n);
            ds.Styles.Append(copy);
            if (style.BasedOn != null) CopyStyle(style.BasedOn.Val);
            if (style.LinkedStyle != null) CopyStyle(style.LinkedStyle.Val);
            if (style.NextParagraphStyle != null) CopyStyle(style.NextParagraphStyle.Val);
        }

        private void MapNumbering(W.NumberingId numId)
        {
            if (numId.Val == null || numId.Val.Value == 0) return;
            int srcId = numId.Val.Value, id;
            if (!nums.TryGetValue(srcId, out id))
            {
                id = srcId;
                var sn = src.Package.MainDocumentPart.NumberingDefinitionsPart;
                var num = sn == null || sn.Numbering == null ? null
                    : sn.Numbering.Elements<W.NumberingInstance>().FirstOrDefault(n => n.NumberID != null && n.NumberID.Value == srcId);
                var abs = num == null || num.AbstractNumId == null ? null
                    : sn.Numbering.Elements<W.AbstractNum>().FirstOrDefault(a => a.AbstractNumberId != null && a.AbstractNumberId.Value == num.AbstractNumId.Val.Value);
                if (abs != null)
                {
                    var dp = dst.Package.MainDocumentPart;
                    var dn = dp.NumberingDefinitionsPart ?? dp.AddNewPart<NumberingDefinitionsPart>();
                    if (dn.Numbering == null) dn.Numbering = new W.Numbering();
                    var absList = dn.Numbering.Elements<W.AbstractNum>().ToList();
                    var numList = dn.Numbering.Elements<W.NumberingInstance>().ToList();
                    int absId = absList.Select(a => a.AbstractNumberId.Value).DefaultIfEmpty(-1).Max() + 1;
                    id = numList.Select(n => n.NumberID.Value).DefaultIfEmpty(0).Max() + 1;
                    var newAbs = (W.AbstractNum)abs.CloneNode(true);
                    newAbs.AbstractNumberId = absId;
                    if (absList.Count > 0) absList.Last().InsertAfterSelf(newAbs);
                    else if (numList.Count > 0) numList.First().InsertBeforeSelf(newAbs);
                    else dn.Numbering.PrependChild(newAbs);
                    var newNum = (W.NumberingInstance)num.CloneNode(true);
                    newNum.NumberID = id;
                    newNum.AbstractNumId.Val = absId;
                    if (numList.Count > 0) numList.Last().InsertAfterSelf(newNum); else newAbs.InsertAfterSelf(newNum);
                }
                nums[srcId] = id;
            }
            numId.Val = id;
        }
    }
}

namespace Aspose.Words.Tables
{
    public class Table : CompositeNode
    {
        internal Table(DocumentFormat.OpenXml.OpenXmlElement element, Document doc) : base(element, doc) { }

        public override NodeType NodeType { get { return NodeType.Table; } }
    }
}

namespace Aspose.Words.Drawing
{
    // The callers import this namespace but use nothing from it.
    internal static class NamespaceMarker { }
}
