// Stands in for Excel (the Microsoft.Office.Interop.Excel automation library), a host program that
// cannot run here. Only the types and members CollegePRO calls are written. Workbooks are opened
// and saved with ClosedXML, so the import jobs read real .xlsx files. Making the application
// visible stands for showing Excel to the user: each open workbook is saved to a file of its own
// and that file's path is written to standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCellType { xlCellTypeLastCell = 11 }

    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        bool Saved { get; set; }
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    /// <summary>
    /// The running Excel. Visible = true saves every open workbook to a new file and writes its path.
    /// </summary>
    public class Application : _Application
    {
        private bool visible;
        public Workbooks Workbooks { get; }

        public Application() { Workbooks = new Workbooks(); }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) foreach (Workbook wb in Workbooks.Open_List) wb.Show();
            }
        }

        public void Quit() { Workbooks.Close(); }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Open_List = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet, "Sheet1".</summary>
        public Workbook Add(object Template = null)
        {
            var xl = new XLWorkbook();
            xl.Worksheets.Add("Sheet1");
            var wb = new Workbook(this, xl, "Book" + (Open_List.Count + 1));
            Open_List.Add(wb);
            return wb;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var wb = new Workbook(this, new XLWorkbook(Filename), Path.GetFileNameWithoutExtension(Filename));
            Open_List.Add(wb);
            return wb;
        }

        public void Close()
        {
            foreach (Workbook wb in Open_List.ToArray()) wb.Close();
        }
    }

    public class Workbook : _Workbook
    {
        private readonly Workbooks owner;
        internal readonly XLWorkbook Book;
        private readonly string name;

        internal Workbook(Workbooks owner, XLWorkbook book, string name)
        {
            this.owner = owner; Book = book; this.name = name;
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; }
        public Sheets Worksheets { get { return Sheets; } }
        public bool Saved { get; set; }

        /// <summary>Closes without saving; the file opened stays as it was.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            owner.Open_List.Remove(this);
            Book.Dispose();
        }

        /// <summary>Shows the workbook: saves it as a new file and writes the file's path.</summary>
        internal void Show()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Excel");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
            Book.SaveAs(file);
            Console.WriteLine(file);
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        /// <summary>A sheet by name, or by position counting from 1.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string) return new Worksheet(wb.Book.Worksheet((string)Index));
                return new Worksheet(wb.Book.Worksheet(Convert.ToInt32(Index)));
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }

        /// <summary>Every cell of the sheet.</summary>
        public Range Cells { get { return new Range(Sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); } }

        public Range UsedRange
        {
            get
            {
                var u = Sheet.RangeUsed();
                if (u == null) return new Range(Sheet, 1, 1, 1, 1);
                return new Range(Sheet, u.FirstRow().RowNumber(), u.FirstColumn().ColumnNumber(), u.LastRow().RowNumber(), u.LastColumn().ColumnNumber());
            }
        }

        public Range get_Range(object Cell1, object Cell2 = null) { return Cells.get_Range(Cell1, Cell2); }
    }

    /// <summary>
    /// A block of cells, rows r1..r2 and columns c1..c2 (counted from 1).
    /// </summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int r1, c1, r2, c2;

        internal Range(IXLWorksheet sheet, int r1, int c1, int r2, int c2)
        {
            this.sheet = sheet; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
        }

        public int Row { get { return r1; } }
        public int Column { get { return c1; } }
        public Range Cells { get { return this; } }

        /// <summary>Reading gives the cell (a Range) at row, column within this range; writing sets its value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).set_Value(null, value); }
        }

        private Range Cell(object row, object col)
        {
            int r = r1 + Convert.ToInt32(row) - 1, c = c1 + Convert.ToInt32(col) - 1;
            return new Range(sheet, r, c, r, c);
        }

        /// <summary>The cells from Cell1 to Cell2, given as addresses such as "A5" and "AZ5".</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var a = sheet.Cell(Cell1.ToString()).Address;
            var b = Cell2 == null || Cell2 == Type.Missing ? a : sheet.Cell(Cell2.ToString()).Address;
            return new Range(sheet, r1 + a.RowNumber - 1, c1 + a.ColumnNumber - 1, r1 + b.RowNumber - 1, c1 + b.ColumnNumber - 1);
        }

        /// <summary>The last cell: the last row and last column that hold anything.</summary>
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            var last = sheet.RangeUsed();
            if (last == null) return new Range(sheet, 1, 1, 1, 1);
            int r = last.LastRow().RowNumber(), c = last.LastColumn().ColumnNumber();
            return new Range(sheet, r, c, r, c);
        }

        /// <summary>One cell's value, or for more cells an array [1..rows, 1..columns]; empty cells are null.</summary>
        public object Value
        {
            get { return get_Value(null); }
            set { set_Value(null, value); }
        }

        public object get_Value(object RangeValueDataType)
        {
            if (r1 == r2 && c1 == c2) return ToObject(sheet.Cell(r1, c1).Value);
            var a = Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    a.SetValue(ToObject(sheet.Cell(r, c).Value), r - r1 + 1, c - c1 + 1);
            return a;
        }

        /// <summary>
        /// Sets every cell of the range as Excel takes typed text: a leading apostrophe keeps the
        /// rest as text, text that reads as a number becomes a number.
        /// </summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    sheet.Cell(r, c).Value = ToCellValue(value);
        }

        /// <summary>The text the first cell shows.</summary>
        public string Text { get { return sheet.Cell(r1, c1).GetFormattedString(); } }

        private static XLCellValue ToCellValue(object v)
        {
            double d;
            if (v == null) return Blank.Value;
            if (v is string s)
            {
                if (s.StartsWith("'")) return s; // ClosedXML takes the leading apostrophe as the text mark
                if (s.Trim() != "" && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                return s;
            }
            if (v is bool b) return b;
            if (v is DateTime t) return t;
            if (v is int || v is long || v is float || v is double || v is decimal) return Convert.ToDouble(v);
            return v.ToString();
        }

        private static object ToObject(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                default: return v.ToString();
            }
        }
    }
}
