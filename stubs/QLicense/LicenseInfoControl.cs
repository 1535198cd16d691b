// Stand-in for the licence library's info control (QLicense.Windows.Controls), not served by any
// registry: lists the properties of a licence that are marked ShowInLicenseInfo.
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QLicenseDotNetCore;

namespace QLicense.Windows.Controls
{
    public class LicenseInfoControl : UserControl
    {
        private readonly TextBox infoTextBox = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };

        public LicenseInfoControl()
        {
            Controls.Add(infoTextBox);
        }

        public string DateFormat { get; set; }

        public string DateTimeFormat { get; set; }

        public void ShowLicenseInfo(LicenseEntity license)
        {
            StringBuilder text = new StringBuilder();
            foreach (PropertyInfo prop in license.GetType().GetProperties())
            {
                ShowInLicenseInfoAttribute attr = (ShowInLicenseInfoAttribute)Attribute.GetCustomAttribute(prop, typeof(ShowInLicenseInfoAttribute));
                if (attr == null || !attr.ShowInLicenseInfo)
                {
                    continue;
                }
                object value = prop.GetValue(license, null);
                string shown = value is DateTime date && !string.IsNullOrEmpty(DateTimeFormat) ? date.ToString(DateTimeFormat) : Convert.ToString(value);
                text.Append(attr.DisplayAs).Append(": ").Append(shown).Append(Environment.NewLine);
            }
            infoTextBox.Text = text.ToString();
        }
    }
}
