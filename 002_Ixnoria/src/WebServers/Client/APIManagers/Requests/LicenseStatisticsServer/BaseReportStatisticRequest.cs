/*
 * Sends a statistic object of type TStatistic as the body of a POST through the injected license
 * statistics API manager, to a relative endpoint that each subclass supplies. The call is wrapped
 * in a local function and passed to MakeRequestCore of RequestWithBorrowedAccessTokenBase,
 * together with a boolean flag. The one-argument overload always sets that flag to true.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer;

public abstract class BaseReportStatisticRequest<TStatistic> : RequestWithBorrowedAccessTokenBase, ILoggable
{
    private readonly ILicenseStatisticsAPIManager _manager;

    /// <summary>
    /// Relative path passed to the manager on every report; each subclass in these files returns a
    /// fixed string.
    /// </summary>
    protected abstract string EndpointRelativePath { get; }

    protected BaseReportStatisticRequest(
        ILicenseStatisticsAPIManager manager,
        IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(accessTokenMemoryRetriever)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<string>> ReportStatictic(TStatistic statistic)
    {
        const bool updateAccessTokenFromMemory = true;

        var response = await ReportStatictic(statistic, updateAccessTokenFromMemory);

        return response;
    }

    public virtual async Task<ServerResponse<string>> ReportStatictic(TStatistic statistic, bool updateAccessTokenFromMemory)
    {
        // Captures statistic so that MakeRequestCore runs the POST itself, with no query
        // parameters.
        async Task<ServerResponse<string>> ReportStatisitc()
        {
            var response = await _manager.MakeRequest(
                endpointRelativePath: EndpointRelativePath,
                parameters: null,
                httpMethod: HttpMethod.Post,
                requestBody: statistic);

            return response;
        }

        // The flag goes to MakeRequestCore unchanged; its effect is decided there, not here.
        var result = await MakeRequestCore(ReportStatisitc, updateAccessTokenFromMemory);
        return result;
    }
}
