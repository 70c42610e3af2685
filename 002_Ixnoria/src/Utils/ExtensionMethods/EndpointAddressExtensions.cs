using System;
using System.ServiceModel;

namespace Ixnoria.Utils.ExtensionMethods;

/// <summary>
/// Points a service's address at another server (OgnivoServerAddress, EpuServerAddress): a set
/// server address (e.g. one on this machine) replaces the scheme, host and port, keeping the path;
/// null keeps the address.
/// </summary>
internal static class EndpointAddressExtensions
{
    internal static EndpointAddress OnServer(this EndpointAddress address, string server)
    {
        if (string.IsNullOrEmpty(server))
            return address;

        var target = new UriBuilder(address.Uri);
        var host = new Uri(server);
        target.Scheme = host.Scheme;
        target.Host = host.Host;
        target.Port = host.Port;
        return new EndpointAddress(target.Uri);
    }
}
