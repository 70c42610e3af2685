using System;
using System.ServiceModel;

namespace EpuDAL;

/// <summary>
/// Where the EPU service is reached. Null keeps the address the client names; a set address (e.g. a
/// server on this machine) replaces its scheme, host and port, keeping the path. A plain http
/// address is called without transport security.
/// </summary>
public static class EpuServerAddress
{
    public static string Override { get; set; }

    internal static EndpointAddress Apply(EndpointAddress address)
    {
        if (string.IsNullOrEmpty(Override))
            return address;

        var target = new UriBuilder(address.Uri);
        var host = new Uri(Override);
        target.Scheme = host.Scheme;
        target.Host = host.Host;
        target.Port = host.Port;
        return new EndpointAddress(target.Uri);
    }
}
