/*
 * Holds the shared-settings configuration and relays setting test, update and failure
 * notifications to subscribers. The constructor starts extracting third-party database parameters
 * on a thread-pool task. GetThirdPartyDatabase later blocks on that task and returns the
 * parameters only when extraction reported success. The error mediator's ErrorIgnored event sets
 * IgnoreError to true, and nothing in this class sets it back. Each Raise method invokes its event
 * inside a try block, so a throwing subscriber is logged rather than surfacing to the caller.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Mediators;
using ConfigurationImporter;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.SharedSetting
{
    class SharedSettingsNotifier : ISharedSettingsNotifier ,ILoggable
    {
        private readonly IThirdPartyDbParamsExtractor _thirdPartyDbParamsExtractor;
        /// <summary>
        /// The task finishes only after it assigns _thirdPartyDbParamsResults, so once it has
        /// completed the field can be read.
        /// </summary>
        private readonly Task<ThirdPartyDbParamsExtractorResult> _thirdPartyExtractorThread;
        private ThirdPartyDbParamsExtractorResult _thirdPartyDbParamsResults;
        private bool _initialized;
        /// <summary>
        /// Starts as an XML-parsed configuration until it is replaced through SharedConfiguration.
        /// </summary>
        private Configuration<Client.Configuration.SharedSettings> _configuration = new Configuration<Client.Configuration.SharedSettings>(new XmlParser());
        private bool _ignoreError ;

        public SharedSettingsNotifier(IThirdPartyDbParamsExtractor thirdPartyDbParamsExtractor, IErrorMediator errorMediator)
        {
            _thirdPartyDbParamsExtractor = thirdPartyDbParamsExtractor;

            // Reading .Result blocks a pool thread until extraction ends. If extraction throws,
            // the field stays null, the task faults, and the Wait in GetThirdPartyDatabase
            // rethrows the error as an AggregateException.
            _thirdPartyExtractorThread = Task.Run(() => _thirdPartyDbParamsResults = _thirdPartyDbParamsExtractor.TryExtractDbParams().Result);
            errorMediator.ErrorIgnored += ErrorMediator_ErrorIgnored;
        }

        private void ErrorMediator_ErrorIgnored()
        {
            IgnoreError = true;
        }


        public bool Initialized
        {
            get => _initialized;
            // InitializedChanged fires on every assignment, even when the value is unchanged.
            set { _initialized = value; InitializedChanged?.Invoke(value); }
        }

        public Configuration<Client.Configuration.SharedSettings> SharedConfiguration
        {
            get => _configuration;
            set { _configuration = value; }
        }

        public bool IgnoreError
        {
            get => _ignoreError;
            set => _ignoreError = value;
        }

        public event Action<SharedSettingEnum, ConfigurationResult> SettingUpdated;
        public event Action<SharedSettingEnum, IConfiguration, ConfigurationVerifyResult> SettingTested;
        public event Action<SharedSettingEnum> SettingVerificationFailed;
        public event Action<SharedSettingEnum> SettingUpdateFailed;

        public event Action<bool> InitializedChanged;

        public IConnectionStringData GetThirdPartyDatabase()
        {
            // Blocks the calling thread, and does so only while extraction is still running. Later
            // calls skip straight to reading the stored result.
            if (_thirdPartyExtractorThread.IsCompleted == false)
            {
                this.Log(Environment.CurrentManagedThreadId + " awaiting thread");
                _thirdPartyExtractorThread.Wait();
                this.Log(Environment.CurrentManagedThreadId + " thread awaited");
            }

            // Null here means the extractor itself returned no result object.
            if (_thirdPartyDbParamsResults == null)
            {
                this.LogWarning(Environment.CurrentManagedThreadId + " containsuccess=null");
                return null;
            }

            // A result that exists but reports failure also yields null, so callers cannot
            // distinguish it from a missing result.
            if (_thirdPartyDbParamsResults.IsSuccessful == false)
            {
                this.LogWarning(Environment.CurrentManagedThreadId + " containsuccess=false");
                return null;
            }

            this.Log("calltracesetting received");
            // Reached only when the result exists and IsSuccessful is true.
            return _thirdPartyDbParamsResults.DbParams;
        }

        public void RaiseSettingTestedEvent(SharedSettingEnum sharedSetting, IConfiguration configuration, ConfigurationVerifyResult configurationVerifyResult)
        {
            try
            {
                // Handlers receive the configuration and verification result exactly as the caller
                // passed them.
                SettingTested?.Invoke(sharedSetting, configuration, configurationVerifyResult);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        public void RaiseSettingUpdatedEvent(SharedSettingEnum sharedSetting, ConfigurationResult configurationResult)
        {
            try
            {
                SettingUpdated?.Invoke(sharedSetting, configurationResult);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        public void RaiseSettingUpdateFailedEvent(SharedSettingEnum sharedSetting)
        {
            try
            {
                // Handler exceptions stop later subscribers of the same event from being called,
                // but they are logged and not rethrown.
                SettingUpdateFailed?.Invoke(sharedSetting);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        public void RaiseSettingVerificationFailedEvent(SharedSettingEnum sharedSetting)
        {
            try
            {
                SettingVerificationFailed?.Invoke(sharedSetting);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }
    }
}
