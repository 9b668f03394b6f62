/*
 * Exercises the Excel path through the UI. The first test fills the shared IMUDef log lists with
 * three fixed records, stops logging and exports, then reads the grid's cells. It then saves the
 * book through the save dialog and reopens it with LOG_OPEN to compare the first data row. The
 * second test feeds LOG_OPEN a text file with an .xlsx name and checks the boxes it raises and the
 * cursor afterwards. Both tests close the main window and delete their temporary file in finally.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// Returns the first DataGridView in a depth-first walk of the form's controls, so a form
        /// with several grids yields the one Ui.Controls reaches first.
        /// </summary>
        static DataGridView Grid(Form book)
        {
            return Ui.Controls(book).OfType<DataGridView>().First();
        }

        /// <summary>
        /// Reads 19 cells of one row, columns 1 through 19, skipping column 0; the cast throws if a
        /// cell holds a non-string value.
        /// </summary>
        static string[] Row(DataGridView grid, int row)
        {
            return Enumerable.Range(1, 19).Select(c => (string)grid[c, row].Value).ToArray();
        }

        [Fact]
        public void ExcelExportShowsTheLogAndLogOpenReadsTheSavedBookBack()
        {
            // A new GUID name keeps each run from colliding with a leftover workbook in the temp
            // folder.
            string xlsx = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xlsx");
            MainForm main = DriverTests.Start();
            try
            {
                Ui.Click(main, "Graph");
                RealGraphFrom graph = (RealGraphFrom)main.MdiChildren.Single();
                // The six log lists are static and shared by all tests, so they are cleared first
                // to keep records from earlier tests out of the export.
                IMUDef.LogComm.Clear();
                IMUDef.LogAcceleration.Clear();
                IMUDef.LogAxisAngleVel.Clear();
                IMUDef.LogAngle.Clear();
                IMUDef.LogDirectionVelocity.Clear();
                IMUDef.LogDirectionPosition.Clear();
                for (int i = 0; i < 3; i++)
                {
                    // Record i gets a timestamp ending in i then 0 and a counter of 7+i; for i = 0
                    // that gives .000 and 7, which the first-row check below expects.
                    IMUDef.LogComm.Add(new CommData("2026/12/14月 10:00:00.0" + i + "0", 192, (uint)(7 + i), 4));
                    IMUDef.LogAcceleration.Add(new Acceleration(1.5 + i, 2, 3));
                    IMUDef.LogAxisAngleVel.Add(new AxisAngleVelocity(4, 5, 6));
                    IMUDef.LogAngle.Add(new Angle(7, 8, 9));
                    IMUDef.LogDirectionVelocity.Add(new DirectionVelocity(10, 11, 12));
                    IMUDef.LogDirectionPosition.Add(new DirectionPosition(13, 14, 15));
                }
                Ui.Click(graph, "LogStop");
                Ui.Click(graph, "EXCEL");
                // The exported book is taken to be the most recently opened form.
                Form book = Application.OpenForms.Cast<Form>().Last();
                TabControl tabs = Ui.Controls(book).OfType<TabControl>().First();
                Assert.Equal("LOG001", tabs.TabPages[0].Text);
                tabs.SelectedIndex = 0;
                DataGridView grid = Grid(book);
                // Row 4 of the sheet holds the first record from column B on.
                string[] first = Row(grid, 3);
                // The first seven cells are the record number 1, the timestamp, the values 7 and 4
                // (192 does not appear), then the acceleration 1.5, 2 and 3 with three decimals.
                Assert.Equal(new[] { "1", "2026/12/14月 10:00:00.000", "7", "4", "1.500", "2.000", "3.000" }, first.Take(7));
                // Index 18 is column 19, the last cell read, which holds the last position value
                // 15.
                Assert.Equal("15.000", first[18]);
                // Row index 5 is the third record, numbered 3; the data starts at index 3, so
                // three records give 6 rows.
                Assert.Equal("3", Row(grid, 5)[0]);
                Assert.Equal(6, grid.RowCount);

                // Save As... is found by its caption among all the book's tool strip and drop-down
                // items.
                ToolStripItem saveAs = Ui.Items(book).First(i => i.Text == "Save As...");
                // Ui.FileName types the path into the dialog's editable combo box and clicks Open
                // or Save; any other box gets OK.
                Ui.Answering(DialogResult.OK, saveAs.PerformClick, Ui.FileName(xlsx));
                book.Close();

                Ui.Answering(DialogResult.OK, () => Ui.Click(main, "LOG_OPEN"), Ui.FileName(xlsx));
                Form reopened = Application.OpenForms.Cast<Form>().Last();
                // NotSame shows that LOG_OPEN built a new form instead of bringing back the closed
                // one.
                Assert.NotSame(book, reopened);
                // The whole 19-cell first data row must come back unchanged after the trip through
                // the file.
                Assert.Equal(first, Row(Grid(reopened), 3));
                reopened.Close();
            }
            finally
            {
                Ui.Close(main);
                // File.Delete does nothing when the file was never written, so this cleanup does
                // not throw when a step above failed.
                File.Delete(xlsx);
            }
        }

        [Fact]
        public void LogOpenReportsAFileThatIsNoWorkbook()
        {
            string bad = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xlsx");
            // The file has an .xlsx name but text content, so only reading it as a workbook can
            // reject it.
            File.WriteAllText(bad, "no workbook");
            MainForm main = DriverTests.Start();
            try
            {
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(main, "LOG_OPEN"), Ui.FileName(bad));
                // The open dialog, then the error box under the same title.
                Assert.Equal(new[] { Properties.Resources.EXCEL_FILE_OPEN_Title, Properties.Resources.EXCEL_FILE_OPEN_Title }, seen);
                // The main window's cursor must be back to Default after the failed open.
                Assert.Equal(Cursors.Default, main.Cursor);
            }
            finally
            {
                Ui.Close(main);
                File.Delete(bad);
            }
        }
    }
}
