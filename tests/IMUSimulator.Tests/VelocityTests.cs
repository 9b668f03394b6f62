/*
 * Two xUnit tests drive the main form through UI helpers. One starts BIN50 with a recording
 * device, runs the velocity monitor, checks that velocity arrives in mm/s and is logged, switches
 * the scale and clears the history. The other checks that the monitor item is disabled under
 * RAW200.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class VelocityTests
    {
        [Fact]
        public void VelocityMonitorShowsMillimetresWithScaleAndClear()
        {
            // The using block encloses the try/finally, so the device is disposed only after the
            // form has closed.
            using (Device dev = new Device(DriverTests.Record))
            {
                MainForm main = DriverTests.Start(Protocol.BIN50);
                try
                {
                    Ui.Click(main, "VelocityMonitor");
                    Ui.Click(main, "Run");
                    // The active velocity window asks for mm/s: 50 m/s arrives as 50000.
                    Assert.True(Ui.Until(() => IMUDef.IMUData.dirvel.X == 50000.0), "mm/s");
                    Assert.True(Ui.Until(() => IMUDef.LogDirectionVelocity.Count > 0, 15000), "history");

                    VelocitymonitorForm vel = (VelocitymonitorForm)main.MdiChildren.Single();
                    ToolStripComboBox scale = (ToolStripComboBox)Ui.Items(vel).First(i => i.Name == "Scale");
                    // When Scale is 0 or 1, this selects the other index, so the next assertion
                    // holds only if the selection is written back to the setting.
                    scale.SelectedIndex = 1 - Properties.Settings.Default.Scale;
                    Assert.Equal(scale.SelectedIndex, Properties.Settings.Default.Scale);

                    // A Yes answer is supplied for the dialog that Clear raises, after which the
                    // log must be empty.
                    Ui.Answering(DialogResult.Yes, () => Ui.Click(vel, "Clear"));
                    Assert.Empty(IMUDef.LogDirectionVelocity);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void VelocityMonitorIsOffForRaw200()
        {
            MainForm main = DriverTests.Start(Protocol.RAW200);
            try
            {
                Assert.All(Ui.Items(main).Where(i => i.Name == "VelocityMonitor"), i => Assert.False(i.Enabled));
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
