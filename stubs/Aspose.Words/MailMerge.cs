// Stand-in for the paid Aspose.Words library, written for this project from how the service layer
// calls it (not from the vendor's code): mail merge into MERGEFIELD fields of an OOXML document.
//   Execute(table)            fills each field named after a column with the first row's value
//                             (case-insensitive names; fields inside TableStart/TableEnd regions
//                             are left to ExecuteWithRegions); others stay for later merges.
//   "Image:<column>" fields   take the column's value as a picture file path (missing file: nothing).
//   ExecuteWithRegions(table) repeats each TableStart:<TableName> .. TableEnd:<TableName> region
//                             (table rows, or paragraphs) once per row; no rows removes it.
//   DeleteFields()            removes every merge field left.
using System;
using System.Data;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Reporting
{
    public delegate void MergeFieldEventHandler(object sender, MergeFieldEventArgs e);

    public class MergeFieldEventArgs : EventArgs
    {
        internal MergeFieldEventArgs(Document document, string fieldName, object value, string text)
        {
            Document = document; DocumentFieldName = fieldName; FieldValue = value; Text = text;
        }

        public Document Document { get; private set; }

        /// <summary>The field's name as written in the document.</summary>
        public string DocumentFieldName { get; private set; }

        public object FieldValue { get; private set; }

        /// <summary>The text written in place of the field; a handler may change it.</summary>
        public string Text { get; set; }
    }

    public class MailMerge
    {
        private readonly Document doc;

        internal MailMerge(Document doc) { this.doc = doc; }

        /// <summary>Raised for each field being merged (not picture fields), before its text is written.</summary>
        public event MergeFieldEventHandler MergeField;

        public void Execute(DataTable table)
        {
            if (table == null || table.Rows.Count == 0) return;
            DataRow row = table.Rows[0];
            foreach (var story in doc.Stories().ToList())
            {
                int depth = 0;
                foreach (var f in Ooxml.MergeFields(story.Value))
                {
                    string name = Ooxml.FieldName(f);
                    if (name.StartsWith("TableStart:", StringComparison.OrdinalIgnoreCase)) depth++;
                    else if (name.StartsWith("TableEnd:", StringComparison.OrdinalIgnoreCase)) { if (depth > 0) depth--; }
                    else if (depth == 0 && f.Parent != null) Merge(story.Key, f, name, row);
                }
            }
        }

        public void ExecuteWithRegions(DataTable table)
        {
            string start = "TableStart:" + table.TableName, end = "TableEnd:" + table.TableName;
            var part = doc.Package.MainDocumentPart;
            while (true)
            {
                var fields = Ooxml.MergeFields(doc.BodyElement);
                var first = fields.FirstOrDefault(f => Same(Ooxml.FieldName(f), start));
                if (first == null) return;
                var last = fields.SkipWhile(f => f != first).FirstOrDefault(f => Same(Ooxml.FieldName(f), end));
                if (last == null) { first.Remove(); continue; }
                var units = RegionUnits(first, last);
                foreach (DataRow row in table.Rows)
                {
                    var copies = units.Select(u => u.CloneNode(true)).ToList();
                    foreach (var c in copies) units[0].InsertBeforeSelf(c);
                    foreach (var f in copies.SelectMany(Ooxml.MergeFields).ToList())
                    {
                        string name = Ooxml.FieldName(f);
                        if (Same(name, start) || Same(name, end)) f.Remove();
                        else if (f.Parent != null) Merge(part, f, name, row);
                    }
                }
                foreach (var u in units) u.Remove();
            }
        }

        /// <summary>Removes every merge field still in the document, region markers included.</summary>
        public void DeleteFields()
        {
            foreach (var story in doc.Stories().ToList())
                foreach (var f in Ooxml.MergeFields(story.Value)) f.Remove();
        }

        /// <summary>The blocks a region spans: the row when both markers are in one table row, the rows
        /// from one to the other when they are in one table, the paragraph when both are in one body
        /// paragraph, else the blocks from one to the other in their common container.</summary>
        private static System.Collections.Generic.List<OpenXmlElement> RegionUnits(OpenXmlElement first, OpenXmlElement last)
        {
            var chain = first.Ancestors().ToList();
            var common = last.Ancestors().First(a => chain.Contains(a));
            var row = common as W.TableRow ?? common.Ancestors<W.TableRow>().FirstOrDefault();
            if (row != null && !(common is W.Table)) common = row;
            while (!(common is W.Body || common is W.Table || common is W.TableRow || common is W.Paragraph || common is W.SdtContentBlock))
                common = common.Parent;
            if (common is W.TableRow || common is W.Paragraph) return new System.Collections.Generic.List<OpenXmlElement> { common };
            OpenXmlElement a = first, b = last;
            while (a.Parent != common) a = a.Parent;
            while (b.Parent != common) b = b.Parent;
            var units = new System.Collections.Generic.List<OpenXmlElement> { a };
            for (var e = a; e != b; ) { e = e.NextSibling(); units.Add(e); }
            return units;
        }

        private void Merge(OpenXmlPart part, W.SimpleField f, string name, DataRow row)
        {
            bool image = name.StartsWith("Image:", StringComparison.OrdinalIgnoreCase);
            var column = Column(row.Table, image ? name.Substring(6) : name);
            if (column == null) return;
            object value = row[column];
            if (image)
            {
                var run = Ooxml.ImageRun(part, Format(value).Trim(), Ooxml.FieldRunProperties(f));
                if (run != null) f.InsertBeforeSelf(run);
                f.Remove();
                return;
            }
            string text = Format(value);
            if (MergeField != null)
            {
                var e = new MergeFieldEventArgs(doc, name, value, text);
                doc.CurrentField = f;
                try { MergeField(this, e); }
                finally { doc.CurrentField = null; }
                text = e.Text;
            }
            if (f.Parent != null) Ooxml.ReplaceWithText(f, text);
        }

        private static DataColumn Column(DataTable table, string name)
        {
            var columns = table.Columns.Cast<DataColumn>().ToList();
            return columns.FirstOrDefault(c => c.ColumnName == name) ?? columns.FirstOrDefault(c => Same(c.ColumnName, name));
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime) return ((DateTime)value).ToShortDateString();
            return Convert.ToString(value);
        }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
    }
}
