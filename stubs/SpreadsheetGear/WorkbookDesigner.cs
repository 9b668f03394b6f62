// Replacement for the SpreadsheetGear Windows Forms view and designer: the view holds the active
// workbook; the designer is a plain window with a grid per sheet and a File menu that saves .xlsx.
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;

namespace SpreadsheetGear.Windows.Forms
{
    public class WorkbookView
    {
        // A new view starts with a new workbook of one sheet.
        public IWorkbook ActiveWorkbook { get; set; } = new Workbook(new ExcelPackage());
        public IWorkbookSet ActiveWorkbookSet { get { return ((Workbook)ActiveWorkbook).WorkbookSet; } }
        public IWorksheet ActiveWorksheet { get { return ((Workbook)ActiveWorkbook).ActiveWorksheet; } }

        public void GetLock()
        {
            Monitor.Enter(ActiveWorkbookSet);
        }

        public void ReleaseLock()
        {
            Monitor.Exit(ActiveWorkbookSet);
        }
    }

    public class WorkbookDesigner
    {
        public WorkbookDesigner(IWorkbookSet workbookSet)
        {
        }

        // Opens a window on the view's workbook: a tab per sheet, a grid of its cells (edits go
        // back to the cells), and File > Save As to write the workbook as .xlsx.
        public void Show(WorkbookView workbookView)
        {
            Workbook workbook = (Workbook)workbookView.ActiveWorkbook;
            Form form = new Form();
            form.Text = workbook.Package.File != null ? workbook.Package.File.Name : "Book1";
            form.Size = new Size(900, 600);

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (Worksheet sheet in workbook.Sheets)
            {
                TabPage page = new TabPage(sheet.ExcelSheet.Name);
                page.Controls.Add(NewGrid(sheet.ExcelSheet));
                tabs.TabPages.Add(page);
            }
            tabs.SelectedIndex = workbook.Package.Workbook.View.ActiveTab;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("File");
            file.DropDownItems.Add("Save As...", null, (s, e) =>
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                    dialog.DefaultExt = "xlsx";
                    if (dialog.ShowDialog(form) == DialogResult.OK)
                    {
                        workbook.Package.SaveAs(new FileInfo(dialog.FileName));
                        form.Text = Path.GetFileName(dialog.FileName);
                    }
                }
            });
            file.DropDownItems.Add("Close", null, (s, e) => form.Close());
            menu.Items.Add(file);

            form.Controls.Add(tabs);
            form.Controls.Add(menu);
            form.MainMenuStrip = menu;
            form.Show();
        }

        // A grid over the sheet's used cells, read and written on demand (virtual mode).
        private static DataGridView NewGrid(ExcelWorksheet sheet)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 70;
            if (sheet.Dimension != null)
            {
                for (int c = 1; c <= sheet.Dimension.End.Column; c++)
                {
                    string letter = ExcelCellAddress.GetColumnLetter(c);
                    grid.Columns.Add(letter, letter);
                }
                grid.RowCount = sheet.Dimension.End.Row;
            }
            grid.RowPostPaint += (s, e) => TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font,
                new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
            grid.CellValueNeeded += (s, e) => e.Value = sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Text;
            grid.CellValuePushed += (s, e) =>
            {
                double number;
                string text = e.Value as string;
                sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Value = double.TryParse(text, out number) ? (object)number : text;
            };
            return grid;
        }
    }
}
