// Stand-in for the paid Aspose.Cells library, written for this project from how the service layer
// calls it (not from the vendor's code): open an .xlsx (OOXML) workbook and read its cells' values,
// through DocumentFormat.OpenXml's spreadsheet part. Reading only; the binary .xls format is not read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Aspose.Cells
{
    public class Workbook
    {
        private readonly WorksheetCollection worksheets = new WorksheetCollection();

        public WorksheetCollection Worksheets { get { return worksheets; } }

        /// <summary>Reads every sheet's values, in the workbook's sheet order.</summary>
        public void Open(string fileName)
        {
            worksheets.Clear();
            using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
            using (var book = SpreadsheetDocument.Open(stream, false))
            {
                var wb = book.WorkbookPart;
                var shared = wb.SharedStringTablePart == null || wb.SharedStringTablePart.SharedStringTable == null
                    ? new List<string>()
                    : wb.SharedStringTablePart.SharedStringTable.Elements<S.SharedStringItem>().Select(i => i.InnerText).ToList();
                var dateStyles = DateStyles(wb);
                foreach (var sheet in wb.Workbook.Descendants<S.Sheet>())
                {
                    var ws = new Worksheet();
                    var part = wb.GetPartById(sheet.Id) as WorksheetPart;
                    if (part != null)
                        foreach (var c in part.Worksheet.Descendants<S.Cell>())
                        {
                            if (c.CellReference == null) continue;
                            object v = Value(c, shared, dateStyles);
                            if (v != null) ws.Cells.Set(c.CellReference, v);
                        }
                    worksheets.Add(ws);
                }
            }
        }

        private static object Value(S.Cell c, List<string> shared, HashSet<uint> dateStyles)
        {
            string type = c.DataType == null ? "n" : c.DataType.InnerText;
            string raw = c.CellValue == null ? null : c.CellValue.Text;
            switch (type)
            {
                case "inlineStr": return c.InlineString == null ? null : c.InlineString.InnerText;
                case "s": int i; return raw != null && int.TryParse(raw, out i) && i < shared.Count ? shared[i] : null;
                case "b": return raw == null ? null : (object)(raw == "1");
                case "str":
                case "e": return raw;
                default:
                    double d;
                    if (raw == null || !double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return raw;
                    if (c.StyleIndex != null && dateStyles.Contains(c.StyleIndex.Value) && d > -657435 && d < 2958466) return DateTime.FromOADate(d);
                    return d;
            }
        }

        /// <summary>The cell formats whose number format shows a date or time.</summary>
        private static HashSet<uint> DateStyles(WorkbookPart wb)
        {
            var result = new HashSet<uint>();
            var ss = wb.WorkbookStylesPart == null ? null : wb.WorkbookStylesPart.Stylesheet;
            if (ss == null || ss.CellFormats == null) return result;
            var custom = ss.NumberingFormats == null ? new Dictionary<uint, string>()
                : ss.NumberingFormats.Elements<S.NumberingFormat>().Where(n => n.NumberFormatId != null)
                    .ToDictionary(n => n.NumberFormatId.Value, n => (string)n.FormatCode ?? "");
            uint index = 0;
            foreach (var xf in ss.CellFormats.Elements<S.CellFormat>())
            {
                uint id = xf.NumberFormatId == null ? 0 : xf.NumberFormatId.Value;
                string code;
                bool date = (id >= 14 && id <= 22) || (id >= 45 && id <= 47)
                    || (custom.TryGetValue(id, out code) && Regex.IsMatch(Regex.Replace(code, "\"[^\"]*\"|\\[[^\\]]*\\]|\\\\.", ""), "[dmyhs]", RegexOptions.IgnoreCase));
                if (date) result.Add(index);
                index++;
            }
            return result;
        }
    }

    public class WorksheetCollection
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        /// <summary>
        /// Sheets can be reached only by position here, while Aspose.Cells also looks them up by
        /// name; this Worksheet also has no Name.
        /// </summary>
        public Worksheet this[int index] { get { return sheets[index]; } }

        internal void Add(Worksheet sheet) { sheets.Add(sheet); }

        internal void Clear() { sheets.Clear(); }
    }

    public class Worksheet
    {
        internal Worksheet() { Cells = new Cells(); }

        public Cells Cells { get; private set; }
    }

    /// <summary>A sheet's cells by zero-based row and column, or by name ("A1").</summary>
    public class Cells
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private int maxRow = -1, maxColumn = -1;

        public Cell this[int row, int column]
        {
            get { object v; values.TryGetValue(Key(row, column), out v); return new Cell(v); }
        }

        public Cell this[string cellName]
        {
            get { int r, c; Parse(cellName, out r, out c); return this[r, c]; }
        }

        /// <summary>The zero-based index of the last row holding a value, -1 when the sheet is empty.</summary>
        public int MaxDataRow { get { return maxRow; } }

        /// <summary>The zero-based index of the last column holding a value, -1 when the sheet is empty.</summary>
        public int MaxDataColumn { get { return maxColumn; } }

        internal void Set(string cellName, object value)
        {
            int r, c;
            Parse(cellName, out r, out c);
            values[Key(r, c)] = value;
            maxRow = Math.Max(maxRow, r);
            maxColumn = Math.Max(maxColumn, c);
        }

        private static long Key(int row, int column) { return (long)row << 16 | (uint)column; }

        private static void Parse(string name, out int row, out int column)
        {
            var m = Regex.Match(name ?? "", "^\\$?([A-Za-z]{1,3})\\$?([0-9]+)$");
            if (!m.Success) throw new ArgumentException("Not a cell name: " + name);
            column = 0;
            foreach (char ch in m.Groups[1].Value.ToUpperInvariant()) column = column * 26 + (ch - 'A' + 1);
            column -= 1;
            row = int.Parse(m.Groups[2].Value) - 1;
        }
    }

    /// <summary>
    /// Read-only in this stub: there is no PutValue, Type or style, all of which the Aspose.Cells
    /// Cell has.
    /// </summary>
    public class Cell
    {
        internal Cell(object value) { Value = value; }

        /// <summary>string, double, bool or DateTime (numbers in a date format); null when empty.</summary>
        public object Value { get; private set; }

        /// <summary>
        /// Dates, numbers and booleans are formatted by the current culture, not by the cell's
        /// number format as Aspose.Cells does for StringValue; a date with a zero time part gives
        /// only its short date.
        /// </summary>
        public string StringValue
        {
            get
            {
                if (Value == null) return "";
                if (Value is DateTime)
                {
                    var d = (DateTime)Value;
                    return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
                }
                return Convert.ToString(Value);
            }
        }
    }
}
