/*
 * Fetches the bailiffs offices list from the institutions server with a GET request. Both public
 * methods call one core method and differ only in the boolean they pass to the base class's
 * MakeRequestCore, together with a delegate to the send method. The injected manager performs the
 * actual request.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;


#nullable disable
namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;

#nullable enable
public class GetLastDownloadedBailiffsOfficesRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
{
  /// <summary>
  /// Passed as the first argument to the manager's MakeRequest; how it becomes an address is
  /// decided there.
  /// </summary>
  private const string LastDownloadedBailiffsOfficesEndpoint = "LAST_DOWNLOADED_BAILIFFS_OFFICES_ENDPOINT";

  private readonly IInstitutionsServerManager _manager;

  public GetLastDownloadedBailiffsOfficesRequest(
    IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
    IInstitutionsServerManager manager)
    : base(accessTokenMemoryRetriever)
  {
    this._manager = manager;
  }

  public virtual Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetLastDownloadedBailiffsOfficesWithBorrowedAccessTokenAsync()
  {
    return this.GetLastDownloadedBailiffsOfficesAsyncCore(true);
  }

  /// <summary>
  /// Same as the borrowed-token variant except updateAccessTokenFromMemory is false.
  /// </summary>
  public virtual Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetLastDownloadedBailiffsOfficesWithoutBorrowedAccessTokenAsync()
  {
    return this.GetLastDownloadedBailiffsOfficesAsyncCore(false);
  }

  private async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetLastDownloadedBailiffsOfficesAsyncCore(
    bool updateAccessTokenFromMemory)
  {
    // The send method goes in as a delegate, so MakeRequestCore controls when it runs.
    ServerResponse<IEnumerable<BailiffsOfficeDto>> serverResponse = await this.MakeRequestCore<IEnumerable<BailiffsOfficeDto>>(new Func<Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>>>(this.SendLastDownloadedBailiffsOfficesRequestAsync), updateAccessTokenFromMemory);
    return serverResponse;
  }

  private async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> SendLastDownloadedBailiffsOfficesRequestAsync()
  {
    // The dictionary argument is null, so the GET carries no parameters.
    return await this._manager.MakeRequest<IEnumerable<BailiffsOfficeDto>>(LastDownloadedBailiffsOfficesEndpoint, (Dictionary<string, string>) null, HttpMethod.Get, true, true, true);
  }
}
