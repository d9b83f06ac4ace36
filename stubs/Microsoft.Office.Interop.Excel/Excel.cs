// Stand-in for Microsoft.Office.Interop.Excel (the Excel COM host, which Mono lacks): only the members frmEAGSTR2,
// frmEAGSTR4 and frmGSTR4 call. Application -> Workbooks.Add -> Sheets.Add / Cells / Worksheet.Range -> Value2, NumberFormat ->
// Workbook.SaveAs writes a real .xlsx through ClosedXML.
using System;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATChart = -4109, xlWBATExcel4IntlMacroSheet = 4, xlWBATExcel4MacroSheet = 3, xlWBATWorksheet = -4167 }

    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public class Application
    {
        private readonly List<Workbook> books = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public Workbook ActiveWorkbook { get; internal set; }

        /// <summary>Whether Excel asks before closing an unsaved workbook; this stand-in never asks.</summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>All cells of the active sheet; Cells[row, column] is one cell.</summary>
        public Range Cells => new Range(ActiveWorkbook.ActiveSheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);

        public void Quit()
        {
            foreach (Workbook wb in books.ToArray())
                wb.Close(null, null, null);
        }

        internal void Opened(Workbook wb)
        {
            books.Add(wb);
            ActiveWorkbook = wb;
        }

        internal void Closed(Workbook wb)
        {
            books.Remove(wb);
            if (ActiveWorkbook == wb)
                ActiveWorkbook = books.Count > 0 ? books[books.Count - 1] : null;
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>A new workbook with one blank worksheet, made the active one.</summary>
        public Workbook Add(object Template)
        {
            // The template is ignored, so one worksheet is always made, where Excel makes a chart
            // sheet for xlWBATChart, for example.
            Workbook wb = new Workbook(app);
            app.Opened(wb);
            return wb;
        }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        private readonly Application app;
        internal readonly XLWorkbook Book = new XLWorkbook();
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Workbook(Application app)
        {
            this.app = app;
            Sheets = new Sheets(this);
            ActiveSheet = Sheets.Add(null);
        }

        public Sheets Sheets { get; }

        public Sheets Worksheets => Sheets;

        public Worksheet ActiveSheet { get; internal set; }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            for (int i = 0; i < List.Count; i++)
                List[i].Sheet.Position = i + 1;
            // Only the file name is used: the workbook is written as .xlsx whatever FileFormat or
            // Password ask.
            Book.SaveAs(Convert.ToString(Filename));
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // SaveChanges is ignored and nothing is written, where Excel saves the workbook when
            // it is true.
            app.Closed(this);
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;
        private int made;

        internal Sheets(Workbook wb)
        {
            this.wb = wb;
        }

        public int Count => wb.List.Count;

        /// <summary>Sheets[1] is the first sheet.</summary>
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public Worksheet this[object Index] => wb.List[Convert.ToInt32(Index) - 1];

        public Sheets Item => this;

        /// <summary>
        /// Only sheet numbers work here; a sheet name, which Excel also takes, makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public object get_Item(object Index) => this[Index];

        /// <summary>A new worksheet before the given one (at the end when none is given), made the active sheet.</summary>
        public Worksheet Add(object Before)
        {
            Worksheet ws = new Worksheet(wb, wb.Book.Worksheets.Add("Sheet" + ++made));
            // With no Before, Excel puts the new sheet before the active one; this stub puts it
            // last.
            int at = Before is Worksheet b ? wb.List.IndexOf(b) : -1;
            wb.List.Insert(at < 0 ? wb.List.Count : at, ws);
            wb.ActiveSheet = ws;
            return ws;
        }
    }

    public class Worksheet
    {
        private readonly Workbook wb;
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(Workbook wb, IXLWorksheet sheet)
        {
            this.wb = wb;
            Sheet = sheet;
            Range = new RangeOfCells(this);
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        /// <summary>Range[cell1, cell2]: the block between two cells.</summary>
        public RangeOfCells Range { get; }

        public Range get_Range(object Cell1, object Cell2) => Range[Cell1, Cell2];

        public void Delete()
        {
            wb.List.Remove(this);
            Sheet.Delete();
            if (wb.ActiveSheet == this)
                wb.ActiveSheet = wb.List.Count > 0 ? wb.List[0] : null;
        }
    }

    public class RangeOfCells
    {
        private readonly Worksheet ws;

        internal RangeOfCells(Worksheet ws)
        {
            this.ws = ws;
        }

        public Range this[object Cell1, object Cell2]
        {
            get
            {
                // Only Range objects work here; an address string such as "A1", which Excel also
                // takes, fails the cast.
                Range a = (Range)Cell1, b = (Range)Cell2;
                return new Range(ws, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column), Math.Max(a.Row, b.Row), Math.Max(a.Column, b.Column));
            }
        }
    }

    public class Range
    {
        private readonly Worksheet ws;
        private readonly int lastRow, lastColumn;

        internal Range(Worksheet ws, int row, int column, int lastRow, int lastColumn)
        {
            this.ws = ws;
            Row = row;
            Column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        public int Row { get; }

        public int Column { get; }

        /// <summary>The cell at row, column counted from this range's top-left cell; setting it writes a value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row + Convert.ToInt32(RowIndex) - 1, c = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(ws, r, c, r, c);
            }
            set { Put(ws.Sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1), value); }
        }

        /// <summary>A two-dimensional array fills the range cell by cell from its top-left; any other value fills every cell.</summary>
        public object Value2
        {
            // Only the top-left cell is read; Excel gives an array of every value of a multi-cell
            // range.
            get { return ws.Sheet.Cell(Row, Column).Value; }
            set
            {
                if (value is object[,] values)
                {
                    for (int i = 0; i < values.GetLength(0) && Row + i <= lastRow; i++)
                        for (int j = 0; j < values.GetLength(1) && Column + j <= lastColumn; j++)
                            Put(ws.Sheet.Cell(Row + i, Column + j), values[i, j]);
                }
                else
                {
                    for (int r = Row; r <= lastRow; r++)
                        for (int c = Column; c <= lastColumn; c++)
                            Put(ws.Sheet.Cell(r, c), value);
                }
            }
        }

        public object NumberFormat
        {
            get { return ws.Sheet.Range(Row, Column, lastRow, lastColumn).Style.NumberFormat.Format; }
            set { ws.Sheet.Range(Row, Column, lastRow, lastColumn).Style.NumberFormat.Format = Convert.ToString(value); }
        }

        private static void Put(IXLCell cell, object value)
        {
            cell.Value = value == null || value == DBNull.Value ? "" : value;
        }
    }
}
