/*
 * Shows a settings dialog when no UI language is saved, then applies any saved language as the
 * thread's UI culture before running the main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using HoistStatisticsTool.Dialogs;

namespace HoistStatisticsTool
{
    static class Program
    {
        /// <summary>
        /// Asks for the user interface language on the first start, then shows the main window in it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (String.IsNullOrEmpty(Properties.Settings.Default.Language))
            {
                using (SettingsDialog settingsDialog = new SettingsDialog())
                {
                    settingsDialog.ShowDialog();
                }
            }
            // Checked again because the dialog may close without a language being saved; the
            // system's UI culture then stays.
            if (!String.IsNullOrEmpty(Properties.Settings.Default.Language))
            {
                // Set before the main window is constructed, so it is built under this culture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            }

            Application.Run(new StatisticsMainWindow());
        }
    }
}
