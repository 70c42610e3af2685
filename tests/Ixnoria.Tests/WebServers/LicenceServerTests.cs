using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Cryptography;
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
using Ixnoria.WebServers.Common.Abstractions;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Extensions.DependencyInjection;
using Optional.Unsafe;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	/// <summary>
	/// The collection shares one StandInServers instance with the other WebServers test classes,
	/// and xUnit runs the classes of one collection one after another, not in parallel.
	/// </summary>
	[Collection("WebServers")]
	public class LicenceServerTests
	{
		private readonly StandInServers _servers;

		public LicenceServerTests(StandInServers servers) => _servers = servers;

		[Fact]
		public void The_installer_builds_every_api_manager_over_one_access_token_state()
		{
			// This test builds a provider of its own, so the state it sets cannot leak into the
			// shared servers' session.
			using var services = new ServiceCollection().AddWebAPI(EServersAddressesConfiguration.LocalTest).BuildServiceProvider();
			var token = AccessTokenInfo.Authorized("token", "refresh");

			Assert.All(new[] { typeof(ILicenseAPIManager), typeof(IApplicationAPIManager), typeof(ILicenseStatisticsAPIManager), typeof(ILicensedCzynnosciAPIManager),
				typeof(IDiagnosticAPIManager), typeof(IInstitutionsServerManager), typeof(IServerTimeAPIManager), typeof(IAccessTokenAuthorizer) }, x => Assert.NotNull(services.GetRequiredService(x)));
			// Setting the state through the controller and reading it through IState must give the
			// very same instance, so every manager works on one session.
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
			// The refusal and this Deauthorize call together must raise Unauthorized exactly once.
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

			// A null result counts as a failure as well.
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

			// Without a session the reservation is refused, so the operation delegate must run for
			// neither case number. onDenied only collects and is not asserted.
			var result = await _servers.Request<MakeLicensedCzynnosciWithinReservationSlimRequest>().MakeLicensedCzynnosciWithinReservationAsync(
				ELicensedCzynnosc.DodanieAdnotacji, EIxnoriaSoftware.Fiesta, new[] { "1/22", "2/22" },
				x => { run.Add(x); return Task.CompletedTask; }, x => x,
				onDenied: x => { denied.Add(x); return Task.CompletedTask; }, updateAccessTokenFromMemory: false);

			Assert.Empty(run);
			Assert.False(result.IsFullSuccess());
		}

		[Fact]
		public async Task An_empty_batch_asks_for_no_reservation()
		{
			// An empty list is flagged as NoInputProvided, not as an unexpected error.
			var result = await _servers.Request<MakeLicensedCzynnosciWithinReservationSlimRequest>().MakeLicensedCzynnosciWithinReservationAsync(
				ELicensedCzynnosc.DodanieAdnotacji, EIxnoriaSoftware.Fiesta, Array.Empty<string>(), x => Task.CompletedTask, x => x, updateAccessTokenFromMemory: false);

			Assert.True(result.Errors.NoInputProvided);
			Assert.False(result.Errors.UnexpectedErrorOccured);
		}

		[Fact]
		public async Task A_token_the_licence_server_did_not_sign_is_refused()
		{
			// The token is signed with a fresh key the server never published, under a KeyId it
			// does not know. The issuer comes from the server's discovery document, so the
			// signature is the only thing wrong. IsAssignableFrom also accepts subclasses such as
			// SecurityTokenSignatureKeyNotFoundException.
			using var rsa = RSA.Create(2048);
			var issuer = (await _servers.Services.GetRequiredService<IDiscoveryDocumentDownloader>().GetDiscoveryDocumentAsync()).Issuer;
			var forged = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(issuer, null, null, DateTime.UtcNow, DateTime.UtcNow.AddHours(1),
				new SigningCredentials(new RsaSecurityKey(rsa) { KeyId = "obcy" }, SecurityAlgorithms.RsaSha256)));

			var validation = await _servers.Services.GetRequiredService<IJwtSecurityTokenValidator>().ValidateTokenAsync(forged, DateTime.UtcNow);

			Assert.True(validation.IsFailure);
			Assert.IsAssignableFrom<SecurityTokenInvalidSignatureException>(validation.Error);
		}
	}
}
