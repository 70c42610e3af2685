/*
 * Supplies the license server's base address for SignalR connections by reading
 * LicenseAPIBaseAddress from the injected configuration on every GetServerAddress call.
 */
using Ixnoria.WebServers.Client.Abstractions;

namespace Ixnoria.WebServers.Client.SignalR.Configuration;

internal class LicenseServerAddressGetter : ISignalRServerAddressGetter
{
	private readonly IWebApiConfiguration _webApiConfiguration;

	public LicenseServerAddressGetter(IWebApiConfiguration webApiConfiguration)
	{
		_webApiConfiguration = webApiConfiguration;
	}

	/// <summary>
	/// Nothing is cached, so a changed configuration value is picked up on the next call.
	/// </summary>
	public string GetServerAddress()
	{
		var configuredAddress = _webApiConfiguration.LicenseAPIBaseAddress;
		return configuredAddress;
	}
}
