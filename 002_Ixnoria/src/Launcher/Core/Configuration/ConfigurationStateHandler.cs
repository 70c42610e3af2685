/*
 * Tracks, for each shared setting, whether its configuration is empty, unverified, verified or
 * failed, and keeps that state both in a database table and in an in-memory list used to answer
 * whether an application may start. InitializeAsync first adds a table row for any enum value that
 * lacks one, then re-verifies the stored states, builds the in-memory data and only then
 * subscribes to the shared-settings events. After that, events and explicit validation calls go
 * through UpdateSetting, which writes the row and copies every row's value back into the list.
 * Per-application checks first drop settings excluded by name or installation type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.Models;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Launcher.Core.Configuration;

public partial class ConfigurationStateHandler(
    ISharedSettingsHandler sharedSettingsHandler,
    ILauncherUnitOfWork launcherUnitOfWork,
    ILauncherConfiguration launcherConfiguration,
    ThirdPartyManager thirdPartyManager) : ILoggable, IConfigurationStateHandler
{
    private readonly ISharedSettingsHandler _sharedSettingsHandler = sharedSettingsHandler;
    private readonly ILauncherUnitOfWork _launcherUnitOfWork = launcherUnitOfWork;
    private readonly ILauncherConfiguration _launcherConfiguration = launcherConfiguration;
    private readonly ThirdPartyManager _thirdPartyManager = thirdPartyManager;

    #region Properties

    /// <summary>
    /// In-memory view read by IsConfigured and GetConfigurationData; RefreshStateValues only
    /// overwrites State on entries already here and never adds or removes entries.
    /// </summary>
    private List<ConfigurationData> _settings { get; set; } = [];

    #endregion

    #region Events
    public event Action ConfigurationStateChanged;

    private void OnConfigurationStateChanged() => ConfigurationStateChanged?.Invoke();
    #endregion

    #region Initialization
    /// <summary>
    /// Returns false instead of throwing: any exception in the steps below is logged. Because
    /// subscription is last, no event can update state before initialization has finished.
    /// </summary>
    public async Task<bool> InitializeAsync()
    {
        try
        {
            IEnumerable<ConfigurationState> lastConfigurationState = _launcherUnitOfWork.ConfigurationStateRepository.Get(null, null, "", true);
            AddMissingSettings(lastConfigurationState);

            await VerifyLastConfigurationState(lastConfigurationState);

            InitializeConfigurationData();

            SubscribeToEvents();

            return true;
        }
        catch (Exception exc)
        {
            this.LogError(exc);
            return false;
        }
    }

    /// <summary>
    /// Each enum value without a stored row gets one in the Empty state, saved one insert at a
    /// time.
    /// </summary>
    private void AddMissingSettings(IEnumerable<ConfigurationState> lastConfigurationState)
    {
        foreach(SharedSettingEnum setting in Enum.GetValues(typeof(SharedSettingEnum)))
            if (!lastConfigurationState.Select(x=>x.Type).Contains(setting))
                AddSetting(setting);
    }

    private void AddSetting(SharedSettingEnum setting)
    {
        _launcherUnitOfWork.ConfigurationStateRepository.Insert(new ConfigurationState
        {
            Type = setting,
            LastValue = ConfigurationStateEnum.Empty,
            LastModifiedDateUtc = DateTime.UtcNow
        });
        _launcherUnitOfWork.Save();
    }

    /// <summary>
    /// Only Verified or Unverified rows are retested, plus the ThirdPartyDatabase row whatever its
    /// value. Empty and Failed rows of other types keep their value until a later event or
    /// validation. A null verify result counts as failure, so an Unverified row whose test returns
    /// null becomes Failed.
    /// </summary>
    private async Task VerifyLastConfigurationState(IEnumerable<ConfigurationState> lastConfigurationState)
    {
        foreach (ConfigurationState setting in lastConfigurationState)
        {
            if (setting.LastValue != ConfigurationStateEnum.Verified && setting.LastValue != ConfigurationStateEnum.Unverified && setting.Type != SharedSettingEnum.ThirdPartyDatabase)
                continue;

            IConfiguration settingConfiguration = _sharedSettingsHandler.GetSharedSettingValue(setting.Type);
            ConfigurationVerifyResult testResult = await _sharedSettingsHandler.VerifySetting(setting.Type, settingConfiguration, new ConfigurationVerifyOptions(false, true, true, true));
            if (!(testResult?.Result ?? false))
                UpdateDbSetting(setting, ConfigurationStateEnum.Failed);
            else
                UpdateDbSetting(setting, ConfigurationStateEnum.Verified);
        }
    }

    /// <summary>
    /// Copies each stored LastValue onto the matching list entry. If an entry has no stored row,
    /// state is null and the comparison throws. That exception is caught and logged, and later
    /// entries in the list stay unrefreshed.
    /// </summary>
    private void RefreshStateValues()
    {
        try
        {
            List<ConfigurationState> stateStates = _launcherUnitOfWork.ConfigurationStateRepository.Get().ToList();

            foreach (var setting in _settings)
            {
                ConfigurationState state = stateStates.FirstOrDefault(x => x.Type == setting.SettingType);
                if (setting.State != state.LastValue)
                    setting.State = state.LastValue;
            }
        }
        catch (Exception exc)
        {
            this.LogError(exc);
        }
    }

    private void SubscribeToEvents()
    {
        _sharedSettingsHandler.SettingUpdated += SharedSettingsHandler_SettingUpdated;
        _sharedSettingsHandler.SettingTested += SharedSettingsHandler_SettingTested;
    }

    /// <summary>
    /// Decides the state after a setting value changes. A null current value is ignored. With no
    /// earlier test result the state becomes Unverified. Otherwise the earlier result is reused
    /// only if that test ran on exactly the current configuration.
    /// </summary>
    private void SharedSettingsHandler_SettingUpdated(SharedSettingEnum setting, ConfigurationResult lastTestResult)
    {
        IConfiguration settingConfiguration = _sharedSettingsHandler.GetSharedSettingValue(setting);
        if (settingConfiguration == null)
            return;

        if (lastTestResult == null)
        {
            UpdateSetting(setting, ConfigurationStateEnum.Unverified);
            return;
        }

        var parser = new JsonParser();
        // Configurations are compared by their JSON text: an earlier passing test on an identical
        // value gives Verified, and any difference gives Unverified.
        if (parser.Serialize(settingConfiguration) == parser.Serialize(lastTestResult.Configuration))
            UpdateSetting(setting, lastTestResult.Result ? ConfigurationStateEnum.Verified : ConfigurationStateEnum.Failed);
        else
            UpdateSetting(setting, ConfigurationStateEnum.Unverified);
    }

    /// <summary>
    /// Test results for a configuration other than the current one are dropped, so a test finishing
    /// after the user has changed the value cannot overwrite the newer state.
    /// </summary>
    private void SharedSettingsHandler_SettingTested(SharedSettingEnum setting, IConfiguration configuration, ConfigurationVerifyResult testResult)
    {
        IConfiguration settingConfiguration = _sharedSettingsHandler.GetSharedSettingValue(setting);
        if (settingConfiguration == null || testResult == null || configuration == null)
            return;

        var parser = new JsonParser();
        if (parser.Serialize(settingConfiguration) == parser.Serialize(configuration))
            UpdateSetting(setting, testResult.Result ? ConfigurationStateEnum.Verified : ConfigurationStateEnum.Failed);
    }
    #endregion

    #region Interface

    /// <summary>
    /// An application with no required settings counts as configured. Otherwise every filtered
    /// required setting present in the list must be Verified or Unverified, and a single Failed or
    /// Empty entry returns false. Required settings absent from the list are not checked.
    /// </summary>
    public bool IsConfigured(ApplicationData application)
    {
        if (!application.RequiredSettings.Any())
            return true;

        IEnumerable<SharedSettingEnum> filteredRequiredSettings = FilterSettings(application.RequiredSettings, application.Name);
        return _settings
            .Where(x => filteredRequiredSettings.Contains(x.SettingType))
            .All(x => x.State == ConfigurationStateEnum.Verified || x.State == ConfigurationStateEnum.Unverified);
    }

    /// <summary>
    /// Refreshes from the database first. Unlike the other public methods, this does not apply
    /// FilterSettings. The result is a lazy query over the live list.
    /// </summary>
    public IEnumerable<ConfigurationData> GetConfigurationData(ApplicationData application)
    {
        RefreshStateValues();
        return _settings.Where(x => application.RequiredSettings.Contains(x.SettingType));
    }

    /// <summary>
    /// Verifies settings one after another and records each outcome. It continues after a failure,
    /// so every setting gets a stored state. An empty filtered set returns true.
    /// </summary>
    public async Task<bool> ValidateConfigurationAsync(IEnumerable<SharedSettingEnum> settings, string applicationName)
    {
        settings = FilterSettings(settings, applicationName);

        bool result = true;
        foreach (var setting in settings)
        {
            bool settingVerifyResult = (await _sharedSettingsHandler.VerifySetting(setting, _sharedSettingsHandler.GetSharedSettingValue(setting), new ConfigurationVerifyOptions(false, true, true, true)))?.Result ?? false;
            if (!settingVerifyResult)
                UpdateSetting(setting, ConfigurationStateEnum.Failed);
            else
                UpdateSetting(setting, ConfigurationStateEnum.Verified);

            result &= settingVerifyResult;
        }

        return result;
    }
    #endregion


    /// <summary>
    /// The filters run in this order, and each returns a new list. For the name "epu", EPU stays
    /// but QualifiedSignature is dropped. For another name starting with "epu", both stay. For any
    /// other name, EPU is dropped.
    /// </summary>
    private IEnumerable<SharedSettingEnum> FilterSettings(IEnumerable<SharedSettingEnum> settings, string applicationName)
    {
        settings = IgnoreSkanyAndSzablonyForKK(settings);
        settings = IgnoreEPUForNonEPU(settings, applicationName);
        settings = IgnoreSignitureForOldEPU(settings, applicationName);
        settings = IgnoreMailForEachApplicationExceptNewEPU(settings, applicationName);
        settings = TemporaryIgnoreOgniwoSetting(settings);

        return settings;
    }

    /// <summary>
    /// Ognivo is removed for every application.
    /// </summary>
    private IEnumerable<SharedSettingEnum> TemporaryIgnoreOgniwoSetting(IEnumerable<SharedSettingEnum> settings) => settings.Where(x => x != SharedSettingEnum.Ognivo).ToList();

    /// <summary>
    /// Tasks and Templates are removed only when the third-party type is KancelariaKomornika.
    /// </summary>
    private IEnumerable<SharedSettingEnum> IgnoreSkanyAndSzablonyForKK(IEnumerable<SharedSettingEnum> settings)
    {
        if (_thirdPartyManager.Type == EMelnotor.KancelariaKomornika)
            settings = settings.Where(x => x != SharedSettingEnum.Tasks && x != SharedSettingEnum.Templates).ToList();

        return settings;
    }

    private IEnumerable<SharedSettingEnum> IgnoreEPUForNonEPU(IEnumerable<SharedSettingEnum> settings, string applicationName)
    {
        // This is a case-sensitive prefix test, and a null name throws here.
        if (!applicationName.StartsWith("epu"))
            settings = settings.Where(x => x != SharedSettingEnum.EPU).ToList();
        return settings;
    }

    private IEnumerable<SharedSettingEnum> IgnoreSignitureForOldEPU(IEnumerable<SharedSettingEnum> settings, string applicationName)
    {
        if (applicationName == "epu")
            settings = settings.Where(x => x != SharedSettingEnum.QualifiedSignature).ToList();
        return settings;
    }

    /// <summary>
    /// ClientMail is removed whatever the application name.
    /// </summary>
    private IEnumerable<SharedSettingEnum> IgnoreMailForEachApplicationExceptNewEPU(IEnumerable<SharedSettingEnum> settings, string applicationName)
        => settings.Where(x => x != SharedSettingEnum.ClientMail).ToList();

    /// <summary>
    /// A type with no stored row is logged and skipped, so the list is not refreshed. Otherwise the
    /// row is written and all list states are reloaded.
    /// </summary>
    private void UpdateSetting(SharedSettingEnum setting, ConfigurationStateEnum state)
    {
        var settingEntity = _launcherUnitOfWork.ConfigurationStateRepository.Get().FirstOrDefault(x => x.Type == setting);
        if (settingEntity == null)
        {
            this.LogError($"Nie znaleziono ustawienia o typie {setting} w DB.");
            return;
        }

        UpdateDbSetting(settingEntity, state);
        RefreshStateValues();
    }

    /// <summary>
    /// Stamps the change time in UTC and saves straight away, so each state change is committed on
    /// its own.
    /// </summary>
    private void UpdateDbSetting(ConfigurationState setting, ConfigurationStateEnum state)
    {
        setting.LastValue = state;
        setting.LastModifiedDateUtc = DateTime.UtcNow;
        _launcherUnitOfWork.ConfigurationStateRepository.Update(setting);
        _launcherUnitOfWork.Save();
    }
}
