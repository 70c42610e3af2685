/*
 * Declares sending a kill message asynchronously, addressed by name.
 */
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Installation.Process
{
	public interface IProcessKiller
	{
		Task SendKillMessageAsync(string name);
	}
}
