/*
 * Holds the result of one download, its bytes or exception, and forwards WebClient progress
 * percentages to subscribers. Dispose only detaches handlers and leaves the data and exception in
 * place.
 */
using System;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data
{
    public class DownloadNotifier : IDisposable
    {
        public event EventHandler<int> DownloadProgressChanged;

        public bool PreventThrowingException { get; set; } = false;
        public byte[] DownloadedData { get; internal set; }
        public Exception Exception { get; internal set; }

        internal void ReportProgress(object sender, System.Net.DownloadProgressChangedEventArgs args)
        {
            DownloadProgressChanged?.Invoke(this, args.ProgressPercentage);
        }

        public void Dispose()
        {
            DownloadProgressChanged = null;
        }
    }
}
