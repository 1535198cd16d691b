/*
 * Reads and checks the program license and turns its contents into display text. LoadLicense loads
 * the public key from an embedded resource. When a license file sits in the application directory,
 * it passes the file's Base64 text and the key to LicenseHandler for parsing. The returned key
 * bytes are what ValidateLicenseKey later needs to check a key typed in by the user.
 * BuildLicenseInfo walks the properties of a parsed license by reflection and prints only those
 * marked for display, one per line.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using QLicenseDotNetCore;
using System.IO;
using System.Windows.Forms;
using XRechnungEmbedder.Q;
using XRechnungEmbedderLicenseClass;

namespace App.Embedding
{
    /// <summary>
    /// Licensing
    /// </summary>
    internal class LicenseHelper
    {
        #region public methods
        /// <summary>
        /// Get license information from the license file located where the exe is.
        /// </summary>
        /// <param name="licenseData"></param>
        /// <param name="licenseStatus"></param>
        /// <param name="licensePublickeyBytes"></param>
        internal static void LoadLicense(out MyLicense licenseData, out LicenseStatus licenseStatus, out byte[] licensePublickeyBytes)
        {
            // Both out parameters are cleared first, so a caller gets null license data whenever
            // no license file is found.
            licenseData = null;
            licensePublickeyBytes = null;

            Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (MemoryStream ms = new MemoryStream())
            {
                // The public key is copied from the manifest resource whose name comes from the
                // configuration. It is read on every call, whether or not a license file exists.
                _assembly
                .GetManifestResourceStream(VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.LicensePublicKeyResourceName))
                .CopyTo(ms);
                licensePublickeyBytes = ms.ToArray();
            }
            // The license file is looked up by its configured name in the application directory.
            if (File.Exists(Path.Combine(AppHelper.GetAppDirectory(), VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.LicenseFileName))))
            {
                string error = null;
                // The parser sets licenseStatus from the file's Base64 text and the key bytes. The
                // error message it returns is not passed on to the caller.
                licenseData = (MyLicense)(LicenseHandler.ParseLicenseFromBase64String(typeof(MyLicense), File.ReadAllText(Path.Combine(AppHelper.GetAppDirectory(), VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.LicenseFileName))), licensePublickeyBytes, out licenseStatus, out error));

                // Returning here keeps the parser's status from being replaced by NotSuccess
                // below.
                return;
            }
            // No license file means NotSuccess, with licenseData left null.
            licenseStatus = LicenseStatus.NotSuccess;

        }

        /// <summary>
        /// Gets info about the license for displaying.
        /// </summary>
        /// <param name="licenseInfo_"></param>
        /// <param name="enumFormat">additional text appended at the end</param>
        /// <param name="dateTimeFormat"></param>
        /// <param name="intFormat"></param>
        /// <returns></returns>
        internal static string BuildLicenseInfo(LicenseEntity licenseInfo_, string enumFormat = "", string dateTimeFormat = "", string intFormat = "")
        {
            // Any failure outside the per-property handling, such as a null licenseInfo_, is
            // returned as the exception message instead of the info text, so the caller always
            // gets a string.
            try
            {
                StringBuilder result = new StringBuilder(512);
                // GetProperties returns the public properties of the runtime type, so both the
                // derived license class and LicenseEntity contribute properties.
                PropertyInfo[] props = licenseInfo_.GetType().GetProperties();
                object value = null;
                // text lives outside the loop and is overwritten for each property before it is
                // appended.
                string text = string.Empty;

                foreach (var prop in props)
                {
                    try
                    {
                        // Only properties that carry ShowInLicenseInfoAttribute with
                        // ShowInLicenseInfo set are printed; all others are skipped without
                        // output.
                        ShowInLicenseInfoAttribute attr = (ShowInLicenseInfoAttribute)Attribute.GetCustomAttribute(prop, typeof(ShowInLicenseInfoAttribute));
                        //attr!=null and showthis property
                        //--> could be false when inherited from the LicenseEntity (StringProperty33 as example)
                        if (attr != null && attr.ShowInLicenseInfo)
                        {
                            value = prop.GetValue(licenseInfo_, null);

                            //filter out the "Id" (and others)-Text for the flag identifier property
                            //this text in the current license info looks like: "{SomeFlagName}.Id"
                            if (value != null && attr.DataFormatType == ShowInLicenseInfoAttribute.FormatType.Text &&
                                value.ToString().ToLower().EndsWith(".id"))
                            {
                                // A text value ending in ".id" in any letter case, such as
                                // "Demo.Id", drops the whole line, label included.
                                continue;
                            }

                            // The label comes from the attribute's DisplayAs, not from the
                            // property name.
                            result.Append(attr.DisplayAs);

                            if (value != null &&
                                (attr.DataFormatType != ShowInLicenseInfoAttribute.FormatType.Text ||
                                !value.ToString().ToLower().EndsWith(".id")))
                            {
                                // A null value produces only the label followed by a line break,
                                // with no colon.
                                result.Append(": ");
                            }

                            if (value != null)
                            {
                                switch (attr.DataFormatType)
                                {
                                    case ShowInLicenseInfoAttribute.FormatType.Text:
                                        if (!value.ToString().ToLower().EndsWith(".id"))
                                        {
                                            text = value.ToString();
                                        }
                                        break;
                                    // For a DateTime property, a non-blank dateTimeFormat such as
                                    // "dd.MM.yyyy" is applied; otherwise the value's default
                                    // ToString is used.
                                    case ShowInLicenseInfoAttribute.FormatType.Time:
                                        if (prop.PropertyType == typeof(DateTime))
                                        {
                                            if (!string.IsNullOrWhiteSpace(dateTimeFormat))
                                            {
                                                text = ((DateTime)value).ToString(dateTimeFormat);
                                            }
                                            else
                                            {
                                                text = value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            text = value.ToString();
                                        }
                                        break;
                                    // The Int format type applies intFormat only when the property
                                    // is a DateTime; any other property type, integers included,
                                    // is printed with plain ToString.
                                    case ShowInLicenseInfoAttribute.FormatType.Int:
                                        if (prop.PropertyType == typeof(DateTime))
                                        {
                                            if (!string.IsNullOrWhiteSpace(intFormat))
                                            {
                                                text = ((DateTime)value).ToString(intFormat);
                                            }
                                            else
                                            {
                                                text = value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            text = value.ToString();
                                        }
                                        break;
                                    case ShowInLicenseInfoAttribute.FormatType.Enum:
                                        // Enum.GetName returns null for a value that matches no
                                        // named member, such as a combination of flags, and then
                                        // the raw value is printed.
                                        string name = Enum.GetName(prop.PropertyType, value);
                                        if (name != null)
                                        {
                                            // A DescriptionAttribute on the matching enum field
                                            // supplies the displayed text; without one, the member
                                            // name is used.
                                            var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(prop.PropertyType.GetField(name), typeof(DescriptionAttribute));
                                            if (attribute != null)
                                            {
                                                text = attribute.Description;
                                            }
                                            else
                                            {
                                                text = value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            text = value.ToString();
                                        }

                                        break;
                                }
                                result.Append(text);
                            }
                            // Each printed property ends with Environment.NewLine, so the extra
                            // text below starts on its own line.
                            result.Append(Environment.NewLine);
                        }
                    }
                    catch
                    {
                        //ignore property in licenseInfo_
                    }
                }

                //add additional license information from the app (for example remaining demo period check)
                if (!string.IsNullOrWhiteSpace(enumFormat))
                {
                    // The extra text is trimmed and appended after the last property line with no
                    // trailing line break; blank or whitespace-only text adds nothing.
                    result.Append(enumFormat.Trim());
                }

                return result.ToString();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Checks the license from the license info string.
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="licenseInfo_"></param>
        /// <param name="licensePublicKeyBytes_"></param>
        /// <param name="type_"></param>
        /// <param name="showResult"></param>
        /// <returns></returns>
        public static bool ValidateLicenseKey(Form parentForm,
                                        string licenseInfo_,
                                        byte[] licensePublicKeyBytes_,
                                        Type type_,
                                        bool showResult)
        {
            // An empty or whitespace key always shows the warning, even when showResult is false,
            // and is rejected without parsing.
            if (string.IsNullOrWhiteSpace(licenseInfo_))
            {
                MessageBox.Show(parentForm,
                        VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.ShowMsg_EnterLicense),
                       VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Information),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);

                return false;
            }


            string errorMsg;
            LicenseStatus _licenseStatus;
            // Only the status of the parse is used, and the parsed license object is discarded.
            // The key is trimmed first, so surrounding whitespace or line breaks do not affect the
            // result.
            LicenseHandler.ParseLicenseFromBase64String(type_,
                                                        licenseInfo_.Trim(),
                                                        licensePublicKeyBytes_,
                                                        out _licenseStatus,
                                                        out errorMsg);

            // showResult only controls whether a message box appears; the return value depends on
            // the status alone.
            switch (_licenseStatus)
            {
                case LicenseStatus.OK:
                    if (showResult)
                    {
                        MessageBox.Show(parentForm,
                        VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.ShowMsg_ValidateLicOk),
                        VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Information),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    }
                    return true;
                // These three failure statuses share one error message.
                case LicenseStatus.NotSuccess:
                case LicenseStatus.DateIsOutOfRestrictedTimes:
                case LicenseStatus.Mismatch:
                    if (showResult)
                    {
                        MessageBox.Show(parentForm,
                    VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.ShowMsg_InvalidLic),
                    VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Error), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    }
                    return false;

            }

            // Any other status returns false without showing a message.
            return false;
        }
        #endregion

    }
}
