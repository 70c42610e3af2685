/*
 * Sets up, once per process, a group of log writers subscribed to ActiveLogger.Instance. These are
 * optional plain-text and certificate-encrypted files under a Logs folder beside the application,
 * a debug console writer, an in-memory cache, caller-supplied consumers and a single
 * KANCELARIA.txt file. InitializeLogConsumption must complete before the members that call
 * CheckInitialized are used, or they throw InvalidOperationException. Setup collects failures
 * instead of stopping. If neither file writer was built, it falls back to a writer in the
 * Initialization folder, then logs every collected failure. It throws only when encrypted logging
 * was requested and no main file writer exists.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.EntityFramework;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Writers;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ixnoria.Common.Log.Ixnoria
{
    public static class DefaultLogHandler
    {
        /// <summary>
        /// Serializes the existence checks and creation of the four log directories in
        /// MakeSureDirsAreOK.
        /// </summary>
        private static readonly object DIR_CHECKER_LOCK;
        /// <summary>
        /// Guards the double-checked initialization in Initialization and the wait in
        /// CheckInitialized.
        /// </summary>
        private static readonly object INITIALIZATION_LOCK;
        private static readonly string KANCELARIA_FILE_NAME;
        private static readonly string PROGRAM_PATH;
        private static readonly string LOGS_PATH;
        private static readonly string PLAIN_LOGS_SUB_DIR_FULL_PATH;
        private static readonly string INITIALIZATION_LOGS_SUB_DIR_FULL_PATH;
        private static readonly string ENCRYPTED_LOGS_SUB_DIR_FULL_PATH;
        private static readonly string DATE_TIME_FORMAT;
        private static readonly string PLAIN_LOGS_EXTENSION;
        private static readonly string ENCRYPTED_LOGS_EXTENSION;
        private static readonly string COMPRESSED_LOGS_ZIP_FILE_NAME;
        /// <summary>
        /// Writer fields stay null when their option is off or their construction failed, which is
        /// why callers use the null-conditional operator on them.
        /// </summary>
        private static ILogHandler _plainWriter = null;
        private static ILogHandler _encryptedWriter = null;
        private static ILogHandler _consoleWriter = null;
        /// <summary>
        /// Writes only to Logs\KANCELARIA.txt, never to the split, dated files.
        /// </summary>
        private static ILogHandler _kancelariaWriter = null;
        /// <summary>
        /// Built only when neither the plain nor the encrypted writer was set up, so early failures
        /// still reach a file.
        /// </summary>
        private static ILogHandler _backupPlainWriter = null;

        /// <summary>
        /// Created during setup only to prune files older than the retention period.
        /// </summary>
        private static LogDirectoryManager _logDirectoryManager;

        /// <summary>
        /// Created eagerly, so GetCachedLogRecords and GetCachedLogAccessor work even when caching
        /// is off or setup never ran.
        /// </summary>
        private static ICachedLogAccessor _cachedLogAccessor = new CachedLogAccessor();
        private static ILogHandler _cacheWriter;

        private static bool _initialized = false;
        private static bool _isPaused = false;
        /// <summary>
        /// Cleared after the first KANCELARIA entry, so at most one such entry is written per
        /// process, whichever overload is used.
        /// </summary>
        private static bool _proceedWithLogKancelaria = true;

        /// <summary>
        /// Returns the path last used by the main file writer; the encrypted writer overrides the
        /// plain one when both exist, and it stays null if neither was built.
        /// </summary>
        private static Func<string> _currentLogFilePathGetter = null;

        public static bool IsInitialized => _initialized;

        public static bool IsPaused => _isPaused;

        private static IxnoriaLogCertificate _certificate = null;

        /// <summary>
        /// All paths hang off the application's parent path. If that is C:\App, logs go under
        /// C:\App\Logs, in the Plain, Encrypted and Initialization subfolders.
        /// </summary>
        static DefaultLogHandler()
        {
            DIR_CHECKER_LOCK = new object();
            INITIALIZATION_LOCK = new object();
            KANCELARIA_FILE_NAME = "KANCELARIA.txt";

            PROGRAM_PATH = MyPath.Instance.AppParentPathString;
            LOGS_PATH = Path.Combine(PROGRAM_PATH, "Logs");
            PLAIN_LOGS_SUB_DIR_FULL_PATH = Path.Combine(LOGS_PATH, "Plain");
            INITIALIZATION_LOGS_SUB_DIR_FULL_PATH = Path.Combine(LOGS_PATH, "Initialization");
            ENCRYPTED_LOGS_SUB_DIR_FULL_PATH = Path.Combine(LOGS_PATH, "Encrypted");
            // Passed to the dated path suppliers and to LogDirectoryManager, presumably so old
            // files can be recognised by their dated names.
            DATE_TIME_FORMAT = "yyyy-MM-dd-HH-mm-ss";
            PLAIN_LOGS_EXTENSION = ".txt";
            ENCRYPTED_LOGS_EXTENSION = ".ixnoria-log";
            COMPRESSED_LOGS_ZIP_FILE_NAME = "CompressedLogs.zip";
        }

        /// <summary>
        /// Mirrors the logInPlainLogsDir argument of the initialization run that actually took
        /// effect.
        /// </summary>
        public static bool CreatePlainLogs => _createPlainLogs;

        private static bool _createPlainLogs = false;

        /// <summary>
        /// Public entry point; by default only encrypted files are written, old logs are kept 30
        /// days and Entity Framework logging records only errors. Calls after the first successful
        /// run return without changing anything.
        /// </summary>
        public static void InitializeLogConsumption(ILogProducer logger = null,
            bool logInOutputConsole = false,
            bool logInPlainLogsDir = false,
            bool logInEncryptedLogsDir = true,
            SplittingConfig splittingConfig = null,
            int amountOfDaysOldLogsAreKept = 30,
            IEnumerable<ILogConsumer> additionalConsumers = null,
            CacheLogConfig cacheLogConfig = null,
            EEntityFrameworkLoggerMode entityFrameworkLoggerMode = EEntityFrameworkLoggerMode.LogOnlyErrors)
        {
            Initialization(logger,
                logInOutputConsole,
                logInPlainLogsDir,
                logInEncryptedLogsDir,
                splittingConfig,
                amountOfDaysOldLogsAreKept,
                additionalConsumers,
                cacheLogConfig,
                entityFrameworkLoggerMode);
        }

        /// <summary>
        /// Both overloads require initialization and then share the once-per-process flag, so a
        /// second call of either does nothing.
        /// </summary>
        public static void LogKANCELARIA(string imie, string nazwisko, string nazwa_sr)
        {
            CheckInitialized();

            LogKancelariaInternal(imie, nazwisko, nazwa_sr);
        }

        public static void LogKANCELARIA(KancelariaBasicData data)
        {
            CheckInitialized();

            LogKancelariaInternal(data);
        }

        /// <summary>
        /// Sends the text straight to the plain, encrypted and console writers only; the cache,
        /// backup writer and additional consumers receive only what comes through ActiveLogger.
        /// </summary>
        public static void WriteLog(string log)
        {
            CheckInitialized();

            _plainWriter?.WriteLog(log);
            _encryptedWriter?.WriteLog(log);
            _consoleWriter?.WriteLog(log);
        }

        /// <summary>
        /// Failures to start explorer are logged through ActiveLogger rather than thrown, because
        /// no catch action is passed.
        /// </summary>
        public static void OpenLogDir()
        {
            CheckInitialized();

            TryCathBlock(() => { System.Diagnostics.Process.Start("explorer.exe", LOGS_PATH); });
        }

        /// <summary>
        /// Works before initialization, since the path is fixed in the static constructor.
        /// </summary>
        public static string GetMainLogsPath()
        {
            return LOGS_PATH;
        }

        /// <summary>
        /// Does not check initialization and touches only the plain, encrypted and console writers;
        /// Initialization resets the flag to false.
        /// </summary>
        public static void Pause()
        {
            _isPaused = true;

            _plainWriter?.Pause();
            _encryptedWriter?.Pause();
            _consoleWriter?.Pause();
        }

        public static void Resume()
        {
            _isPaused = false;

            _plainWriter?.Resume();
            _encryptedWriter?.Resume();
            _consoleWriter?.Resume();
        }

        /// <summary>
        /// Downloads the certificate on first use and caches it. A null result is not cached, so
        /// the next call downloads again.
        /// </summary>
        public static IxnoriaLogCertificate GetIxnoriaLogCertificate()
        {
            if(_certificate == null)
                _certificate = FtpCertificateDownloader.Default.DownloadLogCertificate();

            return _certificate;
        }

        public static string[] GetCachedLogRecords()
        {
            return _cachedLogAccessor.GetLogRecords();
        }

        public static ICachedLogAccessor GetCachedLogAccessor()
        {
            return _cachedLogAccessor;
        }

        /// <summary>
        /// Skips CheckInitialized and requires the path getter to have been set by a main file
        /// writer. The copy goes to %TEMP%\MyLogFiles under a new GUID name with the source
        /// extension, so concurrent copies never collide.
        /// </summary>
        public static LogFileHandle CopyCurrentLogFile()
        {
            string currentLogFilePath = _currentLogFilePathGetter();

            string tempPath = Path.Combine(Path.GetTempPath(), "MyLogFiles");
            if(!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);

            string tempFilePath = Path.Combine(tempPath, "MyLogFile-" + Guid.NewGuid().ToString() + Path.GetExtension(currentLogFilePath));

            // Overwrite is true, although a fresh GUID name makes an existing target unlikely.
            File.Copy(currentLogFilePath, tempFilePath, true);

            return new LogFileHandle(tempFilePath);
        }

        private static void LogKancelariaInternal(string imie, string nazwisko, string nazwa_sr)
        {
            if (_proceedWithLogKancelaria)
            {
                // Called again so the Logs folder exists even if it was removed after setup.
                MakeSureDirsAreOK();

                string currentAppName = Assembly.GetEntryAssembly().GetName().Name;

                // Joins the three values with dots; for example "A", "B" and "C" give "A.B.C".
                string uid = imie + "." + nazwisko + "." + nazwa_sr;

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Aplikacja probuje sie logowac: " + currentAppName);
                sb.AppendLine("Relacja KB:");
                sb.AppendLine("Imie: " + imie);
                sb.AppendLine("Nazwisko: " + nazwisko);
                sb.AppendLine("Sad: " + nazwa_sr);
                sb.AppendLine("UID: " + uid + " #");

                // Trim drops the trailing newline left by the last AppendLine.
                string message = sb.ToString().Trim();

                _kancelariaWriter.WriteLog(message);

                // Set after the write, so an exception from the writer leaves the flag true and a
                // later call tries again.
                _proceedWithLogKancelaria = false;
            }
        }

        private static void LogKancelariaInternal(KancelariaBasicData data)
        {
            if (_proceedWithLogKancelaria)
            {
                MakeSureDirsAreOK();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(Assembly.GetEntryAssembly().GetName().Name);
                sb.AppendLine();
                sb.AppendLine("KOMORNIK DANE:");
                sb.AppendLine("Imie: " + data.KomornikData.Imie);
                sb.AppendLine("Nazwisko: " + data.KomornikData.Nazwisko);
                sb.AppendLine("Sąd: " + data.KomornikData.NazwaSadu);
                sb.AppendLine("Nip: " + data.KomornikData.NIP);
                // A null, empty or whitespace e-mail is written as a fixed placeholder text
                // instead.
                sb.AppendLine("E-mail: " + (string.IsNullOrWhiteSpace(data.KomornikData.Email) ? "NIE PODANO" : data.KomornikData.Email));
                sb.AppendLine("Licencja Eksport: " + data.KomornikData.GetLicenseString(withoutPlChars: false) + " (wazna do: )");
                sb.AppendLine("Licencja Kompozytor: " + data.KomornikData.GetLicenseString(withoutPlChars: true) + " (wazna do: )");
                sb.AppendLine();
                sb.AppendLine("USTAWIENIA STARTOWE:");
                sb.AppendLine("Baza danych: " + data.DbProvider.Description());
                sb.AppendLine("Aplikacja zewnętrzna: " + data.ThirdPartyApp.Description());

                string message = sb.ToString().Trim();

                _kancelariaWriter.WriteLog(message);

                _proceedWithLogKancelaria = false;
            }
        }

        /// <summary>
        /// Every optional step runs inside TryCathBlock with a handler that collects the exception,
        /// so one failing writer does not stop the rest. Only code outside those blocks, such as
        /// the certificate download or ApplicationStartLog.Log, reaches the outer catch.
        /// </summary>
        private static void Initialization(
            ILogProducer logger,
            bool logInOutputConsole,
            bool logInPlainLogsDir,
            bool logInEncryptedLogsDir,
            SplittingConfig splittingConfig,
            int amountOfDaysOldLogsAreKept,
            IEnumerable<ILogConsumer> additionalConsumers,
            CacheLogConfig cacheLogConfig,
            EEntityFrameworkLoggerMode entityFrameworkLoggerMode)
        {
            // Collected here because no writer exists yet to record them; they are logged after
            // the writers are subscribed.
            List<Exception> exceptionsBeforeLogStart = new List<Exception>();

            try
            {
                // These returns leave the whole method, skipping the backup writer, the error
                // replay and the final throw on repeated calls.
                if (_initialized)
                    return;

                // Second check inside the lock handles two threads that both passed the first
                // check.
                lock (INITIALIZATION_LOCK)
                {
                    if (_initialized)
                        return;

                    _createPlainLogs = logInPlainLogsDir;

                    _isPaused = false;

                    // Null configs are replaced by defaults here, before any writer or the backup
                    // path uses them.
                    if (splittingConfig == null)
                        splittingConfig = SplittingConfig.Default;

                    if (cacheLogConfig == null)
                        cacheLogConfig = CacheLogConfig.NoCaching();

                    EntityFrameworkLoggerSettings.Mode = entityFrameworkLoggerMode;

                    // Directories are created before any writer is built, because every writer
                    // targets a path under LOGS_PATH.
                    TryCathBlock(() => { MakeSureDirsAreOK(); },
                        ex => { exceptionsBeforeLogStart.Add(ex); });

                    if (logger != null)
                    {
                        // Installs the caller's producer before any Subscribe call, so the writers
                        // below attach to it through ActiveLogger.Instance.
                        TryCathBlock(() => { ActiveLogger.Initialize(logger); },
                            ex => { exceptionsBeforeLogStart.Add(ex); });
                    }

                    TryCathBlock(() =>
                    {
                        var filePathSupplier = new SimpleFilePathSupplier(Path.Combine(LOGS_PATH, KANCELARIA_FILE_NAME));
                        var fileStreamAttributesSupplier = new OverrideFileStreamAttributesSupplier();
                        // Uses DoNotSplit regardless of the caller's splitting config, keeping all
                        // KANCELARIA entries in one file.
                        var fileStreamWriterSupplier = new PlainFileStreamWriterSupplier(filePathSupplier, fileStreamAttributesSupplier, new SplittingConfig(SplittingConfig.ESplittingByTime.DoNotSplit));
                        // Built but not subscribed, so only the LogKANCELARIA methods write to it.
                        _kancelariaWriter = new ThreadSafeLogWriter(fileStreamWriterSupplier, new CriticalErrorWriter(new ExceptionParser()));
                    },
                        ex => { exceptionsBeforeLogStart.Add(ex); });

                    if (logInPlainLogsDir)
                    {
                        InitializePlainTextLogConsumer(exceptionsBeforeLogStart, splittingConfig);
                    }

                    if (logInEncryptedLogsDir)
                    {
                        // The certificate is fetched outside TryCathBlock; if the download throws,
                        // control jumps to the outer catch and _initialized stays false.
                        InitializeEncryptedLogConsumer(exceptionsBeforeLogStart, GetIxnoriaLogCertificate(), splittingConfig);
                    }

                    if (logInOutputConsole)
                    {
                        TryCathBlock(() => { _consoleWriter = new DebugConsoleWriter(); _consoleWriter.Subscribe(ActiveLogger.Instance); },
                            ex => { exceptionsBeforeLogStart.Add(ex); });
                    }

                    if (additionalConsumers != null)
                    {
                        TryCathBlock(() =>
                        {
                            foreach (var additionalConsumer in additionalConsumers)
                            {
                                // Null entries in the sequence are skipped. An exception from one
                                // consumer stops the loop, so later consumers are not subscribed.
                                if (additionalConsumer != null)
                                    additionalConsumer.Subscribe(ActiveLogger.Instance);
                            }
                        }, 
                        ex => { exceptionsBeforeLogStart.Add(ex); });
                    }

                    TryCathBlock(() => { 
                        if (cacheLogConfig.KeepLogsInCache)
                        {
                            _cacheWriter = new CacheLogWriter(_cachedLogAccessor, cacheLogConfig.LogRecordsLimit);
                            _cacheWriter.Subscribe(ActiveLogger.Instance);
                        }
                    },
                    ex => { exceptionsBeforeLogStart.Add(ex); });

                    TryCathBlock(() =>
                    {
                        _logDirectoryManager = new LogDirectoryManager(LOGS_PATH, COMPRESSED_LOGS_ZIP_FILE_NAME, DATE_TIME_FORMAT, ENCRYPTED_LOGS_EXTENSION, PLAIN_LOGS_EXTENSION);
                        // With the default of 30 days this passes a 30-day TimeSpan; files older
                        // than that are deleted.
                        _logDirectoryManager.DeleteOldFiles(TimeSpan.FromDays(amountOfDaysOldLogsAreKept));
                    },
                        ex => { exceptionsBeforeLogStart.Add(ex); });

                    // Set even when some steps above failed, since their exceptions were collected
                    // rather than thrown.
                    _initialized = true;

                    // Runs after the flag is set, so start-up logging that calls back into this
                    // class passes CheckInitialized.
                    ApplicationStartLog.Log();
                }
            }
            catch (Exception ex)
            {
                exceptionsBeforeLogStart.Add(ex);
            }

            // Runs both after a failed setup and after one where file logging was disabled or
            // failed, using the caller's splitting config or null if the outer catch came first.
            if (!_isMainLoggingMechanismInitialized)
            {
                TryCathBlock(() =>
                {
                    var dateTimeFilePathSupplier = new DateTimeFilePathSupplier(PLAIN_LOGS_EXTENSION, INITIALIZATION_LOGS_SUB_DIR_FULL_PATH, DATE_TIME_FORMAT);
                    var fileStreamAttributesSupplier = new AppendFileStreamAttributesSupplier();
                    var fileStreamWriterSupplier = new PlainFileStreamWriterSupplier(dateTimeFilePathSupplier, fileStreamAttributesSupplier, splittingConfig);
                    _backupPlainWriter = new ThreadSafeLogWriter(fileStreamWriterSupplier, new CriticalErrorWriter(new ExceptionParser()));
                    _backupPlainWriter.Subscribe(ActiveLogger.Instance);
                },
                ex => { exceptionsBeforeLogStart.Add(ex); });
            }

            // Each collected exception goes through ActiveLogger, so it reaches whichever writers
            // did subscribe, including the backup writer. nameof yields the literal text
            // "exception".
            foreach (var exception in exceptionsBeforeLogStart)
            {
                ActiveLogger.Instance.LogError(nameof(exception), exception, "6FAC5B6BC53548E596A9E5B14E2DCB6D");
            }

            // Missing plain logging alone never throws; only a requested but unavailable encrypted
            // log does, with the collected failures as an AggregateException or no inner
            // exception.
            if (!_isMainLoggingMechanismInitialized)
            {
                if (logInEncryptedLogsDir)
                    throw new Exception("Logger initialization failure.", exceptionsBeforeLogStart.Any() ? new AggregateException(exceptionsBeforeLogStart) : null);
            }
        }

        /// <summary>
        /// Set by either the plain or the encrypted consumer setup and read by Initialization to
        /// decide on the backup writer and the final throw.
        /// </summary>
        private static bool _isMainLoggingMechanismInitialized = false;

        /// <summary>
        /// Uses appending files in the Plain folder and sets the path getter only if the encrypted
        /// consumer has not set it.
        /// </summary>
        private static void InitializePlainTextLogConsumer(List<Exception> exceptionsBeforeLogStart, SplittingConfig splittingConfig)
        {
            TryCathBlock(() =>
            {
                var dateTimeFilePathSupplier = new DateTimeFilePathSupplier(PLAIN_LOGS_EXTENSION, PLAIN_LOGS_SUB_DIR_FULL_PATH, DATE_TIME_FORMAT);
                var fileStreamAttributesSupplier = new AppendFileStreamAttributesSupplier();
                var fileStreamWriterSupplier = new PlainFileStreamWriterSupplier(dateTimeFilePathSupplier, fileStreamAttributesSupplier, splittingConfig);
                _plainWriter = new ThreadSafeLogWriter(fileStreamWriterSupplier, new CriticalErrorWriter(new ExceptionParser()));
                _plainWriter.Subscribe(ActiveLogger.Instance);

                if(_currentLogFilePathGetter == null)
                    _currentLogFilePathGetter = () => { return fileStreamWriterSupplier.LastUsedPath; };

                // Set last, so it stays false if any earlier statement in the block throws.
                _isMainLoggingMechanismInitialized = true;
            },
                ex => { exceptionsBeforeLogStart.Add(ex); });
        }

        /// <summary>
        /// Always replaces the path getter, so with both outputs on, CopyCurrentLogFile copies the
        /// encrypted file.
        /// </summary>
        private static void InitializeEncryptedLogConsumer(List<Exception> exceptionsBeforeLogStart, IxnoriaLogCertificate encryptionCertificate, SplittingConfig splittingConfig)
        {
            TryCathBlock(() =>
            {
                var dateTimeFilePathSupplier = new DateTimeFilePathSupplier(ENCRYPTED_LOGS_EXTENSION, ENCRYPTED_LOGS_SUB_DIR_FULL_PATH, DATE_TIME_FORMAT);
                // Unlike the plain consumer, this uses the override attributes supplier rather
                // than the append one.
                var fileStreamAttributesSupplier = new OverrideFileStreamAttributesSupplier();
                var encryptedStreamWriterSupplier = new CertificateEncryptedFileStreamWriterSupplier(encryptionCertificate, dateTimeFilePathSupplier, fileStreamAttributesSupplier, splittingConfig);
                _encryptedWriter = new ThreadSafeLogWriter(encryptedStreamWriterSupplier, new CriticalErrorWriter(new ExceptionParser()));
                _encryptedWriter.Subscribe(ActiveLogger.Instance);
                _currentLogFilePathGetter = () => { return encryptedStreamWriterSupplier.LastUsedPath; };
                _isMainLoggingMechanismInitialized = true;
            },
                ex => { exceptionsBeforeLogStart.Add(ex); });
        }

        /// <summary>
        /// Checks and creates the root first, then the Plain, Encrypted and Initialization
        /// subfolders.
        /// </summary>
        private static void MakeSureDirsAreOK()
        {
            lock (DIR_CHECKER_LOCK)
            {
                if (!Directory.Exists(LOGS_PATH))
                {
                    Directory.CreateDirectory(LOGS_PATH);
                }

                if (!Directory.Exists(PLAIN_LOGS_SUB_DIR_FULL_PATH))
                {
                    Directory.CreateDirectory(PLAIN_LOGS_SUB_DIR_FULL_PATH);
                }

                if (!Directory.Exists(ENCRYPTED_LOGS_SUB_DIR_FULL_PATH))
                {
                    Directory.CreateDirectory(ENCRYPTED_LOGS_SUB_DIR_FULL_PATH);
                }

                if (!Directory.Exists(INITIALIZATION_LOGS_SUB_DIR_FULL_PATH))
                {
                    Directory.CreateDirectory(INITIALIZATION_LOGS_SUB_DIR_FULL_PATH);
                }
            }
        }

        /// <summary>
        /// Runs the action and routes any exception to the handler. Without a handler it logs
        /// through ActiveLogger.Instance, which therefore must be usable at that moment.
        /// </summary>
        private static void TryCathBlock(Action tryAction, Action<Exception> catchAction = null)
        {
            try
            {
                tryAction?.Invoke();
            }
            catch (Exception ex)
            {
                if(catchAction != null)
                    catchAction.Invoke(ex);
                else
                    ActiveLogger.Instance.LogError(ex, "229F95C066034FDE8379C472ED5A454D");
            }
        }

        /// <summary>
        /// The lock makes a caller wait for an initialization in progress on another thread before
        /// deciding to throw.
        /// </summary>
        private static void CheckInitialized()
        {
            if (!_initialized)
            {
                lock (INITIALIZATION_LOCK)
                {
                    if (!_initialized)
                    {
                        throw new InvalidOperationException("Nie zainicjalizowano DefaultLogHandlera. Wymagane wywolanie metody InitializeLogConsumption przed dalszym uzywaniem biblioteki Ixnoria.Common.Log.");
                    }
                }
            }
        }
    }
}
