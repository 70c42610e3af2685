/*
 * Reports a ReportEditNameDto by posting it to a fixed endpoint; the sending and the flag handling
 * come from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer;

public class ReportEditNameRequest : BaseReportStatisticRequest<ReportEditNameDto>, IServerRequest
{
    /// <summary>
    /// The constructor is protected, so only a derived class can call it; both dependencies pass
    /// straight to the base.
    /// </summary>
    protected ReportEditNameRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(manager, accessTokenMemoryRetriever)
    {
    }

    protected override string EndpointRelativePath => "api/StatisticsData/ReportEditName";
}
