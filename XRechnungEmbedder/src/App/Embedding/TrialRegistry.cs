/*
 * Keeps a count of remaining trial uses under a program key in the current user's registry hive.
 * The count is stored twice: as a numeric flag value and as the number of spaces in a string
 * value. GetRemainingCount reports the flag only while both agree, and returns 0 otherwise. When
 * the key or values are missing, it creates them from start values. DecrementCount lowers both
 * copies by one and expects the key to exist, so GetRemainingCount must have run first.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using XRechnungEmbedderStaticResources;

namespace App.Embedding
{
    internal static class TrialRegistry
    {
        /// <summary>
        /// True only when the subkey exists and both values hold non-empty text.
        /// </summary>
        private static bool IsRegCreated()
        {
            if (KeyExists() && IsKeyFilled() && IsKey2Filled()) { return true; }
            return false;
        }

        private static bool KeyExists()
        {
            RegistryKey? rk = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, false);
            RegistryKey? subKey = rk.OpenSubKey(StaticResources.RegKey, false);
            if (subKey is null) { return false; }
            return true;
        }

        private static bool IsKeyFilled()
        {
            RegistryKey? rk = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, false);
            RegistryKey? subKey = rk.OpenSubKey(StaticResources.RegKey, false);
            object value = subKey.GetValue(StaticResources.RegValue);
            if (value is null) { return false; }
            return !string.IsNullOrEmpty(value.ToString());
        }

        private static bool IsKey2Filled()
        {
            RegistryKey? rk = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, false);
            RegistryKey? subKey = rk.OpenSubKey(StaticResources.RegKey, false);
            object value = subKey.GetValue(StaticResources.RegFlag);
            if (value is null) { return false; }
            return !string.IsNullOrEmpty(value.ToString());
        }

        internal static int GetRemainingCount()
        {
            if (IsRegCreated())
            {
                RegistryKey? rk = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, false);
                RegistryKey? subKey = rk.OpenSubKey(StaticResources.RegKey, false);
                // For example, a flag of 4 with a string containing four spaces returns 4, while a
                // flag of 4 with three spaces returns 0.
                string str = subKey.GetValue(StaticResources.RegValue).ToString(); //lies registry wert aus
                int value = Convert.ToInt32(subKey.GetValue(StaticResources.RegFlag)); //lies flagstatus
                int whitespaceCount = str.Count(c => c == ' '); //zähl anzahl leerzeichen
                if (value != whitespaceCount) { return 0; } 
                return value;
            }
            else
            {
                RegistryKey? rk = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, true);
                if (!KeyExists())
                {
                    rk.CreateSubKey(StaticResources.RegKey, true);
                }
                if (!IsKeyFilled())
                {
                    // Only the missing pieces are written; values already present are kept as they
                    // are.
                    rk.OpenSubKey(StaticResources.RegKey, true).SetValue(StaticResources.RegValue, StaticResources.RegStartValue);
                }
                if (!IsKey2Filled())
                {
                    rk.OpenSubKey(StaticResources.RegKey, true).SetValue(StaticResources.RegFlag, StaticResources.RegStartFlag);
                } 
                // This branch returns 10 whatever start values it wrote.
                return 10; //initiale flag erstellung
            }
        }

        internal static void DecrementCount()
        {
            RegistryKey? subKey = Registry.CurrentUser.OpenSubKey(StaticResources.ProgramSubKey, true).OpenSubKey(StaticResources.RegKey, true);
            int regexValue = subKey.GetValue(StaticResources.RegValue).ToString().Count(c => c == ' ');
            int countValue = Convert.ToInt32(subKey.GetValue(StaticResources.RegFlag));
            string text = StaticResources.RegValue;

            if (countValue == regexValue)
            {
                // PadRight adds countValue - 1 trailing spaces to text. For example, a count of 4
                // adds three spaces, and the flag is stored as "3".
                subKey.SetValue(StaticResources.RegValue, text.PadRight(text.Length + countValue - 1, ' '));
                subKey.SetValue(StaticResources.RegFlag, (countValue - 1).ToString());
            }
            else
            {
                subKey.SetValue(StaticResources.RegValue, text);
                // On a mismatch the flag becomes 0, so GetRemainingCount returns 0 from then on,
                // whether or not the space count matches.
                subKey.SetValue(StaticResources.RegFlag, 0);
            }
        }

    }
}
