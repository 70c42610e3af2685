using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Security;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.CrossprocessCommunication;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// Licences and the access token: the launcher shares them with the applications it starts through files in the
	/// temp directory; the licence server's stand-in refuses, so no licence mutex is taken and no licence is shared.
	/// </summary>
	[Collection("WebServers")]
	public class LicenceSharingTests
	{
		private readonly StandInServers _servers;

		public LicenceSharingTests(StandInServers servers) => _servers = servers;

		[Fact]
		public async Task A_refused_launcher_takes_no_licence_mutex_and_its_child_reads_an_unauthorized_token_and_no_licences()
		{
			var services = _servers.Services;
			var licenseHandler = new LicenseHandler(services.GetRequiredService<IServerRequestProvider>());
			var mutexManager = new MutexManager();
			using var licenseMutex = new LicenseMutex(licenseHandler, services.GetRequiredService<IServerTimeAPIManager>(), mutexManager);
			using var licenceStorage = new LicenseCrossApplicationStorage(licenseHandler,
				new LicenseListenerWithSignalR(services.GetRequiredService<ISignalRListenerProvider>()), services.GetRequiredService<IAccessTokenStore>());
			using var tokenSharing = new AccessTokenCrossApplicationSharingManager(services.GetRequiredService<IAccessTokenStore>());

			var authorization = await services.GetRequiredService<IAccessTokenAuthorizer>().AuthorizeAsync("komornik", "haslo");
			var licences = await licenseHandler.RefreshLicensesAsync();

			Assert.False(authorization.IsSuccessful);
			Assert.Null(licences);
			Assert.Empty(mutexManager.ListExistingMutexName);
			// What an application started by the launcher reads.
			var token = new AccessTokenMemoryRetriever(new StateManager<AccessTokenInfo>()).GetAccessTokenFromMemory();
			Assert.False(token.IsAuthorized);
			Assert.Null(token.AccessToken);
			Assert.Null(TempDirCommunication.ReadFile(CrossProcessDataIdentifiers.LicenseAggregate));
		}
	}
}
