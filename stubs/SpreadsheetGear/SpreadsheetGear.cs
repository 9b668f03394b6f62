// Replacement for the SpreadsheetGear workbook API (Factory, workbooks, worksheets, ranges):
// only the members src/ uses; the cells, their formatting and the .xlsx files are EPPlus 4.5's.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace SpreadsheetGear
{
    public enum HAlign { General, Center }
    public enum VAlign { Bottom, Center }
    public enum LineStyle { Continuous }
    public enum BorderWeight { Thin, Hairline }

    public interface IWorkbookSet { }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
        int Count { get; }
        IWorksheet Add();
    }

    public interface IWorksheet
    {
        IRange Cells { get; }
        string Name { set; }
        IWorksheetWindowInfo WindowInfo { get; }
    }

    public interface IWorksheetWindowInfo
    {
        int SplitRows { set; }
        bool FreezePanes { set; }
    }

    public interface IRange
    {
        // Zero-based, from the range's top-left cell.
        IRange this[int row, int column] { get; }
        // An A1-style address on the range's sheet.
        IRange this[string address] { get; }
        object Value { get; set; }
        double ColumnWidth { set; }
        bool MergeCells { set; }
        HAlign HorizontalAlignment { set; }
        VAlign VerticalAlignment { set; }
        string NumberFormat { set; }
        IInterior Interior { get; }
        IBorders Borders { get; }
    }

    public interface IInterior
    {
        Color Color { set; }
    }

    public interface IBorders
    {
        LineStyle LineStyle { set; }
        BorderWeight Weight { set; }
    }

    public static class Factory
    {
        /// <summary>
        /// For a file that does not exist, EPPlus starts an empty package and the Workbook
        /// constructor then adds one sheet, so a missing path gives a fresh one-sheet workbook in
        /// this stub, whereas SpreadsheetGear throws when it cannot open the file.
        /// </summary>
        public static IWorkbook GetWorkbook(string filename)
        {
            return new Workbook(new ExcelPackage(new FileInfo(filename)));
        }
    }

    internal sealed class WorkbookSet : IWorkbookSet { }

    // A workbook in its own workbook set; it is also its worksheet collection.
    internal sealed class Workbook : IWorkbook, IWorksheets
    {
        internal readonly ExcelPackage Package;
        internal readonly WorkbookSet WorkbookSet = new WorkbookSet();
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();

        internal Workbook(ExcelPackage package)
        {
            Package = package;
            foreach (ExcelWorksheet sheet in package.Workbook.Worksheets)
            {
                Sheets.Add(new Worksheet(sheet));
            }
            if (Sheets.Count == 0)
            {
                Add();
            }
        }

        public IWorksheets Worksheets { get { return this; } }
        public IWorksheet this[int index] { get { return Sheets[index]; } }
        public int Count { get { return Sheets.Count; } }

        internal Worksheet ActiveWorksheet { get { return Sheets[Package.Workbook.View.ActiveTab]; } }

        // Adds a sheet at the end and makes it the active one.
        public IWorksheet Add()
        {
            string name;
            int n = Sheets.Count;
            do
            {
                name = "Sheet" + ++n;
            } while (Package.Workbook.Worksheets[name] != null);
            Worksheet sheet = new Worksheet(Package.Workbook.Worksheets.Add(name));
            Sheets.Add(sheet);
            Package.Workbook.View.ActiveTab = Sheets.Count - 1;
            return sheet;
        }
    }

    // A worksheet; it is also its window settings (the top SplitRows rows frozen when FreezePanes).
    internal sealed class Worksheet : IWorksheet, IWorksheetWindowInfo
    {
        internal readonly ExcelWorksheet ExcelSheet;
        private int splitRows;
        private bool freezePanes;

        internal Worksheet(ExcelWorksheet sheet)
        {
            ExcelSheet = sheet;
        }

        public IRange Cells { get { return new Range(ExcelSheet, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns); } }
        public string Name { set { ExcelSheet.Name = value; } }
        public IWorksheetWindowInfo WindowInfo { get { return this; } }
        public int SplitRows { set { splitRows = value; SetPanes(); } }
        public bool FreezePanes { set { freezePanes = value; SetPanes(); } }

        private void SetPanes()
        {
            if (freezePanes)
            {
                ExcelSheet.View.FreezePanes(splitRows + 1, 1);
            }
            else
            {
                ExcelSheet.View.UnFreezePanes();
            }
        }
    }

    // A rectangle of cells (one-based EPPlus rows and columns); it is also its interior and borders.
    internal sealed class Range : IRange, IInterior, IBorders
    {
        private readonly ExcelWorksheet sheet;
        private readonly int fromRow, fromColumn, toRow, toColumn;
        private BorderWeight weight;

        internal Range(ExcelWorksheet sheet, int fromRow, int fromColumn, int toRow, int toColumn)
        {
            this.sheet = sheet;
            this.fromRow = fromRow;
            this.fromColumn = fromColumn;
            this.toRow = toRow;
            this.toColumn = toColumn;
        }

        // EPPlus hands out one shared ExcelRange per sheet, so it is looked up anew for each use.
        private ExcelRange Cells { get { return sheet.Cells[fromRow, fromColumn, toRow, toColumn]; } }

        public IRange this[int row, int column]
        {
            get { return new Range(sheet, fromRow + row, fromColumn + column, fromRow + row, fromColumn + column); }
        }

        public IRange this[string address]
        {
            get
            {
                // The range between two corners given in either order ("B4:T3" is B3:T4).
                string[] ends = address.Split(':');
                ExcelCellAddress a = new ExcelCellAddress(ends[0]);
                ExcelCellAddress b = new ExcelCellAddress(ends[ends.Length - 1]);
                return new Range(sheet, System.Math.Min(a.Row, b.Row), System.Math.Min(a.Column, b.Column),
                    System.Math.Max(a.Row, b.Row), System.Math.Max(a.Column, b.Column));
            }
        }

        public object Value
        {
            get { return Cells.Value; }
            set { Cells.Value = value; }
        }

        public double ColumnWidth
        {
            set
            {
                for (int c = fromColumn; c <= toColumn; c++)
                {
                    sheet.Column(c).Width = value;
                }
            }
        }

        public bool MergeCells { set { Cells.Merge = value; } }

        public HAlign HorizontalAlignment
        {
            set { Cells.Style.HorizontalAlignment = value == HAlign.Center ? ExcelHorizontalAlignment.Center : ExcelHorizontalAlignment.General; }
        }

        public VAlign VerticalAlignment
        {
            set { Cells.Style.VerticalAlignment = value == VAlign.Center ? ExcelVerticalAlignment.Center : ExcelVerticalAlignment.Bottom; }
        }

        public string NumberFormat { set { Cells.Style.Numberformat.Format = value; } }

        public IInterior Interior { get { return this; } }

        public Color Color
        {
            set
            {
                ExcelFill fill = Cells.Style.Fill;
                fill.PatternType = ExcelFillStyle.Solid;
                fill.BackgroundColor.SetColor(value);
            }
        }

        public IBorders Borders { get { return this; } }

        // Every cell of the range gets a line on each side: thin unless the weight is hairline.
        public LineStyle LineStyle { set { SetBorders(); } }
        public BorderWeight Weight { set { weight = value; SetBorders(); } }

        private void SetBorders()
        {
            Border border = Cells.Style.Border;
            ExcelBorderStyle style = weight == BorderWeight.Hairline ? ExcelBorderStyle.Hair : ExcelBorderStyle.Thin;
            border.Top.Style = style;
            border.Bottom.Style = style;
            border.Left.Style = style;
            border.Right.Style = style;
        }
    }
}
