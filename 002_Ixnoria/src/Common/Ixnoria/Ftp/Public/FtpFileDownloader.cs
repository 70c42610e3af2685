/*
 * Downloads the bytes at an absolute URI with WebClient. An optional DownloadNotifier receives
 * progress events, the downloaded data and any exception, and its PreventThrowingException flag
 * decides whether a failure is rethrown.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpFileDownloader : IFtpFileDownloader
    {
        public static IFtpFileDownloader Default => instance;

        private readonly static IFtpFileDownloader instance = new FtpFileDownloader();

        public async Task<byte[]> DownloadFileFromFtpAsync(string absolutePathToFileOnFtp, DownloadNotifier notifier = null)
        {
            byte[] result = null;

            try
            {
                using (var client = new WebClient())
                {
                    if (notifier != null)
                    {
                        // The handler is subscribed before the download starts, so every progress
                        // event reaches the notifier.
                        client.DownloadProgressChanged += notifier.ReportProgress;
                    }

                    result = await client.DownloadDataTaskAsync(new Uri(absolutePathToFileOnFtp));

                    if (notifier != null)
                    {
                        notifier.DownloadedData = result;
                        // The handler is unsubscribed only on the success path; on failure it goes
                        // away when the client is disposed.
                        client.DownloadProgressChanged -= notifier.ReportProgress;
                    }
                }
            }
            catch (Exception e)
            {
                if (notifier != null)
                {
                    notifier.Exception = e;
                }
                // The assignment never completed on failure, so the value returned here is null.
                // Without the flag, the bare throw rethrows with the original stack trace.
                if (notifier?.PreventThrowingException == true)
                {
                    return result;
                }
                throw;
            }

            return result;
        }
    }
}
