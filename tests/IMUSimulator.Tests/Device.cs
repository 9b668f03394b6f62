/*
 * Writes the given records to a file in a new temporary folder, starts the imudevice program
 * beside the test assembly on that file with a link name and Version, and points the COMPort
 * setting at the link. Dispose closes the application's serial port first, then ends the process
 * and deletes the folder with everything in it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace IMUsimulator.Tests
{
    /// <summary>Runs the IMU device stand-in on a record file of the given lines, linked at Port.</summary>
    sealed class Device : IDisposable
    {
        public const string Version = "TEST-IMU 2.10";
        public readonly string Port;
        readonly string dir;
        readonly Process process;

        public Device(params string[] records)
        {
            dir = Path.Combine(Path.GetTempPath(), "imu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "test.rec"), records);
            Port = Path.Combine(dir, "tty");
            process = Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "imudevice"),
                "test.rec tty \"" + Version + "\"") { WorkingDirectory = dir, UseShellExecute = false });
            // Waits at most 200 × 10 ms, about two seconds, for the link; if it never appears, the
            // constructor still returns.
            for (int i = 0; i < 200 && !File.Exists(Port); i++)
            {
                Thread.Sleep(10);
            }
            Properties.Settings.Default.COMPort = Port;
        }

        /// <summary>The device goes away as if unplugged.</summary>
        public void Kill()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            MainForm.sc.SerialPortClose();
            Kill();
            Directory.Delete(dir, true);
        }
    }
}
