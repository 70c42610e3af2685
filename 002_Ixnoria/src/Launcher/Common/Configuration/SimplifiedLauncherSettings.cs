/*
 * Holds a subset of LauncherSettings under the same XML element names. The full settings' XML
 * therefore deserializes into it while Directories, UserNameEnc, PasswordEnc and the other fields
 * are dropped. EncryptSimplifiedConfiguration uses it.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration;
using Ixnoria.Utils.Serialization;
using Ixnoria.Utils;

namespace Ixnoria.Launcher.Common.Configuration
{
    [Serializable]
    public class SimplifiedLauncherSettings
    {
        [XmlElement(ElementName = "IxnoriaDatabaseConfiguration")]
        public DatabaseConfiguration IxnoriaDatabaseConfiguration { get; set; }

        [XmlElement(ElementName = "LauncherPath")]
        public ApplicationPath LauncherPath { get; set; }

        [XmlElement(ElementName = "InstanceIdentifier")]
        public string InstanceIdentifier { get; set; }

        [XmlElement(ElementName = "IsLicensePasswordRemembered")]
        public bool IsLicensePasswordRemembered { get; set; }

        [XmlElement(ElementName = "DatabaseVersionShortage")]
        public bool DatabaseVersionShortage { get; set; }
    }
}
