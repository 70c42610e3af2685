/*
 * Application states, each tagged with a Severity and a ShowConfiguration flag. RequiresAction
 * covers all five Requires states, Fail covers the four FailedTo states, and Good covers the rest.
 * ShowConfiguration is true only for RequiresUpdate, RequiresDependencyCheck, ReadyToRun,
 * FailedToDependencyResolve, FailedToUpdate and FailedToStart.
 */
namespace Ixnoria.Launcher.Models
{
	public enum ApplicationStateEnum
	{
		[ShowConfiguration(false)]
		[Severity(Severity.RequiresAction)]
		RequiresLicense,

		[ShowConfiguration(false)]
		[Severity(Severity.RequiresAction)]
		RequiresInstallation,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Installing,

		[Severity(Severity.RequiresAction)]
		[ShowConfiguration(true)]
		RequiresUpdate,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Updating,

		[ShowConfiguration(true)]
		[Severity(Severity.RequiresAction)]
		RequiresDependencyCheck,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		CheckingDependencies,

		[Severity(Severity.RequiresAction)]
		[ShowConfiguration(false)]
		RequiresConfigurationCheck,

		[ShowConfiguration(true)]
		[Severity(Severity.Good)]
		ReadyToRun,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Starting,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Running,

		[Severity(Severity.Fail)]
		[ShowConfiguration(true)]
		FailedToDependencyResolve,

		[ShowConfiguration(false)]
		[Severity(Severity.Fail)]
		FailedToInstall,

		[Severity(Severity.Fail)]
		[ShowConfiguration(true)]
		FailedToUpdate,

		[Severity(Severity.Fail)]
		[ShowConfiguration(true)]
		FailedToStart,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Stopped,

		/// <summary>
		/// Unknown is not the zero value here; default(ApplicationStateEnum) is RequiresLicense.
		/// </summary>
		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Unknown,

		[ShowConfiguration(false)]
		[Severity(Severity.Good)]
		Passive
	}
}
