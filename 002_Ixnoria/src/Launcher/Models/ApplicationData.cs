/*
 * Holds one launcher application's state: settings from the server's latest version, local install
 * details, and runtime process and license status. Setting State logs the change and then raises
 * StateChanged. Setting the last update/install or launch status raises DataChanged. Handlers run
 * after the new value is stored. AvailableVersion and RequiredSettings are derived from
 * LatestVersion, so it must be set before they are read.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Models;

public class ApplicationData : ILoggable
{
	private string _applicationSite;

	private ApplicationStateEnum _state;
	private UpdateStatusEnum _lastUpdateOrInstallStatus;
	private ApplicationLaunchStatus _lastApplicationLaunchStatus;

	public string Name { get; set; }
	public string DisplayName { get; set; }
	public VisibilityOptions VisibilityOptions { get; set; }
	public StateOptions StateOptions { get; set; }
	public LaunchOptions LaunchOptions { get; set; }
	public ExtractOptions ExtractOptions { get; set; }
	public string Description { get; set; }
	public string ApplicationSite
	{
		get
		{
			return _applicationSite;
		}

		set
		{
			// A null assignment falls back to "application", so the getter returns null only until
			// the first set.
			_applicationSite = value ?? "application";
		}
	}
	public VersionViewModel LatestVersion { get; set; }

    public bool IsKlikacz { get; set; }
    public Version AvailableVersion => LatestVersion.Version;
	/// <summary>
	/// Keeps only SharedSetting dependencies and parses each name case-insensitively. A name with
	/// no matching enum member throws during enumeration. The query runs again on each enumeration.
	/// </summary>
	public IEnumerable<SharedSettingEnum> RequiredSettings => LatestVersion.Dependencies.Where(x => x.Type == DependencyTypeEnum.SharedSetting).Select(x => (SharedSettingEnum)Enum.Parse(typeof(SharedSettingEnum), x.Name, true));

	public string HomeDirectory { get; set; }
	public string ExeFileName { get; set; }
	public string FullPath { get; set; }
	public Version InstalledVersion { get; set; }
	public bool IsInstalled => InstalledVersion != null;
	public bool IsLicensed => StateOptions.HasFlag(StateOptions.Licensed);
	public int Cases { get; set; }
	public DateTime? LicenseDue { get; set; }

	public ApplicationStateEnum State
	{
		get
		{
			return _state;
		}
		set
		{
			// The log is written before the store, so it shows both the old and new state. The
			// event fires on every set, even when the value is unchanged.
			this.Log($"aplikacja '{Name}' zmiana stanu z {_state} na {value}");
			_state = value;
			StateChanged?.Invoke();
		}
	}
	public UpdateStatusEnum LastUpdateOrInstallStatus
	{
		get
		{
			return _lastUpdateOrInstallStatus;
		}
		set
		{
			_lastUpdateOrInstallStatus = value;
			DataChanged?.Invoke();
		}
	}
	public ApplicationLaunchStatus LastApplicationLaunchStatus
	{
		get
		{
			return _lastApplicationLaunchStatus;
		}
		set
		{
			_lastApplicationLaunchStatus = value;
			DataChanged?.Invoke();
		}
	}

	public List<string> DepdencyResolveErrorMessages { get; set; } = new List<string>();

	/// <summary>
	/// Same flag test as IsLicensed.
	/// </summary>
	public bool RequiresLicense => StateOptions.HasFlag(StateOptions.Licensed);

	public bool IsInvisible => VisibilityOptions.HasFlag(VisibilityOptions.Invisible);

	public System.Diagnostics.Process CurrentProcess { get; set; }
	public ProcessStateEnum ProcessState { get; set; }
	public Ixnoria.WebServers.Models.Common.WebServerError LicenseClaimError { get; set; }
    public ELicenseType? LicenseType { get; set; }

    public Version IgnoredVersionDueToPreviousVersionRun { get; set; }
    public Version LastRememberedReleaseNotesShownVersion { get; set; }

    public event Action StateChanged;
	public event Action DataChanged;

	public override bool Equals(object obj)
	{
		// Compares only name, state, both versions and path. Reading AvailableVersion requires
		// LatestVersion on both objects to be non-null.
		return obj is ApplicationData data &&
			   Name == data.Name &&
			   State == data.State &&
			   EqualityComparer<Version>.Default.Equals(AvailableVersion, data.AvailableVersion) &&
			   EqualityComparer<Version>.Default.Equals(InstalledVersion, data.InstalledVersion) &&
			   FullPath == data.FullPath;
	}

	public override int GetHashCode()
	{
		// Uses the same fields as Equals, so equal objects hash alike. The hash changes whenever
		// State changes.
		return HashCode.Combine(Name, State, AvailableVersion, InstalledVersion, FullPath);
	}
}
