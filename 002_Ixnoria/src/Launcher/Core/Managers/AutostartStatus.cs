/*
 * Outcomes of an autostart check; Unknown is zero, the default.
 */
namespace Ixnoria.Launcher.Core.Managers
{
	public enum AutostartStatus
	{
		Unknown = 0,
		ShortcutNotFound,
		RegistryKeyNotFound,
		Enabled,
		Disabled,
		Error
	}
}
