/*
 * Pairs ReportScreenChangedDto with the statistics/gather/report-screen-changed path. The request
 * behaviour itself is inherited from BaseReportStatisticRequest.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicensesStatisticsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseStatisticsServer
{
    public class ReportScreenChangedRequest : BaseReportStatisticRequest<ReportScreenChangedDto>, IServerRequest
    {
        #region Constructor
        /// <summary>
        /// Hands both dependencies to the base without checks. Protected access limits construction
        /// to derived types.
        /// </summary>
        protected ReportScreenChangedRequest(ILicenseStatisticsAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(manager, accessTokenMemoryRetriever)
        {
        }
        #endregion

        #region Properties
        protected override string EndpointRelativePath => "statistics/gather/report-screen-changed";
        #endregion
    }
}
