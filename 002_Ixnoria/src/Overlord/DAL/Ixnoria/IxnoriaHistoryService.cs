/*
 * Starts history transactions against the Ixnoria database: each begin call reads the
 * configuration, gets the Ixnoria connection info from its connection-string provider, and passes
 * that info to a new IxnoriaHistoryTransaction.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.DAL.Ixnoria;

public class IxnoriaHistoryService : IIxnoriaHistoryService
{
    private readonly IOverlordConfigurationService _overlordConfigurationService;

    public IxnoriaHistoryService(IOverlordConfigurationService overlordConfigurationService)
    {
        _overlordConfigurationService = overlordConfigurationService;
    }

    public async Task<IIxnoriaHistoryTransaction> BeginIxnoriaHistoryTransactionAsync()
    {
        // Configuration is read again on every call and not cached.
        var connInfo = await GetConnectionData();

        return new IxnoriaHistoryTransaction(connInfo);
    }

    private async Task<Common.Shared.Abstractions.Database.IConnectionStringData> GetConnectionData()
    {
        var configResult = await _overlordConfigurationService.GetConfigurationAsync();
        // This check must run before Data is read, because the null-forgiving access below assumes
        // a successful result carries configuration.
        configResult.ThrowIfFailure();

        var connInfo = configResult.Data!.ConnectionStringProvider
            .GetConnectionInfoToIxnoriaDatabase()
            .AsConnectionStringData();
        
        return connInfo;
    }
}
