/*
 * Fetches a customer's encrypted license file over FTP, decrypts it and turns it into a
 * LicenseData whose Status tells the caller the outcome. The path is built from the directory name
 * given by an ILicenseDirNameProvider, the customer name with Polish characters replaced, and
 * FtpData constants; the string overload just wraps a plain directory name in
 * GenericLicenseDirNameProvider. After decryption the text is split into seat count, expiration
 * date and an optional bracketed extradata section, which ParseAdditionalData reads into a
 * LicenseExtradata. Failures during download and parsing are logged and mapped to a status rather
 * than thrown.
 */
using Ixnoria.Utils.Encryption;
using System;
using System.Globalization;
using System.Linq;
using Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;


namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpLicenseDownloader : IFtpLicenseDownloader, ILoggable
    {
        /// <summary>
        /// Shared instance; the class keeps no instance state, so one object can serve every
        /// caller.
        /// </summary>
        private static readonly IFtpLicenseDownloader _default = new FtpLicenseDownloader();
        public static IFtpLicenseDownloader Default => _default;


        /// <summary>
        /// Overload for callers that already know the license directory name; it gives the same
        /// result as the provider overload.
        /// </summary>
        public LicenseData DownloadLicense(string programDirName, string komornikCatalog, DateTime dataServeraSqlKlienta, bool isSiesta = false)
        {
            LicenseData license = this.DownloadLicense(new GenericLicenseDirNameProvider(programDirName), komornikCatalog, dataServeraSqlKlienta, isSiesta);
            return license;
        }

        public LicenseData DownloadLicense(ILicenseDirNameProvider catalogNameProvider, string komornikCatalog, DateTime dataServeraSqlKlienta, bool isSiesta = false)
        {
            LicenseData license = new LicenseData();
            // The sanitized name is used both in the file path and later to cut the name out of
            // the decrypted text, so both places must use the same ReplacePlChars form.
            komornikCatalog = komornikCatalog.ReplacePlChars();
            license.NazwaLicencyjnaKlientaNoPlChars = komornikCatalog;
            string licenseDirName, fullFtpPath;
            try
            {
                // ustawianie pelnej sciezki do pliku licencyjnego
                licenseDirName = catalogNameProvider.GetLicenseDirName();
                fullFtpPath = FtpData.FTP_LICENSE_FILES_MAIN_CATALOG
                            + licenseDirName
                            + FtpData.FTP_LICENSE_FILES_MIDDLE_CATALOG
                            + komornikCatalog + FtpData.FTP_LICENSE_FILES_EXTENSION_FILE;
                this.Log("Downloading license file from " + fullFtpPath);

                // A null result is treated as a missing license; a 404 raised as an exception
                // instead ends in the outer catch and gives the same NoLicense status.
                var downloadedData = FtpStringDownloader.GetStringWithModificationDateFromFtp(fullFtpPath);
                if (downloadedData == null)
                {
                    license.Status = ELicenseStatus.NoLicense;
                    return license;
                }

                var encryptedLicense = downloadedData.Item1.Item1;
                license.RawEncryptedLicenseData = encryptedLicense;
                license.LastModificationDate = downloadedData.Item1.Item2;
                this.Log("Encrypted license data: " + encryptedLicense);

                //odszyfrowywanie odczytanej licencji
                string decryptedLicense = null;
                try
                {
                    // isSiesta selects the reverse of the uploader's Delphi path: SimpleEncryptor
                    // with the same key, then removing the salt from the hex, then hex to UTF-8
                    // text; otherwise the hex is turned into bytes and decrypted with Triple DES.
                    if (isSiesta)
                    {
                        decryptedLicense = SimpleEncryptor.Default.Decrypt(encryptedLicense, 9197);
                        decryptedLicense = TripleDesEncryptor.UnSaltAndPepperHEX(decryptedLicense);
                        decryptedLicense = System.Text.Encoding.UTF8.GetString(TripleDesEncryptor.Default.HexString2byte(decryptedLicense));
                    }
                    else
                    {
                        byte[] encryptedBytes = TripleDesEncryptor.Default.HexString2byte(encryptedLicense);
                        decryptedLicense = TripleDesEncryptor.Default.DecryptToString(encryptedBytes);
                    }
                    license.RawDecryptedLicenseData = decryptedLicense;
                    this.Log("Decrypted license data: " + decryptedLicense);

                    // The fields are separated by ';' ("name;seats;yyyyMMdd;[extradata]"), as FtpLicenseUploader writes them.
                    string licenseStripped = decryptedLicense.ReplacePlChars().Replace(komornikCatalog, string.Empty).Trim(' ', ';');
                    // Removing the remainder from the raw text leaves the name as written, with
                    // Polish characters; for example "Łódź;05;..." first becomes "05;..." and
                    // removing that leaves "Łódź". This relies on the sanitized name matching the
                    // name inside the file.
                    license.NazwaLicencyjnaKlientaWithPlChars = decryptedLicense.Replace(licenseStripped, string.Empty).Trim(' ', ';');

                    // The seat count is always the first two characters; for example "05" gives 5.
                    // The uploader pads it to two digits.
                    string ilStanowisk = licenseStripped.Substring(0, 2);
                    int maxILStanowisk = Convert.ToInt32(ilStanowisk);
                    license.StanowiskaCount = maxILStanowisk;

                    // Skips the two digits and their separator, so the date starts at index 0.
                    licenseStripped = licenseStripped.Substring(3);
                    string dataWaznosciString = licenseStripped.Substring(0, 8);
                    DateTime dataWaznosci = DateTime.ParseExact(dataWaznosciString, "yyyyMMdd", CultureInfo.InvariantCulture);
                    license.ExpirationDate = dataWaznosci;

                    // Strict comparison: on the expiration day itself the license already counts
                    // as expired. Only the date parts are compared, so the time of the SQL server
                    // clock does not matter.
                    bool isLicenseValid = dataServeraSqlKlienta.Date < dataWaznosci.Date;
                    license.IsValid = isLicenseValid;

                    // extradata processing
                    if (licenseStripped.Length > 8)
                    {
                        // Skips the eight date characters and the ';' after them, leaving the
                        // bracketed extradata section.
                        licenseStripped = licenseStripped.Substring(9);
                        license.ExtradataRaw = licenseStripped;
                        license.Extradata = this.ParseAdditionalData(licenseStripped);
                    }

                    if (isLicenseValid)
                        license.Status = ELicenseStatus.LicenseValid;
                    else
                        license.Status = ELicenseStatus.LicenseExpired;

                }
                catch (Exception ex)
                {
                    // Any failure in decrypting or parsing, such as bad hex, text that is too
                    // short or a bad date, ends here. It is reported as a parsing error, not as a
                    // connection error.
                    this.LogError(ex, "Parsing license failed.");
                    license.Status = ELicenseStatus.LicenseParsingError;
                }

            }
            catch (Exception ex)
            {
                this.LogError(ex, "Error occured during the license file proceessing.");
                // Errors are classified only by their message text: a message containing "404"
                // means the file is absent, and every other error is treated as a connection
                // problem.
                if (ex.Message.Contains("404"))
                    license.Status = ELicenseStatus.NoLicense;
                else
                    license.Status = ELicenseStatus.ConnectionWithServerError;
            }

            return license;
        }
        
        

        /// <summary>
        /// Reads the name:value pairs inside the brackets. Returns LicenseExtradata.Empty unless
        /// both KEY- and IND- appear somewhere in the text. Any exception, including an unknown key
        /// or a pair without ':', also gives Empty, so one bad pair discards every flag.
        /// </summary>
        private LicenseExtradata ParseAdditionalData(string additionalData)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(additionalData))
                    return LicenseExtradata.Empty;
                if (!additionalData.Contains("KEY-") || !additionalData.Contains("IND-"))
                    return LicenseExtradata.Empty;

                bool existDostepDoObliczen = false;
                bool klienciDuzeShow = false;
                int? pokazUstawieniaAplikacjiImage = null;
                string? fakturyVat = null;

                // Keeps the text between the first '[' and the next ']'. With no '[' the whole
                // text is kept; with no ']' Substring throws and the method returns Empty.
                additionalData = additionalData.Substring(additionalData.IndexOf("[") + 1);
                additionalData = additionalData.Substring(0, additionalData.IndexOf("]"));
                var prs = additionalData
                    .Split(';')
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .ToArray();

                foreach (var pr in prs)
                {
                    var prParts = pr.Split(':');

                    // Keys are matched without regard to case; values are taken as written.
                    switch ((prParts[0] ?? string.Empty).ToLower())
                    {
                        case "existdostepdoobliczen":
                            // Any value containing 't' sets the flag, so "true" and "T" enable it,
                            // while "false" leaves it off.
                            if ((prParts[1] ?? string.Empty).ToLower().Contains("t"))
                                existDostepDoObliczen = true;
                            break;

                        case "klienciduzeshow":
                            if ((prParts[1] ?? string.Empty).ToLower().Contains("t"))
                                klienciDuzeShow = true;
                            break;

                        case "pokazustawienia":
                            // A non-numeric value leaves the setting null instead of failing.
                            bool isValid = int.TryParse(prParts[1] ?? string.Empty, out var _pokazUstawieniaAplikacjiImage);
                            if (isValid)
                                pokazUstawieniaAplikacjiImage = _pokazUstawieniaAplikacjiImage;
                            break;

                        case "fakturyvat":
                            // Blank values and the literal "null", in any letter case, leave the
                            // setting null.
                            if (!string.IsNullOrWhiteSpace(prParts[1]) && !(prParts[1] ?? string.Empty).ToLower().Equals("null"))
                                fakturyVat = prParts[1] ?? string.Empty;
                            break;

                        default:
                            throw new ArgumentException("Nie obsługiwany typ dana addytywna w pliku licencji: " + prParts[0]);
                    }
                }

                var ld = new LicenseExtradata(existDostepDoObliczen, klienciDuzeShow, pokazUstawieniaAplikacjiImage, fakturyVat);
                return ld;
            }
            catch (Exception ex)
            {
                this.LogError("Process of parsing license additional info failed", ex);
                return LicenseExtradata.Empty;
            }

        }

        /// <summary>
        /// Provider that returns the directory name it was built with; it is used by the string
        /// overload.
        /// </summary>
        private class GenericLicenseDirNameProvider : ILicenseDirNameProvider
        {
            private readonly string _dirName;

            public GenericLicenseDirNameProvider(string dirName)
            {
                this._dirName = dirName;
            }

            public string GetLicenseDirName()
            {
                return this._dirName;
            }
        }
    }
}
