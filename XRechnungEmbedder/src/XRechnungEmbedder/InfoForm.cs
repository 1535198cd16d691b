/*
 * Shows an about dialog. The constructor fills the license control when the status is VALID and
 * otherwise reveals the hidden unlicensed label. On load, the version text is taken from the
 * running assembly, and the two link labels open their own text through the shell.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using XRechnungEmbedderLicenseClass;

namespace XRechnungEmbedder {
    public partial class InfoForm : Form {
        public InfoForm(QLicenseDotNetCore.LicenseStatus licenseStatus, MyLicense license) {
            InitializeComponent();
            // Any other status leaves the license control empty.
            if (licenseStatus == QLicenseDotNetCore.LicenseStatus.VALID) {
                licenseInfoControl1.ShowLicenseInfo(license);
            } else {
                unlicensedLbl.Visible = true;
            }

        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The file version of the executing assembly replaces the designer's fixed "Version:
            // 1.0" text.
            var verInfo = FileVersionInfo.GetVersionInfo( Assembly.GetExecutingAssembly().Location);
            appVersionLbl.Text = "Version: "+verInfo.FileVersion;
        }

        private void WebUrlLnklblLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // UseShellExecute hands the link text to the system's default handler.
            Process.Start(new ProcessStartInfo(((LinkLabel) sender).Text) {UseShellExecute = true});
        }

        private void EmailLnklblLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The "mailto:" prefix makes the shell open the default mail client.
            Process.Start(new ProcessStartInfo("mailto:" + ((LinkLabel) sender).Text) {UseShellExecute = true});
        }

        private void closeBtn_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
