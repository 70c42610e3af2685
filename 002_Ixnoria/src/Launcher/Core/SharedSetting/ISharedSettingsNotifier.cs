/*
 * Declares the shared state and event raising behind shared settings. Initialized, IgnoreError and
 * the SharedConfiguration holder are all settable, and each of the four Raise methods takes the
 * same arguments as one of the four events that ISharedSettingsHandler also declares.
 * InitializedChanged carries a bool alongside the Initialized flag.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Client.Configuration;

namespace Ixnoria.Launcher.Core.SharedSetting
{
	public interface ISharedSettingsNotifier
	{
		event System.Action<SharedSettingEnum, Configuration.ConfigurationResult> SettingUpdated;
		event System.Action<SharedSettingEnum, IConfiguration, ConfigurationVerifyResult> SettingTested;
		event System.Action<SharedSettingEnum> SettingVerificationFailed;
		event System.Action<SharedSettingEnum> SettingUpdateFailed;
		event System.Action<bool> InitializedChanged;

		bool Initialized { get; set; }
		bool IgnoreError { get; set; }
		/// <summary>
		/// Typed configuration holder over SharedSettings; it is settable, so callers can replace
		/// it as a whole.
		/// </summary>
		Configuration<SharedSettings> SharedConfiguration { get; set; }

		IConnectionStringData GetThirdPartyDatabase();

		void RaiseSettingUpdatedEvent(SharedSettingEnum sharedSetting, Configuration.ConfigurationResult configurationResult);
		void RaiseSettingTestedEvent(SharedSettingEnum sharedSetting, IConfiguration configuration,
			ConfigurationVerifyResult configurationVerifyResult);
		void RaiseSettingVerificationFailedEvent(SharedSettingEnum sharedSetting);
		void RaiseSettingUpdateFailedEvent(SharedSettingEnum sharedSetting);
	}
}
