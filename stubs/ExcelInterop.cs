// Stand-in for Microsoft.Office.Interop.Excel, the COM interop of Excel (a host program no registry serves and this
// machine can't run). It has only what the client's DataLogForm and EventLogForm call to export a table: it keeps the
// cells it is given and, on SaveCopyAs, writes them to that file as a SpreadsheetML (Excel 2003 XML) workbook.
// Formatting (merged cells, alignment, bold/italic, colour, column widths) is accepted and not written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignLeft = -4131
    }

    public class Application
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> Sheet = new SortedDictionary<int, SortedDictionary<int, object>>();

        public Application()
        {
            Workbooks = new Workbooks(this);
            Cells = new Range(Sheet);
        }

        public bool DisplayAlerts { get; set; }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        public Range Cells { get; private set; }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(Sheet);
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> opened = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Add(object Template)
        {
            Workbook workbook = new Workbook(application.Sheet);
            opened.Add(workbook);
            return workbook;
        }

        public Workbook this[object Index]
        {
            get { return opened[Convert.ToInt32(Index) - 1]; }
        }
    }

    public class Workbook
    {
        private const string Ns = "urn:schemas-microsoft-com:office:spreadsheet";
        private readonly SortedDictionary<int, SortedDictionary<int, object>> sheet;

        internal Workbook(SortedDictionary<int, SortedDictionary<int, object>> sheet)
        {
            this.sheet = sheet;
        }

        public void SaveCopyAs(object Filename)
        {
            using (XmlWriter writer = XmlWriter.Create(Convert.ToString(Filename), new XmlWriterSettings { Indent = true }))
            {
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("", "Workbook", Ns);
                writer.WriteAttributeString("xmlns", "ss", null, Ns);
                writer.WriteStartElement("", "Worksheet", Ns);
                writer.WriteAttributeString("ss", "Name", Ns, "Sheet1");
                writer.WriteStartElement("", "Table", Ns);
                foreach (KeyValuePair<int, SortedDictionary<int, object>> row in sheet)
                {
                    writer.WriteStartElement("", "Row", Ns);
                    writer.WriteAttributeString("ss", "Index", Ns, row.Key.ToString(CultureInfo.InvariantCulture));
                    foreach (KeyValuePair<int, object> cell in row.Value)
                    {
                        bool number = cell.Value is double || cell.Value is float || cell.Value is int || cell.Value is decimal;
                        writer.WriteStartElement("", "Cell", Ns);
                        writer.WriteAttributeString("ss", "Index", Ns, cell.Key.ToString(CultureInfo.InvariantCulture));
                        writer.WriteStartElement("", "Data", Ns);
                        writer.WriteAttributeString("ss", "Type", Ns, number ? "Number" : "String");
                        writer.WriteString(Convert.ToString(cell.Value, CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndDocument();
            }
        }
    }

    public class Range
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> sheet;

        internal Range(SortedDictionary<int, SortedDictionary<int, object>> sheet)
        {
            this.sheet = sheet;
            Font = new Font();
            Interior = new Interior();
        }

        public object MergeCells { get; set; }

        public object HorizontalAlignment { get; set; }

        public Font Font { get; private set; }

        public Interior Interior { get; private set; }

        public Range Cells
        {
            get { return this; }
        }

        public Range EntireColumn
        {
            get { return this; }
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int rowIndex = Convert.ToInt32(RowIndex);
                if (!sheet.ContainsKey(rowIndex))
                    sheet[rowIndex] = new SortedDictionary<int, object>();
                sheet[rowIndex][Convert.ToInt32(ColumnIndex)] = value;
            }
        }

        public object AutoFit()
        {
            return true;
        }
    }

    public class Font
    {
        public object Bold { get; set; }

        public object Italic { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }
}
