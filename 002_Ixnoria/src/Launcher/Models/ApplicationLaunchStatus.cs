/*
 * Launch stages, several followed by a matching FailedTo value; Unknown is zero, and
 * ConfigurationPrepared and Timeout sit at the end.
 */
namespace Ixnoria.Launcher.Models
{
	public enum ApplicationLaunchStatus
	{
		Unknown = 0,
		ReleaseNotesShow,
		ValidatingConfiguration,
		FailedToValidateConfiguration,
		PreparingConfiguration,
		FailedToPrepareConfiguration,
		GettingLicenseToken,
		FailedToGetLicenseToken,
		ValidatingSigniture,
		FailedToValidateSigniture,
		Starting,
		Started,
		FailedToStart,
		ConfigurationPrepared,
		Timeout
	}
}
