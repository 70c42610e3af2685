/*
 * Yields connection data for two databases, main and Ixnoria, each both as a ready
 * IConnectionString and as structured IConnectionInfo.
 */
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.Core.Configuration.Services;
public interface IConnectionStringProvider
{
    public IConnectionString GetConnectionStringToMainDatabase();
    public IConnectionString GetConnectionStringToIxnoriaDatabase();

    public IConnectionInfo GetConnectionInfoToMainDatabase();
    public IConnectionInfo GetConnectionInfoToIxnoriaDatabase();
}
