/*
 * Holds the launcher state that is serialized to XML under the given element names. It also holds
 * derived values and fixed timing constants marked XmlIgnore, so they never reach the file.
 * LauncherConfiguration encrypts the serialized form for storage. All the interval constants are
 * in milliseconds.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Utils;
using Ixnoria.Utils.Encryption;
using Ixnoria.Common.Configuration;

namespace Ixnoria.Launcher.Common.Configuration
{
    [Serializable]
    public class LauncherSettings
    {
        [XmlElement (ElementName="IxnoriaDatabaseConfiguration")]
        public DatabaseConfiguration IxnoriaDatabaseConfiguration { get; set; }

        [XmlElement(ElementName = "LauncherPath")]
        public ApplicationPath LauncherPath { get; set; }

        [XmlElement(ElementName = "Directories")]
        public XMLDictionary Directories { get; set; }

        [XmlElement(ElementName = "InstanceIdentifier")]
        public string InstanceIdentifier { get; set; }

        [XmlElement(ElementName = "IsLicensePasswordRemembered")]
        public bool IsLicensePasswordRemembered { get; set; }

        [XmlElement(ElementName = "UserNameEnc")]
        public string UserNameEnc { get; set; }

        [XmlElement(ElementName = "PasswordEnc")]
        public string PasswordEnc { get; set; }

        [XmlElement(ElementName = "BetaTester")]
        public bool BetaTester { get; set; }

        [XmlElement(ElementName = "LastOrganizationId")]
        public Guid LastOrganizationId { get; set; }

        [XmlElement(ElementName = "LastOrganizationId_INT")]
        public int LastOrganizationId_INT { get; set; }

        [XmlElement(ElementName = "LastUserId")]
        public Guid LastUserId { get; set; }

        [XmlElement(ElementName = "LastUserId_INT")]
        public int LastUserId_INT { get; set; }

        [XmlElement(ElementName = "DatabaseVersionShortage")]
        public bool DatabaseVersionShortage { get; set; }

        [XmlElement(ElementName = "LastLicenseChangeDate")]
        public DateTime? LastLicenseChangeDate { get; set; }

        /// <summary>
        /// The text is stored under the element name LastLauncherVersion, and the Version-typed
        /// property of that name is derived from it.
        /// </summary>
        [XmlElement(ElementName = "LastLauncherVersion")]
        public string LastLauncherNumeration { get; set; }

        [XmlIgnore]
        public Version LastLauncherVersion
        {
            get
            {
                // "1.2.3" parses to version 1.2.3, while empty or whitespace text gives new
                // Version(), which is 0.0. Malformed text throws from the Version constructor.
                if(!string.IsNullOrWhiteSpace(LastLauncherNumeration))
                {
                    return new Version(LastLauncherNumeration);
                }
                return new Version();
            }
        }

        [XmlIgnore]
        public string DecryptedInstanceIdentifier => AesEncryptor.Default.Decrypt(InstanceIdentifier);

        /// <summary>
        /// Guid.Parse throws a FormatException when the decrypted text is not a GUID.
        /// </summary>
        [XmlIgnore]
        public Guid InstanceGUID => Guid.Parse(DecryptedInstanceIdentifier);

        /// <summary>
        /// Static and resolved on each access, so it follows the current user's Downloads folder
        /// rather than any stored value.
        /// </summary>
        [XmlIgnore]
        public static string DownloadDirectory => KnownFolders.GetPath(KnownFolder.Downloads);

        [XmlIgnore]
        public static string LibraryDirectory => MyPath.Instance.IxnoriaDllPath;

        [XmlIgnore]
        public static string PismaIxnoriaDirectory => "PismacatobeDana";

        #region Predefined values
        /// <summary>
        /// These return fixed values that are not read from the file; each is minutes or seconds
        /// times 1000, e.g. 15 × 60 × 1000 = 900000.
        /// </summary>
        [XmlIgnore]
        public static int ProcessRefreshMS => 5000; // 5s

        [XmlIgnore]
        public static int ApplicationRefreshMS => 900000; // 15m

        [XmlIgnore]
        public static int AccessTokenRefreshMS => 1200000; // 20m

        [XmlIgnore]
        public static int ApplicationTokenRefreshMS => 300000; // 5m

        [XmlIgnore]
        public static int ConnectionCheckRefreshMS => 60000; // 1m

        [XmlIgnore]
        public static int AdvertisingRefreshMS => 3600000; // 1h

        [XmlIgnore]
        public static int DiagnosticRefreshMS => 3600000; // 1h

        [XmlIgnore]
        public static int CommonDataRefreshMS => 21600000; // 6h

        [XmlIgnore]
        public static int MigrationCheckRefreshMS => 1800000; // 30m

        /// <summary>
        /// The 30000 ms value is 30 × 1000, matching the 30 s in its comment.
        /// </summary>
        [XmlIgnore]
        public static int ApplicationStartTimeoutMS => 30000; // 30s
        #endregion
    }
}
