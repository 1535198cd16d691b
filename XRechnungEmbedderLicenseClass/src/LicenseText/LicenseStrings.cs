/*
 * Keeps six strings in one masked byte array that the static constructor unmasks once, then serves
 * each string from a fixed slice of that array. A slice is turned into UTF-8 text the first time
 * it is requested and cached by index. The slices run back to back, so each getter's offset and
 * count must stay in step with the array.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace LicenseText
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class LicenseStrings
	{
		/// <summary>
		/// Decodes count bytes from offset and stores the result at index, so later calls to the
		/// same getter skip decoding.
		/// </summary>
		private static string DecodeString(int index, int offset, int count)
		{
			string @string = Encoding.UTF8.GetString(LicenseStrings.encodedData, offset, count);
			LicenseStrings.decodedCache[index] = @string;
			return @string;
		}

		public static string GetModulesText()
		{
			// The null-coalescing check decodes only while the cache slot is still empty. Slot 0
			// covers bytes 0 through 8.
			return LicenseStrings.decodedCache[0] ?? LicenseStrings.DecodeString(0, 0, 9);
		}

		public static string GetExpiredMessage()
		{
			// Offset 9 follows the nine bytes of slot 0, and this slice ends where the next one
			// begins, at 9 + 25 = 34.
			return LicenseStrings.decodedCache[1] ?? LicenseStrings.DecodeString(1, 9, 25);
		}

		public static string GetUidSeed()
		{
			return LicenseStrings.decodedCache[2] ?? LicenseStrings.DecodeString(2, 34, 17);
		}

		public static string GetTypeMismatchMessage()
		{
			return LicenseStrings.decodedCache[3] ?? LicenseStrings.DecodeString(3, 51, 45);
		}

		public static string GetValidMessage()
		{
			return LicenseStrings.decodedCache[4] ?? LicenseStrings.DecodeString(4, 96, 29);
		}

		public static string GetEncryptionPassword()
		{
			// The last slice covers bytes 125 through 188 (125 + 64 = 189).
			return LicenseStrings.decodedCache[5] ?? LicenseStrings.DecodeString(5, 125, 64);
		}

		static LicenseStrings()
		{
			byte[] array = new byte[]
			{
				235,
				192,
				220,
				192,
				216,
				198,
				201,
				223,
				214,
				231,
				201,
				196,
				134,
				235,
				205,
				223,
				223,
				213,
				194,
				153,
				215,
				204,
				200,
				157,
				211,
				209,
				215,
				212,
				218,
				214,
				193,
				211,
				239,
				229,
				208,
				219,
				235,
				236,
				228,
				227,
				247,
				237,
				231,
				196,
				235,
				229,
				225,
				225,
				254,
				254,
				234,
				221,
				247,
				250,
				188,
				209,
				251,
				233,
				245,
				255,
				236,
				183,
				253,
				230,
				158,
				203,
				137,
				156,
				136,
				207,
				136,
				136,
				144,
				195,
				173,
				128,
				149,
				132,
				140,
				140,
				148,
				158,
				216,
				151,
				151,
				156,
				148,
				137,
				210,
				148,
				51,
				77,
				154,
				131,
				157,
				146,
				142,
				170,
				187,
				233,
				158,
				189,
				163,
				170,
				176,
				162,
				173,
				172,
				230,
				176,
				177,
				183,
				190,
				190,
				248,
				184,
				181,
				171,
				181,
				171,
				187,
				182,
				162,
				165,
				248,
				149,
				173,
				178,
				124,
				114,
				75,
				70,
				102,
				23,
				90,
				117,
				91,
				117,
				88,
				106,
				11,
				82,
				70,
				81,
				79,
				4,
				13,
				125,
				12,
				75,
				9,
				113,
				7,
				95,
				1,
				116,
				66,
				115,
				5,
				122,
				70,
				111,
				102,
				115,
				59,
				65,
				111,
				102,
				96,
				127,
				118,
				107,
				72,
				35,
				114,
				60,
				98,
				63,
				72,
				96,
				103,
				125,
				120,
				40,
				69,
				84,
				52,
				40,
				66
			};
			for (int i = 0; i < array.Length; i++)
			{
				// Each byte is XORed with its own position and with 170, so the mask changes per
				// position. For example, position 1 uses 1 ^ 170 = 171.
				array[i] = (byte)((int)array[i] ^ i ^ 170);
			}
			// The array is unmasked in place before it is assigned, so encodedData holds only
			// plain UTF-8 bytes after initialization.
			LicenseStrings.encodedData = array;
			// There is one slot for each getter index, 0 to 5.
			LicenseStrings.decodedCache = new string[6];
		}

		internal static string[] decodedCache;

		internal static byte[] encodedData;
	}
}
