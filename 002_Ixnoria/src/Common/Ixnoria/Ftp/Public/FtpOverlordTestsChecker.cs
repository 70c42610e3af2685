/*
 * Answers two yes/no questions from files on the host built from FtpData, using its login and
 * password. One checks whether a switch file holds an expected word. The other checks whether a
 * licence name appears in a password-protected archive, which is opened through the injected
 * ISevenZipManager. Both methods catch every exception and return false, so an unreachable server
 * or a broken archive reads as "no".
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Linq;
using System.Net;
using System.Text;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpOverlordTestsChecker : IFtpOverlordTestsChecker
    {
        #region Data
        private static readonly string ADDRESS_CHECKFILE = "<unreadable>"
            + FtpData.H_OV_ADA_VARIABLE
            + "<unreadable>";
        private static readonly string ADDRESS_NAMES = "<unreadable>"
            + FtpData.H_OV_ADA_VARIABLE
            + "<unreadable>";
        private static readonly string VALUE = "<unreadable>";
        #endregion

        private readonly ISevenZipManager _sevenZ;

        public FtpOverlordTestsChecker(ISevenZipManager sevenZ)
        {
            _sevenZ = sevenZ;
        }

        public static IFtpOverlordTestsChecker Default { get; } =
            new FtpOverlordTestsChecker(SevenZipManager.Default);


        public bool CheckIfTestsActive()
        {
            try
            {
                // A null download passes through the null-conditionals and fails the comparison.
                // Lowercasing and trimming let letter case and surrounding whitespace differ.
                var result = FtpStringDownloader
                    .GetStringFromFtp(ADDRESS_CHECKFILE,
                        FtpData.L_OV_ADA_VARIABLE,
                        FtpData.P_OV_ADA_VARIABLE)
                    ?
                    .ToLower()
                    ?
                    .Trim();

                return "<unreadable>".Equals(result);
            }
            catch
            {
                return false;
            }
        }

        public bool CheckIfFullDataFlowAllowed(string licenseString)
        {
            try
            {
                // Normalised the same way as each archive entry below, so case, surrounding
                // whitespace and whatever ReplacePlChars changes do not matter. Null becomes an
                // empty string.
                licenseString = licenseString?.ReplacePlChars()?.ToLower()?.Trim() ?? string.Empty;
                using (WebClient request = new WebClient())
                {
                    request.Credentials = new NetworkCredential(FtpData.L_OV_ADA_VARIABLE,
                        FtpData.P_OV_ADA_VARIABLE);

                    // The archive password comes from decrypting VALUE with the fixed key 9197
                    // before the download.
                    var decryptPass = SimpleEncryptor
                        .Default
                        .Decrypt(VALUE, 9197);
                    byte[] fileCrypted = request.DownloadData(ADDRESS_NAMES);
                    byte[] contents = _sevenZ.UnzipFile(fileCrypted, decryptPass);
                    var stringConents = Encoding.UTF8.GetString(contents);

                    // Entries are split on ';' and blank ones are dropped before normalising, so
                    // "x;;y;" yields two entries.
                    var tab = stringConents
                        .Split(';')
                        .Where(x => !string.IsNullOrWhiteSpace(x))
                        .Select(x => x.ReplacePlChars().ToLower().Trim())
                        .ToArray();
                    var result = tab.Any(x => x.Equals(licenseString));
                    return result;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
