/*
 * Supplies the application server's base address for SignalR connections by reading
 * ApplicationWebAPIBaseAddress from the injected configuration on every GetServerAddress call.
 */
namespace Ixnoria.WebServers.Client.SignalR.Configuration;

using Abstractions;

internal class ApplicationServerAddressGetter : ISignalRServerAddressGetter
{
	private readonly IWebApiConfiguration _webApiConfiguration;

	public ApplicationServerAddressGetter(IWebApiConfiguration webApiConfiguration)
	{
		_webApiConfiguration = webApiConfiguration;
	}

	/// <summary>
	/// Nothing is cached, so a changed configuration value is picked up on the next call.
	/// </summary>
	public string GetServerAddress()
	{
		var configuredAddress = _webApiConfiguration.ApplicationWebAPIBaseAddress;
		return configuredAddress;
	}
}
