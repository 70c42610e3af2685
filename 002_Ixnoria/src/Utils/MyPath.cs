using Ixnoria.Common.Log;
using Ixnoria.Utils.MutexMethods;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Utils
{
    /// <summary>
    /// Resolves install, library and temp folders and owns the mutexes guarding temp folders, which
    /// Dispose releases.
    /// </summary>
    public class MyPath : ILoggable, IDisposable
    {
        /// <summary>
        /// Nazwa zmiennej systemowej, która jest ścieżką do systemu Ixnoria.
        /// </summary>
        public const string IXNORIA_ROOT_VARIABLE_NAME = "IXNORIA_ROOT";

        /// <summary>
        /// Nazwa folderu zawierającego biblioteki systemu.
        /// </summary>
        public const string IXNORIA_DLL_CATALOG_NAME = "Biblioteki";

        /// <summary>
        /// Nazwa folderu zawierającego launcher i jego wersję (wersję systemu)
        /// </summary>
        public const string IXNORIA_LAUNCHER_CATALOG_NAME = "Elbevan Ixnoria";

        /// <summary>
        /// Nazwa folderu zawieraocego pliki tymczasowe używanie przez system Ixnoria.
        /// </summary>
        public const string IXNORIA_TEMP_CATALOG_NAME = "Temp";

        /// <summary>
        /// Ścieżka, gdzie Ixnoria znajduje się na bazowym dysku C:
        /// </summary>
        public const string IXNORIA_ROOT_BACKUP_PATH = @"C:\Ixnoria\";

        /// <summary>
        /// Nazwa biblioteki Delphi, która zawiera podstawowe funkcje Ixnoria.
        /// Odpowiednik: Asystent.
        /// </summary>
        public const string IXNORIA_DELPHI_DB_NAME = "db.dll";

        /// <summary>
        /// Nazwa biblioteki delphi, która zawiera funkcje ogólne, które mogą
        /// być używane przez system Ixnoria, moduły lub innych.
        /// Odpowiednik: Prawo-opracowania.
        /// </summary>
        public const string IXNORIA_DELPHI_IDB_NAME = "idb.dll";

        /// <summary>
        /// Nazwa folderu zawierającego pisma Ixnoria.
        /// </summary>
        public const string IXNORIA_PISMA_NAME = "Pisma Ixnoria";

        private readonly MutexManager _mutexManager;

        private static MyPath _instance;
        /// <summary>
        /// Lazy and not synchronized, so two threads calling it first may each build a MyPath with
        /// its own MutexManager.
        /// </summary>
        public static MyPath Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new MyPath();

                return _instance;
            }
        }

        private static string _forcedCustomAppPathString;

        public static string Desktop => Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        private MyPath()
        {
            _mutexManager = new MutexManager();
        }

        /// <summary>
        /// Ścieżka do katalogu Ixnoria.
        /// </summary>
        public string IxnoriaRoot
        {
            // Recomputed on every read, so changes to the machine variable or forced path take
            // effect immediately.
            get => GetIxnoriaRoot();
        }

        /// <summary>
        /// Ścieżka do katalogu biblioteki delphi.
        /// </summary>
        public string IxnoriaDllPath
        {
            get => Path.Combine(IxnoriaRoot, IXNORIA_DLL_CATALOG_NAME);
        }

        /// <summary>
        /// Ścieżka do biblioteki delphi, która zawiera 
        /// podstawowe metody Ixnoria.
        /// </summary>
        public string DelphiDBDllPath
        {
            get
            {
                var dllPath = Path.Combine(IxnoriaRoot, IXNORIA_DLL_CATALOG_NAME, IXNORIA_DELPHI_DB_NAME);
                return dllPath;
            }
        }

        /// <summary>
        /// Ścieżka do biblioteki delphi, która zawiera 
        /// metody ogólne z których mogą korzystać moduły.
        /// </summary>
        public string DelphiIDBDllPath
        {
            get
            {
                var dllPath = Path.Combine(IxnoriaRoot, IXNORIA_DLL_CATALOG_NAME, IXNORIA_DELPHI_IDB_NAME);
                return dllPath;
            }
        }

        /// <summary>
        /// Ścieżka do katalogu zawierającego wszystkie wersji launchera (wszystkich)
        /// </summary>
        public string IxnoriaLauncherPath
        {
            get => Path.Combine(IxnoriaRoot, IXNORIA_LAUNCHER_CATALOG_NAME);
        }

        /// <summary>
        /// Ścieżka do katalogu zawierającego wszystkie pisma Ixnoria
        /// </summary>
        public string IxnoriaPismaPath
        {
            get => Path.Combine(IxnoriaRoot, IXNORIA_PISMA_NAME);
        }

        /// <summary>
        /// Ścieżka do katalogu plików tymczasowych systemu.
        /// </summary>
        public string IxnoriaTempPath
        {
            get => Path.Combine(IxnoriaRoot, IXNORIA_TEMP_CATALOG_NAME);
        }

        /// <summary>
        /// Informacja o rodzicu katalogu.
        /// </summary>
        public DirectoryInfo AppParentPathDirectoryInfo
        {
            get => GetAppParentPathDirectoryInfo();
        }

        /// <summary>
        /// Ścieżka do rodzica aktualnego katalogu.
        /// </summary>
        public string AppParentPathString
        {
            get => AppParentPathDirectoryInfo.FullName;
        }

        /// <summary>
        /// Ścieżka do aktualnego zasobu (plik .exe).
        /// </summary>
        public string AppPathString
        {
            // A forced path overrides the entry assembly location; without either this throws,
            // e.g. when hosted from unmanaged code.
            get => _forcedCustomAppPathString ?? (Assembly.GetEntryAssembly() ?? throw new InvalidOperationException("Nie można ustalić zestawu wejściowego.")).Location;
        }

        /// <summary>
        /// Wyznaczenie plik Elbevan Ixnoria.exe z innego katalogu niż ten, w którym działa program
        /// i jest uruchamiany.
        /// </summary>
        /// <param name="appPathString"></param>
        public static void ForceCustomAppPathString(string appPathString)
        {
            // Must be called before the first path lookup that should see it; null restores the
            // entry assembly location.
            _forcedCustomAppPathString = appPathString;
        }

        /// <summary>
        /// Zażądaj losowej nazwy dla folderu tymczasowego aplikacji.
        /// Ścieżki to:
        /// AKTUALNY_KATALOG/ * prefix * - additionalPrefix - XYCWAEXF
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="additionalPrefix"></param>
        /// <param name="rootPath"></param>
        /// <returns></returns>
        public string GetRandomPath(TmpPrefixEnum prefix, string additionalPrefix = "", string rootPath = null)
        {
            // Result shape is rootPath\Prefix[-additional]-<random>, e.g.
            // %TEMP%\DllBackup-abc12def34g.
            if (rootPath == null)
            {
                rootPath = Path.GetTempPath();
            }

            string dccTempPath = String.Empty;
            string rndDirName = String.Empty;

            if (String.IsNullOrWhiteSpace(additionalPrefix))
            {
                rndDirName = prefix.ToString() + "-" + Path.GetRandomFileName().Replace(".", String.Empty);
            }
            else
            {
                rndDirName = prefix.ToString() + "-" + additionalPrefix + "-" + Path.GetRandomFileName().Replace(".", String.Empty);
            }
            try
            {
                // Szuka, dopóki otrzyma ścieżkę, która nie wskazuje na jakikolwiek istniejący Mutex.
                do
                {
                    // A fresh random suffix is drawn on each pass, so a name whose mutex is
                    // taken is not retried.
                    rndDirName = rndDirName.Substring(0, rndDirName.LastIndexOf('-') + 1) + Path.GetRandomFileName().Replace(".", String.Empty);
                    dccTempPath = Path.GetFullPath(Path.Combine(rootPath, rndDirName));
                }
                while (_mutexManager.CreateMutex(dccTempPath, true) != EMutexCreatedStatus.Created); // Jeśli na ścieżce jest mutex, szuka jeszcze raz, inaczej zwraca ścieżkę tymczasową

                // The mutex stays owned by this manager, which marks the folder as in use until
                // ReleasePath or Dispose.
                return Directory.CreateDirectory(dccTempPath).FullName;
            }
            catch (Exception exc)
            {
                this.LogError($"ERR1: path {dccTempPath}", exc);
            }

            try
            {
                // Jeśli coś poszło nie tak, z pierwszym, próbuj tą samym metodą, ale jako ścieżka root podaj obecny katalog programu.
                dccTempPath = Path.GetFullPath(Path.Combine(this.AppParentPathString, ".temp", rndDirName));
                return Directory.CreateDirectory(dccTempPath).FullName;
            }
            catch (Exception exc)
            {
                this.LogError($"ERR2: path {dccTempPath}", exc);
                // Rethrows so callers never get a path that was not created.
                throw;
            }
        }

        /// <summary>
        /// Usuń wszystkie katalogi tymczasowe (niebrute force).
        /// </summary>
        public bool ClearTmpPath(TmpPrefixEnum prefix, string additionalPrefix = "", string rootPath = null)
        {
            // Folders are matched by name prefix only, so an enum prefix without additionalPrefix
            // also matches folders with any additional prefix.
            string realStartString = "";

            if (String.IsNullOrWhiteSpace(additionalPrefix))
            {
                realStartString = prefix.ToString();
            }
            else
            {
                realStartString = prefix.ToString() + "-" + additionalPrefix;
            }

            if (rootPath == null)
            {
                rootPath = Path.GetTempPath();
            }

            // A false result means the root could not be listed; per-folder failures are logged
            // but still give true.
            return ClearTmpPath(realStartString, rootPath);
        }

        /// <summary>
        /// Usuń katalogi po prefixie.
        /// </summary>
        private bool ClearTmpPath(string prefix, string rootPath = null)
        {
            if (rootPath == null)
            {
                rootPath = Path.GetTempPath();
            }

            try
            {
                this.Log("Wyczyść - Enum: " + prefix + " w " + rootPath);
                List<string> foundRelDccDirs = Directory.GetDirectories(rootPath).ToList();

                var foundDccDirs = foundRelDccDirs.Where((q) => Path.GetFileName(q).StartsWith(prefix));

                foreach (var dir in foundDccDirs)
                {
                    try
                    {
                        // Only folders whose full path contains C:\Ixnoria\ are touched; under the
                        // default system temp root nothing is deleted.
                        if (!(dir.Contains(@"C:\Ixnoria\")))
                            continue;

                        this.Log("Wyczyść - Próbuj usunać: " + dir);
                        // Deletes only if this call took a fresh mutex or an existing one is not
                        // set, meaning no process holds the folder.
                        EMutexCreatedStatus createdStatus = _mutexManager.CreateMutex(dir, true);
                        EMutexStatus mutexStatus = _mutexManager.GetMutexState(dir);
                        this.Log(string.Format("Wyczyść - Create status: {0} mutex status: {1}", createdStatus, mutexStatus));

                        if (createdStatus == EMutexCreatedStatus.Created ||
                            (createdStatus == EMutexCreatedStatus.Existing && _mutexManager.GetMutexState(dir) != EMutexStatus.Set))
                        {
                            Directory.Delete(dir, true);
                            var deletedStatus = _mutexManager.DeleteMutex(dir);
                        }

                    }
                    catch (Exception exc)
                    {
                        this.LogError("Wyczyść - Nie można usunąć katalogu: " + dir, exc);
                        // Couldn't delete one of the knots, continue deleting the rest.
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                this.LogError("Wyczyść - Nie można usunąć katalogu: " + prefix, exc);
                // Couldn't read path, most likely due to missing permissions, access rights.
                return false;
            }
        }

        private string GetIxnoriaRoot()
        {
            string result = null;

            try
            {
                // The machine-level variable is read, not the user-level one; an unset value
                // throws in GetFullPath and falls through.
                result = Path.GetFullPath(Environment.GetEnvironmentVariable(IXNORIA_ROOT_VARIABLE_NAME, EnvironmentVariableTarget.Machine));
            }
            catch (Exception exc)
            {
                this.LogError("Nie udało się uzyskać ścieżki do katalogu Ixnoria", exc);
            }

            try
            {
                if (String.IsNullOrWhiteSpace(result))
                {
                    // Undefined IXNORIA_ROOT global variable.
                    result = this.AppParentPathDirectoryInfo.Parent.FullName; // Assume '../' is a valid path to ixnoria root.
                }
            }
            catch (Exception exc)
            {
                this.LogError("ixnoria root jako '../' bez zmiennej IXNORIA_ROOT", exc);
                // Unable to get list of directories from root up.
            }

            if (String.IsNullOrWhiteSpace(result))
            {
                // Fall back to the default installation path.
                result = @"C:\Ixnoria\";
            }

            return result;
        }

        /// <summary>
        /// Nagłówek katalogu programu.
        /// </summary>
        private DirectoryInfo GetAppParentPathDirectoryInfo()
        {
            // plik exe

            string path = this.AppPathString;

            // The executable path is treated as a directory here only to get its Parent, the
            // folder containing the file.
            DirectoryInfo parent = new DirectoryInfo(path);
            DirectoryInfo directory = parent.Parent;

            return directory;
        }

        /// <summary>
        /// Edytuj katalog roboczy aplikacji.
        /// </summary>
        public void SetWorkingDirectory()
        {
            // Changes the process-wide current directory, which affects relative paths on every
            // thread.
            Directory.SetCurrentDirectory(this.AppParentPathString);
        }

        /// <summary>
        /// Zwalnianie plików MyPath.
        /// </summary>
        public void Dispose()
        {
            _mutexManager.Dispose();
        }

        /// <summary>
        /// Zwolnij mutexa nakładającego się na dany katalog.
        /// To powoduje, że system assumuje, że nie ma żadnego procesu
        /// używającego danego obszaru i pozwala zmienić jego zawartość.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public EMutexChangedState ReleasePath(string path)
        {
            // Releasing lets ClearTmpPath delete the folder later, including from another process.
            return _mutexManager.RelaseMutexState(path);
        }

        /// <summary>
        /// Różne typy plików, które są zapisywane i odczytywane na
        /// urządzeniach końcowych
        /// </summary>
        public enum TmpPrefixEnum
        {
            /// <summary>
            /// Pliki aktualizacji programu.
            /// </summary>
            LauncherBackup,

            /// <summary>
            /// Pliki zmiany wersji modułu.
            /// </summary>
            DllBackup,

            /// <summary>
            /// Instalacja aktualizacji na komputerze użytkownika, aktualizowanie Launchera lub modułu via plik .cobe.
            /// </summary>
            ApplicationUpdate,

            /// <summary>
            /// Inne temp.
            /// </summary>
            OtherTmp
        }
    }
}
