/*
 * Drives the main form end to end against the imudevice program. Records flow into IMUDef.IMUData
 * scaled by the unit settings, and the reset tools change what arrives. Losing or lacking the port
 * shows a message and leaves the 2D monitor off. Each test opens the form with Start, presses
 * Monitor then Run, and closes the form in finally; using disposes the Device after that.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class DriverTests
    {
        // status 4: awake, mode 2; counts of full scale 32768: acc X 50 m/s², angular velocity X
        // 100 deg/s, roll 45 and azimuth 90 deg, direction velocity X 50 m/s, position X 5 m.
        public const string Record = "4 16384 0 0 16384 0 0 8192 0 16384 16384 0 0 16384 0 0";

        /// <summary>
        /// Fixes every unit factor so the expected values follow count / 32768 × unit: acceleration
        /// 16384 / 32768 × 100 = 50, angular velocity × 200 = 100, roll 8192 / 32768 × 180 = 45,
        /// azimuth 90, direction velocity × 100 = 50, position × 10 = 5.
        /// </summary>
        internal static MainForm Start(Protocol format = Protocol.BIN50)
        {
            Properties.Settings.Default.ProductType = (ushort)format;
            Properties.Settings.Default.VelocityUnit = 200;
            Properties.Settings.Default.AccelerationUnit = 100;
            Properties.Settings.Default.AngleUnit = 180;
            Properties.Settings.Default.DirectionVelocityUnit = 100;
            Properties.Settings.Default.DirectionPositionUnit = 10;
            // A fresh IMUData drops the values and Counter left by an earlier test, so Arrives
            // only passes once Comm.Counter has moved past zero in this run.
            IMUDef.IMUData = new IMUDef.IMUDATAFORMAT();
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// True when Comm.Counter is above zero and the caller's condition also holds, as reported
        /// by Ui.Until.
        /// </summary>
        static bool Arrives(System.Func<bool> done)
        {
            return Ui.Until(() => IMUDef.IMUData.Comm.Counter > 0 && done());
        }

        [Fact]
        public void RecordsReachTheMonitorScaledByTheUnitFactors()
        {
            using (Device dev = new Device(Record))
            {
                MainForm main = Start();
                try
                {
                    Ui.Click(main, "Monitor");
                    Ui.Click(main, "Run");
                    // Single throws unless Run left exactly one MDI child, which must be the 2D
                    // monitor form.
                    Real2DMonitorForm mon = (Real2DMonitorForm)main.MdiChildren.Single();
                    Assert.True(Arrives(() => IMUDef.IMUData.acc.X != 0));
                    Assert.Equal(50.0, IMUDef.IMUData.acc.X, 3);
                    Assert.Equal(100.0, IMUDef.IMUData.angvel.X, 3);
                    Assert.Equal(45.0, IMUDef.IMUData.attang.Rool, 3);
                    Assert.Equal(90.0, IMUDef.IMUData.attang.Azimuth, 3);
                    Assert.Equal(50.0, IMUDef.IMUData.dirvel.X, 3);
                    Assert.Equal(5.0, IMUDef.IMUData.dirpos.X, 3);
                    imuDataControl acc = Ui.Field<imuDataControl>(mon, "imuDataAcceleration");
                    Assert.True(Ui.Until(() => acc.txt1.Text == "50.000"));
                    // The status bar shows the device's version and its status word.
                    Assert.True(Ui.Until(() => Ui.Field<ToolStripStatusLabel>(main, "toolVersion").Text == Device.Version));
                    Assert.True(Ui.Until(() => Ui.Field<ToolStripStatusLabel>(main, "toolOperationStatus").Text == Properties.Resources.Main_OpeStsMSG03));

                    // Halving the acceleration unit and pushing the configuration should turn the
                    // same 16384 counts into 16384 / 32768 × 50 = 25.
                    Properties.Settings.Default.AccelerationUnit = 50;
                    MainForm.sc.SetIMUConfiguration();
                    Assert.True(Ui.Until(() => IMUDef.IMUData.acc.X == 25.0));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void ResetToolsChangeWhatTheDeviceSends()
        {
            using (Device dev = new Device(Record))
            {
                MainForm main = Start();
                try
                {
                    Ui.Click(main, "Monitor");
                    Ui.Click(main, "Run");
                    // Azimuth must first reach 90, so that a later 0 shows the reset took effect
                    // rather than no data having arrived.
                    Assert.True(Arrives(() => IMUDef.IMUData.attang.Azimuth == 90.0));
                    Ui.Click(main, "a_Reset");
                    Assert.True(Ui.Until(() => IMUDef.IMUData.attang.Azimuth == 0.0), "azimuth");
                    Ui.Click(main, "p_Reset");
                    Assert.True(Ui.Until(() => IMUDef.IMUData.dirpos.X == 0.0), "position");
                    Ui.Click(main, "OffsetCancel");
                    Assert.True(Ui.Until(() => IMUDef.IMUData.angvel.X == 0.0), "offset");
                    // Acceleration must still be 50 after all three tools.
                    Assert.Equal(50.0, IMUDef.IMUData.acc.X, 3);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void LostDeviceWarnsAndClosesThePort()
        {
            using (Device dev = new Device(Record))
            {
                MainForm main = Start();
                try
                {
                    Ui.Click(main, "Monitor");
                    Ui.Click(main, "Run");
                    Assert.True(Arrives(() => true));
                    var seen = Ui.Answering(DialogResult.OK, () =>
                    {
                        // The assertion below expects seen to hold only the Main_MSG02_H text once
                        // the process is killed and the port is closed.
                        dev.Kill();
                        Ui.Until(() => !MainForm.sc.IsOpen());
                    });
                    Assert.Equal(new[] { Properties.Resources.Main_MSG02_H }, seen);
                    Assert.False(IMUDef.Is2DMonitor);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void MissingPortMakesTheMonitorSayNoIMU()
        {
            // No Device is started here, so the port cannot be open; Contains rather than Equal
            // allows other messages beside Chart_MonStopMSG06_H.
            Properties.Settings.Default.COMPort = "/nonexistent/tty";
            MainForm main = Start();
            try
            {
                Ui.Click(main, "Monitor");
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(main, "Run"));
                Assert.False(MainForm.sc.IsOpen());
                Assert.Contains(Properties.Resources.Chart_MonStopMSG06_H, seen);
                Assert.False(IMUDef.Is2DMonitor);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
