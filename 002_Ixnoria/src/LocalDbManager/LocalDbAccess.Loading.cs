using Ixnoria.Common.Log;
using System;
using System.Runtime.InteropServices;

namespace LocalDbManager
{
    public static partial class LocalDbAccess
    {
        /// <summary>
        /// True when the library at the path is loaded; a failure is logged with the Win32 error
        /// code.
        /// </summary>
        private static bool LoadLibraryWithLogging(string path)
        {
            var handle = LoadLibrary(path);
            if (handle == IntPtr.Zero)
            {
                ActiveLogger.Instance.LogWarning($"{nameof(LocalDbAccess)}: {path} errcode: {Marshal.GetLastWin32Error()}");
                return false;
            }

            return true;
        }
    }
}
