/*
 * Fetches the log encryption certificate synchronously.
 */
using Ixnoria.Common.Log.Encryption;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpCertificateDownloader
{
    IxnoriaLogCertificate DownloadLogCertificate();
}
