using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;
using Ixnoria.WebServers.Models.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	/// <summary>
	/// How the API managers take a server's answer: error statuses and bodies, an unreachable or silent server, the bearer
	/// token of the shared session, and a borrowed token that no launcher shared. The servers are the test's own, on a free port,
	/// answering with the status and body each case sets; the client is joined by AddWebAPI with its addresses pointed there.
	/// </summary>
	public class ServerAnswerTests : IAsyncLifetime
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own server, port and request
		/// log.
		/// </summary>
		private readonly WebApplication _server = WebApplication.CreateSlimBuilder().Build();
		private readonly ConcurrentQueue<string> _received = new();
		private int _status;
		private string _body;

		private sealed class Addresses(string address) : DefaultWebApiConfiguration
		{
			public override string ApplicationWebAPIBaseAddress => address;
			public override string InstitutionsAPIBaseAddress => address;
			/// <summary>
			/// The unreachable message is expected to end with this value, as "5 sec".
			/// </summary>
			public override int TimeoutSeconds => 5;
		}

		public ServerAnswerTests()
		{
			// Port 0 lets the OS pick a free port. Urls holds the bound address only after
			// InitializeAsync has started the server, so the tests read it there and never in the
			// constructor.
			_server.Urls.Add("http://127.0.0.1:0");
			_server.Run(async context =>
			{
				// Every request's Authorization header is logged, as an empty string when absent.
				_received.Enqueue(context.Request.Headers.Authorization.ToString());
				// A status of 0, the field's default, means never answer. The handler waits until
				// the client gives up, which is how the silent-server case reaches the timeout.
				if (_status == 0)
					await Task.Delay(Timeout.Infinite, context.RequestAborted);
				context.Response.StatusCode = _status;
				await context.Response.WriteAsync(_body);
			});
		}

		public Task InitializeAsync() => _server.StartAsync();

		public async Task DisposeAsync() => await _server.DisposeAsync();

		/// <summary>
		/// This configuration is registered after AddWebAPI, so it is the one resolved for
		/// IWebApiConfiguration.
		/// </summary>
		private static ServiceProvider Client(string address) => new ServiceCollection().AddWebAPI(EServersAddressesConfiguration.LocalTest)
			.AddSingleton<IWebApiConfiguration>(new Addresses(address)).BuildServiceProvider();

		private static T Request<T>(ServiceProvider services) where T : class, IServerRequest => services.GetRequiredService<IServerRequestProvider>().ProvideRequest<T>();

		/// <summary>
		/// The body decides as much as the status. A 500 with an empty body is UnknownError, but a
		/// 500 with HTML is ResponseSerializationFailure, and a 502 carrying ApiBridgeUnknownError
		/// counts as unreachable.
		/// </summary>
		[Theory]
		[InlineData(503, "", EWebServerError.ServerUnreachable)]
		[InlineData(500, "", EWebServerError.UnknownError)]
		[InlineData(404, "<h1>Page not found</h1>", EWebServerError.EndpointNotFound)]
		[InlineData(403, "<h1>403 Forbidden</h1>", EWebServerError.Unauthorized)]
		[InlineData(502, "ApiBridgeUnknownError", EWebServerError.ServerUnreachable)]
		[InlineData(500, "<h1>Internal error</h1>", EWebServerError.ResponseSerializationFailure)]
		public async Task An_error_answer_reaches_the_caller_as_the_error_it_stands_for(int status, string body, EWebServerError expected)
		{
			(_status, _body) = (status, body);
			using var services = Client(_server.Urls.Single() + "/");

			var response = await Request<GetAllVersionsRequest>(services).GetAllVersionsAsync();

			Assert.True(response.IsFailure);
			Assert.Equal(expected, response.Error.Type);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public async Task A_server_that_is_down_or_silent_past_the_timeout_is_reported_unreachable(bool listening)
		{
			// Nothing listens on port 1, so a refused connection and a timeout must be reported
			// alike.
			using var services = Client(listening ? _server.Urls.Single() + "/" : "http://127.0.0.1:1/");

			var response = await Request<GetAllVersionsRequest>(services).GetAllVersionsAsync();

			Assert.Equal(EWebServerError.ServerUnreachable, response.Error.Type);
			Assert.EndsWith("5 sec", response.Error.UserFriendlyMessage);
		}

		[Fact]
		public async Task A_request_carries_the_bearer_token_while_the_session_lasts_and_a_borrowed_one_is_not_sent_without_a_shared_token()
		{
			(_status, _body) = (200, "[]");
			using var services = Client(_server.Urls.Single() + "/");
			var session = services.GetRequiredService<IStateController<AccessTokenInfo>>();
			var versions = Request<GetAllVersionsRequest>(services);

			session.SetState(AccessTokenInfo.Authorized("sesja", "odswiezenie"));
			Assert.True((await versions.GetAllVersionsAsync()).IsSuccessful);
			session.SetState(AccessTokenInfo.Unauthorized());
			await versions.GetAllVersionsAsync();
			var borrowed = await Request<GetAllDistrictCourtsRequest>(services).GetAllDistrictCourtsWithBorrowedAccessTokenAsync();

			// Only two requests arrive: the first carries the bearer header while the session
			// holds, and the second carries none after it ends. The borrowed call never reaches
			// the server.
			Assert.Equal(new[] { "Bearer sesja", "" }, _received);
			Assert.Equal(EWebServerError.UnableToRetrieveAccessTokenFromMemory, borrowed.Error.Type);
		}
	}
}
