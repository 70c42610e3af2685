/*
 * Routes logs while the overlord runs with split logs enabled. StartOverlordLogging must come
 * first. It subscribes to the active logger's LogProduced event and pauses chosen consumers so
 * they stop recording on their own. Each produced message goes to the current thread's sprawa
 * writers when RegisterSprawa has opened them, and to the general writing action otherwise.
 * FinishSprawa disposes those writers. FinishOverlordLogging resumes the paused consumers,
 * unsubscribes, and clears the static state that all instances share.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Ixnoria;
using Ixnoria.Common.Log.EntityFramework;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Log
{
    internal class LogManager : ILogManager, ILoggable
    {
        /// <summary>
        /// Static, so every instance shares one pause list. FinishOverlordLogging empties it.
        /// </summary>
        private static readonly List<ILogConsumer> _consumersToPauseAndResume = new List<ILogConsumer>();
        private static Action<string> _nonSprawaWritingAction = null;
        private static ISprawaLogWriterFactory _sprawaHandlerFactory = null;
        private readonly IDefaultSprawaLogWriterFactory _defaultSprawaLogWriterFactory;
        private bool _isActive;
        private bool _isActivelySplitting = false;
        private bool _appendLogsForSprawy;
        private bool _addPlainLogToo;
        private IxnoriaLogCertificate _certificate;

        /// <summary>
        /// ThreadStatic gives each thread its own writer pair, so sprawy handled on different
        /// threads write to separate files. OnLogProduced reads the pair of whichever thread
        /// invokes it.
        /// </summary>
        [ThreadStatic]
        private static global::Ixnoria.Common.Log.Interfaces.ILogWriter _sprawaWriter_Plain = null;
        [ThreadStatic]
        private static global::Ixnoria.Common.Log.Interfaces.ILogWriter _sprawaWriter_Enc = null;

        public LogManager(IDefaultSprawaLogWriterFactory defaultSprawaLogWriterFactory)
        {
            _defaultSprawaLogWriterFactory = defaultSprawaLogWriterFactory;
        }

        public void StartOverlordLogging(BuildingConfig config)
        {
            // With splitting off, the method stops here. Later RegisterSprawa calls then only
            // dispose writers and open none.
            _isActive = config.SplitLogs;

            if (!_isActive)
            {
                return;
            }

            this.Log("Splitowanie logów przez log managera włączone");

            var data = config.LoggerConfigData;

            _isActive = config.SplitLogs;
            _appendLogsForSprawy = data.AppendLogsForSprawy;

            // The pause list is built before the default handler may be initialized here. A
            // handler initialized in that step is therefore paused directly and not put in the
            // list, so FinishOverlordLogging leaves it paused.
            EstablishConsumersToPauseAndResume(data);
            InitializeDefaultLoghandlerTemporarilyIfNecessery(data);

            _addPlainLogToo = data.UseDefaultLogHandler
                ? DefaultLogHandler.CreatePlainLogs
                : data.AddPlainLogsIfNoDefaultLogHandler;

            _certificate = data.UseDefaultLogHandler
                ? DefaultLogHandler.GetIxnoriaLogCertificate()
                : data.ExternalCertificate;

            // A factory given in the config takes precedence over the injected default one.
            _sprawaHandlerFactory = data.SingleSprawaHandlerFactory ?? _defaultSprawaLogWriterFactory;
            _nonSprawaWritingAction = data.UseDefaultLogHandler
                ? new Action<string>(DefaultLogHandler.WriteLog)
                : new Action<string>(data.GeneralLogsHandler.WriteLog);


            ActiveLogger.Instance.LogProduced += OnLogProduced;
            _isActivelySplitting = true;

            // Consumers are paused only after the event handler is attached.
            foreach (var item in _consumersToPauseAndResume)
            {
                item.Pause();
            }
        }

        public void RegisterSprawa(int id, SygnaturaSprawy sygnatura)
        {
            // Closes any writers still held by this thread before opening new ones, even when
            // splitting is inactive.
            FinishSprawa();

            if (!_isActive)
            {
                return;
            }

            // Whenever splitting is active, a sprawa gets the encrypted writer. The plain copy is
            // added only when plain logs are enabled.
            _sprawaWriter_Enc = _sprawaHandlerFactory.GetSprawaWriter(id, sygnatura, _appendLogsForSprawy, true, _certificate);
            _sprawaWriter_Plain = _addPlainLogToo
                ? _sprawaHandlerFactory.GetSprawaWriter(id, sygnatura, _appendLogsForSprawy, false, null)
                : null;
        }

        /// <summary>
        /// Disposes the writers that implement IDisposable and nulls both. Later messages from this
        /// thread then go to the general action, and repeated calls do nothing further.
        /// </summary>
        public void FinishSprawa()
        {
            if (_sprawaWriter_Plain is IDisposable plainToDispose)
            {
                plainToDispose.Dispose();
            }

            if (_sprawaWriter_Enc is IDisposable encryptedToDispose)
            {
                encryptedToDispose.Dispose();
            }

            _sprawaWriter_Plain = null;
            _sprawaWriter_Enc = null;
        }

        public void FinishOverlordLogging()
        {
            // Returns if logging was never started or was already finished, so resuming and
            // unsubscribing happen once.
            if (!_isActive || !_isActivelySplitting)
            {
                return;
            }

            foreach (var item in _consumersToPauseAndResume)
            {
                item.Resume();
            }

            ActiveLogger.Instance.LogProduced -= OnLogProduced;
            _isActivelySplitting = false;

            // Clearing the shared state means a later StartOverlordLogging rebuilds it from its
            // config.
            _consumersToPauseAndResume.Clear();
            _nonSprawaWritingAction = null;
            _sprawaHandlerFactory = null;

            this.Log("Zakończono splitowanie logów przez log managera");
        }

        public void LogInMainConsumer(string message)
        {
            if (_isActive)
            {
                // The message is written straight to the general action with a timestamp,
                // bypassing ActiveLogger, so it never lands in a sprawa file.
                _nonSprawaWritingAction($"{DateTime.Now} {message}");
            }
            else
            {
                ActiveLogger.Instance.Log(message);
            }
        }

        private void OnLogProduced(global::Ixnoria.Common.Log.Log obj)
        {
            // The encrypted writer exists whenever a sprawa is registered on this thread, so it
            // alone decides where the message goes.
            if (_sprawaWriter_Enc == null)
            {
                _nonSprawaWritingAction(obj.Message);
            }
            else
            {
                _sprawaWriter_Enc.WriteLog(obj.Message);
                if (_sprawaWriter_Plain != null)
                {
                    _sprawaWriter_Plain.WriteLog(obj.Message);
                }
            }
        }

        private void EstablishConsumersToPauseAndResume(LoggerConfigData data)
        {
            // A null consumer list counts as empty.
            IEnumerable<ILogConsumer> paused = data.LogConsumersToPause ?? Array.Empty<ILogConsumer>();
            // The default handler is added only if it is running and unpaused. This keeps Resume
            // from unpausing a handler that someone else paused.
            if (DefaultLogHandler.IsInitialized && !DefaultLogHandler.IsPaused)
            {
                paused = paused.ConcatWithItem(new DefaultLogHandlerWrapper());
            }

            // An external general handler is paused as a consumer too. OnLogProduced then feeds it
            // through its WriteLog.
            if (!data.UseDefaultLogHandler)
            {
                paused = paused.ConcatWithItem(data.GeneralLogsHandler);
            }

            // The sequence is materialized before the shared list is cleared and refilled.
            var consumersToPause = paused.ToArray();

            _consumersToPauseAndResume.Clear();
            _consumersToPauseAndResume.AddRange(consumersToPause);
        }

        private void InitializeDefaultLoghandlerTemporarilyIfNecessery(LoggerConfigData data)
        {
            // Needed when the config relies on the default handler but nothing has initialized it
            // yet. It is initialized with the console and both log folders off, then paused, so
            // the later reads of its settings and its WriteLog find an initialized handler.
            var loggerCreationNeeded = data.UseDefaultLogHandler && !DefaultLogHandler.IsInitialized;

            if (loggerCreationNeeded)
            {
                DefaultLogHandler.InitializeLogConsumption(additionalConsumers: null, logInOutputConsole: false, logInPlainLogsDir: false, logInEncryptedLogsDir: false);
                DefaultLogHandler.Pause();
            }
        }
    }
}
