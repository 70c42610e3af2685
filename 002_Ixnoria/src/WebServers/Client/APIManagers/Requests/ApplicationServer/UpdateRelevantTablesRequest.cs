/*
 * Packs the two table-name lists into a RelevantThirdPartyDbTableDto and POSTs it to the
 * application server's app/UpdateRelevantTables route. The whole call is wrapped, so an exception
 * raised while building the DTO or during the request is caught. It is logged and turned into a
 * failed ServerResponse instead of being thrown.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Errors;

// ReSharper disable once CheckNamespace
namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class UpdateRelevantTablesRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;
    
    protected UpdateRelevantTablesRequest(IApplicationAPIManager manager) => _manager = manager;

    public virtual async Task<ServerResponse<string>> UpdateRelevantTablesAsync(IEnumerable<string> kkTables, IEnumerable<string> ksqlTables)
    {
        try
        {
            var relevantThirdPartyDbTableDto = new RelevantThirdPartyDbTableDto
                                               {
                                                       KSQLTables = ksqlTables.ToListSafe(),
                                                       KKTables   = kkTables.ToListSafe()
                                               };

            // The single-type-argument MakeRequest overload sends the DTO and yields a
            // ServerResponse<string>.
            var result = await _manager.MakeRequest<RelevantThirdPartyDbTableDto>("app/UpdateRelevantTables", null, HttpMethod.Post, relevantThirdPartyDbTableDto);

            return result;
        } 
        catch (Exception ex) 
        {
            var exception = ex;
            
            this.LogError(exception, nameof(UpdateRelevantTablesAsync));
            
            // The failure carries a generic UnknownError and Guid.Empty, so the caller gets no
            // specific error detail.
            return ServerResponse<string>.Failure(new UnknownError().ToWebServerError(), Guid.Empty);
        }
    }
}
