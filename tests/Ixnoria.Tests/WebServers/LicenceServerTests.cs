using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Optional.Unsafe;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	[Collection("WebServers")]
	public class LicenceServerTests
	{
		private readonly StandInServers _servers;

		public LicenceServerTests(StandInServers servers) => _servers = servers;

		[Fact]
		public void The_installer_builds_every_api_manager_over_one_access_token_state()
		{
			using var services = new ServiceCollection().AddWebAPI(EServersAddressesConfiguration.LocalTest).BuildServiceProvider();
			var token = AccessTokenInfo.Authorized("token", "refresh");

			Assert.All(new[] { typeof(ILicenseAPIManager), typeof(IApplicationAPIManager), typeof(ILicenseStatisticsAPIManager), typeof(ILicensedCzynnosciAPIManager),
				typeof(IDiagnosticAPIManager), typeof(IInstitutionsServerManager), typeof(IServerTimeAPIManager), typeof(IAccessTokenAuthorizer) }, x => Assert.NotNull(services.GetRequiredService(x)));
			services.GetRequiredService<IStateController<AccessTokenInfo>>().SetState(token);
			Assert.Same(token, services.GetRequiredService<IState<AccessTokenInfo>>().PeekState().ValueOrDefault());
		}

		[Fact]
		public async Task Sign_in_refused_by_the_licence_server_reaches_the_caller_and_leaves_no_session()
		{
			var authorizer = _servers.Services.GetRequiredService<IAccessTokenAuthorizer>();
			var unauthorized = 0;
			authorizer.Unauthorized += () => unauthorized++;

			var result = await authorizer.AuthorizeAsync("komornik", "haslo");

			Assert.Equal(Ixnoria.WebServers.Client.AccessTokenResult.InvalidUsernameOrPassword, result.AccessTokenResult);
			Assert.Equal(EWebServerError.InvalidUsernameOrPassword, result.WebServerError.Type);
			Assert.False(authorizer.IsAuthorized);
			authorizer.Deauthorize();
			Assert.Equal(1, unauthorized);
		}

		[Fact]
		public async Task Refreshing_without_a_session_fails_and_is_reported()
		{
			var authorizer = _servers.Services.GetRequiredService<IAccessTokenAuthorizer>();
			var reported = 0;
			authorizer.RefreshAccessTokenFailed += _ => reported++;

			var result = await authorizer.RefreshTokenAsync();

			Assert.True(result?.IsFailure ?? true);
			Assert.Equal(1, reported);
		}

		[Fact]
		public async Task A_licence_request_gets_the_licence_servers_refusal()
		{
			var response = await _servers.Request<GetMyLicensesDataRequest>().GetLicensedApplicationsAsync(false);

			Assert.True(response.IsFailure);
			Assert.Equal(EWebServerError.Unauthorized, response.Error.Type);
		}

		[Fact]
		public async Task A_refused_reservation_runs_no_licensed_operation()
		{
			var run = new List<string>();
			var denied = new List<string>();

			var result = await _servers.Request<MakeLicensedCzynnosciWithinReservationSlimRequest>().MakeLicensedCzynnosciWithinReservationAsync(
				ELicensedCzynnosc.DodanieAdnotacji, EIxnoriaSoftware.Fiesta, new[] { "1/22", "2/22" },
				x => { run.Add(x); return Task.CompletedTask; }, x => x,
				onDenied: x => { denied.Add(x); return Task.CompletedTask; }, updateAccessTokenFromMemory: false);

			Assert.Empty(run);
			Assert.False(result.IsFullSuccess());
		}
	}
}
