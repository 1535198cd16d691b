// Stand-in for the licence library QLicenseDotNetCore (not served by any registry), written from its
// callers: a licence is Base64 text of the entity's XML followed by an RSA-SHA256 signature over it,
// checked with the public key (RSA key XML) that the caller hands in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace QLicenseDotNetCore
{
    /// <summary>VALID, OK and Activated name the one outcome of a licence that passes.</summary>
    public enum LicenseStatus
    {
        VALID,
        OK = VALID,
        Activated = VALID,
        INVALID,
        NotSuccess,
        DateIsOutOfRestrictedTimes,
        Mismatch
    }

    public enum LicenseTypes
    {
        Single,
        Volume
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInLicenseInfoAttribute : Attribute
    {
        /// <summary>String and Text name the one plain text display.</summary>
        public enum FormatType
        {
            String,
            Text = String,
            Time,
            Int,
            Enum
        }

        public ShowInLicenseInfoAttribute(bool showInLicenseInfo, string displayAs, FormatType dataFormatType)
        {
            ShowInLicenseInfo = showInLicenseInfo;
            DisplayAs = displayAs;
            DataFormatType = dataFormatType;
        }

        public bool ShowInLicenseInfo { get; }
        public string DisplayAs { get; }
        public FormatType DataFormatType { get; }
    }

    public abstract class LicenseEntity
    {
        [ShowInLicenseInfo(true, "UID", ShowInLicenseInfoAttribute.FormatType.Text)]
        public string Uid { get; set; }

        [ShowInLicenseInfo(true, "Type", ShowInLicenseInfoAttribute.FormatType.Enum)]
        public LicenseTypes Type { get; set; }

        [ShowInLicenseInfo(true, "Expiry date", ShowInLicenseInfoAttribute.FormatType.Time)]
        public DateTime ExpDate { get; set; }

        [XmlIgnore]
        public Dictionary<int, string> ModulesDeclaration { get; set; }

        [XmlIgnore]
        public string EncrPass { get; set; }

        public abstract LicenseStatus DoExtraValidation(out string validationMsg);
    }

    public static class LicenseHandler
    {
        /// <summary>An ID made from this machine and the seed: the same on every call on one machine.</summary>
        public static string GenerateUid(string seed)
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machine + "|" + seed));
                string hex = BitConverter.ToString(hash, 0, 16).Replace("-", string.Empty);
                return string.Join("-", hex.Substring(0, 8), hex.Substring(8, 8), hex.Substring(16, 8), hex.Substring(24, 8));
            }
        }

        /// <summary>
        /// Decodes the text, verifies its signature with the public key, deserializes the entity and
        /// runs its own validation. Anything unreadable, unsigned or altered gives NotSuccess and null.
        /// </summary>
        public static LicenseEntity ParseLicenseFromBase64String(Type licenseObjType, string licenseString, byte[] publicKey, out LicenseStatus licStatus, out string validationMsg)
        {
            licStatus = LicenseStatus.NotSuccess;
            validationMsg = "The licence is not valid.";
            try
            {
                byte[] raw = Convert.FromBase64String(licenseString);
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(Encoding.UTF8.GetString(publicKey));
                    int signatureLength = rsa.KeySize / 8;
                    if (raw.Length <= signatureLength)
                    {
                        return null;
                    }
                    byte[] data = new byte[raw.Length - signatureLength];
                    byte[] signature = new byte[signatureLength];
                    Buffer.BlockCopy(raw, 0, data, 0, data.Length);
                    Buffer.BlockCopy(raw, data.Length, signature, 0, signatureLength);
                    if (!rsa.VerifyData(data, "SHA256", signature))
                    {
                        return null;
                    }
                    LicenseEntity entity = (LicenseEntity)new XmlSerializer(licenseObjType).Deserialize(new MemoryStream(data));
                    licStatus = entity.DoExtraValidation(out validationMsg);
                    return entity;
                }
            }
            catch (Exception ex)
            {
                validationMsg = ex.Message;
                return null;
            }
        }
    }
}
