// Stand-in for Microsoft.Office.Interop.Excel (it drives an installed Excel, which cannot be had here).
// Own code, written from the demo's calls (MainForm.ExportExcel): a workbook of one sheet keeps the cells
// set through Cells[row, column]; SaveCopyAs writes them as an XML Spreadsheet 2003 file (SpreadsheetML,
// which Excel and LibreOffice open, also under an .xls name). As in Excel, a leading apostrophe only marks
// a text cell and is not stored; AutoFit sets each column's width from its longest text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        public Workbook Add(object Template) => new Workbook();
    }

    public class Workbook
    {
        private const string Ns = "urn:schemas-microsoft-com:office:spreadsheet";

        public Sheets Worksheets { get; } = new Sheets();
        public bool Saved { get; set; }

        public void SaveCopyAs(object Filename)
        {
            using (XmlWriter w = XmlWriter.Create((string)Filename, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", Ns);
                w.WriteAttributeString("xmlns", "ss", null, Ns);
                foreach (Worksheet sheet in Worksheets.List)
                {
                    w.WriteStartElement("", "Worksheet", Ns);
                    w.WriteAttributeString("ss", "Name", Ns, sheet.Name);
                    w.WriteStartElement("", "Table", Ns);
                    foreach (KeyValuePair<int, double> column in sheet.ColumnWidths)
                    {
                        w.WriteStartElement("", "Column", Ns);
                        w.WriteAttributeString("ss", "Index", Ns, column.Key.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("ss", "Width", Ns, column.Value.ToString(CultureInfo.InvariantCulture));
                        w.WriteEndElement();
                    }
                    foreach (KeyValuePair<int, SortedDictionary<int, object>> row in sheet.Rows)
                    {
                        w.WriteStartElement("", "Row", Ns);
                        w.WriteAttributeString("ss", "Index", Ns, row.Key.ToString(CultureInfo.InvariantCulture));
                        foreach (KeyValuePair<int, object> cell in row.Value)
                        {
                            bool number = cell.Value is IConvertible && !(cell.Value is string) && !(cell.Value is bool) && !(cell.Value is char);
                            w.WriteStartElement("", "Cell", Ns);
                            w.WriteAttributeString("ss", "Index", Ns, cell.Key.ToString(CultureInfo.InvariantCulture));
                            w.WriteStartElement("", "Data", Ns);
                            w.WriteAttributeString("ss", "Type", Ns, number ? "Number" : "String");
                            w.WriteString(Convert.ToString(cell.Value, CultureInfo.InvariantCulture));
                            w.WriteEndElement();
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet> { new Worksheet { Name = "Sheet1" } };

        /// <summary>Index counts from 1.</summary>
        public object this[object Index] => List[Convert.ToInt32(Index) - 1];
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> Rows = new SortedDictionary<int, SortedDictionary<int, object>>();
        internal readonly SortedDictionary<int, double> ColumnWidths = new SortedDictionary<int, double>();

        public string Name { get; set; }
        public Range Cells => new Range(this);
        public Range Columns => new Range(this);
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>The cell's value; row and column count from 1.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get => sheet.Rows.TryGetValue(Convert.ToInt32(RowIndex), out SortedDictionary<int, object> row)
                && row.TryGetValue(Convert.ToInt32(ColumnIndex), out object value) ? value : null;
            set
            {
                int r = Convert.ToInt32(RowIndex);
                if (!sheet.Rows.ContainsKey(r))
                    sheet.Rows[r] = new SortedDictionary<int, object>();
                sheet.Rows[r][Convert.ToInt32(ColumnIndex)] = value is string s && s.StartsWith("'") ? s.Substring(1) : value;
            }
        }

        public Range EntireColumn => this;

        /// <summary>Widens each used column to its longest text (about 7 points a character).</summary>
        public object AutoFit()
        {
            foreach (IGrouping<int, KeyValuePair<int, object>> column in sheet.Rows.Values.SelectMany(r => r).GroupBy(c => c.Key))
                sheet.ColumnWidths[column.Key] = 10 + 7 * column.Max(c => Convert.ToString(c.Value, CultureInfo.InvariantCulture)?.Length ?? 0);
            return true;
        }
    }
}
