/*
 * Settings are loaded into AppContext before the main window is created, since MainForm.OnLoad
 * reads them. Logging goes to a file in Settings.LogDirectory, and AppContext is closed once
 * Application.Run returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using RemoteScanning.Common;

namespace RemoteScanning
{
    static class Program
    {
        /// <summary>
        /// Reads settings.json beside the program, starts the log and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppContext.Settings = Settings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.json"));

            // The folder is created if missing so the appender can open its file; ActivateOptions
            // applies the File setting before the appender is attached.
            Directory.CreateDirectory(Settings.LogDirectory);
            var layout = new PatternLayout("%date %-5level %logger - %message%newline%exception");
            var appender = new FileAppender { File = Path.Combine(Settings.LogDirectory, "RemoteScanning.log"), Layout = layout };
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);

            Application.Run(new MainForm());

            AppContext.Close();
        }
    }
}
