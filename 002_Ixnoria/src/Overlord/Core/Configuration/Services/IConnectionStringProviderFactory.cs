/*
 * Async builder of an IConnectionStringProvider from four IConnectionInfo inputs;
 * HandledSystemType reports which system kind the factory serves.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Configuration.Data;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Core.Configuration.Services;

public interface IConnectionStringProviderFactory
{
    public EHandledSystemType HandledSystemType { get; }

    /// <summary>
    /// Takes main, skany, szablony and Ixnoria connection info, while the resulting provider
    /// exposes getters only for the main and Ixnoria databases.
    /// </summary>
    public Task<IConnectionStringProvider> CreateConnectionStringProviderAsync(IConnectionInfo mainDbConnectionInfo, 
                                                                               IConnectionInfo skanyDbConnectionInfo, 
                                                                               IConnectionInfo szablonyDbConnectionInfo, 
                                                                               IConnectionInfo ixnoriaDbConnectionInfo);
}
