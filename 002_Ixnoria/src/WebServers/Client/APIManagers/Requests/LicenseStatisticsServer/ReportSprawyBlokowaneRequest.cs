/*
 * Associates ReportSprawyBlokowaneDto with the statistics/gather/report-sprawy-blokowane path.
 * Everything else comes from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportSprawyBlokowaneRequest : BaseReportStatisticRequest<ReportSprawyBlokowaneDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Passes the manager and token retriever through to the base. Protected access means only
        /// derived types create it.
        /// </summary>
        protected ReportSprawyBlokowaneRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-sprawy-blokowane";
        #endregion
    }
}
