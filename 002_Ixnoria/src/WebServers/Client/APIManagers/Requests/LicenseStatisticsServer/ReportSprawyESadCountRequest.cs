/*
 * Connects ReportSprawyESadCountDto to the statistics/gather/report-sprawy-e-sad-count path. The
 * request itself is handled by BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportSprawyESadCountRequest : BaseReportStatisticRequest<ReportSprawyESadCountDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Forwards both dependencies unchanged. Being protected, it can be called only from a
        /// derived type.
        /// </summary>
        protected ReportSprawyESadCountRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-sprawy-e-sad-count";
        #endregion
    }
}
