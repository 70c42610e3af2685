/*
 * Resolved configuration: the handled system type, a main database version string and the provider
 * that yields connection strings.
 */
using Ixnoria.Overlord.Core.Configuration.Services;

namespace Ixnoria.Overlord.Core.Configuration.Data;
public interface IOverlordConfiguration
{
    public EHandledSystemType HandledSystemType { get; }
    public string MainDatabaseVersion { get; }
    public IConnectionStringProvider ConnectionStringProvider { get; }
}
