using Ixnoria.Tests.WebServers;
using Ixnoria.WebServers.Client;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Common
{
	/// <summary>
	/// An application started while no launcher shares a token (no file in the temp directory) reads an unauthorized
	/// token. In the WebServers collection, beside the launcher tests that share one.
	/// </summary>
	[Collection("WebServers")]
	public class CrossProcessTokenTests
	{
		private readonly StandInServers _servers;

		public CrossProcessTokenTests(StandInServers servers) => _servers = servers;

		[Fact]
		public void WithNoSharedTokenFileTheTokenReadIsUnauthorized()
		{
			var token = _servers.Services.GetRequiredService<IAccessTokenMemoryRetriever>().GetAccessTokenFromMemory();
			Assert.False(token.IsAuthorized);
		}
	}
}
