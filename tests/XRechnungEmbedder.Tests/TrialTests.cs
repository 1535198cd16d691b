/*
 * Checks the trial counter kept in HKCU: reading it does not use up a run, each decrement lowers
 * it by one, and a value written straight into the registry ends the trial.
 */
using App.Embedding;
using Microsoft.Win32;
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
            // A second read still gives 10, so reading never consumes a run.
            Assert.Equal(10, TrialRegistry.GetRemainingCount());
            TrialRegistry.DecrementCount();
            Assert.Equal(9, TrialRegistry.GetRemainingCount());

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey).OpenSubKey(StaticResources.RegKey, true))
            {
                // Writing a plain "10" straight into the registry value is not taken as a count.
                // It drops the count to 0, and a further decrement leaves it at 0.
                key.SetValue(StaticResources.RegFlag, "10");
            }
            Assert.Equal(0, TrialRegistry.GetRemainingCount());
            TrialRegistry.DecrementCount();
            Assert.Equal(0, TrialRegistry.GetRemainingCount());
        }
    }
}
