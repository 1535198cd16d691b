/*
 * Tests the licence checks. With no licence file, LoadLicense reports NotSuccess and still hands
 * out the public key. A forged or badly signed key is refused both by ValidateLicenseKey and when
 * loaded from the licence file. MyLicense.DoExtraValidation rejects expired licences and binds
 * only Single licences to the machine ID, and BuildLicenseInfo lists the licence fields line by
 * line.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using App.Embedding;
using LicenseText;
using QLicenseDotNetCore;
using XRechnungEmbedderLicenseClass;
using Xunit;

namespace XRechnungEmbedder.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// This is the licence file that the forged-licence test writes and then deletes in the
        /// program's directory.
        /// </summary>
        private static string LicenseFile => Path.Combine(AppHelper.GetAppDirectory(), a.LicenseText.me());

        [Fact]
        public void WithoutALicenceFileTheProgramStartsUnlicensedWithItsPublicKey()
        {
            LicenseHelper.LoadLicense(out MyLicense data, out LicenseStatus status, out byte[] publicKey);

            Assert.Equal(LicenseStatus.NotSuccess, status);
            Assert.Null(data);
            // The public key is returned as key XML, so it contains a Modulus element even when no
            // licence is loaded.
            Assert.Contains("<Modulus>", Encoding.UTF8.GetString(publicKey));
        }

        [Fact]
        public void AMadeUpLicenceIsRefusedFromTheDialogAndFromTheFile()
        {
            LicenseHelper.LoadLicense(out _, out _, out byte[] publicKey);
            // The forged licence carries this machine's real ID and a future expiry, so only the
            // missing or wrong signature can get it refused.
            MyLicense forged = new MyLicense { Aktiviert = true, Type = LicenseTypes.Single, ExpDate = DateTime.Now.AddYears(1), Uid = LicenseHandler.GenerateUid(a.LicenseText.jg()) };
            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(MyLicense)).Serialize(xml, forged);
            byte[] payload = Encoding.UTF8.GetBytes(xml.ToString());
            string unsigned = Convert.ToBase64String(payload);
            // The last bad input is the payload followed by 256 zero bytes in place of a
            // signature.
            byte[] withSignature = new byte[payload.Length + 256];
            payload.CopyTo(withSignature, 0);
            string wrongSignature = Convert.ToBase64String(withSignature);

            Assert.False(LicenseHelper.ValidateLicenseKey(null, "not a licence", publicKey, typeof(MyLicense), false));
            Assert.False(LicenseHelper.ValidateLicenseKey(null, unsigned, publicKey, typeof(MyLicense), false));
            Assert.False(LicenseHelper.ValidateLicenseKey(null, wrongSignature, publicKey, typeof(MyLicense), false));
            try
            {
                File.WriteAllText(LicenseFile, wrongSignature);
                LicenseHelper.LoadLicense(out MyLicense data, out LicenseStatus status, out _);
                Assert.Equal(LicenseStatus.NotSuccess, status);
                Assert.Null(data);
            }
            finally
            {
                // The file is deleted even when an assert fails, so later tests again start
                // without a licence.
                File.Delete(LicenseFile);
            }
        }

        [Fact]
        public void TheActivationDialogShowsTheMachineIdThatTheLicenceChecks()
        {
            // The ID comes from the same GenerateUid call the check uses, so a Single licence
            // matches this machine.
            string shown = LicenseHandler.GenerateUid(a.LicenseText.jg());
            MyLicense license = new MyLicense { Type = LicenseTypes.Single, ExpDate = DateTime.Now.AddDays(1), Uid = shown };

            Assert.Equal(LicenseStatus.VALID, license.DoExtraValidation(out string message));
            Assert.Equal(LicenseStrings.GetValidMessage(), message);
        }

        [Fact]
        public void AnExpiredLicenceIsInvalidEvenOnAnotherMachine()
        {
            MyLicense license = new MyLicense { Type = LicenseTypes.Single, ExpDate = DateTime.Now.AddMinutes(-1), Uid = "another machine" };

            // Both expiry and machine ID are wrong here, and the expired message wins, so expiry
            // is checked first.
            Assert.Equal(LicenseStatus.INVALID, license.DoExtraValidation(out string message));
            Assert.Equal(LicenseStrings.GetExpiredMessage(), message);
        }

        [Fact]
        public void OnlyASingleLicenceIsBoundToItsMachine()
        {
            MyLicense single = new MyLicense { Type = LicenseTypes.Single, ExpDate = DateTime.Now.AddDays(1), Uid = "another machine" };
            MyLicense volume = new MyLicense { Type = LicenseTypes.Volume, ExpDate = DateTime.Now.AddDays(1), Uid = "another machine" };

            Assert.Equal(LicenseStatus.INVALID, single.DoExtraValidation(out string message));
            Assert.Equal(LicenseStrings.GetTypeMismatchMessage(), message);
            // A Volume licence passes with a foreign machine ID.
            Assert.Equal(LicenseStatus.VALID, volume.DoExtraValidation(out _));
        }

        [Fact]
        public void AboutListsTheShownLicenceDetails()
        {
            MyLicense license = new MyLicense { Aktiviert = true, Type = LicenseTypes.Single, ExpDate = new DateTime(2027, 3, 31), Uid = "ABCD-1234" };

            // The date is written in the format given here, day.month.year with two-digit day and
            // month.
            string info = LicenseHelper.BuildLicenseInfo(license, dateTimeFormat: "dd.MM.yyyy");

            Assert.Contains("Aktiviert: True" + Environment.NewLine, info);
            Assert.Contains("UID: ABCD-1234" + Environment.NewLine, info);
            // The date line's label is not checked, only its value and that every line ends with
            // Environment.NewLine.
            Assert.Contains(": 31.03.2027" + Environment.NewLine, info);
        }
    }
}
