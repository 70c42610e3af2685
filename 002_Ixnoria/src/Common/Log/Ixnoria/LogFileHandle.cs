/*
 * Holds the path of a temporary log file and deletes that file when disposed, so a using block
 * ties the file's life to the handle.
 */
using System;
using System.IO;

namespace Ixnoria.Common.Log.Ixnoria
{
    public sealed class LogFileHandle : ILoggable, IDisposable
    {
        private readonly string _tempFilePath;

        public LogFileHandle(string tempFilePath)
        {
            _tempFilePath = tempFilePath;
        }

        public string TempFilePath
        {
            get { return _tempFilePath; }
        }

        public void Dispose()
        {
            // A failed delete is logged as a warning instead of escaping Dispose.
            try
            {
                File.Delete(TempFilePath);
            }
            catch (Exception ex)
            {
                this.LogWarning("Could not delete temporary log file: " + TempFilePath, ex);
            }
        }
    }
}
