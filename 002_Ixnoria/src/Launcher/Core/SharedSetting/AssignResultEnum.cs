/*
 * Results returned by ISharedSettingsHandler.AssignSetting; Success is zero, the default.
 */
namespace Ixnoria.Launcher.Core.SharedSetting
{
	public enum AssignResultEnum
	{
		Success = 0,
		NotInitialized,
		FailedToAssign,
		FailedToDatabaseSave
	}
}
