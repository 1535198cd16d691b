/*
 * Starts the application. It loads the license once, then opens MainForm2 for a normal start, or
 * MainForm when the first argument is INSTALL_FINISHED. Both forms get the same status, license
 * data and public key bytes.
 */
using System;
using System.Windows.Forms;
using QLicenseDotNetCore;
using XRechnungEmbedderLicenseClass;

namespace App.Embedding
{
    /// <summary>
    /// Main
    /// </summary>
    internal static class Program
    {
        private static byte[] _licensePublickeyBytes;

        /// <summary>
        /// Main method
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool isProgramStart = true;
            // The argument check ignores case, so "install_finished" also counts; no arguments, or
            // a different first argument, means a normal start.
            if (args != null && args.Length > 0 && args[0].ToUpper() == "INSTALL_FINISHED") { isProgramStart = false; }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MyLicense licenseData = null;
            LicenseStatus licenseStatus;
            LicenseHelper.LoadLicense(out licenseData, out licenseStatus, out _licensePublickeyBytes);

            if (isProgramStart)
                Application.Run(new MainForm2(licenseStatus, licenseData, _licensePublickeyBytes));
            else
                Application.Run(new MainForm(licenseStatus, licenseData, _licensePublickeyBytes));
        }
    }
}
