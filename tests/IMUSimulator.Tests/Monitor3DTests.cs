/*
 * Tests the 3D monitor against a simulated device. One run follows the attitude stream until
 * Escape closes the window. The other points the model path at a missing file, checks the error,
 * and checks that a later Run from another monitor leaves the 3D monitor off. Both tests set the
 * model file in Properties.Settings.Default before starting the main window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class Monitor3DTests
    {
        [Fact]
        public void Monitor3DFollowsTheAttitudeUntilEscCloses()
        {
            // The model file is loaded from the test assembly's folder.
            Properties.Settings.Default.XFile = Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "airplane 2.x");
            using (Device dev = new Device(DriverTests.Record))
            {
                MainForm main = DriverTests.Start();
                Monitor3DForm view = null;
                try
                {
                    // A WinForms timer plays the user, because the 3DMonitor click does not return
                    // until the window closes; its ticks run on the message loop inside that
                    // click.
                    Timer user = new Timer { Interval = 50 };
                    user.Tick += (s, e) =>
                    {
                        // Each tick waits for the form to be shown, clicks Run while the monitor
                        // is not yet running, then presses Escape once Azimuth reaches 90.
                        view = main.MdiChildren.OfType<Monitor3DForm>().SingleOrDefault();
                        if (view == null || !view.Visible)
                        {
                            return;
                        }
                        if (!IMUDef.Is3DMonitor)
                        {
                            Ui.Click(main, "Run");
                        }
                        else if (view.Azimuth == 90.0)
                        {
                            // The timer stops before Escape so that no later tick touches the
                            // closed view.
                            user.Stop();
                            Ui.Press(view, Keys.Escape);
                        }
                    };
                    user.Start();
                    // The render loop runs inside the click until the window closes.
                    Ui.Click(main, "3DMonitor");
                    user.Dispose();
                    Assert.NotNull(view);
                    // Created being false shows that Escape destroyed the window.
                    Assert.False(view.Created);
                    // Roll 45 and Pitch 0 are the attitude values the recorded device sends,
                    // checked to three decimal places.
                    Assert.Equal(45.0, view.Roll, 3);
                    Assert.Equal(0.0, view.Pitch, 3);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void MissingModelIsReportedAndTheMonitorDoesNotOpen()
        {
            // A path that cannot exist makes the model load fail.
            Properties.Settings.Default.XFile = "/nonexistent/airplane 2.x";
            using (Device dev = new Device(DriverTests.Record))
            {
                MainForm main = DriverTests.Start();
                try
                {
                    var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(main, "3DMonitor"));
                    // One box captioned Error is raised and answered with OK.
                    Assert.Equal(new[] { "Error" }, seen);
                    Assert.DoesNotContain(main.MdiChildren, f => f is Monitor3DForm && f.Visible);
                    // Run from another monitor afterwards must not reach the monitor that never opened.
                    Ui.Click(main, "Graph");
                    Ui.Click(main, "Run");
                    // A counter above zero shows that data flowed, so the Is3DMonitor check below
                    // comes after Run has taken effect.
                    Assert.True(Ui.Until(() => IMUDef.IMUData.Comm.Counter > 0));
                    Assert.False(IMUDef.Is3DMonitor);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }
    }
}
