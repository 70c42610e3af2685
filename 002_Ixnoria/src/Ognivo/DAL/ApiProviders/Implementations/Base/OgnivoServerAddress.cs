using System.ServiceModel;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;

/// <summary>
/// Where the OGNIVO services are reached. Null keeps the addresses the providers name; a set
/// address (e.g. a server on this machine) replaces their scheme, host and port, keeping the path.
/// A plain http address is called without transport security.
/// </summary>
public static class OgnivoServerAddress
{
    public static string Override { get; set; }

    internal static EndpointAddress Apply(EndpointAddress address) => address.OnServer(Override);
}
