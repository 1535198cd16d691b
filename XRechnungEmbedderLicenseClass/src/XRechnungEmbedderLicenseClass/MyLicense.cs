using QLicenseDotNetCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LicenseText;

namespace XRechnungEmbedderLicenseClass
{
    /// <summary>
    /// This class need to be implemented to use in License_Generator
    /// </summary>
    public class MyLicense : LicenseEntity
    {
        /// <summary>
        /// This is your Encrpyed Password for File Encrpytion, no need to change any from here this is last encryption layer
        /// </summary>
        private static readonly string DefaultEncrPass = LicenseStrings.GetEncryptionPassword();
        /// <summary>
        /// Call base class constructor to setup. This method will be called by License_Generator to initialize its objects
        /// So don't forget to call base constructor by:  : base()  Call in the Constructor
        /// </summary>
        public MyLicense() : base()
        {
            // Only module 1 is declared, and its description text comes from LicenseStrings.
            this.ModulesDeclaration = new Dictionary<int, string>();
            //Module 1-127, only used by tool so can't start from 0
            //Write Encrypted Description of Modules in from here
            this.ModulesDeclaration.Add(1, LicenseStrings.GetModulesText());
            // This runs after base(), so this value replaces whatever the base constructor left in
            // EncrPass.
            this.EncrPass = DefaultEncrPass;
        }

        #region Add the Custom Properties or Fields that you need to do Validation
        private bool aktiviert;
        [System.ComponentModel.DisplayName("Aktiviert")]
        [System.ComponentModel.Category("Lizenzeinstellungen")]
        [System.Xml.Serialization.XmlElement("Aktiviert")]
        [ShowInLicenseInfo(true, "Aktiviert", ShowInLicenseInfoAttribute.FormatType.String)]
        public bool Aktiviert
        {
            get { return aktiviert; }
            set { aktiviert = value; }
        }
        #endregion

        /// <summary>
        /// Method to add extra validations if need
        /// </summary>
        /// <param name="msg">Set error as message</param>
        /// <returns>Return validation status as LicenseStatus Enum</returns>
        public override LicenseStatus DoExtraValidation(out string msg)
        {
            // Expiry is checked first, so an expired license reports the expiry message even when
            // it is also bound to another machine. DateTime.Now is local time.
            if (ExpDate < DateTime.Now)
            {
                msg = LicenseStrings.GetExpiredMessage();
                return LicenseStatus.INVALID; //Overrides default Valid status
            }
            // The UID is recomputed from the same seed on every call, so it reflects the computer
            // running the check.
            string uidStr = LicenseHandler.GenerateUid(LicenseStrings.GetUidSeed());
            // Only Single licenses are bound to a machine. Any other type passes here even when
            // the UIDs differ.
            if (Uid != uidStr && Type == LicenseTypes.Single)
            {
                msg = LicenseStrings.GetTypeMismatchMessage();
                return LicenseStatus.INVALID; //Overrides default Valid status
            }
            msg = LicenseStrings.GetValidMessage();
            return LicenseStatus.VALID; //License is valid do start your service
        }
    }
}
