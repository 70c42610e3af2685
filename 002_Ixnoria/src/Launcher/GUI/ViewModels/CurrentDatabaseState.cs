/*
 * Database counts found: none, exactly one, or more than one.
 */
namespace Ixnoria.Launcher.GUI.ViewModels
{
	public enum CurrentDatabaseState
	{
		ExistsNone,
		ExistsOne,
		ExistsMultiple
	}
}
