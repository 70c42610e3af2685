/*
 * Starts a client application from launcher-supplied command-line arguments and holds its runtime
 * state. Enter parses the arguments. On success, ParseArguments takes the per-application running
 * mutex, sets the working mutex name and loads typed settings of type T from the database. On
 * failure, the launcher is started through a URI with the same arguments. The working mutex is
 * reference-counted in static fields, so every EntryPoint in the process shares one counter.
 * UpdateConfiguration writes settings back, and Dispose releases both mutexes.
 */
using Microsoft.Win32;
using Ixnoria.Common;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client.Arguments;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Exceptions;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Ixnoria.Launcher.Client.Parsers;
using CommandLine;
using Ixnoria.Utils.MutexMethods;

namespace Ixnoria.Launcher.Client
{
    public partial class EntryPoint<T> : ILoggable, IDisposable, IEntryPoint<T> where T : new()
    {
        private string[] _passedArguments;
        private string _applicationName;
        private LauncherClientOptions _options;

        private bool _mutexAcquired;
        /// <summary>
        /// Static, so all instances in the process share the same running-mutex handle, and Dispose
        /// on any instance disposes it.
        /// </summary>
        private static Mutex _mutex;
        private static readonly object _mutexLock = new object();

        private readonly MutexManager _mutexManager;
        private static string _workingMutexName;
        /// <summary>
        /// Number of outstanding CreateWorkingMutex calls not yet matched by ReleaseWorkingMutex;
        /// changed under _mutexLock.
        /// </summary>
        private static int _workingMutexCounter;

        private SharedUnitOfWork _sharedUnitOfWork;
        private ConfigurationDbManager _configurationDbManager;
        public DbConfiguration DbConfiguration { get; private set; }
        public Configuration<T> Configuration { get; private set; }

        public LauncherClientOptions Options { get { return _options; } }

        public bool IsEntered { get; private set; }

        public EntryPoint()
        {
            _mutexManager = new MutexManager();
        }

        /// <summary>
        /// Demo flag wins. Otherwise a license type that is not a defined ELicenseType member
        /// yields Demo; a null value is replaced by -99 before that check.
        /// </summary>
        public ELicenseType LicenseType => _options?.DemoVersionBool == true
                ? ELicenseType.Demo
                : !Enum.IsDefined(typeof(ELicenseType), _options.LicenseType ?? -99)
                    ? ELicenseType.Demo
                    : (ELicenseType)_options.LicenseType;

        public int LicenseAmount => _options?.LicenseAmount ?? default;

        /// <summary>
        /// IsEntered becomes true even when argument validation fails, so EnsureEntered only proves
        /// Enter was called, not that it succeeded.
        /// </summary>
        public bool Enter(string[] args, string applicationName)
        {
            this.Log(
                $"{applicationName} don't have any configured database. Current directory {Directory.GetCurrentDirectory()}"
            );

            _stopwatch = new Stopwatch();
            // Timing starts here; UpdateConfiguration adds the elapsed time to the server date
            // passed on the command line.
            _stopwatch.Start();


            _passedArguments = args;
            _applicationName = applicationName;
            DbConfiguration = new DbConfiguration();
            bool result = IsArgumentsValid(args);

            IsEntered = true;

            return result;
        }

        /// <summary>
        /// If the mutex already exists, only the counter is raised. Example: two calls leave the
        /// counter at 2, and the mutex is then deleted only by the second ReleaseWorkingMutex.
        /// Throws until ParseArguments has set the name.
        /// </summary>
        public bool CreateWorkingMutex()
        {
            if (string.IsNullOrEmpty(_workingMutexName))
            {
                throw new Exception(
                    $"{nameof(_workingMutexName)} is null or empty and it should be a correct value. We can't create mutex!"
                );
            }

            var mutexState =_mutexManager.GetMutexState(_workingMutexName);
            if (mutexState == EMutexStatus.NotFound)
            {
                var mutexCreated = _mutexManager.CreateMutex(_workingMutexName, true);
                if (mutexCreated == EMutexCreatedStatus.Error || mutexCreated == EMutexCreatedStatus.Occupied)
                {
                    return false;
                }
            }

            lock (_mutexLock)
            {
                _workingMutexCounter++;
            }

            return true;
        }

        public bool ReleaseWorkingMutex()
        {
            if (string.IsNullOrEmpty(_workingMutexName))
            {
                throw new Exception(
                    $"{nameof(_workingMutexName)} is null or empty and it should be a correct value. We can't create mutex!"
                );
            }

            var mutexState =_mutexManager.GetMutexState(_workingMutexName);
            // Nothing to release when the mutex is absent or not held; the counter is left
            // unchanged.
            if (mutexState == EMutexStatus.NotFound || mutexState == EMutexStatus.Free)
            {
                return false;
            }

            lock (_mutexLock)
            {
                _workingMutexCounter--;
                // Deletion happens only when the last holder releases. If deletion fails, the
                // counter has already been decremented and false is returned.
                if (_workingMutexCounter <= 0)
                {
                    var mutexCreated = _mutexManager.DeleteMutex(_workingMutexName);
                    if (mutexCreated == EMutexDeletedStatus.Error || mutexCreated == EMutexDeletedStatus.NotFound ||
                        mutexCreated == EMutexDeletedStatus.Occupied)
                    {
                        return false;
                    }

                    _workingMutexCounter = 0;
                }

                return true;
            }
        }

        /// <summary>
        /// Deletes the working mutex regardless of how many holders the counter records, then
        /// resets the counter to zero.
        /// </summary>
        public bool ReleaseWorkingMutexUnconditionaly()
        {
            if (string.IsNullOrEmpty(_workingMutexName))
            {
                throw new Exception(
                    $"{nameof(_workingMutexName)} is null or empty and it should be a correct value. We can't create mutex!"
                );
            }

            var mutexState =_mutexManager.GetMutexState(_workingMutexName);
            if (mutexState == EMutexStatus.NotFound || mutexState == EMutexStatus.Free)
            {
                return false;
            }

            var mutexCreated = _mutexManager.DeleteMutex(_workingMutexName);
            if (mutexCreated == EMutexDeletedStatus.Error || mutexCreated == EMutexDeletedStatus.NotFound ||
                mutexCreated == EMutexDeletedStatus.Occupied)
            {
                return false;
            }

            _workingMutexCounter = 0;
            return true;
        }

        private bool IsArgumentsValid(string[] args)
        {
            // Unknown arguments are ignored, so extra launcher arguments do not make parsing fail.
            Parser parser = new Parser(with => with.IgnoreUnknownArguments = true);

            var parserResult = parser.ParseArguments<LauncherClientOptions>(args);

            bool argumentsValid = parserResult.Tag == ParserResultType.Parsed
                ? ParseArguments((parserResult as Parsed<LauncherClientOptions>).Value)
                : HandleParseError((parserResult as NotParsed<LauncherClientOptions>).Errors);

            return argumentsValid;

        }

        private bool ParseArguments(LauncherClientOptions options)
        {
            _options = options;

            // A mismatched application name only logs a warning. The parsed name, not the one
            // passed to Enter, names the mutexes and the stored configuration.
            if (_applicationName != _options.ApplicationName)
            {
                this.LogWarning("Passed application name is different then the current: " + _options.ApplicationName +
                                ", " + _applicationName);
            }

            if (_options.Identyfication != CommonConstant.APPLICATION_LAUNCH_ARG)
            {
                this.LogError($"Identification is wrong: {_options.Identyfication}");
                return false;
            }

            var mutexName = MutexNameCreator.CreateRunningMutexName(_options.ApplicationName);
            this.Log("Checking that mutex \"" + mutexName + "\" exists...");

            // The mutex is opened without initial ownership; ownership comes from the wait below.
            _mutex = new Mutex(false, mutexName, out var createdNew);
            this.Log($"Created mutex: {createdNew}");

            // An instance that died holding the mutex leaves it abandoned; this start takes it over.
            if (!MutexManager.WaitOneTakingOverAbandoned(_mutex, 1000))
            {
                this.LogError($"Failed to acquire mutex: {mutexName}");
                return false;
            }

            // Set only after the wait succeeds, so Dispose never releases a mutex this process
            // does not own. The working mutex name is assigned right after, so it is always set
            // when this flag is true.
            _mutexAcquired = true;

            _workingMutexName = MutexNameCreator.CreateWorkingMutexName(_options.ApplicationName);

            PrepareConfiguration();
            return true;
        }

        private void PrepareConfiguration()
        {
            DbConfiguration.DatabaseConfiguration = _options.DatabaseConfiguration;
            _sharedUnitOfWork = new SharedUnitOfWork(new IxnoriaContext(DbConfiguration));
            _configurationDbManager = new ConfigurationDbManager(_sharedUnitOfWork);

            // Settings are stored per application name; a null result means nothing is stored yet,
            // so defaults from new T() are used.
            var serializedConfiguration = _configurationDbManager.GetSerializedConfiguration(_options.ApplicationName);

            Configuration = new Configuration<T>(new XmlParser());
            Configuration.Settings = serializedConfiguration == null ?
                new T() :
                Configuration.DeserializeConfiguration(serializedConfiguration);

            TryAttachIxnoriaDbConfigSafe();

            this.Log("Configuration was set to: " + Environment.NewLine + Configuration.GetSerializedSettings());
        }

        /// <summary>
        /// Injects the database configuration from the launch arguments into the settings object.
        /// The target is the first property whose type is assignable to IDatabaseConfiguration and
        /// that is either named DatabaseConfiguration or carries an XmlElement with that element
        /// name. Any failure is logged as a warning, so configuration loading still completes.
        /// </summary>
        private void TryAttachIxnoriaDbConfigSafe()
        {
          try 
          {
             var ixnoriaDbProperty = Configuration.Settings
                    .GetType()
                    .GetPropertiesIncludingInheritedTypes()
                    .FirstOrDefault(x => typeof(IDatabaseConfiguration).IsAssignableFrom(x.PropertyType) &&
                                         (x.Name == nameof(DatabaseConfiguration) || IsAttributeElementName(x)));
            if (ixnoriaDbProperty is not null)
            {
                 Configuration.Settings.SetPropertyValue(ixnoriaDbProperty.Name, new DatabaseConfiguration(DbConfiguration.DatabaseConfiguration));
            }
          }
          catch(Exception exc)
          {
            this.LogWarning($"Couldn't attach {nameof(IDatabaseConfiguration)} in object {typeof(T)}", exc);
          }
        }

        static bool IsAttributeElementName(PropertyInfo info)
        {
         XmlElementAttribute? elementAttribute = info.GetCustomAttribute<XmlElementAttribute>();
         return nameof(DatabaseConfiguration) == elementAttribute?.ElementName;
        }

        /// <summary>
        /// Example: CurrentServerDate 10:00 and 5 minutes since Enter give 10:05 as the stored
        /// timestamp. Errors are logged, not rethrown.
        /// </summary>
        public void UpdateConfiguration()
        {
            try
            {
                var launcherExecutionSpan = _stopwatch.Elapsed;
                var currentServerDate = _options.CurrentServerDate.Add(launcherExecutionSpan);
                var serializedConfiguration = Configuration.GetSerializedSettings();
                _configurationDbManager.CreateOrUpdateConfiguration(serializedConfiguration,
                    _options.ApplicationName, currentServerDate, true);
            }
            catch (Exception exc)
            {
                this.LogError(exc);
            }
        }
        /// <summary>
        /// On unparsable arguments, the launcher is started instead, with the original arguments
        /// joined by spaces. False is returned, so the caller does not continue. Throws if the
        /// launcher is not installed.
        /// </summary>
        private bool HandleParseError(IEnumerable<Error> errors)
        {
            LogArgumentParseErrors(errors);
            if (!IsLauncherInstalled())
            {
                throw new LauncherNotInstalledException();
            }

            UriProcessStarter.StartLauncherWithApplication(_applicationName, string.Join(" ", _passedArguments));
            return false;
        }

        /// <summary>
        /// The demo flag skips the install check; otherwise the parameterless IsLauncherInstalled
        /// decides.
        /// </summary>
        public static bool IsLauncherInstalled(string[] args)
        {
            Parser parser = new Parser(with => with.IgnoreUnknownArguments = true);
            var parserResult = parser.ParseArguments<LauncherClientOptions>(args);
            if (parserResult.Tag == ParserResultType.Parsed && (parserResult as Parsed<LauncherClientOptions>).Value.DemoVersionBool)
            {
              return true;
            }
            return IsLauncherInstalled();
        }

        private void LogArgumentParseErrors(IEnumerable<Error> errors)
        {
            foreach (var err in errors)
            {
                this.LogError($"{nameof(err.Tag)}: {err.Tag}, {nameof(err.StopsProcessing)}: {err.StopsProcessing}");
            }
        }

        public void Dispose()
        {
            this.Log("Releasing mutex and closing it.");
            _mutexManager.Dispose();
            // The running mutex must be released by the thread that acquired it; the working mutex
            // is then removed whatever its counter holds.
            if (_mutexAcquired)
            {
                _mutex.ReleaseMutex();
                ReleaseWorkingMutexUnconditionaly();
            }

            // Disposed even when it was never acquired, for example after a timed-out wait.
            _mutex?.Dispose();
        }

        public void EnsureEntered()
        {
            if (!IsEntered)
            {
                throw new EntryPointNotEnteredException();
            }
        }
    }

    public class EntryPointNotEnteredException : System.ApplicationException
    {
        public EntryPointNotEnteredException() : base()
        {

        }

        /// <summary>
        /// Overrides Message, so the fixed text is returned regardless of constructor arguments.
        /// </summary>
        public override string Message => "EntryPoint is not entered. Please call Enter() method before using it.";
    }
}
