/*
 * Declares checking, installing and querying the run state of a service by name; the query returns
 * a ServiceStatusEnum rather than a bool.
 */
namespace Ixnoria.Launcher.Installation.Service
{
	public interface IServiceInstaller
	{
		public bool DoesServiceExist(string serviceName);

		public void InstallService(string serviceName, string serviceExePath);

		public ServiceStatusEnum IsServiceRunning(string serviceName);
	}
}
