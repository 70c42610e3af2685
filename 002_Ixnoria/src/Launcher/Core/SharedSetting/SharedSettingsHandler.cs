/*
 * Keeps one set of shared launcher settings in the database and lets callers read, assign and
 * verify each setting by enum key. The in-memory copy and the Initialized flag live in the
 * injected notifier, so every holder of that notifier sees the same state, and this handler only
 * reloads, changes and saves it. The usual order is: InitalizeSharedConfiguration once, then
 * AssignSetting and VerifySetting per setting, with GetSharedSettingValue reloading from the
 * database before each read. Each successful assignment writes the whole settings object back,
 * stamped with the server's UTC time. Notifier events are re-raised through this class's own
 * events.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.ConfigurationVerifier;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Utils.Serialization;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Zusilla.Core.Http;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.SharedSetting
{
  /// <summary>
  /// Database access goes through a ConfigurationDbManager that is rebuilt whenever the database
  /// configuration changes, so reads and writes follow the current connection.
  /// </summary>
  internal class SharedSettingsHandler : ILoggable, ISharedSettingsHandler
  {
    #region Private Properties

    /// <summary>
    /// Owner of the shared state: the settings object, the Initialized flag, the IgnoreError flag
    /// and the update and test events.
    /// </summary>
    private readonly ISharedSettingsNotifier _sharedSettingsNotifier;
    private readonly IDbConfiguration _dbConfiguration;
    private readonly IErrorMediator _errorMediator;
    private readonly IZusAccountAction _zusAccountAction;
    private readonly IServerTimeAPIManager _serverManager;
    /// <summary>
    /// Not readonly because CreateNewUnitOfWorkInstance replaces it on each database configuration
    /// change.
    /// </summary>
    private ConfigurationDbManager _configurationDbManager;

    #region Assign

    /// <summary>
    /// Proxies the notifier's flag, so setting it here is visible to every other component sharing
    /// the notifier.
    /// </summary>
    private bool Initialized
    {
      get => _sharedSettingsNotifier.Initialized;
      set => _sharedSettingsNotifier.Initialized = value;
    }

    #endregion Assign

    #region SettingsForSaveAndInit

    /// <summary>
    /// The live settings object held by the notifier; RefreshSettings overwrites its Settings and
    /// SaveSharedConfiguration serializes it.
    /// </summary>
    private Configuration<SharedSettings> SharedConfiguration
    {
      get => _sharedSettingsNotifier.SharedConfiguration;
      set => _sharedSettingsNotifier.SharedConfiguration = value;
    }

    #endregion SettingsForSaveAndInit

    #endregion Private Properties

    #region Public Properties

    /// <summary>
    /// When true, VerifySetting turns a failed third-party access check into a pass.
    /// </summary>
    public bool IgnoreError => _sharedSettingsNotifier.IgnoreError;

    #endregion Public Properties

    #region Events

    public event Action<SharedSettingEnum, ConfigurationResult> SettingUpdated;

    public event Action<SharedSettingEnum, IConfiguration, ConfigurationVerifyResult> SettingTested;

    public event Action<SharedSettingEnum> SettingVerificationFailed;

    public event Action<SharedSettingEnum> SettingUpdateFailed;

    public event Action<bool> InitializedChanged;

    #endregion Events

    #region Constructors

    /// <summary>
    /// Subscriptions are made before the first unit of work is created, so a configuration change
    /// raised later always rebuilds the database manager.
    /// </summary>
    public SharedSettingsHandler(
      ISharedSettingsNotifier sharedSettingsNotifier,
      IDbConfiguration dbConfiguration,
      IErrorMediator errorMediator,
      IZusAccountAction zusAccountAction,
      IServerTimeAPIManager serverManager
    )
    {
      _sharedSettingsNotifier = sharedSettingsNotifier;
      _dbConfiguration = dbConfiguration;
      _errorMediator = errorMediator;
      _zusAccountAction = zusAccountAction;
      _serverManager = serverManager;

      // The lambdas forward the notifier's events so subscribers only need this handler; a null
      // check on each invoke means no listener is required.
      _sharedSettingsNotifier.SettingUpdated += (x, y) => SettingUpdated?.Invoke(x, y);
      _sharedSettingsNotifier.SettingTested += (x, y, z) => SettingTested?.Invoke(x, y, z);
      _sharedSettingsNotifier.SettingUpdateFailed += x => SettingUpdateFailed?.Invoke(x);
      _sharedSettingsNotifier.SettingVerificationFailed += x => SettingVerificationFailed?.Invoke(x);
      // A database configuration change swaps in a new context and manager; later reads and saves
      // go to the new database.
      _dbConfiguration.DatabaseConfigurationChanged += () => CreateNewUnitOfWorkInstance();

      // Creates the first manager here, so RefreshSettings and SaveSharedConfiguration can run
      // right after construction.
      CreateNewUnitOfWorkInstance();
    }

    /// <summary>
    /// Builds a fresh context from the current database configuration and wraps it in a unit of
    /// work and manager.
    /// </summary>
    private void CreateNewUnitOfWorkInstance()
    {
      ISharedUnitOfWork sharedUnitOfWork = new SharedUnitOfWork(new IxnoriaContext(_dbConfiguration));

      _configurationDbManager = new ConfigurationDbManager(sharedUnitOfWork);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Always returns true; failures while loading or importing are only logged, and the default
    /// path step still runs after them.
    /// </summary>
    public bool InitalizeSharedConfiguration()
    {
      // Set first: AssignSetting refuses to work until it is, so the imports below are saved, and the
      // InitializedChanged listeners (SharedSettingsFixer) repair the stored settings before they are loaded.
      Initialized = true;

      // Refresh comes before the import so the emptiness checks in
      // FillEmptyConfigurationsWithImported look at what is stored in the database.
      try
      {
        RefreshSettings();

        FillEmptyConfigurationsWithImported();
      }
      catch (Exception e)
      {
        this.LogError(e, "Failed during importing default values from KOMPAS", nameof(SharedSettingsHandler), 97);
      }

      // Runs when CommonConfiguration is null or has no path, for example on first start with an
      // empty database.
      if (SharedConfiguration.Settings.CommonConfiguration?.PismaIxnoriaPath == null)
      {
        SetPismaIxnoriaDefaultPath();
      }

      return true;
    }

    /// <summary>
    /// Fills only settings that are missing or empty, so values already stored are never
    /// overwritten by imported ones. A setting counts as empty when it is null or its XML
    /// serialization is byte-equal to a newly constructed instance of its type. Imported values go
    /// through AssignSetting, so each is saved and raises SettingUpdated. A failure part-way is
    /// logged, and settings assigned before it stay saved.
    /// </summary>
    private void FillEmptyConfigurationsWithImported()
    {
      try
      {
        var config = new ConfigurationImporter.ConfigurationImporter();

        config.ImportConfiguration();

        // The explicit non-null check lets the null case skip serialization.
        if (SharedConfiguration.Settings.ThirdPartyDatabaseConfiguration == null
        || (SharedConfiguration.Settings.ThirdPartyDatabaseConfiguration != null
          && XmlSerialization.Default.Serialize(SharedConfiguration.Settings.ThirdPartyDatabaseConfiguration).SequenceEqual(XmlSerialization.Default.Serialize(new DatabaseConfiguration()))))
        {
          var ixnoriaConnection = GetThirdPartyDatabase();
          var komGlobalConfig = config.GetSpecifiedResult(ConfigurationImporter.ConfigurationSourceEnum.KOMPAS, ConfigurationImporter.ConfigurationPartEnum.Database);
          var epuGlobalConfig = config.GetSpecifiedResult(ConfigurationImporter.ConfigurationSourceEnum.EPU, ConfigurationImporter.ConfigurationPartEnum.Database);

          // Priority order: the notifier's connection first, then the komGlobalConfig result, then
          // epuGlobalConfig. If all three are null nothing is assigned.
          var configToSet =
            ixnoriaConnection != null
              ? new DatabaseConfiguration(ixnoriaConnection)
              : komGlobalConfig?.Configuration
                  ?? epuGlobalConfig?.Configuration;

          if (configToSet != null)
          {
            // Cleared before the imported value is assigned.
            BehaviorStateStore.IS_MANUALLY_CHANGED = false;
            var assignResult = AssignSetting(SharedSettingEnum.ThirdPartyDatabase, configToSet);

            // Blocks on the async test so the result is known before the next setting is handled;
            // the assign result is passed as lastAssignResult.
            VerifySetting(SharedSettingEnum.ThirdPartyDatabase, configToSet, lastAssignResult: new ConfigurationResult(configToSet, assignResult == AssignResultEnum.Success)).Wait();
          }
        }

        // Filled only from the notifier's connection; with no such connection this setting stays
        // empty.
        if (SharedConfiguration.Settings.ThirdPartyDatabaseSkanyConfiguration == null || (SharedConfiguration.Settings.ThirdPartyDatabaseSkanyConfiguration != null && XmlSerialization.Default.Serialize(SharedConfiguration.Settings.ThirdPartyDatabaseSkanyConfiguration).SequenceEqual(XmlSerialization.Default.Serialize(new DatabaseConfiguration()))))
        {
          var ixnoriaConnection = GetThirdPartyDatabase();

          if (ixnoriaConnection != null)
          {
            // Copies the server and credentials of that connection but points them at a fixed
            // database name.
            var configToSet = new DatabaseConfiguration(ixnoriaConnection)
            {
              Database = "K3W70N3Q7S70P3M7_s"
            };

            var assignResult = AssignSetting(SharedSettingEnum.ThirdPartyDatabaseSkany, configToSet);

            VerifySetting(SharedSettingEnum.ThirdPartyDatabaseSkany, configToSet, lastAssignResult: new ConfigurationResult(configToSet, assignResult == AssignResultEnum.Success)).Wait();
          }
        }

        // Same as the block above, with its own fixed database name.
        if (SharedConfiguration.Settings.ThirdPartyDatabaseSzablonyConfiguration == null || (SharedConfiguration.Settings.ThirdPartyDatabaseSzablonyConfiguration != null && XmlSerialization.Default.Serialize(SharedConfiguration.Settings.ThirdPartyDatabaseSzablonyConfiguration).SequenceEqual(XmlSerialization.Default.Serialize(new DatabaseConfiguration()))))
        {
          var ixnoriaConnection = GetThirdPartyDatabase();

          if (ixnoriaConnection != null)
          {
            var configToSet = new DatabaseConfiguration(ixnoriaConnection)
            {
              Database = "K3W70N3Q7S70P3M7"
            };

            var assignResult = AssignSetting(SharedSettingEnum.ThirdPartyDatabaseSzablony, configToSet);

            VerifySetting(SharedSettingEnum.ThirdPartyDatabaseSzablony, configToSet, lastAssignResult: new ConfigurationResult(configToSet, assignResult == AssignResultEnum.Success)).Wait();
          }
        }

        // EPU settings are assigned without a VerifySetting call, unlike the database settings.
        if (SharedConfiguration.Settings.EPU == null || (SharedConfiguration.Settings.EPU != null && XmlSerialization.Default.Serialize(SharedConfiguration.Settings.EPU).SequenceEqual(XmlSerialization.Default.Serialize(new EPUConfiguration()))))
        {
          var komConfig = config.GetSpecifiedResult(ConfigurationImporter.ConfigurationSourceEnum.KOMPAS, ConfigurationImporter.ConfigurationPartEnum.ESad);
          var epuConfig = config.GetSpecifiedResult(ConfigurationImporter.ConfigurationSourceEnum.EPU, ConfigurationImporter.ConfigurationPartEnum.ESad);

          // The epuConfig result is preferred; komConfig is used only when epuConfig is null.
          if (epuConfig != null)
          {
            AssignSetting(SharedSettingEnum.EPU, epuConfig.Configuration);
          }
          else
          if (komConfig != null)
          {
            AssignSetting(SharedSettingEnum.EPU, komConfig.Configuration);
          }
        }
        // Only the EPU source is consulted for the signature setting. The && binds tighter than
        // ||, so this has the same meaning as the checks above.
        if (SharedConfiguration.Settings.QualifiedSignature == null || SharedConfiguration.Settings.QualifiedSignature != null && XmlSerialization.Default.Serialize(SharedConfiguration.Settings.QualifiedSignature).SequenceEqual(XmlSerialization.Default.Serialize(new QualifiedSignatureConfiguration())))
        {
          var epuConfig = config.GetSpecifiedResult(ConfigurationImporter.ConfigurationSourceEnum.EPU, ConfigurationImporter.ConfigurationPartEnum.Signature);
          if (epuConfig != null)
          {
            AssignSetting(SharedSettingEnum.QualifiedSignature, epuConfig.Configuration);
          }
        }
      }
      catch (Exception e)
      {
        this.LogError("Failed to load configuration from others Komorniks", e, nameof(FillEmptyConfigurationsWithImported), nameof(SharedSettingsHandler), 195);
      }
    }

    public IConnectionStringData GetThirdPartyDatabase() => _sharedSettingsNotifier.GetThirdPartyDatabase();

    /// <summary>
    /// Writes straight to the settings and saves them without going through AssignSetting, so no
    /// SettingUpdated event is raised and the Initialized check is skipped. The save result is
    /// ignored.
    /// </summary>
    private void SetPismaIxnoriaDefaultPath()
    {
      try
      {
        if (SharedConfiguration.Settings.CommonConfiguration == null)
        {
          SharedConfiguration.Settings.CommonConfiguration = new CommonConfiguration();
        }

        // GetFullPath turns a relative directory into an absolute one based on the process's
        // current working directory.
        SharedConfiguration.Settings.CommonConfiguration.PismaIxnoriaPath = System.IO.Path.GetFullPath(LauncherSettings.PismaIxnoriaDirectory);

        SaveSharedConfiguration();
      }
      catch (Exception e)
      {
        this.LogError("Failed to create pisma ixnoria default directory", e, nameof(SetPismaIxnoriaDefaultPath), nameof(SharedSettingsHandler), 224);
      }
    }

    /// <summary>
    /// Reloads from the database on each call, so it returns values other instances have saved. If
    /// the reload fails, the last values in memory are returned. Returns null when Settings is
    /// null, when the setting is unset, or for an enum value with no case.
    /// </summary>
    public IConfiguration? GetSharedSettingValue(SharedSettingEnum setting)
    {
      RefreshSettings();

      switch (setting)
      {
        case SharedSettingEnum.ThirdPartyDatabase: return SharedConfiguration.Settings?.ThirdPartyDatabaseConfiguration;
        case SharedSettingEnum.ThirdPartyDatabaseSkany: return SharedConfiguration.Settings?.ThirdPartyDatabaseSkanyConfiguration;
        case SharedSettingEnum.ThirdPartyDatabaseSzablony: return SharedConfiguration.Settings?.ThirdPartyDatabaseSzablonyConfiguration;
        case SharedSettingEnum.ThirdPartyApplication: return SharedConfiguration.Settings?.ThirdPartyApplication;
        case SharedSettingEnum.ClientMail: return SharedConfiguration.Settings?.ClientMail;
        case SharedSettingEnum.Ognivo: return SharedConfiguration.Settings?.Ognivo;
        case SharedSettingEnum.EPU: return SharedConfiguration.Settings?.EPU;
        case SharedSettingEnum.OldIxnoria: return SharedConfiguration.Settings?.OldIxnoria;
        case SharedSettingEnum.QualifiedSignature: return SharedConfiguration.Settings?.QualifiedSignature;
        case SharedSettingEnum.Common: return SharedConfiguration.Settings?.CommonConfiguration;
        case SharedSettingEnum.ZusCredentials: return SharedConfiguration.Settings?.PUECredentials;
      }

      return null;
    }

    /// <summary>
    /// A null result (nothing stored) and an exception both leave the in-memory settings unchanged,
    /// so callers keep working with the previous values.
    /// </summary>
    private void RefreshSettings()
    {
      try
      {
        var serializedSetting = _configurationDbManager.GetSerializedSharedConfiguration();

        if (serializedSetting != null)
        {
          SharedConfiguration.Settings = SharedConfiguration.DeserializeConfiguration(serializedSetting);
        }
      }
      catch (Exception e)
      {
        this.LogError(e, "Failed to load settings", nameof(SharedSettingsHandler), 272);
      }
    }

    /// <summary>
    /// Order matters: the Initialized check, the null check, the in-memory change, the save of the
    /// whole settings object, then the event. lastTestResult is passed unchanged to the
    /// SettingUpdated event.
    /// </summary>
    public AssignResultEnum AssignSetting(SharedSettingEnum setting, IConfiguration? value, ConfigurationResult? lastTestResult = null)
    {
      // Before InitalizeSharedConfiguration runs, nothing is changed or saved.
      if (!Initialized)
      {
        return AssignResultEnum.NotInitialized;
      }

      if (value == null)
      {
        return AssignResultEnum.FailedToAssign;
      }

      try
      {
        // An enum value with no case leaves settings untouched but is still saved and reported as
        // Success.
        switch (setting)
        {
          // Database settings are wrapped in a new DatabaseConfiguration built from the value cast
          // with as, not stored as the caller's object.
          case SharedSettingEnum.ThirdPartyDatabase:
            SharedConfiguration.Settings.ThirdPartyDatabaseConfiguration = new DatabaseConfiguration(value as IConnectionStringData);
            break;

          case SharedSettingEnum.ThirdPartyDatabaseSkany:
            SharedConfiguration.Settings.ThirdPartyDatabaseSkanyConfiguration = new DatabaseConfiguration(value as IConnectionStringData);
            break;

          case SharedSettingEnum.ThirdPartyDatabaseSzablony:
            SharedConfiguration.Settings.ThirdPartyDatabaseSzablonyConfiguration = new DatabaseConfiguration(value as IConnectionStringData);
            break;

          case SharedSettingEnum.ThirdPartyApplication:
            // Direct casts throw InvalidCastException on a mismatched type; the catch below turns
            // that into FailedToAssign before anything is saved.
            SharedConfiguration.Settings.ThirdPartyApplication = (ThirdPartyApplicationConfiguration)value;
            break;

          case SharedSettingEnum.ClientMail:
            SharedConfiguration.Settings.ClientMail = (MailConfiguration)value;
            break;

          case SharedSettingEnum.Ognivo:
            SharedConfiguration.Settings.Ognivo = (OgnivoConfiguration)value;
            break;

          case SharedSettingEnum.EPU:
            SharedConfiguration.Settings.EPU = (EPUConfiguration)value;
            break;

          case SharedSettingEnum.QualifiedSignature:
            SharedConfiguration.Settings.QualifiedSignature = (QualifiedSignatureConfiguration)value;
            break;

          case SharedSettingEnum.OldIxnoria:
            SharedConfiguration.Settings.OldIxnoria = new DatabaseConfiguration(value as IConnectionStringData);
            break;

          case SharedSettingEnum.Common:
            SharedConfiguration.Settings.CommonConfiguration = (CommonConfiguration)value;
            break;

          case SharedSettingEnum.ZusCredentials:
            SharedConfiguration.Settings.PUECredentials = (CredentialsConfiguration)value;
            break;
        }
      }
      catch (Exception e)
      {
        this.LogError(e, nameof(AssignSetting), nameof(SharedSettingsHandler), 325);
        return AssignResultEnum.FailedToAssign;
      }

      // If the save fails, the in-memory settings already hold the new value while the database
      // does not.
      if (!SaveSharedConfiguration())
      {
        _sharedSettingsNotifier.RaiseSettingUpdateFailedEvent(setting);
        return AssignResultEnum.FailedToDatabaseSave;
      }

      _sharedSettingsNotifier.RaiseSettingUpdatedEvent(setting, lastTestResult);
      return AssignResultEnum.Success;
    }

    /// <summary>
    /// Chooses the verifier by setting. A config of the wrong type is replaced by a newly
    /// constructed one of the expected type, so the empty instance is tested instead of an
    /// exception being thrown. An enum value with no case throws ArgumentOutOfRangeException.
    /// SettingVerificationFailed is raised only on a non-null failed result, and SettingTested is
    /// raised in every case that does not throw.
    /// </summary>
    public async Task<ConfigurationVerifyResult?> VerifySetting(SharedSettingEnum setting, IConfiguration config, ConfigurationVerifyOptions? verifyOptions = null, ConfigurationResult? lastAssignResult = null)
    {
      this.Log($"{nameof(VerifySetting)} of {setting}", nameof(VerifySetting), nameof(SharedSettingsHandler), 342);

      ConfigurationVerifyResult? configurationVerifyResult = null;

      switch (setting)
      {
        case SharedSettingEnum.ThirdPartyDatabase:

          // The connection test runs first; the access check below is only tried when it passes.
          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as DatabaseConfiguration ?? new(), verifyOptions);

          // The extra read/write check on every third-party database applies only when
          // ThirdPartyManager reports the KancelariaKomornika type.
          if (configurationVerifyResult.Result
          && new ThirdPartyManager(this).Type == EMelnotor.KancelariaKomornika)
          {
            var (canReadWrite, missingDatabases) = new ThirdPartyAccessChecker(this).CanReadWriteOnAllThirdPartyDatabases();

            if (!canReadWrite)
            {
              // With IgnoreError set, missing access still yields a passing result, but the
              // message and the error mediator call happen either way.
              configurationVerifyResult.Result = _sharedSettingsNotifier.IgnoreError;
              configurationVerifyResult.Information = "Brak dostępu do wymaganej bazy danych: " + (missingDatabases.Count() > 1 ? "" : "\n") + string.Join("\n", missingDatabases);
              _errorMediator.DetectError();
            }
          }

          break;

        case SharedSettingEnum.ThirdPartyDatabaseSzablony:
        case SharedSettingEnum.ThirdPartyDatabaseSkany:
        case SharedSettingEnum.OldIxnoria:

          // These three only get the plain connection test, with no access check.
          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as DatabaseConfiguration ?? new(), verifyOptions);
          break;

        case SharedSettingEnum.ThirdPartyApplication:
          configurationVerifyResult = ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as ThirdPartyApplicationConfiguration ?? new ThirdPartyApplicationConfiguration());
          break;

        case SharedSettingEnum.ClientMail:
          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as MailConfiguration ?? new MailConfiguration(), verifyOptions);
          break;

        case SharedSettingEnum.Ognivo:

          // Ognivo and the synchronous ThirdPartyApplication and Common tests do not receive
          // verifyOptions.
          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as OgnivoConfiguration ?? new OgnivoConfiguration());
          break;

        case SharedSettingEnum.EPU:

          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as EPUConfiguration ?? new EPUConfiguration(), verifyOptions);
          break;

        case SharedSettingEnum.QualifiedSignature:

          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as QualifiedSignatureConfiguration ?? new QualifiedSignatureConfiguration(), verifyOptions);
          break;

        case SharedSettingEnum.Common:
          configurationVerifyResult = ConfigurationVerifier.ConfigurationVerifier.TestConfiguration(config as CommonConfiguration ?? new CommonConfiguration());
          break;

        case SharedSettingEnum.ZusCredentials:
          // Credentials are tested through the injected account action, not by a plain config
          // check.
          configurationVerifyResult = await ConfigurationVerifier.ConfigurationVerifier.TestPUECredentials(config as CredentialsConfiguration ?? new CredentialsConfiguration(), _zusAccountAction);
          break;

        default:
          throw new ArgumentOutOfRangeException("SharedSetting");
      }

      // The failure event comes before the tested event, so listeners see the failure first.
      if (configurationVerifyResult is not null && !configurationVerifyResult.Result)
      {
        _sharedSettingsNotifier.RaiseSettingVerificationFailedEvent(setting);
      }

      _sharedSettingsNotifier.RaiseSettingTestedEvent(setting, config, configurationVerifyResult);

      return configurationVerifyResult;
    }

    /// <summary>
    /// Returns false instead of throwing, so AssignSetting can report FailedToDatabaseSave. A
    /// failure to get the server time also ends here.
    /// </summary>
    private bool SaveSharedConfiguration()
    {
      try
      {
        var serializedSettings = SharedConfiguration.GetSerializedSettings();
        // The timestamp comes from the server, not the local clock.
        var time = _serverManager.GetServerUtcDateTime();

        // The record is keyed by the name of the SharedSettings type and is created on first save,
        // updated after that.
        _configurationDbManager.CreateOrUpdateConfiguration(serializedSettings, nameof(SharedSettings), time, true);
        return true;
      }
      catch (Exception e)
      {
        this.LogError(e, "Failed while saving past configuration", nameof(SharedSettingsHandler), 412);
      }

      return false;
    }

    #endregion Methods
  }
}
