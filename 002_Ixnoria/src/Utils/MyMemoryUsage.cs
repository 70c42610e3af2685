/*
 * Reads the current process's private memory and optionally writes it to the log in readable form.
 */
using Ixnoria.Common.Log;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Ixnoria.Utils
{
    public static class MyMemoryUsage
    {
        public static long GetMyMemoryUsage()
        {
            Process currentProcess = Process.GetCurrentProcess();
            long totalMemory = currentProcess.PrivateMemorySize64;

            return totalMemory;
        }

        /// <summary>
        /// Caller attributes make the log entry carry the calling file, member and line; the raw
        /// byte count is returned.
        /// </summary>
        public static long LogMyMemoryUsage([CallerFilePath] string filePath = null,
                                            [CallerMemberName] string memberName = null, 
                                            [CallerLineNumber] int line = 0)
        {
            MemorySize totalMemory = new MemorySize(GetMyMemoryUsage());

            ActiveLogger.Instance.Log($"Memory used: {totalMemory}", filePath, memberName, line);

            return totalMemory.TotalBytes;
        }
    }
}
