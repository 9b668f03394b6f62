/*
 * Tests the graph window's logging and export against a simulated device. The tests cover a timed
 * log run with a one-second setting and a CSV save of its records. They also cover an export with
 * empty logs, and the chart width and point count set by the scale controls. Each test opens the
 * graph from the main menu, reaches private fields with Ui.Field, answers modal boxes through
 * Ui.Answering, and closes the main window in finally.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace IMUsimulator.Tests
{
    public class GraphTests
    {
        [Fact]
        public void LogStartLogsForTheSetTimeAndSaveCsvWritesIt()
        {
            string csv = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".csv");
            // The Device replays DriverTests.Record, so the logged values are known; the using
            // block disposes it only after the main window is closed.
            using (Device dev = new Device(DriverTests.Record))
            {
                MainForm main = DriverTests.Start();
                try
                {
                    Ui.Click(main, "Graph");
                    RealGraphFrom graph = (RealGraphFrom)main.MdiChildren.Single();
                    Ui.Field<ScaleControl>(graph, "scalecon").numLogTime.Value = 1;
                    // LogStart returns before logging ends, so the message loop runs until
                    // IMUDef.IsGraph drops, for up to 10 seconds, while the timer answers the stop
                    // box.
                    var seen = Ui.Answering(DialogResult.OK, () =>
                    {
                        Ui.Click(graph, "LogStart");
                        Assert.True(Ui.Until(() => !IMUDef.IsGraph, 10000), "log didn't stop");
                    });
                    // Exactly one box appears, captioned with the stop-message resource.
                    Assert.Equal(new[] { Properties.Resources.Chart_MonStopMSG07_H }, seen);
                    // BIN50 logs one record per 20 ms: 50 in a second, all with the device's values.
                    Assert.Equal(50, IMUDef.LogComm.Count);
                    // Each logged X acceleration is 50 to three decimal places, the value the
                    // recorded device sends.
                    Assert.All(IMUDef.LogAcceleration, a => Assert.Equal(50.0, a.XAxis, 3));

                    // The designer hides SaveCSV; it is shown here to reach its case.
                    Ui.Field<UltraToolbarsManager>(graph, "menuChart").Tools["SaveCSV"].SharedProps.Visible = true;
                    Ui.Answering(DialogResult.OK, () => Ui.Click(graph, "SaveCSV"), Ui.FileName(csv));
                    // The CSV is read back in code page 932 (Shift_JIS).
                    string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding(932));
                    // 51 lines are one header line plus one line for each of the 50 records.
                    Assert.Equal(51, lines.Length);
                    Assert.Equal(18, lines[0].Split(',').Length);
                    // Fields 3 to 17 of the first data line are parsed and printed again, so text
                    // such as 50.000 compares as 50.
                    Assert.Equal(new[] { "50", "0", "0", "100", "0", "0", "45", "0", "90", "50", "0", "0", "5", "0", "0" },
                                 lines[1].Split(',').Skip(3).Take(15).Select(v => double.Parse(v).ToString()));
                }
                finally
                {
                    Ui.Close(main);
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void ExportsWithNothingLoggedSayThereIsNoData()
        {
            MainForm main = DriverTests.Start();
            try
            {
                Ui.Click(main, "Graph");
                RealGraphFrom graph = (RealGraphFrom)main.MdiChildren.Single();
                // Only LogComm is cleared, and that alone is enough to get the no-data message.
                IMUDef.LogComm.Clear();
                Ui.Click(graph, "LogStop");
                // With nothing logged, EXCEL raises one box instead of opening a book.
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(graph, "EXCEL"));
                Assert.Equal(new[] { Properties.Resources.Chart_MonStopMSG02_H }, seen);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void LongTimeModeWidensTheChartsAndTheScaleComboSetsTheirPoints()
        {
            MainForm main = DriverTests.Start();
            try
            {
                Ui.Click(main, "Graph");
                RealGraphFrom graph = (RealGraphFrom)main.MdiChildren.Single();
                ScaleControl scale = Ui.Field<ScaleControl>(graph, "scalecon");
                LineChart chart = Ui.Field<LineChart>(graph, "lc_Acceleration");
                // Setting SelectedIndex raises the combo's change handling, which the assert below
                // shows recomputes the chart's XSacle.
                scale.cmbXscale.SelectedIndex = 3;
                // "4" seconds at BIN50: 4 × 5 × 10 points.
                Assert.Equal(200f, chart.XSacle);

                // Single fails if the scale control gains a second check box; checking this one
                // switches on long-time mode.
                Ui.Controls(scale).OfType<CheckBox>().Single().Checked = true;
                // Until with a condition that is never true just runs the message loop for half a
                // second so the mode change can finish.
                Ui.Until(() => false, 500);
                Assert.False(main.IsDisposed);
                // 32767 is the panel width that long-time mode gives the charts.
                Assert.Equal(32767, Ui.Field<TableLayoutPanel>(graph, "panelChart").Width);
                // The point count moves away from the short-time 200, showing the mode rescaled
                // the charts.
                Assert.NotEqual(200f, chart.XSacle);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
