// Stand-in for Microsoft.Office.Interop.Excel: writes and reads real .xlsx/.xls through NPOI.
using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        /// <summary>
        /// Quit does nothing here, whereas Excel's Quit closes the application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            var wb = new XSSFWorkbook();
            wb.CreateSheet("Sheet1");
            return new Workbook(wb, null);
        }

        public Workbook Open(string Filename)
        {
            string path = Workbook.Local(Filename);
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var ms = new MemoryStream();
                fs.CopyTo(ms);
                ms.Position = 0;
                return new Workbook(WorkbookFactory.Create(ms), path);
            }
        }
    }

    public class Workbook
    {
        internal IWorkbook Npoi;
        string path;

        internal Workbook(IWorkbook wb, string file) { Npoi = wb; path = file; Worksheets = new Sheets(this); }

        public Sheets Worksheets { get; }

        internal static string Local(string f)
        {
            return Path.DirectorySeparatorChar == '\\' ? f : f.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Save()
        {
            if (path == null) throw new InvalidOperationException("The workbook has no file name yet: use SaveAs.");
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                Npoi.Write(fs);
        }

        internal void SaveAs(string file)
        {
            file = Local(file);
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext != ".xls" && ext != ".xlsx") { file += ".xlsx"; ext = ".xlsx"; }
            bool xls = ext == ".xls";
            if (xls != (Npoi is HSSFWorkbook)) Npoi = Copy(Npoi, xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            path = file;
            Save();
        }

        static IWorkbook Copy(IWorkbook from, IWorkbook to)
        {
            for (int i = 0; i < from.NumberOfSheets; i++)
            {
                ISheet s = from.GetSheetAt(i), d = to.CreateSheet(s.SheetName);
                foreach (IRow r in s)
                    foreach (ICell c in r)
                        Range.Write(d, c.RowIndex, c.ColumnIndex, Range.Read(c));
            }
            to.SetActiveSheet(Math.Max(0, from.ActiveSheetIndex));
            return to;
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // Unless SaveChanges is the bool true, changes are dropped without a prompt, whereas
            // Excel asks the user when SaveChanges is omitted; RouteWorkbook is ignored.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) SaveAs((string)Filename); else Save();
            }
        }
    }

    public class Sheets
    {
        readonly Workbook book;
        internal Sheets(Workbook wb) { book = wb; }

        public object Add(object Before, object After, object Count, object Type)
        {
            IWorkbook wb = book.Npoi;
            // Before, After and Type are ignored: each new sheet takes the first free SheetN name,
            // goes to the front and becomes the only selected and active sheet, whereas Excel
            // places it by Before or After, or before the active sheet when both are omitted.
            int n = Count is int ? Math.Max(1, (int)Count) : 1;
            string name = null;
            for (int k = 0; k < n; k++)
            {
                int i = 1;
                while (wb.GetSheet("Sheet" + i) != null) i++;
                name = "Sheet" + i;
                wb.CreateSheet(name);
                wb.SetSheetOrder(name, 0);
            }
            for (int i = 0; i < wb.NumberOfSheets; i++) wb.GetSheetAt(i).IsSelected = i == 0;
            wb.SetActiveSheet(0);
            return new Worksheet(book, name);
        }

        public object this[object index]
        {
            get
            {
                return new Worksheet(book, book.Npoi.GetSheetAt(Convert.ToInt32(index) - 1).SheetName);
            }
        }
    }

    public class Worksheet
    {
        readonly Workbook book;
        readonly string name;
        internal Worksheet(Workbook wb, string sheetName) { book = wb; name = sheetName; }

        internal ISheet Npoi => book.Npoi.GetSheet(name);

        public Range Cells => new Range(this, 0, 0, 1048575, 16383, 0);

        public Range UsedRange
        {
            get
            {
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = -1, c2 = -1;
                foreach (IRow r in Npoi)
                    foreach (ICell c in r)
                    {
                        r1 = Math.Min(r1, c.RowIndex); r2 = Math.Max(r2, c.RowIndex);
                        c1 = Math.Min(c1, c.ColumnIndex); c2 = Math.Max(c2, c.ColumnIndex);
                    }
                return r2 < 0 ? new Range(this, 0, 0, 0, 0, 0) : new Range(this, r1, c1, r2, c2, 0);
            }
        }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            // FileFormat and the other options are ignored and the whole workbook is written in
            // the format its extension names, whereas Excel takes the format from FileFormat.
            book.SaveAs(Filename);
        }
    }

    public class Range
    {
        readonly Worksheet sheet;
        readonly int r1, c1, r2, c2, kind; // 0-based corners; kind 0 cells, 1 rows, 2 columns

        internal Range(Worksheet ws, int row1, int col1, int row2, int col2, int k)
        {
            sheet = ws; r1 = row1; c1 = col1; r2 = row2; c2 = col2; kind = k;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = r1 + Convert.ToInt32(RowIndex) - 1, c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c, 0);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        public object Value2
        {
            get { return Read(sheet.Npoi.GetRow(r1)?.GetCell(c1)); }
            set { Write(sheet.Npoi, r1, c1, value); }
        }

        public Range Rows => new Range(sheet, r1, c1, r2, c2, 1);
        public Range Columns => new Range(sheet, r1, c1, r2, c2, 2);

        public int Count
        {
            get
            {
                long rows = r2 - r1 + 1, cols = c2 - c1 + 1;
                return (int)(kind == 1 ? rows : kind == 2 ? cols : Math.Min(int.MaxValue, rows * cols));
            }
        }

        internal static object Read(ICell c)
        {
            if (c == null) return null;
            switch (c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType)
            {
                case CellType.Numeric: return c.NumericCellValue;
                case CellType.String: return c.StringCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                // Error cells read as null here, whereas Excel's Value2 gives an integer error
                // code for them.
                default: return null;
            }
        }

        internal static void Write(ISheet s, int r, int c, object v)
        {
            IRow row = s.GetRow(r);
            if (v == null || v as string == "")
            {
                ICell old = row?.GetCell(c);
                if (old != null) row.RemoveCell(old);
                return;
            }
            if (row == null) row = s.CreateRow(r);
            ICell cell = row.GetCell(c) ?? row.CreateCell(c);
            if (v is string) cell.SetCellValue((string)v);
            else if (v is bool) cell.SetCellValue((bool)v);
            else cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
        }
    }
}
