using System.ServiceModel;
using Ixnoria.Utils.ExtensionMethods;

namespace EpuDAL;

/// <summary>
/// Where the EPU service is reached. Null keeps the address the client names; a set address (e.g. a
/// server on this machine) replaces its scheme, host and port, keeping the path. A plain http
/// address is called without transport security.
/// </summary>
public static class EpuServerAddress
{
    public static string Override { get; set; }

    internal static EndpointAddress Apply(EndpointAddress address) => address.OnServer(Override);
}
