/*
 * Declares listing an application's earlier versions, checking whether a version string is
 * executable, and launching a version by string or view model, with a bool success result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.Launcher.Core.Managers
{
	public interface IPreviousVersionRunner
	{
		bool IsVersionExecutable(string version);

		Task<bool> RunApplicationAsync(string version);

		Task<bool> RunApplicationAsync(VersionViewModel versionToRun);

		Task<IEnumerable<VersionViewModel>> GetPreviousVersions(string applicationName);
	}
}
