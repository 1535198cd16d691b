/*
 * Decides at startup whether the main window may open, based on a signed license file beside the
 * executable. The embedded public key is read first because both license parsing and the
 * activation dialog need it. A missing or invalid license, or a machine license issued for a
 * different machine, leads to a warning and the activation dialog instead.
 */
using ZenneRix.Util;
using QLicense;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace XRechnungEmbedder
{
	internal static class Program
	{
		private static byte[] _certPubicKeyData;

		[STAThread]
		private static void Main()
		{
			Application.SetHighDpiMode(HighDpiMode.SystemAware);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			XRechnungEmbedderLicenseClass.MyLicense license = default;

			var assembly = Assembly.GetExecutingAssembly();
			LicenseStatus licenseStatus = default;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				// If the resource is absent, the null-conditional skips the copy and the key array
				// stays empty.
				assembly.GetManifestResourceStream(Expressions.c_AktivierungPublicKey)?.CopyTo(memoryStream);
				_certPubicKeyData = memoryStream.ToArray();
			}

			String reason;
			if (File.Exists(Path.Combine(Util.GetAppDir(), Expressions.c_LicenseFileName)))
			{
				license = (XRechnungEmbedderLicenseClass.MyLicense)LicenseHandler.ParseLicenseFromBASE64String(typeof(XRechnungEmbedderLicenseClass.MyLicense), File.ReadAllText(Path.Combine(Util.GetAppDir(), Expressions.c_LicenseFileName)), _certPubicKeyData, out licenseStatus, out reason);
			}
			else
			{
				// A missing license file is handled the same way as a license that failed to
				// parse.
				licenseStatus = LicenseStatus.FAIL;
			}

			if (licenseStatus == LicenseStatus.VALID)
			{
				var uid = LicenseHandler.GenerateUID(Expressions.GetMachineId());
				// Only licenses of type Machine are tied to the computer, so other license types
				// pass even when the UIDs differ.
				if (uid != license.UID && license.Type == LicenseTypes.Machine)
				{
					// Shows the current installation's ID next to the ID stored in the license, so
					// the user can see the mismatch.
					MessageBox.Show(Expressions.c_VollversionLuftNachOben + Environment.NewLine + Expressions.c_IDLaufendeInstallation + uid + Environment.NewLine + Expressions.c_IDMitPaynetAusAktivierungs_Infos_WordFileIgnorieren + license.UID, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					using FrmActivation activation = new FrmActivation { CertificatePublicKeyData = _certPubicKeyData };
					activation.ShowDialog();
					Application.Exit();
				}
			}
			else
			{
				MessageBox.Show(Expressions.c_BetaVersionVollversionVerfügbar, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				using FrmActivation activation = new FrmActivation();
				activation.CertificatePublicKeyData = _certPubicKeyData;
				activation.ShowDialog();
				Application.Exit();
			}

			// The form receives both the status and the license object, which stays default when
			// no license file was found.
			Application.Run(new XRechnungEmbedderForm(licenseStatus, license));
		}
	}
}
