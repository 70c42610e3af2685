/*
 * Fetches an encrypted, 7-Zip-packed X509 certificate and an encrypted text payload from the
 * app-versions root, decrypts both with TripleDesEncryptor, unpacks the certificate and returns it
 * as a validated IxnoriaLogCertificate. If the root parses as an SFTP address, both files are read
 * over SFTP; otherwise they are downloaded with WebClient. The first failure of any step causes
 * one more pass against FtpData.GetOldCatalogue(). A second failure writes both exceptions to a
 * text file and returns null.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Encryption;
using Renci.SshNet;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpCertificateDownloader : IFtpCertificateDownloader
    {
        /// <summary>
        /// Archive password handed to SevenZipManager.UnzipFiles when unpacking the decrypted
        /// certificate archive.
        /// </summary>
        private static readonly string PASS = "obe.688477@";
        private static readonly string CERT = "/certificate/logger.cert.zip.encrypted";
        private static readonly string CTRLARR = "/certificate/errorsarr.txt.encrypted";

        public static IFtpCertificateDownloader Default => instance;

        private readonly static IFtpCertificateDownloader instance = new FtpCertificateDownloader();

        public IxnoriaLogCertificate DownloadLogCertificate()
        {
            // Records the first failure. Once it is set, the next exception ends the loop instead
            // of retrying, so at most two passes run.
            Exception previousException = null;
            string url = FtpPathsGetter.GetAppVersionsRoot();

            while (true)
            {
                try
                {
                    byte[] cert = null;
                    byte[] errl = null;

                    // A successful parse selects the SFTP branch. A null result sends the same
                    // root URL to WebClient instead.
                    SftpAddressParsingHelper.SftpAddress sftpDatas = SftpAddressParsingHelper.TryParse(url, out var parsed) ? parsed : null;
                    var isSftp = sftpDatas != null;

                    if (isSftp)
                    {
                        // A "/" is inserted only when RelativeAddress lacks a trailing one.
                        var ccurl = $"{sftpDatas.RelativeAddress}{(sftpDatas.RelativeAddress.EndsWith("/") ? string.Empty : "/")}{CERT}";
                        var cetrlUrl = $"{sftpDatas.RelativeAddress}{(sftpDatas.RelativeAddress.EndsWith("/") ? string.Empty : "/")}{CTRLARR}";

                        using (var client = new SftpClient(sftpDatas.ServerAddress, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
                        {
                            client.Connect();

                            // When the directory is missing, cert and errl stay null and are
                            // passed on to decryption as they are.
                            if (client.Exists(sftpDatas.RelativeAddress))
                            {
                                cert = client.ReadAllBytes(ccurl);
                                errl = client.ReadAllBytes(cetrlUrl);
                            }
                        }
                    }
                    else
                    {
                        var ccurl = $"{url}{(url.EndsWith("/") ? string.Empty : "/")}{CERT}";
                        var cetrlUrl = $"{url}{(url.EndsWith("/") ? string.Empty : "/")}{CTRLARR}";

                        using (var webClient = new WebClient())
                        {
                            // These ServicePointManager settings are process-wide, so they also
                            // apply to every later web request in the process.
                            ServicePointManager.Expect100Continue = true;
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                            cert = webClient.DownloadData(ccurl);
                            errl = webClient.DownloadData(cetrlUrl);
                        }
                    }

                    var certb = TripleDesEncryptor.Default.DecryptToBytes(cert);
                    var errb = TripleDesEncryptor.Default.DecryptToBytes(errl);

                    // Encoding.Default follows the platform: the ANSI code page on .NET Framework
                    // and UTF-8 on .NET Core.
                    var errOidsDecrypted = Encoding.Default.GetString(errb);

                    var manager = new SevenZipManager();
                    var files = manager.UnzipFiles(new MemoryStream(certb), PASS);

                    // Single throws unless the archive holds exactly one entry, and that exception
                    // goes to the catch block like any other failure.
                    var certBytes = files.Single().Content;

                    var cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(certBytes);

                    var ixnoriaLogCertificate = new IxnoriaLogCertificate(cert2, errOidsDecrypted);

                    // Any exception from Validate also reaches the catch block, which triggers the
                    // fallback pass.
                    ixnoriaLogCertificate.Validate();

                    return ixnoriaLogCertificate;
                }
                catch (Exception E)
                {
                    if (previousException != null)
                    {
                        // The file name is relative, so the file is written in the current working
                        // directory.
                        File.WriteAllText("DOWNLOAD_CERT_EXCEPTION.txt", new ExceptionParser().Parse(new AggregateException(previousException, E), true));
                        return null;
                    }

                    previousException = E;
                    // For example, a failure against the root moves the second pass to the old
                    // catalogue. If that pass also fails, the file is written and null is
                    // returned.
                    url = FtpData.GetOldCatalogue();
                }
            }
        }
    }
}
