/*
 * Covers the main window's menu actions and the two settings dialogs. The tests check saving the
 * COM format, the acceleration unit box, the about box, the help error and window tiling. They
 * also check that the serial port closes on exit and that the language choice is saved. The tests
 * change static state: Properties.Settings.Default, IMUDef, the thread cultures and the current
 * directory. Several put this state back so later tests start in Japanese from the original
 * folder. Modal boxes are answered by Ui.Answering's timer, sometimes through a callback that acts
 * on a form and returns whether it should get the default answer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ComConfigSavesTheFormatAndTheMainWindowAppliesIt()
        {
            // Starting in RAW200 makes the later switch to BIN100 visible both in the settings and
            // in IMUDef.
            MainForm main = DriverTests.Start(Protocol.RAW200);
            try
            {
                // The callback returns true for every box except the settings dialog, so those
                // boxes get Yes; the dialog itself is driven through its message queue.
                Ui.Answering(DialogResult.Yes, () => Ui.Click(main, "ComConfig"), f =>
                {
                    COMSettingDlg dlg = f as COMSettingDlg;
                    if (dlg == null)
                    {
                        return true;
                    }
                    // Acts after this timer tick, so the question that Save asks is answered too.
                    dlg.BeginInvoke((Action)(() =>
                    {
                        Ui.Field<RadioButton>(dlg, "rdoBIN100").Checked = true;
                        Ui.Field<Button>(dlg, "btnSave").PerformClick();
                    }));
                    // Returning false stops the timer from setting a result on the dialog; the
                    // queued radio and Save clicks end it instead.
                    return false;
                });
                // The format is stored as a ushort in the settings and is also applied at once to
                // IMUDef.ProtocolType.
                Assert.Equal((ushort)Protocol.BIN100, Properties.Settings.Default.ProductType);
                Assert.Equal(Protocol.BIN100, IMUDef.ProtocolType);
                // Every VelocityMonitor item, in the menu and on the tool bar, must be enabled
                // under BIN100.
                Assert.All(Ui.Items(main).Where(i => i.Name == "VelocityMonitor"), i => Assert.True(i.Enabled));
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void UnitBoxTakesANumberOnEnterAndWarnsOtherwise()
        {
            // Starting from the known value 100 lets the test see that bad input leaves the
            // setting unchanged.
            Properties.Settings.Default.AccelerationUnit = 100;
            COMSettingDlg dlg = new COMSettingDlg();
            dlg.Show();
            try
            {
                TextBox box = Ui.Field<TextBox>(dlg, "txtUnitAccel");
                box.Text = "abc";
                // Ui.Press calls OnKeyDown directly, so the Return handler runs without focus or a
                // real key message.
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Press(box, Keys.Return));
                // Text that is not a number raises exactly one warning box, and the setting stays
                // at 100.
                Assert.Equal(new[] { "入力エラー" }, seen);
                Assert.Equal(100, Properties.Settings.Default.AccelerationUnit);
                box.Text = "250";
                // A valid number is stored in AccelerationUnit on Return with no box to answer.
                Ui.Press(box, Keys.Return);
                Assert.Equal(250, Properties.Settings.Default.AccelerationUnit);
            }
            finally
            {
                dlg.Close();
            }
        }

        [Fact]
        public void VersionShowsTheAssemblyAttributes()
        {
            MainForm main = DriverTests.Start();
            try
            {
                string product = null, version = null;
                // The callback reads the about box's labels before the timer gives it OK.
                Ui.Answering(DialogResult.OK, () => Ui.Click(main, "Version"), f =>
                {
                    product = Ui.Field<Label>(f, "labelProductName").Text;
                    version = Ui.Field<Label>(f, "labelVersion").Text;
                    return true;
                });
                Assert.Equal("IMUSimulator", product);
                // EndsWith checks only the version number at the end of the label's text.
                Assert.EndsWith(" 1.0.0.0", version);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void HelpWithoutAPdfViewerShowsTheError()
        {
            MainForm main = DriverTests.Start();
            string cwd = Environment.CurrentDirectory;
            try
            {
                // The current directory is moved to the test assembly's folder while Help_PDF runs
                // and is put back in finally; one box captioned Help is expected.
                Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Device).Assembly.Location);
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(main, "Help_PDF"));
                Assert.Equal(new[] { "Help" }, seen);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Ui.Close(main);
            }
        }

        [Fact]
        public void WindowMenuTilesTheMonitors()
        {
            MainForm main = DriverTests.Start();
            try
            {
                Ui.Click(main, "Graph");
                Ui.Click(main, "VelocityMonitor");
                // The array is taken once, so both tiling commands are checked on the same two
                // forms.
                Form[] children = main.MdiChildren;
                Ui.Click(main, "TileVertical");
                // Vertical tiling puts the two windows side by side (same Top, different Left);
                // horizontal tiling stacks them (same Left, different Top).
                Assert.Equal(children[0].Top, children[1].Top);
                Assert.NotEqual(children[0].Left, children[1].Left);
                Ui.Click(main, "TileHorizontal");
                Assert.Equal(children[0].Left, children[1].Left);
                Assert.NotEqual(children[0].Top, children[1].Top);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void ExitClosesThePort()
        {
            // There is no finally here because the Exit click itself must dispose the main window,
            // which the asserts then check.
            using (Device dev = new Device(DriverTests.Record))
            {
                MainForm main = DriverTests.Start();
                Ui.Click(main, "Monitor");
                Ui.Click(main, "Run");
                // MainForm.sc is static, so the port's state can still be read after the form is
                // disposed.
                Assert.True(MainForm.sc.IsOpen());
                Ui.Click(main, "Exit");
                Assert.True(main.IsDisposed);
                Assert.False(MainForm.sc.IsOpen());
            }
        }

        [Fact]
        public void FirstStartLanguageChoiceIsSaved()
        {
            // InitLanguage starts false so the test can see OK set it to true.
            Properties.Settings.Default.InitLanguage = false;
            SelectLanguage sl = new SelectLanguage();
            sl.Show();
            // Index 1 of the language combo is saved as en-US.
            sl.cmbLang.SelectedIndex = 1;
            Ui.Field<Button>(sl, "btnOK").PerformClick();
            Assert.Equal("en-US", Properties.Settings.Default.SelectLanguage);
            Assert.True(Properties.Settings.Default.InitLanguage);
            // The language setting and the UI culture go back to Japanese for the tests that
            // follow.
            Properties.Settings.Default.SelectLanguage = "ja-JP";
            Ui.Culture("ja-JP");
        }

        [Fact]
        public void AnUnlistedLanguageIsSavedAsJapanese()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR is set as both the thread culture and the saved language; the test name calls
            // it an unlisted language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Properties.Settings.Default.SelectLanguage = "fr-FR";
            try
            {
                SelectLanguage sl = new SelectLanguage();
                sl.Show();
                Ui.Field<Button>(sl, "btnOK").PerformClick();
                // OK without a choice saves ja-JP in place of fr-FR.
                Assert.Equal("ja-JP", Properties.Settings.Default.SelectLanguage);

                // The setting is reset to fr-FR so that the settings dialog's Save is checked on
                // its own.
                Properties.Settings.Default.SelectLanguage = "fr-FR";
                COMSettingDlg dlg = new COMSettingDlg();
                dlg.Show();
                // Save asks one question, answered Yes, and also saves ja-JP in place of fr-FR.
                Ui.Answering(DialogResult.Yes, () => Ui.Field<Button>(dlg, "btnSave").PerformClick());
                Assert.Equal("ja-JP", Properties.Settings.Default.SelectLanguage);
            }
            finally
            {
                // The culture, the setting and the UI culture are restored even when an assert
                // fails.
                Thread.CurrentThread.CurrentCulture = culture;
                Properties.Settings.Default.SelectLanguage = "ja-JP";
                Ui.Culture("ja-JP");
            }
        }
    }
}
