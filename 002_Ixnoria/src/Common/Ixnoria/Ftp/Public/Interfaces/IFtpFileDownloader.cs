/*
 * Downloads a file by its absolute FTP path as bytes; the notifier defaults to null.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpFileDownloader
{
    Task<byte[]> DownloadFileFromFtpAsync(string absolutePathToFileOnFtp, DownloadNotifier notifier = null!);
}
