/*
 * Provides small application helpers: the application directory taken from the executing
 * assembly's location, timestamped lines appended to the log, error log and statistic files there,
 * the current Windows account name, and hiding a TabControl's tab headers. Each file writer opens
 * in append mode, so every call adds one line and creates the file if it is absent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;

namespace ZenneRix.Util
{
    public class Util
    {
        public const string appName = "XRechnungEmbedder";
        public static bool emailOnError;

        internal static string GetCurrentUsername()
        {
            // WindowsIdentity.Name gives the account name, usually with its domain, unlike
            // Environment.UserName in the statistic line.
            return WindowsIdentity.GetCurrent().Name;
        }

        private static string GetLogFileName()
        {
            // The format contains only placeholder {0}, so the name always resolves to log_Log.txt
            // in the app directory, and the date argument does not enter it.
            return Path.Combine(GetAppDir(), string.Format("log_{0}.txt", "Log", DateTime.Now));
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        internal static void Cleanup()
        {
        }

        private static string GetErrorLogFileName()
        {
            return Path.Combine(GetAppDir(), "errorlog.txt");
        }

        internal static string GetAppDir()
        {
            // Turning EscapedCodeBase into a Uri lets LocalPath unescape it, for example %20 back
            // to a space, before the directory is taken.
            return Path.GetDirectoryName(Path.GetFullPath(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath));
        }

        public static void AddStatisticResetRecord(string module, string config, int successCount, int errorCount)
        {
            using (StreamWriter sw = new StreamWriter(Path.Combine(GetAppDir(), "Statistic.txt"), true))
            {
                // Writes one semicolon-separated line per call: timestamp, user name, module,
                // config, both counts, and a trailing semicolon.
                sw.WriteLine(string.Format("{0};{1};{2};{3};{4};{5};", DateTime.Now, Environment.UserName, module, config, successCount, errorCount));
                sw.Close();
            }
        }

        public static int AddToLogfile(string logEntry, bool addToErrorLog)
        {
            string sFileName = GetLogFileName();
            if(addToErrorLog)
                sFileName = GetErrorLogFileName();

            using (StreamWriter sw = new StreamWriter(sFileName, true))
            {
                sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "> " + logEntry);
                sw.Close();
            }
            // Always returns 0; write failures surface as exceptions, not through the return
            // value.
            return 0;
        }

        public static void TabcontrolHideTabs(TabControl tc)
        {
            tc.Appearance = TabAppearance.FlatButtons;
            // An item height of 1 with fixed sizing and flat buttons leaves the tab headers
            // practically invisible.
            tc.ItemSize = new Size(0, 1);
            tc.SizeMode = TabSizeMode.Fixed;
        }

    }
}
