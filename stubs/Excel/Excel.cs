// Stand-in for Excel: no Excel and no COM here, so these classes do the workbook work on ClosedXML.
// Only the members that ExcelHandler.writeExcel calls; Sheets, Workbooks and _Workbook are the
// project's own interfaces in src/Microsoft/Office/Interop/Excel/Excel.cs.
using ClosedXML.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public interface Workbook : _Workbook
    {
    }

    public class Application
    {
        private readonly OpenWorkbooks workbooks = new OpenWorkbooks();

        public Workbooks Workbooks => workbooks;

        public bool DisplayAlerts { get; set; } = true;

        /// <summary>
        /// Closes, unsaved, whatever the caller left open.
        /// </summary>
        public void Quit()
        {
            foreach (Workbook workbook in workbooks.ToList())
            {
                workbook.Close();
            }
        }
    }

    internal class OpenWorkbooks : Workbooks, IEnumerable<Workbook>
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>
        /// Loads the .xlsx at Filename; ClosedXML throws where there is none, as Excel does.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook workbook = new ClosedXmlWorkbook(new XLWorkbook(Filename), open);
            open.Add(workbook);
            return workbook;
        }

        public IEnumerator<Workbook> GetEnumerator()
        {
            return open.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class ClosedXmlWorkbook : Workbook, Sheets
    {
        private readonly XLWorkbook book;
        private readonly List<Workbook> open;

        public ClosedXmlWorkbook(XLWorkbook book, List<Workbook> open)
        {
            this.book = book;
            this.open = open;
        }

        public Sheets Sheets => this;

        /// <summary>
        /// The worksheet at a 1-based position.
        /// </summary>
        public object this[object Index] => new Worksheet(book.Worksheet(Convert.ToInt32(Index)));

        public IEnumerator GetEnumerator()
        {
            return book.Worksheets.Select(sheet => new Worksheet(sheet)).GetEnumerator();
        }

        public void Save()
        {
            book.Save();
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Dispose();
            open.Remove(this);
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        public Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Cells => new Range(sheet, 0);
    }

    /// <summary>
    /// Cells[c, Type.Missing] stands for column c; [r] on that is the cell in row r of it.
    /// </summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int column;

        public Range(IXLWorksheet sheet, int column)
        {
            this.sheet = sheet;
            this.column = column;
        }

        public Range this[object RowIndex, object ColumnIndex] => new Range(sheet, Convert.ToInt32(RowIndex));

        public object this[object RowIndex]
        {
            set { sheet.Cell(Convert.ToInt32(RowIndex), column).Value = value; }
        }
    }
}
