// Stand-in for Microsoft Excel through Microsoft.Office.Interop.Excel (COM, not available here):
// just the members the export code calls, handing on to ClosedXML to write a real .xlsx file.
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();

        public Workbook()
        {
            Worksheets = new Sheets(book.Worksheets.Add("Sheet1"));
        }

        public Sheets Worksheets { get; }

        public void SaveAs(object fileName)
        {
            book.SaveAs((string)fileName);
        }

        public void Close()
        {
            book.Dispose();
        }
    }

    public class Sheets
    {
        private readonly Worksheet first;

        internal Sheets(IXLWorksheet sheet)
        {
            first = new Worksheet(sheet);
        }

        /// <summary>Sheets are numbered from 1; the new workbook has one.</summary>
        public object this[object index]
        {
            get { return first; }
        }
    }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet sheet)
        {
            Cells = new Range(sheet);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;

        internal Range(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A cell by 1-based row and column: numbers stay numbers, anything else is text.</summary>
        public object this[object rowIndex, object columnIndex]
        {
            get { return sheet.Cell((int)rowIndex, (int)columnIndex).Value; }
            set
            {
                IXLCell cell = sheet.Cell((int)rowIndex, (int)columnIndex);
                if (value is double || value is float || value is decimal || value is long || value is int || value is short)
                    cell.SetValue(System.Convert.ToDouble(value));
                else
                    cell.SetValue(System.Convert.ToString(value));
            }
        }
    }
}
