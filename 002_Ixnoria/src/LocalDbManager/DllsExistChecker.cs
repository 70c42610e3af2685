/*
 * Checks once per process whether SqlIO.dll and CBase.dll can be found, and caches the outcome.
 * Each file is looked for first under the application's parent path and then at a fallback path
 * taken from MyPath. Double-checked locking means the file checks run only once, even with
 * concurrent callers.
 */
using Microsoft.CodeAnalysis;
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace LocalDbManager
{
    internal static class DllsExistChecker
    {
        #region 🟣 Static Fields

        private static readonly object INITIALIZATION_LOCK = new object();
        /// <summary>
        /// Stays false unless both libraries were found.
        /// </summary>
        private static bool _allowUsageOfLibraries = false;
        /// <summary>
        /// Set after the first check, whether it succeeded or failed, so later calls skip the file
        /// lookups.
        /// </summary>
        private static bool _initializationDone = false;

        #endregion 🟣 Static Fields

        public static bool Check()
        {
            // Fast path that skips the lock once the first check is done.
            if (_initializationDone) { return _allowUsageOfLibraries; }
            lock (INITIALIZATION_LOCK)
            {
                // Checked again inside the lock because another thread may have finished the check
                // while this one waited.
                if (_initializationDone) { return _allowUsageOfLibraries; }
                bool sqlIOMissing = !File.Exists(Path.Combine(Ixnoria.Utils.MyPath.Instance.AppParentPathString, "SqlIO.dll"));
                // The fallback path is tried only when the first location lacks the file.
                sqlIOMissing = sqlIOMissing ? !File.Exists(Ixnoria.Utils.MyPath.Instance.DelphiDBDllPath) : sqlIOMissing;
                bool cBaseMissing = !File.Exists(Path.Combine(Ixnoria.Utils.MyPath.Instance.AppParentPathString, "CBase.dll"));
                cBaseMissing = cBaseMissing ? !File.Exists(Ixnoria.Utils.MyPath.Instance.DelphiIDBDllPath) : cBaseMissing;
                string excText = null;

                if (sqlIOMissing && cBaseMissing)
                {
                    excText = "Brakuje CBase.dll. Aplikacja nie będzie miała dostępu do bazy starego typu";
                }
                else if (sqlIOMissing)
                {
                    excText = "Brakuje SqlIO.dll. Aplikacja nie będzie miała dostępu do bazy starego typu";
                }
                else if (cBaseMissing)
                {
                    excText = "Brakuje CBase.dll. Aplikacja nie będzie miała dostępu do bazy nowego typu";
                }

                if (!string.IsNullOrWhiteSpace(excText))
                {
                    // Marked done before throwing, so only the first call throws and every later
                    // call returns false.
                    _initializationDone = true;
                    throw new DllNotFoundException(excText);
                }
                _allowUsageOfLibraries = true;
                _initializationDone = true;
                return _allowUsageOfLibraries;
            }
        }
    }
}
