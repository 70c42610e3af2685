using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Models;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Common.Abstractions;
using Ixnoria.WebServers.Models.Common;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// An application's licence token is claimed from the licence server, whose stand-in refuses.
	/// </summary>
	[Collection("WebServers")]
	public class TokenManagerTests
	{
		private readonly StandInServers _servers;

		public TokenManagerTests(StandInServers servers) => _servers = servers;

		[Fact]
		public async Task An_application_gets_no_token_from_a_refusing_licence_server_and_none_is_kept()
		{
			var configuration = new LauncherConfiguration();
			configuration.Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(Guid.NewGuid().ToString());
			var services = _servers.Services;
			var manager = new TokenManager(services.GetRequiredService<IServerRequestProvider>(), services.GetRequiredService<IJwtSecurityTokenValidator>(),
				services.GetRequiredService<IDiscoveryDocumentDownloader>(), new ProcessManager(), configuration,
				services.GetRequiredService<IServerTimeAPIManager>(), new StateManager<ComputerParametersExtended>());
			// This is set only if the manager starts handling tokens, and a refused claim must
			// leave it false.
			bool started = false;
			manager.StartedHandlingTokens += () => started = true;

			var result = await manager.ClaimTokenForApplicationAsync("Siesta");

			Assert.False(result.IsSuccessfull);
			Assert.Null(result.Token);
			Assert.Equal(EWebServerError.Unauthorized, result.ErrorType.Type);
			Assert.False(started);
			// Nor are tokens restored from the server for this launcher.
			Assert.False(await manager.InitializeAsync());
		}
	}
}
