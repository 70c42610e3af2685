/*
 * Declares access to shared settings keyed by SharedSettingEnum: initializing the shared
 * configuration, reading a value, verifying a candidate IConfiguration asynchronously, and
 * assigning it with an AssignResultEnum outcome. Four events report, per setting, an update with
 * its ConfigurationResult, a test with the tested configuration and its verify result, a failed
 * verification and a failed update.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.DAL;

namespace Ixnoria.Launcher.Core.SharedSetting
{
	public interface ISharedSettingsHandler
	{
		event System.Action<SharedSettingEnum, Configuration.ConfigurationResult> SettingUpdated;
		event System.Action<SharedSettingEnum, IConfiguration, ConfigurationVerifyResult> SettingTested;
		event System.Action<SharedSettingEnum> SettingVerificationFailed;
		event System.Action<SharedSettingEnum> SettingUpdateFailed;

		bool IgnoreError { get; }
		
		IConfiguration GetSharedSettingValue(SharedSettingEnum setting);
		bool InitalizeSharedConfiguration();

		/// <summary>
		/// lastTestResult is optional and null by default, as are verifyOptions and lastTestResult
		/// on VerifySetting.
		/// </summary>
		AssignResultEnum AssignSetting(SharedSettingEnum setting, IConfiguration value,
			Configuration.ConfigurationResult? lastTestResult = null);
		Task<ConfigurationVerifyResult> VerifySetting(SharedSettingEnum value, IConfiguration config, ConfigurationVerifyOptions? verifyOptions = null, Configuration.ConfigurationResult? lastTestResult = null);

		IConnectionStringData GetThirdPartyDatabase();
	}
}
