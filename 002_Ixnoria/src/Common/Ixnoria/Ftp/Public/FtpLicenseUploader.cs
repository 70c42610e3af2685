/*
 * Builds the plain license text for a customer, encrypts it in one of two formats and uploads it
 * to the license path through the injected IFtpFileUploader, returning that uploader's pair of
 * paths. The text layout, path and encryption steps are the ones FtpLicenseDownloader reverses.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Utils.Encryption;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpLicenseUploader : IFtpLicenseUploader
    {
        private readonly IFtpFileUploader _ftpFileUploader;

        public FtpLicenseUploader(IFtpFileUploader ftpFileUploader)
        {
            this._ftpFileUploader = ftpFileUploader;
        }

        /// <summary>
        /// Lazy, so the default FtpFileUploader is only used once Default is first read.
        /// </summary>
        private static readonly Lazy<FtpLicenseUploader> _default = new(() => new FtpLicenseUploader(FtpFileUploader.Default));
        public static IFtpLicenseUploader Default => _default.Value;

        public async Task<(string absolutePathOnFtpWithOriginalName, string absolutePathOnFtpWithGeneratedName)> UploadLicenseDataAsync(string programCatalogName, string komornikName, int stanowiska, DateTime expirationDate, bool epuFull, bool finitoFull, int? pakiety, bool isDelphiApplication = false)
        {
            var komornikSanitized = komornikName.ReplacePlChars();
            // The path uses the name with Polish characters replaced, while the encrypted text
            // keeps the original name; the downloader relies on this to recover both forms.
            string ftpPath = FtpData.FTP_LICENSE_FILES_MAIN_CATALOG + programCatalogName + FtpData.FTP_LICENSE_FILES_MIDDLE_CATALOG + komornikSanitized + FtpData.FTP_LICENSE_FILES_EXTENSION_FILE;

            // Seats are capped at 99 and padded to two digits; for example 7 gives "07" and 150
            // gives "99", which matches the fixed two-character read on download.
            var toEncrypt = komornikName + ";" + Math.Min(99, stanowiska).ToString("00") + ";" + expirationDate.ToString("yyyyMMdd");
            var additionalParameters = new List<string>();
            if (epuFull)
                additionalParameters.Add("ExistDostepDoObliczen:true");
            if (finitoFull)
                additionalParameters.Add("KlienciDuzeShow:true");
            if (pakiety != null)
                additionalParameters.Add(string.Format("PokazUstawia:{0}", pakiety.Value));

            // The bracketed section is always written, as "[]" when no option is set.
            if (additionalParameters.Count == 1)
                toEncrypt += ";[" + additionalParameters.Single() + "]";
            else if (additionalParameters.Count > 1)
                toEncrypt += ";[" + string.Join(";", additionalParameters) + "]";
            else
                toEncrypt += ";[]";

            string encrypted; 
            // Delphi format: UTF-8 bytes to hex, salted, then SimpleEncryptor. Otherwise the
            // Triple DES output is turned into hex. Both results are text that is sent as UTF-8
            // bytes.
            if (isDelphiApplication)
            {
                var toEncryptBytes = toEncrypt.ToByteArrayUTF8();
                var toEncryptHex = TripleDesEncryptor.Byte2hexString(toEncryptBytes);
                var encryptedMoreHex = TripleDesEncryptor.SaltAndPepperHEX(toEncryptHex);
                encrypted = SimpleEncryptor.Default.Encrypt(encryptedMoreHex, 9197);
                toEncryptBytes = null;
                toEncryptHex = null;
                encryptedMoreHex = null;
            }
            else
            {
                var encryptedBytes = TripleDesEncryptor.Default.EncryptString(toEncrypt);
                encrypted = TripleDesEncryptor.Byte2hexString(encryptedBytes);
                encryptedBytes = null;
            }

            return await _ftpFileUploader.UploadFile(ftpPath, encrypted.ToByteArrayUTF8());
        }

    }
}
