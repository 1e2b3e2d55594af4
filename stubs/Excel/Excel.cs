// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): Excel is not on this
// machine and there is no COM. Only the members that MainForm.OutDataToExcel calls are here; the
// workbook is a real .xls file written through NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        /// <summary>No Excel window exists, so there is no handle and no process to end.</summary>
        public int Hwnd
        {
            get { return 0; }
        }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one empty worksheet, as Excel makes it.</summary>
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook book = new HSSFWorkbook();

        public Workbook()
        {
            book.CreateSheet("Sheet1");
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; }

        public void SaveAs(object Filename)
        {
            using (FileStream stream = File.Create((string)Filename))
                book.Write(stream);
        }

        public void Close()
        {
        }
    }

    public class Sheets
    {
        private readonly HSSFWorkbook book;

        internal Sheets(HSSFWorkbook book)
        {
            this.book = book;
        }

        /// <summary>Worksheets are counted from 1.</summary>
        public object this[object Index]
        {
            get { return new Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1)); }
        }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Cells = new Range(sheet);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly ISheet sheet;

        internal Range(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The cell at a row and column counted from 1; numbers are stored as numbers.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                IRow row = sheet.GetRow(Convert.ToInt32(RowIndex) - 1) ?? sheet.CreateRow(Convert.ToInt32(RowIndex) - 1);
                ICell cell = row.CreateCell(Convert.ToInt32(ColumnIndex) - 1);
                if (value is decimal || value is double || value is int || value is long)
                    cell.SetCellValue(Convert.ToDouble(value));
                else
                    cell.SetCellValue(value == null ? "" : value.ToString());
            }
        }
    }
}
