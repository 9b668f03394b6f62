/*
 * Starts the application: it asks for a language on first run, applies the saved language as the
 * UI culture, then runs MainForm.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace IMUsimulator{
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Properties.Settings.Default.InitLanguage == false) {
                SelectLanguage sl = new SelectLanguage();
                sl.ShowDialog();
            }
            // Only CurrentUICulture is set, so localized resources follow the saved language while
            // number and date formatting stay unchanged.
            CultureInfo ci = new CultureInfo(Properties.Settings.Default.SelectLanguage, true);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ci.LCID, true);
            Application.Run(new MainForm());
        }
    }
}
