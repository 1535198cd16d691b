/*
 * Maps each Key to one fixed string through a single switch. The strings are the licence file and
 * public-key resource names, German message and caption texts, and the site address. Nothing is
 * cached; only the licence file name is taken from elsewhere, from a.LicenseText.me().
 */
namespace XRechnungEmbedder.Q
{
    /// <summary>
    /// Values of this version of the program: licence file and key, messages, watermark and site.
    /// </summary>
    internal static class VersionConfigurationHelper
    {
        internal enum Key
        {
            PDFKitLicenseName,
            OnlyTestLicenseFileMessage,
            LicensePublicKeyResourceName,
            LicenseFileName,
            ShowMsg_EnterLicense,
            ShowMsg_ValidateLicOk,
            ShowMsg_InvalidLic,
            Information,
            Error,
            LicensedTo,
            Unlicensed,
            Version,
            Siteurl_about
        }

        internal static string Get(Key key)
        {
            switch (key)
            {
                case Key.PDFKitLicenseName: return string.Empty;
                case Key.OnlyTestLicenseFileMessage: return "Nur für Testzwecke gültig";
                case Key.LicensePublicKeyResourceName: return "XRechnungEmbedder.LicensePublicKey.xml";
                // Gives "XRechnungEmbedder.lic", the same text that LicenseText.me() supplies to
                // the licence form, so both places keep one name.
                case Key.LicenseFileName: return a.LicenseText.me();
                case Key.ShowMsg_EnterLicense: return "Bitte geben Sie einen Lizenzschlüssel ein.";
                case Key.ShowMsg_ValidateLicOk: return "Der Lizenzschlüssel ist gültig.";
                case Key.ShowMsg_InvalidLic: return "Der Lizenzschlüssel ist ungültig.";
                case Key.Information: return "Information";
                case Key.Error: return "Fehler";
                case Key.LicensedTo: return "Lizenziert";
                case Key.Unlicensed: return "Nicht lizenziert";
                case Key.Version: return "Version ";
                // Siteurl_about shares the default branch, so any value outside the enum, such as
                // (Key)99 cast from an integer, also returns the site address instead of throwing.
                case Key.Siteurl_about:
                default: return "https://www.vendorsoft.example/";
            }
        }
    }
}
