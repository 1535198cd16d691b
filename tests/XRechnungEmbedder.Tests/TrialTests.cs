using System;
using System.Reflection;
using System.Windows.Forms;
using App.Embedding;
using Microsoft.Win32;
using QLicenseDotNetCore;
using XRechnungEmbedderStaticResources;
using Xunit;

namespace XRechnungEmbedder.Tests
{
    /// <summary>The README's test command runs these with a fresh HOME, so the trial starts new.</summary>
    public class TrialTests
    {
        [Fact]
        public void EachRunLowersTheCountAndATamperedCountEndsTheTrial()
        {
            Assert.Equal(10, TrialRegistry.GetRemainingCount());
            Assert.Equal(10, TrialRegistry.GetRemainingCount());
            TrialRegistry.DecrementCount();
            Assert.Equal(9, TrialRegistry.GetRemainingCount());

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey).OpenSubKey(StaticResources.RegKey, true))
            {
                key.SetValue(StaticResources.RegFlag, "10");
            }
            Assert.Equal(0, TrialRegistry.GetRemainingCount());
            TrialRegistry.DecrementCount();
            Assert.Equal(0, TrialRegistry.GetRemainingCount());
        }

        [Fact]
        public void TheClassicFormOpensInTrialModeWithItsSettings()
        {
            Properties.Settings.Default.Width = 900;
            Properties.Settings.Default.AutoNew = false;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();

            using (MainForm form = new MainForm(LicenseStatus.NotSuccess, null, null))
            {
                form.Show();
                Assert.Equal(a.LicenseText.nr() + a.LicenseText.pg(), form.Text);
                Assert.Equal(900, form.Width);
                ToolStripStatusLabel trial = (ToolStripStatusLabel)typeof(MainForm).GetField("trialStatusLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.StartsWith(a.LicenseText.ph(), trial.Text);
                form.Close();
            }
        }
    }
}
