namespace XRechnungEmbedderStaticResources
{
    /// <summary>
    /// Where TrialRegistry keeps the trial count in HKCU. The count is kept twice: in RegFlag, and
    /// as the number of spaces in the RegValue value (RegValue's own text holds none).
    /// </summary>
    internal static class StaticResources
    {
        internal const string ProgramSubKey = "Software";
        internal const string RegKey = "XRechnungEmbedder";
        internal const string RegValue = "Testlauf";
        internal const string RegFlag = "Zaehler";
        internal const string RegStartValue = "          ";
        internal const string RegStartFlag = "10";
    }
}
