/*
 * Passes text between processes through files in an application temp directory, one file per Guid,
 * with every access guarded by a system mutex named after that Guid. CreateFile encrypts the text
 * with AesEncryptor, writes it under the mutex and returns a handle. Disposing that handle deletes
 * the file under the same mutex. ReadFile reads the raw text under the mutex, releases the mutex
 * and then decrypts. The generic overloads add JSON serialization around the string versions.
 * Mutex objects are cached per Guid in a static dictionary and are never removed from it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Ixnoria.Common.Log;
using System.Threading;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Utils.CrossprocessCommunication;

public static class TempDirCommunication
{
    /// <summary>
    /// Access to the dictionary is guarded by locking on it, so calls from several threads at once
    /// do not race on ContainsKey/Add.
    /// </summary>
    private static readonly Dictionary<Guid, Mutex> _mutexes = new Dictionary<Guid, Mutex>();
    /// <summary>
    /// This is the wait limit, in milliseconds, for every mutex acquisition in the process, and the
    /// default is one minute. Because it is static, changing it affects all callers.
    /// </summary>
    public static int MutexTimeoutMiliseconds { get; set; } = 60000;

    /// <summary>Kreuje w katalogu tymczasowym plik o zawartości
    /// serializacji obiektu <paramref name="serializableData"/>
    /// formatem JsonSerialiazation. Plik asymilowany będzie do Guida to jest
    /// nawzrym pliku.
    /// </summary>
    public static IDisposable CreateFile<T>(T serializableData, Guid identifier) where T : class
    {
        // The data is serialized to JSON here, and the string overload then encrypts and writes
        // it.
        string serialized = JsonSerialization.Default.Serialize(serializableData);
        return CreateFile(serialized, identifier);
    }
    public static IDisposable CreateFile(string dataToStore, Guid identifier) 
    {
        ActiveLogger.Instance.LogWarn($"Tworzenie pliku dla obiektu:[{identifier}]");
        Mutex mutex = EnsureMutexExistsAndReturnIt(identifier);
        bool hasHandle = false;
        try
        {
            ActiveLogger.Instance.LogInfo($"Blokowanie mutexa dla obiektu:[{identifier}]");
            // Encryption runs before waiting for the lock, so the mutex is held only while the
            // file is written.
            string serialized = AesEncryptor.Default.Encrypt(dataToStore);
            ActiveLogger.Instance.LogInfo($"Serializowano tekst dla [{identifier}]");
            // A mutex abandoned by a process that died without releasing it is taken over.
            hasHandle = MutexManager.WaitOneTakingOverAbandoned(mutex, MutexTimeoutMiliseconds);
            // On timeout the method throws. The finally block still runs, but it releases nothing
            // because hasHandle is false.
            if (hasHandle == false)
            {
                ActiveLogger.Instance.LogError($"Nie osiągnięto lock dla:[{identifier}] po timeout {MutexTimeoutMiliseconds}");
                throw new TimeoutException($"Timeout waiting for mutex for {identifier}");
            }
            ActiveLogger.Instance.LogInfo($"Lock osiągnięto dla:[{identifier}]");
            string filePath = GetFilePathEnsureIxnoriaDirExists(identifier);
            ActiveLogger.Instance.LogWarn($"Tworzenie pliku w " + filePath);
            // Writing again with the same Guid overwrites the earlier file.
            File.WriteAllText(filePath, serialized);
        }
        finally
        {
            ReleaseMutexSafe(mutex, hasHandle, identifier);
        }

        // This local function captures identifier and runs when the returned handle is disposed.
        // It takes the mutex again on its own instead of reusing the one from creation.
        void CreatedFileDispoableAction()
        {
            ActiveLogger.Instance.LogWarn($"Usuwanie pliku dla obiektu:[{identifier}]");
            Mutex mutex = EnsureMutexExistsAndReturnIt(identifier);
            bool hasHandle = false;
            try
            {
                ActiveLogger.Instance.LogInfo($"Blokowanie mutexa dla obiektu:[{identifier}]");
                hasHandle = MutexManager.WaitOneTakingOverAbandoned(mutex, MutexTimeoutMiliseconds);
                ActiveLogger.Instance.LogInfo($"Lock osiągnięto dla:[{identifier}]");
                // Unlike create and read, a timeout here only logs and returns, so Dispose does
                // not throw and the file is left in place.
                if (hasHandle == false)
                {
                    ActiveLogger.Instance.LogError($"Timeout usuwania pliku dla obiektu:[{identifier}]");
                    return;
                }
                ActiveLogger.Instance.LogInfo($"Sprawdzanie pliku dla obiektu:[{identifier}]");
                string filePath = GetFilePathEnsureIxnoriaDirExists(identifier);
                // If the file is already gone, deletion is simply skipped.
                if (File.Exists(filePath))
                {
                    ActiveLogger.Instance.LogWarn($"Usuwam plik " + filePath);
                    File.Delete(filePath);
                    ActiveLogger.Instance.LogWarn($"Plik usunięty " + filePath);
                }

            }
            finally
            {
                ReleaseMutexSafe(mutex, hasHandle, identifier);
            }
            ActiveLogger.Instance.LogWarn($"Usunięto plik dla obiektu:[{identifier}]");
        }
        // The mutex has already been released at this point, and the file remains until the handle
        // is disposed.
        return new TempDirHandle(CreatedFileDispoableAction);
    }
    /// <summary>Odczytuje plik o nazwie Guida <paramref name="identifier"/>
    /// w katalogu tymczasowym aplikacji. Wykonuje deserializację zawartości
    /// pliku do obiektu <typeparamref name="T"/> formatem 
    /// <see cref="JsonSerialization"/>.
    /// </summary>
    public static T ReadFile<T>(Guid identifier) where T : class
    {
        // Null when no file exists; then null is returned, as the callers expect.
        string serialized = ReadFile(identifier);
        ActiveLogger.Instance.LogWarn($"Odczyt wskazanego pliku nr:[{identifier}]");
        // JSON deserialization runs only on non-null text, so a missing file gives null for T.
        T tmp = serialized == null ? null : JsonSerialization.Default.Deserialize<T>(serialized);
        return tmp;
    }
    /// <summary>Odczytuje plik o nazwie Guida <paramref name="identifier"/>
    /// w katalogu tymczasowym aplikacji. Zwraca zawartość pliku jako tekst.
    /// </summary>
    public static string ReadFile(Guid identifier)
    {
        ActiveLogger.Instance.LogWarn($"Odczyt pliku dla obiektu:[{identifier}]");
        Mutex mutex = EnsureMutexExistsAndReturnIt(identifier);
        string response;
        bool hasHandle = false; 
        try
        {
            ActiveLogger.Instance.LogInfo($"Blokowanie mutexa dla obiektu:[{identifier}]");
            hasHandle = MutexManager.WaitOneTakingOverAbandoned(mutex, MutexTimeoutMiliseconds);
            if (hasHandle == false)
            {
                ActiveLogger.Instance.LogError($"Timeout odczytuu pliku dla obiektu:[{identifier}] po timeout {MutexTimeoutMiliseconds}");
                throw new TimeoutException($"Timeout waiting for mutex for {identifier}"); ;
            }
            ActiveLogger.Instance.LogInfo($"Lock zwolniono dla:[{identifier}]");
            string path = GetFilePathEnsureIxnoriaDirExists(identifier);
            bool fileExists = File.Exists(path);
            if (fileExists == false)
            {
                ActiveLogger.Instance.LogError($"Nie znaleniono pliku [{path}]");
                // Returning inside try still runs the finally block, which releases the mutex, and
                // decryption is skipped.
                return null;
            }
            else
            {
                ActiveLogger.Instance.LogWarn($"Plik [{path}] odczytano");
            }

            // Only the encrypted text is read under the lock, and decryption happens after the
            // mutex is released.
            response = File.ReadAllText(path);
        }
        finally
        {
            ReleaseMutexSafe(mutex, hasHandle, identifier);
        }
        string decrypted = AesEncryptor.Default.Decrypt(response);
        return decrypted;
    }
    private static string GetIxnoriaTempEnsureDirExists()
    {
        string ixnoriaTight = MyPath.Instance.IxnoriaTempPath;
        if (Directory.Exists(ixnoriaTight) == false)
        {
            Directory.CreateDirectory(ixnoriaTight);
        }
        return ixnoriaTight;
    }

    private static Mutex EnsureMutexExistsAndReturnIt(Guid identifier)
    {
        lock (_mutexes)
        {
            if (_mutexes.ContainsKey(identifier) == false)
            {
                // Passing false means creating the object does not take the lock. Processes that
                // use the same Guid string open the same named system mutex.
                _mutexes.Add(identifier, new Mutex(false, identifier.ToString()));
            }
            Mutex tmp = _mutexes[identifier];
            return tmp;
        }
    } 

    private static string GetFilePathEnsureIxnoriaDirExists(Guid identifier)
    {
        string ixnoriaTemp = GetIxnoriaTempEnsureDirExists();
        // The file name is the Guid in its default hyphenated form, with no extension.
        string fileName = $"{identifier}";
        string path = Path.Combine(ixnoriaTemp, fileName);
        return path;
    }

    /// <summary>
    /// Every caller waits and releases synchronously within one method. This matters because a
    /// mutex must be released by the thread that acquired it.
    /// </summary>
    private static void ReleaseMutexSafe(Mutex mutex, bool hasHandle, Guid identifier)
    {
        ActiveLogger.Instance.LogInfo($"Try releasing[{identifier}] hasHandle[{hasHandle}]");

        // The method releases only what was actually acquired, since ReleaseMutex on a mutex this
        // thread does not own throws.
        if (hasHandle == false) { return; }
        try
        {
            mutex.ReleaseMutex();
            ActiveLogger.Instance.LogInfo($"[{identifier}] mutex released");
        }
        catch (Exception ex)
        {
            // A release failure is logged and not rethrown, so it cannot replace an exception
            // already leaving the try block.
            ActiveLogger.Instance.LogError($"Exception in releasing mutex[{identifier}]", ex);
        }
    }

    private class TempDirHandle : IDisposable
    {
        private Action? _action;
        internal TempDirHandle(Action action) => _action = action;

        /// <summary>
        /// The action runs at most once, because clearing it turns later Dispose calls into no-ops.
        /// </summary>
        public void Dispose()
        {
            _action?.Invoke();
            _action = null;
        }
    }
}
