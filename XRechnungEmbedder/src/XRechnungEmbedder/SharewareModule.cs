/*
 * Keeps a trial counter under a current-user registry key and guards it with a second value whose
 * number of space characters must equal the counter. ReadCurrentCounterState creates the key and
 * seeds both values on first use, and DecrementCounterState lowers the counter while rewriting the
 * paired value to match. If the two values disagree, the remaining count reads as zero.
 */
using Microsoft.Win32;
using System;
using System.Linq;

namespace XRechnungEmbedder
{
	internal static class SharewareModule
	{
		/// <summary>
		/// True only when the subkey exists and both of its values are present and non-empty.
		/// </summary>
		private static bool CompleteRegistryKeyExists()
		{
			if (RegistryKeyExists() && RegistryValueEmailExists() && RegistryValueCounterExists())
			{
				return true;
			}

			return false;
		}

		private static bool RegistryKeyExists()
		{
			// Opens the parent key read-only and then the subkey, so the parent key must already
			// exist for this chain of calls to succeed.
			var key = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, false).OpenSubKey(Expressions.CrDongleFetchWizard7Z_, false);
			return key != null;
		}

		private static bool RegistryValueEmailExists()
		{
			var emailValue = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, false).OpenSubKey(Expressions.CrDongleFetchWizard7Z_, false).GetValue(Expressions.BEmailZ__);

			if (emailValue == null)
			{
				return false;
			}

			return !string.IsNullOrEmpty(emailValue.ToString());
		}

		private static bool RegistryValueCounterExists()
		{
			var counterValue = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, false).OpenSubKey(Expressions.CrDongleFetchWizard7Z_, false).GetValue(Expressions.CountZ);

			if (counterValue == null)
			{
				return false;
			}

			return !string.IsNullOrEmpty(counterValue.ToString());
		}

		internal static int ReadCurrentCounterState()
		{
			if (CompleteRegistryKeyExists())
			{
				var registryKey = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, false)!.OpenSubKey(Expressions.CrDongleFetchWizard7Z_, false)!;
				var email = registryKey.GetValue(Expressions.BEmailZ__).ToString();
				var counter = Convert.ToInt32(registryKey.GetValue(Expressions.CountZ));
				// The counter and the space count check each other. With a counter of 7, the value
				// must contain exactly 7 spaces, otherwise 0 is returned.
				var numberOfSpaces = email.Count(c => c == ' ');

				if (counter != numberOfSpaces)
				{
					return 0;
				}

				return counter;
			}

			var registryRoot = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, true);

			if (!RegistryKeyExists())
			{
				registryRoot!.CreateSubKey(Expressions.CrDongleFetchWizard7Z_, true);
			}


			if (!RegistryValueEmailExists())
			{
				registryRoot!.OpenSubKey(Expressions.CrDongleFetchWizard7Z_, true)!.SetValue(Expressions.BEmailZ__, Expressions.XxnoreplyAxxdsysDe);
			}

			if (!RegistryValueCounterExists())
			{
				registryRoot!.OpenSubKey(Expressions.CrDongleFetchWizard7Z_, true)!.SetValue(Expressions.CountZ, Expressions.N10);
			}

			// Reached when any piece was missing. Values that were already present are left as
			// they were, yet 10 is returned.
			return 10;
		}

		internal static void DecrementCounterState()
		{
			var registryRoot = Registry.CurrentUser.OpenSubKey(Expressions.CrDongleFetchWizard, true);
			var registryKey = registryRoot!.OpenSubKey(Expressions.CrDongleFetchWizard7Z_, true);

			var numberOfSpaces = registryKey!.GetValue(Expressions.BEmailZ__)
				.ToString()
				.Count(c => c == ' ');
			var counter = Convert.ToInt32(registryKey.GetValue(Expressions.CountZ));
			var expected = Expressions.XxDemoXx_DiesemRechnerWurdeBislang + Expressions.BDieletzteDemoAnmeldungFand1901_01_01_000000 + Expressions.ArEineDemoVersionAufDemSelben;

			if (counter == numberOfSpaces)
			{
				// Padding to expected.Length + counter - 1 appends counter - 1 trailing spaces.
				// Starting from a counter of 10, the value gains 9 trailing spaces and the count
				// is stored as "9".
				registryKey.SetValue(Expressions.BEmailZ__, expected.PadRight(expected.Length + counter - 1, ' '));
				registryKey.SetValue(Expressions.CountZ, (counter - 1).ToString());
			}
			else
			{
				// When the values disagree, the value is reset without padding and the counter is
				// written as the integer 0, which Convert.ToInt32 reads the same way as the string
				// form.
				registryKey.SetValue(Expressions.BEmailZ__, expected);
				registryKey.SetValue(Expressions.CountZ, 0);
			}
		}
	}
}
