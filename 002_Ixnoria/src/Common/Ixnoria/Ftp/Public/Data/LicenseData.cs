/*
 * Licence check result that is read-only outside this assembly, since every setter is internal. It
 * holds a status, raw encrypted and decrypted text, a count, an expiry date and extra data.
 * IsValid starts false and Extradata starts as LicenseExtradata.Empty, so an unfilled instance is
 * neither valid nor null.
 */
using System;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class LicenseData
    {
        public ELicenseStatus Status { get; internal set; }
        public string NazwaLicencyjnaKlientaWithPlChars { get; internal set; }
        public string NazwaLicencyjnaKlientaNoPlChars { get; internal set; }
        public string RawDecryptedLicenseData { get; internal set; }
        public string RawEncryptedLicenseData { get; internal set; }


        public int StanowiskaCount { get; internal set; }
        public DateTime ExpirationDate { get; internal set; }
        public string ExtradataRaw { get; internal set; }
        public bool IsValid { get; internal set; } = false;
        public LicenseExtradata Extradata { get; internal set; } = LicenseExtradata.Empty;
        public DateTime LastModificationDate { get; internal set; }
    }
}
